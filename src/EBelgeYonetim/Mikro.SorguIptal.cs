namespace LorneRex.Database.EBelgeYonetim
{
    using LorneRex.Database.MikroEService;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// The taxpayer check, status query and cancel of the Mikro integrator. They share the static
    /// session of Mikro.cs and log in only when none is held.
    /// </summary>
    public partial class Mikro
    {
        /// <summary>
        /// False both for a tax number without a user and for a failed login or query.
        /// </summary>
        public bool EFaturaMusterisimi(string vergiNo)
        {
            try
            {
                if (!OturumAc(new ResultEBelge()))
                    return false;

                var info = client.getUserFromTaxId(sessionId, vergiNo);
                return info != null && info.Length > 0;
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Lazy: one query per invoice by the id sendUBL returned (GuidNo), run while the caller
        /// enumerates. SendToState tells whether the query worked, InvoiceState the invoice's state.
        /// </summary>
        public IEnumerable<ResultEBelge> GetInvoiceStatus(List<EFaturaParameter> invoiceNumbers)
        {
            foreach (EFaturaParameter invoiceNumber in invoiceNumbers)
            {
                ResultEBelge result = new ResultEBelge { SendToState = MetodSendState.Default, GuidNo = invoiceNumber.GuidNo };
                try
                {
                    if (OturumAc(result))
                    {
                        UBLStatusInfo info = client.getUBLStatus(sessionId, invoiceNumber.GuidNo);
                        result.SendToState = MetodSendState.Succeed;
                        // The service's states carry the names of InvoiceStatus members.
                        result.InvoiceState = (InvoiceStatus)Enum.Parse(typeof(InvoiceStatus), info.status.ToString());
                        result.Hata = info.msg;
                    }
                }
                catch (Exception ex)
                {
                    result.Hata = Hata(ex);
                    result.SendToState = MetodSendState.Error;
                }
                yield return result;
            }
        }

        /// <summary>
        /// Lazy like GetInvoiceStatus. As with the other integrators a refused cancel still reports
        /// Succeed, with InvoiceState CancelInvoice, and GuidNo becomes the invoice number.
        /// </summary>
        public IEnumerable<ResultEBelge> CancelInvoice(List<EFaturaParameter> invoiceNumbers)
        {
            foreach (EFaturaParameter invoiceNumber in invoiceNumbers)
            {
                ResultEBelge result = new ResultEBelge { SendToState = MetodSendState.Default, GuidNo = invoiceNumber.GuidNo };
                try
                {
                    if (OturumAc(result))
                    {
                        UBLStatusInfo info = client.cancelUBL(sessionId, invoiceNumber.GuidNo, DateTime.Now);
                        result.SendToState = MetodSendState.Succeed;
                        result.GuidNo = invoiceNumber.InvoiceNumber;
                        if (info.status == UBLStatus.Canceled || info.status == UBLStatus.EArchivedCanceled)
                        {
                            result.InvoiceState = invoiceNumber.IsEArsiv ? InvoiceStatus.EArchivedCanceled : InvoiceStatus.Canceled;
                            result.Hata = info.msg;
                        }
                        else
                        {
                            result.InvoiceState = InvoiceStatus.CancelInvoice;
                            result.Hata = string.IsNullOrWhiteSpace(info.msg) ? "İşlem Yapılamadı" : info.msg;
                        }
                    }
                }
                catch (Exception ex)
                {
                    result.Hata = Hata(ex);
                    result.SendToState = MetodSendState.Error;
                }
                yield return result;
            }
        }

        /// <summary>
        /// Logs in when no session is held; a failed login's state and text go into result.
        /// </summary>
        private bool OturumAc(ResultEBelge result)
        {
            if (!string.IsNullOrWhiteSpace(sessionId))
                return true;

            ResultEBelge login = Login();
            result.SendToState = login.SendToState;
            result.Hata = login.Hata;
            return login.SendToState == MetodSendState.Succeed;
        }

        /// <summary>
        /// Error text in the form the other integrators use. A communication failure also drops
        /// the session, so the next call logs in again.
        /// </summary>
        private static string Hata(Exception ex)
        {
            if (ex is TimeoutException)
                return string.Format("TimeoutException: {0}", ex.Message);
            if (ex is CommunicationException)
            {
                sessionId = "";
                return string.Format("CommunicationException: {0}", ex.Message);
            }
            return string.Format("UnknownException: {0}", ex.Message);
        }
    }
}
