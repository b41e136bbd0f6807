/*
 * Implements IEntegratorIslem against the Uyumsoft integration web service: it sends, cancels and
 * polls invoices, and it lists or looks up registered e-invoice taxpayers. Each public method
 * builds a fresh IntegrationClient through CreateClient, which takes credentials from
 * Kullanici.Instance.EArsiv and attaches MyEndpointBehavior. The method then maps the service
 * response onto ResultEBelge values, a list of SystemUser, a flag or a title string. Most failures
 * are caught and reported through ResultEBelge.Hata or a fallback return value, not thrown.
 * CancelInvoice, GetInvoiceStatus and EMukellefListesi are iterators, so their service calls run
 * only when the caller enumerates the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;
using LorneRex.Database.UyumsoftService;
using InvoiceHeader = LorneRex.Common.Parse.InvoiceHeader;

namespace LorneRex.Database.EBelgeYonetim
{
    class UyumSoft : IEntegratorIslem
    {
        /// <summary>
        /// Converts the header to the service schema via EBelge.Instance.UyumCreateSchema and sends
        /// it as a one-element batch. On success the result carries the first returned
        /// InvoiceIdentity Id as GuidNo, and on failure it carries the service message. If the call
        /// throws, or succeeds with an empty Value, the initial result is returned with only Hata
        /// possibly set.
        /// </summary>
        public ResultEBelge SendInvoice(InvoiceHeader invoice)
        {
            ResultEBelge result = new ResultEBelge();
            try
            {
                UyumsoftService.InvoiceInfo fatura =
                    EBelge.Instance.UyumCreateSchema(invoice);

                UyumsoftService.IntegrationClient client = CreateClient();

                List<UyumsoftService.InvoiceInfo> invoiceInfos = new List<UyumsoftService.InvoiceInfo>();
                invoiceInfos.Add(fatura);
                if (invoiceInfos.Count > 0)
                {
                    UyumsoftService.InvoiceIdentitiesResponse resultAction = client.SendInvoice(invoiceInfos.ToArray());
                    if (resultAction.IsSucceded)
                    {
                        // Returns on the first identity, so only one Id is read; an empty Value
                        // falls through to the final return.
                        foreach (UyumsoftService.InvoiceIdentity item in resultAction.Value)
                        {
                            return new ResultEBelge
                            {
                                SendToState = resultAction.IsSucceded ? MetodSendState.Succeed : MetodSendState.Error,
                                Hata = resultAction.Message,
                                GuidNo = item.Id
                            };
                        }
                    }
                    else
                    {
                        return new ResultEBelge
                        {
                            SendToState = resultAction.IsSucceded ? MetodSendState.Succeed : MetodSendState.Error,
                            Hata = resultAction.Message
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from schema building, client creation or the send end here, and
                // SendToState keeps its ResultEBelge default.
                result.Hata = ex.Message;
            }
            return result;
        }
        /// <summary>
        /// Cancels each entry as an e-archive invoice, with one fresh client and one service call
        /// per entry, and yields one result per input in input order. A result starts as Default
        /// with GuidNo set to the entry's GuidNo. When the service replies, GuidNo is replaced by
        /// InvoiceNumber and InvoiceState tells the outcome; when the call throws, GuidNo is kept
        /// and SendToState becomes Error.
        /// </summary>
        public IEnumerable<ResultEBelge> CancelInvoice(List<EFaturaParameter> invoiceNumbers)
        {
            ResultEBelge result = new ResultEBelge();

            foreach (EFaturaParameter invoiceNumber in invoiceNumbers)
            {
                result = new ResultEBelge();
                result.SendToState = MetodSendState.Default;
                result.GuidNo = invoiceNumber.GuidNo;
                try
                {
                    UyumsoftService.IntegrationClient client = CreateClient();
                    // CancelDate is the local clock at the moment this entry is enumerated, not
                    // when CancelInvoice was called.
                    UyumsoftService.FlagResponse resultRequest = client.CancelEArchiveInvoice(new UyumsoftService.EArchiveCancelInvoiceContext
                    {
                        CancelDate = DateTime.Now,
                        InvoiceId = invoiceNumber.GuidNo
                    });
                    if (resultRequest.IsSucceded)
                    {
                        result.SendToState = MetodSendState.Succeed;
                        result.GuidNo = invoiceNumber.InvoiceNumber;
                        // Only a true IsEArsiv gives EArchivedCanceled; any other value gives
                        // Canceled.
                        result.InvoiceState = invoiceNumber.IsEArsiv == true ? InvoiceStatus.EArchivedCanceled : InvoiceStatus.Canceled;
                        result.Hata = resultRequest.Message;
                    }
                    else
                    {
                        result.SendToState = MetodSendState.Succeed;
                        result.GuidNo = invoiceNumber.InvoiceNumber;
                        // A refused cancel is marked by InvoiceState CancelInvoice, while
                        // SendToState is the same as for a done one.
                        result.InvoiceState = InvoiceStatus.CancelInvoice;
                        // A fixed message replaces a blank service message, so Hata is never empty
                        // on this path.
                        result.Hata = string.IsNullOrWhiteSpace(resultRequest.Message) ? "İşlem Yapılamadı" : resultRequest.Message;
                    }
                }
                catch (TimeoutException timeProblem)
                {
                    // Each handler prefixes the exception kind so callers can tell timeouts and
                    // channel faults from other errors; the general Exception handler must stay
                    // last.
                    result.Hata = string.Format("TimeoutException: {0}", timeProblem.Message);
                    result.SendToState = MetodSendState.Error;
                }
                catch (CommunicationException commProblem)
                {
                    result.Hata = string.Format("CommunicationException: {0}", commProblem.Message);
                    result.SendToState = MetodSendState.Error;
                }
                catch (Exception unknownEx)
                {
                    result.Hata = string.Format("UnknownException: {0}", unknownEx.Message);
                    result.SendToState = MetodSendState.Error;
                }
                // Yielded once per entry whether the call succeeded, was refused or threw.
                yield return result;
            }
        }
        /// <summary>
        /// Queries the outbox status of all GuidNos in one request and yields one result per
        /// returned status item, mapping the service InvoiceStatus onto the local enum with the
        /// item message in Hata.
        /// </summary>
        public IEnumerable<ResultEBelge> GetInvoiceStatus(List<EFaturaParameter> invoiceNumbers)
        {
            UyumsoftService.InvoiceStatusResponse response = new UyumsoftService.InvoiceStatusResponse();
            ResultEBelge arsiv = new ResultEBelge();
            try
            {
                IntegrationClient client = CreateClient();
                // The whole list goes in a single request, so an empty list sends an empty array.
                response = client.QueryOutboxInvoiceStatus(invoiceNumbers.Select(x => x.GuidNo).ToArray());
            }
            catch (Exception ex)
            {
                // If the call throws, response keeps the instance created above.
                arsiv.SendToState = MetodSendState.Error;
                arsiv.InvoiceState = InvoiceStatus.Error;
                arsiv.Hata = ex.Message;
            }

            // These checks guard against both a null reply and a reply with no Value.
            if (response != null)
            {
                if (response.Value != null)
                {
                    foreach (var item in response.Value)
                    {
                        // A new result per item keeps the yielded objects from being shared
                        // between items.
                        arsiv = new ResultEBelge();
                        arsiv.GuidNo = item.InvoiceId;
                        switch (item.Status)
                        {
                            case UyumsoftService.InvoiceStatus.Canceled:
                                arsiv.SendToState = MetodSendState.Succeed;
                                arsiv.InvoiceState = InvoiceStatus.Canceled;
                                arsiv.Hata = item.Message;
                                break;
                            // Draft leaves SendToState and InvoiceState at their ResultEBelge
                            // defaults and Hata unset, but the item is still yielded with its
                            // GuidNo.
                            case UyumsoftService.InvoiceStatus.Draft:
                                break;
                            case UyumsoftService.InvoiceStatus.Queued:
                                arsiv.SendToState = MetodSendState.Succeed;
                                arsiv.InvoiceState = InvoiceStatus.Queued;
                                arsiv.Hata = item.Message;
                                break;
                            case UyumsoftService.InvoiceStatus.Processing:
                                arsiv.SendToState = MetodSendState.Succeed;
                                arsiv.InvoiceState = InvoiceStatus.Processing;
                                arsiv.Hata = item.Message;
                                break;
                            case UyumsoftService.InvoiceStatus.SentToGib:
                                arsiv.SendToState = MetodSendState.Succeed;
                                arsiv.InvoiceState = InvoiceStatus.SentToGib;
                                arsiv.Hata = item.Message;
                                break;
                            case UyumsoftService.InvoiceStatus.Approved:
                                arsiv.SendToState = MetodSendState.Succeed;
                                arsiv.InvoiceState = InvoiceStatus.Approved;
                                arsiv.Hata = item.Message;
                                break;
                            case UyumsoftService.InvoiceStatus.WaitingForAprovement:
                                arsiv.SendToState = MetodSendState.Succeed;
                                arsiv.InvoiceState = InvoiceStatus.WaitingForAprovement;
                                arsiv.Hata = item.Message;
                                break;
                            case UyumsoftService.InvoiceStatus.Declined:
                                arsiv.SendToState = MetodSendState.Succeed;
                                arsiv.InvoiceState = InvoiceStatus.Declined;
                                arsiv.Hata = item.Message;
                                break;
                            case UyumsoftService.InvoiceStatus.Return:
                                arsiv.SendToState = MetodSendState.Succeed;
                                arsiv.InvoiceState = InvoiceStatus.Return;
                                arsiv.Hata = item.Message;
                                break;
                            case UyumsoftService.InvoiceStatus.Error:
                                arsiv.SendToState = MetodSendState.Succeed; //Hatayı farklı bir şekilde bilgilendirelim.
                                arsiv.InvoiceState = InvoiceStatus.Error;
                                arsiv.Hata = item.Message;
                                break;
                            case UyumsoftService.InvoiceStatus.EArchivedCanceled:
                                arsiv.SendToState = MetodSendState.Succeed;
                                arsiv.InvoiceState = InvoiceStatus.EArchivedCanceled;
                                arsiv.Hata = item.Message;
                                break;
                        }
                        yield return arsiv;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new client on every call with user-name credentials from
        /// Kullanici.Instance.EArsiv; adding MyEndpointBehavior puts MyMessageInspector on this
        /// client's messages.
        /// </summary>
        private IntegrationClient CreateClient()
        {
            IntegrationClient client = new IntegrationClient();

            client.ClientCredentials.UserName.UserName = Kullanici.Instance.EArsiv.kullaniciAdi;
            client.ClientCredentials.UserName.Password = Kullanici.Instance.EArsiv.sifre;
            client.Endpoint.Behaviors.Add(new MyEndpointBehavior());
            return client;
        }

        /// <summary>
        /// Collects every registered e-invoice user by paging with a page size of 20: page 0 first,
        /// then pages 1 to TotalPages-1, so TotalPages 3 fetches pages 0, 1 and 2. Errors are
        /// swallowed: a failed first call yields nothing, and a failure while paging yields the
        /// users gathered up to that point.
        /// </summary>
        public IEnumerable<UyumsoftService.SystemUser> EMukellefListesi()
        {
            List<UyumsoftService.SystemUser> allUsers = new List<UyumsoftService.SystemUser>();

            UyumsoftService.IntegrationClient client = CreateClient();

            UyumsoftService.SystemUsersResponse response = null;
            try
            {
                response = client.GetEInvoiceUsers(new UyumsoftService.PagedQueryContext
                {
                    PageIndex = 0,
                    PageSize = 20
                });
            }
            catch
            {
            }
            if (response != null)
            {
                try
                {
                    if (response.Value.Items != null)
                    {
                        allUsers.AddRange(response.Value.Items);
                    }

                    if (response.Value.TotalPages > 0)
                    {
                        // Starts at 1 because page 0 was already fetched above, and a TotalPages
                        // of 1 skips the loop.
                        for (int i = 1; i < response.Value.TotalPages; i++)
                        {
                            allUsers.AddRange(client.GetEInvoiceUsers(new UyumsoftService.PagedQueryContext
                            {
                                PageIndex = i,
                                PageSize = 20
                            }).Value.Items);
                        }
                    }
                }
                catch
                {
                }

                // Yielding starts only after paging has finished or failed, so the caller gets the
                // first user only after all page requests.
                for (int i = 0; i < allUsers.Count; i++)
                {
                    yield return allUsers[i];
                }

            }
        }

        /// <summary>
        /// Asks the service whether the tax number belongs to a registered e-invoice user, passing
        /// an empty string as the second argument. Returns the service flag only on a successful
        /// reply; a refused reply or any exception gives false, so false does not tell "not
        /// registered" apart from "could not ask".
        /// </summary>
        public bool EFaturaMusterisimi(string vergiNo)
        {
            ResultEBelge result = new ResultEBelge();
            try
            {
                IntegrationClient client = CreateClient();
                FlagResponse response = client.IsEInvoiceUser(vergiNo, "");
                if (response.IsSucceded)
                {
                    return response.Value;
                }
                return false;
            }
            catch (Exception ex)
            {
                result.Hata = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Filters users by the tax number and returns the Title of the first match. A failed
        /// reply, a null Value or no items give an empty string, and exceptions are logged through
        /// ExceptionHelpers.ErrorRegister before an empty string is returned.
        /// </summary>
        public string EInvoiceCustomer(string vergiNo)
        {
            try
            {
                UyumsoftService.IntegrationClient client = CreateClient();
                UyumsoftService.SystemUsersResponse resultUser = client.FilterEInvoiceUsers(new SystemUserFilterContext
                {
                    Filter = vergiNo
                });
                if (resultUser.IsSucceded)
                {
                    if (resultUser.Value != null)
                    {
                        if (resultUser.Value.Items.Length > 0)
                        {
                            return resultUser.Value.Items[0].Title;
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return "";
            }
        }
    }

}
