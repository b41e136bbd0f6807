using System;

namespace LorneRex.Database
{
    /// <summary>
    /// One stock movement line sent to the back office. Tip, Cins, NormalIade and EvrakTipi are the
    /// back office's own codes; Kdv is its VAT pointer, not a rate. Yekun and the five discounts are
    /// amounts, taken as given.
    /// </summary>
    public class FaturaLines : OrtakAlan
    {
        public int Tip { get; set; }
        public int Cins { get; set; }
        public int NormalIade { get; set; }
        public int EvrakTipi { get; set; }
        public DateTime EvrakTarihi { get; set; }
        public string Seri { get; set; }
        public int Sira { get; set; }
        public int Satir { get; set; }
        public string StokKod { get; set; }
        public string Barkod { get; set; }
        public string CariKod { get; set; }
        public decimal Miktar { get; set; }
        public decimal Miktar2 { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Yekun { get; set; }
        public decimal Iskonto1 { get; set; }
        public decimal Iskonto2 { get; set; }
        public decimal Iskonto3 { get; set; }
        public decimal Iskonto4 { get; set; }
        public decimal Iskonto5 { get; set; }
        public int Kdv { get; set; }
        public string GirisDepo { get; set; }
        public string CikisDepo { get; set; }
        public int Odeme { get; set; }
        public string Plasiyer { get; set; }
        public string SorumlulukMerkez { get; set; }
        public string ProjeKodu { get; set; }
        public string GiderKodu { get; set; }
        public string Kullanici { get; set; }
        public string BelgeNo { get; set; }
        public string FirmaNo { get; set; }
        public string SubeNo { get; set; }
    }
}
