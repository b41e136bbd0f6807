/*
 * Holds four values: code, barcode, name and price. Each has a Display attribute whose Name is a
 * key into Properties.Resources, so its label comes from that resource class.
 */
using System.ComponentModel.DataAnnotations;

namespace LorneRex.Database.Model.Urun.CustomModels
{
    public class mdlStokArama
    {
        [Display(ResourceType = typeof(Properties.Resources), Name = "Kod")]
        public string kod { get; set; }
        [Display(ResourceType = typeof(Properties.Resources), Name = "Barkod")]
        public string barkod { get; set; }
        [Display(ResourceType = typeof(Properties.Resources), Name = "Isim")]
        public string isim { get; set; }
        [Display(ResourceType = typeof(Properties.Resources), Name = "Fiyat")]
        public double fiyat { get; set; }
    }
}
