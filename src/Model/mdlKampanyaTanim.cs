using LorneRex.Database.EntityMain;
using System;

namespace LorneRex.Database.Model
{
    /// <summary>
    /// Campaign header table; its conditions and stores refer to it by code.
    /// </summary>
    [Serializable]
    [FS(Version = "v1.a", Tag = "kt_")]
    public class mdlKampanyaTanim : mdlBase
    {
    }
}
