using System;

namespace LorneRex.Database
{
    /// <summary>
    /// One collection or payment row sent to the back office as an account movement. EvrakTur and
    /// TahsilatTip decide its codes there; the bank, cheque and card fields apply to their types only.
    /// </summary>
    public class Tahsilat
    {
        public string GuidNo { get; set; }
        public string ArkaOfisKullanici { get; set; }
        public EvrakTuru EvrakTur { get; set; }
        public TahsilatTipi TahsilatTip { get; set; }
        public string BelgeNo { get; set; }
        public DateTime Tarih { get; set; }
        public string Seri { get; set; }
        public int Sira { get; set; }
        public int Satir { get; set; }
        public string CariKodu { get; set; }
        public string KasaHizmetKodu { get; set; }
        public decimal Meblag { get; set; }
        public string ReferansNo { get; set; }
        public string SorumlulukMerkez { get; set; }
        public DateTime Vade { get; set; }
        public string BankaAdi { get; set; }
        public string SubeAdi { get; set; }
        public string HesapNo { get; set; }
        public string KesideYeri { get; set; }
        public string KartNo { get; set; }
        public string CekNo { get; set; }
        public string DepoKod { get; set; }
        public string PlasiyerKod { get; set; }
        public string ProjeKod { get; set; }
    }
}
