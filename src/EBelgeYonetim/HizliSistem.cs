/*
 * Implements IEntegratorIslem against HizliServiceClient: taxpayer lookup, HTML preview, sending
 * invoices and polling their status. Each call creates a new client, opens an
 * OperationContextScope on its channel and attaches the EArsiv username and password as HTTP
 * headers. Those headers apply only to service calls made inside that scope. Document type numbers
 * are 3 for archive documents and 2 or 1 for the rest, depending on the call. Cancelling is not
 * supported.
 */
using LorneRex.Database.Helpers;
using LorneRex.Database.HizliSistemService;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using InvoiceHeader = LorneRex.Common.Parse.InvoiceHeader;

namespace LorneRex.Database.EBelgeYonetim
{
    class HizliSistem : IEntegratorIslem
    {
        /// <summary>
        /// True only when the page-1 "PK" lookup succeeds and lists at least one user for vergiNo.
        /// The returned titles and aliases are not used here.
        /// </summary>
        public bool EFaturaMusterisimi(string vergiNo)
        {
            HizliServiceClient client = new HizliServiceClient();

            // Inside the scope, OperationContext.Current refers to this client's channel, so the
            // property set below goes onto GetGibUserList's request. Leaving the using block
            // restores the previous context.
            using (new OperationContextScope(client.InnerChannel))
            {
                HttpRequestMessageProperty messageProperty = new HttpRequestMessageProperty();
                // The EArsiv credentials are used for every call in this class, including
                // non-archive sends and lookups.
                messageProperty.Headers.Add("username", Kullanici.Instance.EArsiv.kullaniciAdi);
                messageProperty.Headers.Add("password", Kullanici.Instance.EArsiv.sifre);

                OperationContext context = OperationContext.Current;
                // The headers above are sent only because the property is stored under
                // HttpRequestMessageProperty.Name.
                context.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = messageProperty;

                GibUserList userList = client.GetGibUserList(1, "PK", vergiNo);
                if (!userList.IsSucceeded) return false;
                return userList.gibUserLists.Length > 0;
            }
        }
        /// <summary>
        /// Returns the Title of the first listed user, or an empty string when the lookup fails or
        /// lists nobody.
        /// </summary>
        public string EInvoiceCustomer(string vergiNo)
        {
            HizliServiceClient client = new HizliServiceClient();

            using (new OperationContextScope(client.InnerChannel))
            {
                HttpRequestMessageProperty messageProperty = new HttpRequestMessageProperty();
                messageProperty.Headers.Add("username", Kullanici.Instance.EArsiv.kullaniciAdi);
                messageProperty.Headers.Add("password", Kullanici.Instance.EArsiv.sifre);

                OperationContext context = OperationContext.Current;
                context.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = messageProperty;

                GibUserList userList = client.GetGibUserList(1, "PK", vergiNo);
                if (!userList.IsSucceeded) return "";
                if (userList.gibUserLists.Length > 0)
                {
                    return userList.gibUserLists[0].Title;
                }
            }
            // Reached when the lookup succeeded but the list was empty.
            return "";
        }
        /// <summary>
        /// Fetches the document as HTML, with type 3 when earsivmi is set and 2 otherwise, and
        /// shows it in a modal window. Nothing is shown when the service returns no content.
        /// </summary>
        public void ShowInvoice(string guid, bool earsivmi)
        {
            HizliServiceClient client = new HizliServiceClient();

            using (new OperationContextScope(client.InnerChannel))
            {
                HttpRequestMessageProperty messageProperty = new HttpRequestMessageProperty();
                messageProperty.Headers.Add("username", Kullanici.Instance.EArsiv.kullaniciAdi);
                messageProperty.Headers.Add("password", Kullanici.Instance.EArsiv.sifre);

                OperationContext context = OperationContext.Current;
                context.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = messageProperty;

                DocumentContent metin = client.GetDocumentFile(earsivmi ? 3 : 2, guid, "HTML", false);
                if (metin != null && metin.DocumentFile != null)
                {
                    using (MemoryStream mstDocument = new MemoryStream(metin.DocumentFile))
                    {
                        // StreamReader uses its default encoding detection, which is UTF-8 unless
                        // a byte-order mark says otherwise.
                        using (StreamReader srDocument = new StreamReader(mstDocument))
                        {
                            // ShowDialog blocks until the window closes. The using block then
                            // disposes the form and its browser.
                            using (FrmTarayici frm = new FrmTarayici())
                            {
                                frm.webBrowser.DocumentText = srDocument.ReadToEnd();
                                frm.ShowDialog();
                            }
                        }

                       
                    }
                }


            }

        }
        /// <summary>
        /// Sends a single invoice and reports the outcome. On an exception, only its message is
        /// kept, in Hata on an otherwise default result.
        /// </summary>
        ResultEBelge IEntegratorIslem.SendInvoice(InvoiceHeader invoice)
        {
            ResultEBelge result = new ResultEBelge();
            try
            {
                HizliServiceClient client = new HizliServiceClient();

                using (new OperationContextScope(client.InnerChannel))
                {
                    HttpRequestMessageProperty messageProperty = new HttpRequestMessageProperty();
                    messageProperty.Headers.Add("username", Kullanici.Instance.EArsiv.kullaniciAdi);
                    messageProperty.Headers.Add("password", Kullanici.Instance.EArsiv.sifre);

                    OperationContext context = OperationContext.Current;
                    context.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = messageProperty;
                    // The service model built here supplies the customer id for the alias lookup
                    // and the UUID returned as GuidNo.
                    HizliSistemService.InvoiceModel id = EBelge.Instance.HizliServiceSchema(invoice);
                    List<InputInvoiceModel> inputs = new List<InputInvoiceModel>();
                    // For a non-archive invoice with an empty recipient alias, the first listed
                    // user's alias is written back onto invoice.AliciMusteri, which changes the
                    // caller's object. If nobody is listed, the empty alias is sent as is.
                    if (!invoice.IsArsiv && invoice.AliciMusteri.@alias=="")
                    {
                        GibUserList userList = client.GetGibUserList(1, "PK", id.customer.IdentificationID);
                        if (userList.gibUserLists.Length>0)
                            invoice.AliciMusteri.@alias = userList.gibUserLists[0].Alias;
                    }
                    // AppType is 3 for archive and 1 otherwise. The sender alias comes from the
                    // EFatura profile, and the recipient alias is the one that may have just been
                    // filled in.
                    inputs.Add(new InputInvoiceModel()
                    {
                        AppType = invoice.IsArsiv ? 3 : 1,
                        SourceUrn = Kullanici.Instance.EFatura.@alias,
                        DestinationIdentifier = invoice.AliciMusteri.vergiKimlikNo,
                        DestinationUrn = invoice.AliciMusteri.@alias,
                        IsDraft = false,
                        IsDraftSend = false,
                        InvoiceModel = id
                    });
                    // Only one input is sent, so only result2[0] is checked.
                    OutputInvoiceModel[] result2 = client.SendInvoiceModel(inputs.ToArray());
                    // On success, the result carries the state, the message and the local UUID as
                    // GuidNo. On failure, it carries Error and the message but no GuidNo.
                    if (result2[0].IsSucceeded)
                    {
                        // The loop returns on its first pass, so only result2[0] is ever used.
                        foreach (OutputInvoiceModel outputInvoiceModel in result2)
                        {
                            return new ResultEBelge()
                                {
                                    SendToState = outputInvoiceModel.IsSucceeded ? MetodSendState.Succeed : MetodSendState.Error,
                                    Hata = outputInvoiceModel.Message,
                                    GuidNo = id.invoiceheader.UUID
                                };
                        }
                    }
                       
                    else return new ResultEBelge() { SendToState = result2[0].IsSucceeded ? MetodSendState.Succeed : MetodSendState.Error, Hata = result2[0].Message };
                }
            }
            catch (Exception hata)
            {
                result.Hata = hata.Message;
            }
            // Reached only after an exception, since both branches above return.
            return result;
        }
        /// <summary>
        /// This is an iterator, so no client or scope is created until the caller enumerates.
        /// Archive GUIDs are queried with type 3 and the rest with type 2, in two calls. A failed
        /// call yields nothing for its group.
        /// </summary>
        IEnumerable<ResultEBelge> IEntegratorIslem.GetInvoiceStatus(List<EFaturaParameter> invoiceNumbers)
        {
            HizliServiceClient client = new HizliServiceClient();

            using (new OperationContextScope(client.InnerChannel))
            {
                HttpRequestMessageProperty messageProperty = new HttpRequestMessageProperty();
                messageProperty.Headers.Add("username", Kullanici.Instance.EArsiv.kullaniciAdi);
                messageProperty.Headers.Add("password", Kullanici.Instance.EArsiv.sifre);

                OperationContext context = OperationContext.Current;
                context.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = messageProperty;

                // Each returned document yields one result keyed by its UUID. SendToState is
                // Succeed in every branch, and the real outcome is in InvoiceState.
                DocumentList liste = client.GetDocumentListGUID(3, invoiceNumbers.Where(x => x.IsEArsiv).Select(x=>x.GuidNo).ToArray());
                if (liste.IsSucceeded)
                {
                    foreach (Document item in liste.documents)
                    {
                        ResultEBelge result = new ResultEBelge();
                        result.GuidNo = item.UUID;
                        // Archive approval needs Status 12 with envelope status 1300 or 14000. For
                        // example, Status 12 with envelope 1200 is not 3 either, so it becomes
                        // Error.
                        if (item.Status == 12 && (item.EnvelopeStatus == 1300 || item.EnvelopeStatus == 14000))
                        {
                            result.SendToState = MetodSendState.Succeed;
                            result.InvoiceState = InvoiceStatus.Approved;
                            result.Hata = item.EnvelopeExp;
                            yield return result;
                        }
                        else if(item.Status==3)
                        {
                            // Status 3 maps to waiting for approval, whatever the envelope status
                            // is.
                            result.SendToState = MetodSendState.Succeed;
                            result.InvoiceState = InvoiceStatus.WaitingForAprovement;
                            result.Hata = item.EnvelopeExp;
                            yield return result;
                        }
                        else
                        {
                            result.SendToState = MetodSendState.Succeed;
                            result.InvoiceState = InvoiceStatus.Error;
                            // The error text joins the envelope explanation and the message with
                            // no separator between them.
                            result.Hata = item.EnvelopeExp + item.Messsage;
                            yield return result;
                        }
                    }
                }
                // The same scope is still open, so this second call carries the same headers.
                liste = client.GetDocumentListGUID(2, invoiceNumbers.Where(x => !x.IsEArsiv).Select(x => x.GuidNo).ToArray());
                if (liste.IsSucceeded)
                {
                    foreach (Document item in liste.documents)
                    {
                        ResultEBelge result = new ResultEBelge();
                        result.GuidNo = item.UUID;
                        // Only Status 12 with envelope 1300 counts as approved here. There is no
                        // waiting state in this group, so Status 3 becomes Error.
                        if (item.Status == 12 && item.EnvelopeStatus == 1300)
                        {
                            result.SendToState = MetodSendState.Succeed;
                            result.InvoiceState = InvoiceStatus.Approved;
                            result.Hata = item.EnvelopeExp;
                            yield return result;
                        }
                        else
                        {
                            result.SendToState = MetodSendState.Succeed;
                            result.InvoiceState = InvoiceStatus.Error;
                            result.Hata = item.EnvelopeExp + item.Messsage;
                            yield return result;
                        }
                    }
                }
            }

        }
        IEnumerable<ResultEBelge> IEntegratorIslem.CancelInvoice(List<EFaturaParameter> invoiceNumbers)
        {
            // The method has no yield, so it throws as soon as it is called rather than on
            // enumeration.
            throw new NotSupportedException();
        }

      
    }
}
