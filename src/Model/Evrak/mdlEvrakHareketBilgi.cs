/*
 * Entity for one document line in EVRAK_HAREKET_BILGILERI, tied to its header row by evrak_rec_id,
 * which EvrakKaydet fills with the header's RECno.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LorneRex.Database.Model.Evrak
{
    [Table("EVRAK_HAREKET_BILGILERI")]
    [FS(Version = "v1.a", Tag = "har_")]
    public class mdlEvrakHareketBilgi : mdlBase
    {
        [Display(Name = "Evrak Ust Bilgi", Description = "000000200277")]
        public int evrak_rec_id { get; set; }

        [Display(Name = "Stok Kodu", Description = "000000200277")]
        [StringLength(50)]
        public string stok_kodu { get; set; }

        [Display(Name = "Barkodu", Description = "000000200278")]
        [StringLength(50)]
        public string barkod { get; set; }

        public double miktar { get; set; }
        public double miktar2 { get; set; }
        /// <summary>
        /// Five discount rate slots with five matching amount slots; EvrakKaydet and
        /// AlisFaturasiGuncelle fill only satir_indirim_oran1 and satir_iskonto_tutar1, so slots 2
        /// to 5 stay 0 on those paths.
        /// </summary>
        public double satir_indirim_oran1 { get; set; }
        public double satir_indirim_oran2 { get; set; }
        public double satir_indirim_oran3 { get; set; }
        public double satir_indirim_oran4 { get; set; }
        public double satir_indirim_oran5 { get; set; }

        public double aratoplam_indirim_oran { get; set; }
        public double aratoplam_arttirim_oran { get; set; }
        
        public double fiyat { get; set; }

        public double satir_iskonto_tutar1 { get; set; }
        public double satir_iskonto_tutar2 { get; set; }
        public double satir_iskonto_tutar3 { get; set; }
        public double satir_iskonto_tutar4 { get; set; }
        public double satir_iskonto_tutar5 { get; set; }
        public double aratoplam_iskonto_tutar { get; set; }
        public double aratoplam_arttirim_tutar { get; set; }

        /// <summary>
        /// Copied from the line's tax definition together with its rate, so kdv_oran keeps the rate
        /// that applied when the line was saved.
        /// </summary>
        public byte kdv_no { get; set; }
        public double kdv_oran { get; set; }
        public double kdv_tutar { get; set; }
        public double yekun { get; set; }
        public short doviz { get; set; }
        public double doviz_kur { get; set; }

        public SatirTip satir_tip { get; set; }
        public IndirimArttirimTipi satir_iskonto_tip { get; set; }
    }
}
