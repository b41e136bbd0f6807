/*
 * Operations an integrator implementation offers: customer checks by vergiNo, sending one invoice,
 * and batch status queries and cancellations over EFaturaParameter lists.
 */
using System.Collections.Generic;
using InvoiceHeader = LorneRex.Common.Parse.InvoiceHeader;

namespace LorneRex.Database.EBelgeYonetim
{
    interface IEntegratorIslem
    {
        string EInvoiceCustomer(string vergiNo);
        ResultEBelge SendInvoice(InvoiceHeader invoice);
        bool EFaturaMusterisimi(string vergiNo);
        IEnumerable<ResultEBelge> GetInvoiceStatus(List<EFaturaParameter> invoiceNumbers);
        IEnumerable<ResultEBelge> CancelInvoice(List<EFaturaParameter> invoiceNumbers);
    }
}
