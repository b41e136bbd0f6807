/*
 * Entity for one payment of a document in EVRAK_ODEME_BILGILERI, linked to its header through
 * evrak_rec_id; EvrakKaydet writes one row per FisOdeme, storing both tutar and alinan_tutar.
 */
using LorneRex.Database.EntityMain;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LorneRex.Database.Model.Evrak
{
    [Table("EVRAK_ODEME_BILGILERI")]
    [FS(Version = "v1.a", Tag = "odmhar_")]
    public class mdlEvrakOdemeBilgi : mdlBase
    {
        [Display(Name = "Evrak Ust Bilgi", Description = "000000200277")]
        public int evrak_rec_id { get; set; }
        public string odeme_kod { get; set; }
        public double tutar { get; set; }
        public string kartId { get; set; }

        public double doviz_kur { get; set; }
        public short doviz_no { get; set; }
        public double alinan_tutar { get; set; }
    }
}
