// Stand-in for Veriban's e-archive (AppConnectService) and e-invoice (TransferDocumentService)
// services: only the operations the program calls. Login gives a session; a zipped document whose
// hash matches is unpacked and kept; status and cancel answer from what is kept; the taxpayer
// calls answer from the taxpayer list.
using System;
using System.ServiceModel;
using Arsiv = LorneRex.Database.VeribanEArsiv;
using Fatura = LorneRex.Database.VeribanEFatura;

namespace EBelgeHizmetleri
{
    public class VeribanEArsiv
    {
        private static void OturumDenetle(string oturum)
        {
            if (!Depo.Oturum(oturum))
                throw new FaultException<Arsiv.VeribanServiceFault>(new Arsiv.VeribanServiceFault { FaultCode = "1001", FaultDescription = "Oturum geçersiz." }, "Oturum geçersiz.");
        }

        public string Login(string userName, string password, string appCode, string versionCode)
        {
            string oturum = Depo.OturumAc(userName, password);
            if (oturum == null)
                throw new FaultException<Arsiv.VeribanServiceFault>(new Arsiv.VeribanServiceFault { FaultCode = "1000", FaultDescription = "Kullanıcı adı veya şifre hatalı." }, "Kullanıcı adı veya şifre hatalı.");
            return oturum;
        }

        public Arsiv.OperationResult CheckRegisterNumberIsEInvoiceCustomer(string sessionCode, string appCode, string versionCode, string customerRegisterNumber)
        {
            OturumDenetle(sessionCode);
            string[] mukellef = Depo.Mukellef(customerRegisterNumber);
            bool efatura = mukellef != null && mukellef[2] != "";
            return new Arsiv.OperationResult { OperationCompleted = true, Description = customerRegisterNumber + (efatura ? " E-FATURA mükellefidir." : " E-FATURA mükellefi değildir.") };
        }

        public Arsiv.TransferResult TransferOkcInvoiceFileWithIntegrationCode(string sessionCode, string appCode, string versionCode, Arsiv.EArchiveTransferFile transferFile, string uniqueIntegrationCode)
        {
            OturumDenetle(sessionCode);
            if (Depo.Md5(transferFile.BinaryData) != transferFile.BinaryDataHash)
                return new Arsiv.TransferResult { OperationCompleted = false, Description = "Dosya özeti (hash) uyuşmuyor." };
            Belge belge = Depo.Kaydet(Guid.NewGuid().ToString(), true, Depo.ZiptenAc(transferFile.BinaryData));
            return new Arsiv.TransferResult { OperationCompleted = true, Description = belge.Numara + " numaralı fatura alındı.", TransferFileUniqueId = belge.Id };
        }

        public Arsiv.TransferQueryResult GetTransferOkcInvoiceFileStatus(string sessionCode, string appCode, string versionCode, string transferFileUniqueId)
        {
            OturumDenetle(sessionCode);
            Belge belge = Depo.Bul(transferFileUniqueId);
            if (belge == null)
                return new Arsiv.TransferQueryResult { StateCode = 4, StateDescription = "Transfer dosyası bulunamadı." };
            if (belge.Iptal)
                return new Arsiv.TransferQueryResult { StateCode = 6, StateDescription = belge.Numara + " iptal edildi.", InsertTime = belge.Tarih };
            return new Arsiv.TransferQueryResult { StateCode = 5, StateDescription = belge.Numara + " başarıyla işlendi.", InsertTime = belge.Tarih };
        }

        public Arsiv.OperationResult CancelOkcInvoiceWithInvoiceNumber(string sessionCode, string appCode, string versionCode, DateTime cancelledTime, string invoiceNumber)
        {
            OturumDenetle(sessionCode);
            Belge belge = Depo.NumaraIleBul(invoiceNumber);
            if (belge == null || !belge.Arsiv)
                return new Arsiv.OperationResult { OperationCompleted = false, Description = invoiceNumber + " numaralı e-arşiv fatura bulunamadı." };
            if (belge.Iptal)
                return new Arsiv.OperationResult { OperationCompleted = false, Description = invoiceNumber + " zaten iptal edilmiş." };
            belge.Iptal = true;
            return new Arsiv.OperationResult { OperationCompleted = true, Description = invoiceNumber + " iptal edildi." };
        }
    }

    public class VeribanEFatura
    {
        private static void OturumDenetle(string oturum)
        {
            if (!Depo.Oturum(oturum))
                throw new FaultException<Arsiv.VeribanServiceFault>(new Arsiv.VeribanServiceFault { FaultCode = "1001", FaultDescription = "Oturum geçersiz." }, "Oturum geçersiz.");
        }

        public Fatura.LoginResponse Login(Fatura.LoginRequest request)
        {
            string oturum = Depo.OturumAc(request.userName, request.password);
            return new Fatura.LoginResponse(oturum != null, oturum);
        }

        public Fatura.CustomerData[] CheckIsThereCustomer(string customerRegisterNumber, string sessionId)
        {
            OturumDenetle(sessionId);
            string[] mukellef = Depo.Mukellef(customerRegisterNumber);
            return mukellef == null || mukellef[2] == "" ? new Fatura.CustomerData[0] : new[] { new Fatura.CustomerData { Title = mukellef[1] } };
        }

        public Fatura.OperationResult Transfer(Fatura.TransferDocument document, string sessionId)
        {
            OturumDenetle(sessionId);
            if (Depo.Md5(document.BinaryDataArray) != document.BinaryDataHash)
                return new Fatura.OperationResult { OperationCompleted = false, Description = "Dosya özeti (hash) uyuşmuyor." };
            Belge belge = Depo.Kaydet(null, false, Depo.ZiptenAc(document.BinaryDataArray));
            return new Fatura.OperationResult { OperationCompleted = true, Description = belge.Numara + " numaralı fatura alındı.", InvoiceUUID = belge.Id };
        }

        public Fatura.InvoiceStatusData GetInvoiceStatus(string invoiceUUID, string sessionId)
        {
            OturumDenetle(sessionId);
            Belge belge = Depo.Bul(invoiceUUID);
            if (belge == null)
                return new Fatura.InvoiceStatusData { InvoiceStatusCode = 4, InvoiceStatusDescription = "Fatura bulunamadı." };
            return new Fatura.InvoiceStatusData { InvoiceStatusCode = 5, InvoiceStatusDescription = belge.Numara + " alıcıya ulaştı.", InvoiceSuccessDateTime = belge.Tarih.ToString("d-M-yyyy H:m:s") };
        }
    }
}
