using LorneRex.Database.EntityMain;
using System;

namespace LorneRex.Database.Model
{
    /// <summary>
    /// Phone-call log table; the code keeps only its table.
    /// </summary>
    [Serializable]
    [FS(Version = "v1.a", Tag = "tak_")]
    public class mdlTelefonAramaKayit : mdlBase
    {
    }
}
