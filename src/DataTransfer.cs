using LorneRex.Database.Model;
using System;
using System.Collections.Generic;

namespace LorneRex.Database
{
    /// <summary>
    /// A dispatch note for the back office: the header with the back office's stock movement codes
    /// (Tip, Cins, NormalIade, EvrakTipi) and its lines. Line amounts are worked out by the connector
    /// from quantity, price, discounts and VAT rate; KdvDahil says the prices include VAT.
    /// </summary>
    public class DataTransfer
    {
        public int Tip { get; set; }
        public int Cins { get; set; }
        public int NormalIade { get; set; }
        public int EvrakTipi { get; set; }
        public string Seri { get; set; }
        public int Sira { get; set; }
        public DateTime Tarih { get; set; }
        public string BelgeNo { get; set; }
        public string CariKod { get; set; }
        public string PlasiyerKod { get; set; }
        public string SorumlulukMerkez { get; set; }
        public string ProjeKodu { get; set; }
        public bool KdvDahil { get; set; }
        public List<IrsaliyeDetails> Satirlar { get; set; } = new List<IrsaliyeDetails>();
    }
}
