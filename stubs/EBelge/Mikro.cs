// Stand-in for Mikro's e-document service (Firmbox): only the operations the program calls. Login
// gives a session; a document is checked (hash of the zip, readable UBL, a recipient alias for an
// e-invoice), then unpacked and kept; status and cancel answer from what is kept.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using LorneRex.Database.MikroEService;

namespace EBelgeHizmetleri
{
    public class Mikro
    {
        private static void OturumDenetle(string sessionId)
        {
            if (!Depo.Oturum(sessionId)) throw new FaultException("Oturum geçersiz.");
        }

        public string login(string userName, string password, string applicationName, bool isTest)
        {
            string oturum = Depo.OturumAc(userName, password);
            if (oturum == null) throw new FaultException("Kullanıcı adı veya şifre hatalı.");
            return oturum;
        }

        public UserInfo[] getUserFromTaxId(string sessionId, string taxId)
        {
            OturumDenetle(sessionId);
            string[] mukellef = Depo.Mukellef(taxId);
            return mukellef == null || mukellef[2] == "" ? new UserInfo[0] : new[] { new UserInfo { Title = mukellef[1], Alias = mukellef[2] } };
        }

        public ValidationResult[] getUBLValidation(string sessionId, UBLServiceDataInfo data)
        {
            OturumDenetle(sessionId);
            var hatalar = new List<ValidationItem>();
            if (!string.Equals(Depo.Md5(data.binaryData), data.hash, StringComparison.OrdinalIgnoreCase))
                hatalar.Add(new ValidationItem { Description = "Dosya özeti (hash) uyuşmuyor." });
            else
                try { System.Xml.Linq.XDocument.Parse(Depo.ZiptenAc(data.binaryData)); }
                catch (Exception ex) { hatalar.Add(new ValidationItem { Description = "UBL okunamadı: " + ex.Message }); }
            if (data.Content == ContentType.Invoice && string.IsNullOrEmpty(data.CustomerAlias))
                hatalar.Add(new ValidationItem { Description = data.CustomerTaxIdentity + " için alıcı etiketi (alias) yok." });
            return hatalar.Count == 0 ? new ValidationResult[0] : new[] { new ValidationResult { Validations = hatalar.ToArray() } };
        }

        public UBLServiceResult sendUBL(string sessionId, UBLServiceDataInfo data)
        {
            OturumDenetle(sessionId);
            Belge belge = Depo.Kaydet(data.id, data.Content == ContentType.ArchivedInvoice, Depo.ZiptenAc(data.binaryData));
            return new UBLServiceResult { id = belge.Id, msg = belge.Numara + " numaralı belge alındı." };
        }

        public UBLStatusInfo getUBLStatus(string sessionId, string id)
        {
            OturumDenetle(sessionId);
            Belge belge = Depo.Bul(id);
            if (belge == null) return new UBLStatusInfo { id = id, status = UBLStatus.Error, msg = "Belge bulunamadı." };
            if (belge.Iptal) return new UBLStatusInfo { id = id, status = belge.Arsiv ? UBLStatus.EArchivedCanceled : UBLStatus.Canceled, msg = belge.Numara + " iptal edildi." };
            return new UBLStatusInfo { id = id, status = UBLStatus.Approved, msg = belge.Numara + " onaylandı." };
        }

        public UBLStatusInfo cancelUBL(string sessionId, string id, DateTime cancelDate)
        {
            OturumDenetle(sessionId);
            Belge belge = Depo.Bul(id);
            if (belge == null || !belge.Arsiv || belge.Iptal)
                return new UBLStatusInfo { id = id, status = belge == null || belge.Iptal ? UBLStatus.Error : UBLStatus.Approved, msg = "Yalnız gönderilmiş, iptal edilmemiş e-arşiv belgesi iptal edilir." };
            belge.Iptal = true;
            return new UBLStatusInfo { id = id, status = UBLStatus.EArchivedCanceled, msg = belge.Numara + " iptal edildi." };
        }
    }
}
