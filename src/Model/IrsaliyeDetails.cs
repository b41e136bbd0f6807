/*
 * Carries one document line as plain settable properties with no logic of its own: row
 * identifiers, a stock code, two quantities, a price, an EvrakTipi movement type, discount,
 * surcharge, VAT and reduction rates and amounts, a warehouse and a barcode.
 */
using LorneRex.Database.Tasarim;

namespace LorneRex.Database.Model
{
    public class IrsaliyeDetails
    {
        public string GuidNo { get; set; }
        public int ID { get; set; }
        public int Satir { get; set; }
        public string StokKodu { get; set; }
        public decimal Miktar { get; set; }
        public decimal Miktar2 { get; set; }
        public decimal Fiyat { get; set; }
        public EvrakTipi HareketTipi { get; set; }
        public decimal SatirIskontoOran { get; set; }
        public decimal SatirIskontoTutar { get; set; }
        public decimal AraToplamIskontoOran { get; set; }
        public decimal AraToplamIskontoTutar { get; set; }
        public decimal AraToplamArttirimOran { get; set; }
        public decimal KdvOrani { get; set; }
        public decimal IndirimOrani { get; set; }
        public string DepoNo { get; set; }
        public string Barkod { get; set; }
    }
}
