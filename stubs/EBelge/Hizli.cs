// Stand-in for Hizli Sistem's service: only the operations the program calls. The account comes
// in the HTTP headers "username" and "password"; a sent invoice model is kept as its XML; the
// status list and the HTML view answer from what is kept, the user list from the taxpayer list.
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using LorneRex.Database.HizliSistemService;

namespace EBelgeHizmetleri
{
    public class Hizli
    {
        /// <summary>Application types: 1 e-invoice sent, 2 e-invoice queried, 3 e-archive.</summary>
        private static bool Arsiv(int appType) { return appType == 3; }

        private static bool Yetkili()
        {
            object ozellik;
            if (!OperationContext.Current.IncomingMessageProperties.TryGetValue(HttpRequestMessageProperty.Name, out ozellik)) return false;
            WebHeaderCollection basliklar = ((HttpRequestMessageProperty)ozellik).Headers;
            return Depo.Dogrula(basliklar["username"], basliklar["password"]);
        }

        public GibUserList GetGibUserList(int appType, string aliasType, string identifier)
        {
            if (!Yetkili()) return new GibUserList { IsSucceeded = false, gibUserLists = new GibUser[0] };
            string[] mukellef = Depo.Mukellef(identifier);
            return new GibUserList
            {
                IsSucceeded = true,
                gibUserLists = mukellef == null || mukellef[2] == "" ? new GibUser[0] : new[] { new GibUser { Title = mukellef[1], Alias = mukellef[2] } },
            };
        }

        public OutputInvoiceModel[] SendInvoiceModel(InputInvoiceModel[] inputInvoices)
        {
            bool yetkili = Yetkili();
            return inputInvoices.Select(x =>
            {
                if (!yetkili) return new OutputInvoiceModel { IsSucceeded = false, Message = "Kullanıcı adı veya şifre hatalı." };
                InvoiceHeader baslik = x.InvoiceModel.invoiceheader;
                Depo.Kaydet(baslik.UUID, Arsiv(x.AppType), Depo.Xml(x.InvoiceModel), baslik.Invoice_ID);
                return new OutputInvoiceModel { IsSucceeded = true, Message = baslik.Invoice_ID + " numaralı belge alındı." };
            }).ToArray();
        }

        public DocumentList GetDocumentListGUID(int appType, string[] uuids)
        {
            if (!Yetkili()) return new DocumentList { IsSucceeded = false, documents = new Document[0] };
            return new DocumentList
            {
                IsSucceeded = true,
                documents = uuids.Select(Depo.Bul).Where(x => x != null && x.Arsiv == Arsiv(appType)).Select(x => new Document
                {
                    UUID = x.Id, Status = 12, EnvelopeStatus = x.Arsiv ? 14000 : 1300,
                    EnvelopeExp = x.Numara + (x.Arsiv ? " GİB'e raporlandı." : " alıcıya ulaştı."), Messsage = "",
                }).ToArray(),
            };
        }

        /// <summary>The kept invoice as a plain HTML page: header, customer, lines and total.</summary>
        public DocumentContent GetDocumentFile(int appType, string uuid, string fileType, bool isDraft)
        {
            Belge belge = Depo.Bul(uuid);
            if (!Yetkili() || belge == null || fileType != "HTML") return new DocumentContent();
            var model = (InvoiceModel)new System.Xml.Serialization.XmlSerializer(typeof(InvoiceModel)).Deserialize(new System.IO.StringReader(belge.Xml));
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>");
            html.AppendFormat("<h2>{0} {1}</h2><p>{2} ({3})</p><table border=\"1\">", WebUtility.HtmlEncode(model.invoiceheader.Invoice_ID), model.invoiceheader.IssueDate,
                WebUtility.HtmlEncode(model.customer.PartyName), model.customer.IdentificationID);
            foreach (InvoiceLine satir in model.invoiceLines)
                html.AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>%{4}</td></tr>", WebUtility.HtmlEncode(satir.Item_Name), satir.Quantity_Amount,
                    satir.Price_Amount, satir.Price_Total, string.Join(" ", satir.lineTaxes.Select(v => v.Tax_Perc)));
            html.AppendFormat("</table><p>Ödenecek: {0}</p></body></html>", model.invoiceheader.PayableAmount);
            return new DocumentContent { DocumentFile = Encoding.UTF8.GetBytes(html.ToString()) };
        }
    }
}
