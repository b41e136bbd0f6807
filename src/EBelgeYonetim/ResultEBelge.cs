/*
 * Carries the outcome of a send. SendToState tells success, error or default, Hata holds error
 * text or the service message, and GuidNo the id returned by the service.
 */
namespace LorneRex.Database.EBelgeYonetim
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    public class ResultEBelge
    {
        public string GuidNo { get; set; }
        public string Hata { get; set; }
        public string SendOkcGuidNo { get; set; }
        public DateTime KaydetmeTarihi { get; set; }
        public MetodSendState SendToState { get; set; }
        public InvoiceStatus InvoiceState { get; set; }
    }
}
