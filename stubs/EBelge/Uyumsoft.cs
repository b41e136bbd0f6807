// Stand-in for Uyumsoft's integration service: only the operations the program calls. Each call
// carries the account in a WS-Security UsernameToken header; a sent invoice is kept as the XML of
// the model received, and status, cancel and the e-invoice user queries answer from what is kept
// and from the taxpayer list.
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using LorneRex.Database.UyumsoftService;

namespace EBelgeHizmetleri
{
    public class Uyumsoft
    {
        private static readonly XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";

        /// <summary>Null when the header's account is known, else the refusing response.</summary>
        private static T Reddet<T>() where T : Response, new()
        {
            var basliklar = OperationContext.Current.IncomingMessageHeaders;
            int i = basliklar.FindHeader("Security", wsse.NamespaceName);
            XElement guvenlik = i < 0 ? null : XElement.Load(basliklar.GetReaderAtHeader(i));
            if (guvenlik != null && Depo.Dogrula((string)guvenlik.Descendants(wsse + "Username").FirstOrDefault(), (string)guvenlik.Descendants(wsse + "Password").FirstOrDefault()))
                return null;
            return new T { IsSucceded = false, Message = "Kullanıcı adı veya şifre hatalı." };
        }

        public InvoiceIdentitiesResponse SendInvoice(InvoiceInfo[] invoices)
        {
            var red = Reddet<InvoiceIdentitiesResponse>();
            if (red != null) return red;
            var kimlikler = invoices.Select(x => Depo.Kaydet(x.Invoice.UUID.Value, x.EArchiveInvoiceInfo != null, Depo.Xml(x.Invoice), x.Invoice.ID.Value))
                .Select(x => new InvoiceIdentity { Id = x.Id }).ToArray();
            return new InvoiceIdentitiesResponse { IsSucceded = true, Message = kimlikler.Length + " fatura alındı.", Value = kimlikler };
        }

        public InvoiceStatusResponse QueryOutboxInvoiceStatus(string[] invoiceIds)
        {
            var red = Reddet<InvoiceStatusResponse>();
            if (red != null) return red;
            return new InvoiceStatusResponse
            {
                IsSucceded = true,
                Value = invoiceIds.Select(id => Depo.Bul(id)).Where(x => x != null).Select(x => new InvoiceStatusInfo
                {
                    InvoiceId = x.Id,
                    Status = !x.Iptal ? InvoiceStatus.Approved : x.Arsiv ? InvoiceStatus.EArchivedCanceled : InvoiceStatus.Canceled,
                    Message = x.Numara + (x.Iptal ? " iptal edildi." : " onaylandı."),
                }).ToArray(),
            };
        }

        public FlagResponse CancelEArchiveInvoice(EArchiveCancelInvoiceContext context)
        {
            var red = Reddet<FlagResponse>();
            if (red != null) return red;
            Belge belge = Depo.Bul(context.InvoiceId);
            if (belge == null || !belge.Arsiv || belge.Iptal)
                return new FlagResponse { IsSucceded = false, Message = context.InvoiceId + ": iptal edilecek e-arşiv fatura bulunamadı." };
            belge.Iptal = true;
            return new FlagResponse { IsSucceded = true, Value = true, Message = belge.Numara + " iptal edildi." };
        }

        public FlagResponse IsEInvoiceUser(string vknTckn, string alias)
        {
            var red = Reddet<FlagResponse>();
            if (red != null) return red;
            string[] mukellef = Depo.Mukellef(vknTckn);
            return new FlagResponse { IsSucceded = true, Value = mukellef != null && mukellef[2] != "" && (string.IsNullOrEmpty(alias) || mukellef[2] == alias) };
        }

        public SystemUsersResponse FilterEInvoiceUsers(SystemUserFilterContext filter)
        {
            var red = Reddet<SystemUsersResponse>();
            if (red != null) return red;
            var bulunan = Depo.Mukellefler.Where(x => x[2] != "" && (x[0] == filter.Filter || x[1].IndexOf(filter.Filter ?? "", StringComparison.OrdinalIgnoreCase) >= 0));
            return new SystemUsersResponse { IsSucceded = true, Value = new SystemUserPage { Items = bulunan.Select(x => new SystemUser { Title = x[1] }).ToArray(), TotalPages = 1 } };
        }

        public SystemUsersResponse GetEInvoiceUsers(PagedQueryContext pagination)
        {
            var red = Reddet<SystemUsersResponse>();
            if (red != null) return red;
            var kullanicilar = Depo.Mukellefler.Where(x => x[2] != "").ToList();
            return new SystemUsersResponse
            {
                IsSucceded = true,
                Value = new SystemUserPage
                {
                    Items = kullanicilar.Skip(pagination.PageIndex * pagination.PageSize).Take(pagination.PageSize).Select(x => new SystemUser { Title = x[1] }).ToArray(),
                    TotalPages = (kullanicilar.Count + pagination.PageSize - 1) / pagination.PageSize,
                },
            };
        }
    }
}
