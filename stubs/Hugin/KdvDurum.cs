// Stand-in for the fiscal printer library's tax helper type that the e-document code uses.
namespace Hugin.Printer.Helpers
{
    /// <summary>
    /// Tax of one invoice line, or the total of one rate group: KDV rate and amount, withholding
    /// (tevkifat) type and amount, and ÖTV rate and amount.
    /// </summary>
    public class KdvDurum
    {
        /// <summary>KDV rate in percent (18 = 18 %).</summary>
        public decimal Oran { get; set; }
        public decimal Tutar { get; set; }
        public decimal KdvDahilTutar { get; set; }
        /// <summary>Withholding type; 0 means none.</summary>
        public int TevkifatTuru { get; set; }
        public decimal TevkifatTutar { get; set; }
        public decimal OtvOran { get; set; }
        public decimal OtvTutar { get; set; }
    }
}
