namespace LorneRex.Database.EBelgeYonetim
{
    /// <summary>
    /// One sent invoice for the status and cancel calls: the integrator's id from SendInvoice,
    /// the invoice number, and whether it went out as e-archive.
    /// </summary>
    public class EFaturaParameter
    {
        public string GuidNo { get; set; }
        public string InvoiceNumber { get; set; }
        public bool IsEArsiv { get; set; }
    }
}
