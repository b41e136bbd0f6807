/*
 * Maps counted stock lines in SAYIM_SONUC, one barcode and quantity per line of a counting
 * document, and reads one store's lines for a given date.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Sayim
{
    [Serializable]
    [Table("SAYIM_SONUC")]
    [FS(Version = "v1.a", Tag = "sym_")]
    public class mdlSayim : mdlBase
    {
        [Display(Name = "Evrak Tarihi")]
        public DateTime tarih { get; set; }
        [Display(Name = "Magaza")]
        public string magaza { get; set; }
        [Display(Name = "Evrak No")]
        public int evrakno { get; set; }
        [Display(Name = "Satır No")]
        public int satirno { get; set; }
        [Display(Name = "Barkod")]
        public string barkod { get; set; }
        [Display(Name = "Miktar")]
        public double miktar { get; set; }
        public bool aktarildimi { get; set; }
        public bool arkaofis_aktarildimi { get; set; }

        public List<mdlSayim> sayimListeGetir(string depoKod, DateTime sayimTarih)
        {
            List<mdlSayim> sayimListesi = new List<mdlSayim>();
            try
            {
                using (FSContext ctx = new FSContext())
                {
                    // tarih is compared for exact equality, time of day included, so a sayimTarih
                    // whose time part differs from the stored value returns no rows.
                    sayimListesi = ctx.Sayim.Where(x => x.magaza == depoKod && x.tarih == sayimTarih).ToList();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            // On an error the exception is logged and the empty list is returned, so callers do
            // not get null.
            return sayimListesi;
        }
    }
}
