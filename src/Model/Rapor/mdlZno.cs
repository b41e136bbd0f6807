/*
 * Entity for the ZNOLAR table holding a till ID string and an integer Zno on top of mdlBase
 * fields.
 */
using LorneRex.Database.EntityMain;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace LorneRex.Database.Model.Rapor
{
    [Serializable]
    [Table("ZNOLAR")]
    [FS(Version = "v1.a", Tag = "zno_")]
    public class mdlZno : mdlBase
    {
        public string kasaID { get; set; }
        public int Zno { get; set; }
    }
}
