/*
 * Sends invoices to an integrator's e-archive service (AppConnectServiceClient) or e-invoice
 * service (TransferDocumentServiceClient), and queries or cancels them there. SendInvoice builds a
 * UBL invoice from an InvoiceHeader, writes it as XML under the working directory, logs in, and
 * hands the file to EFaturaGonder or EarsivGonder, which zip it, hash it and upload it. Every
 * login writes the static sessionCode, and each service call reads whatever value the latest login
 * left there. Most failures come back as a ResultEBelge with SendToState Error and the message in
 * Hata, but EFaturaMusterisimi rethrows and EInvoiceCustomer returns an empty string.
 * GetInvoiceStatus and CancelInvoice are lazy iterators that call the services only as the caller
 * enumerates, yielding one result per input item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using LorneRex.Database.VeribanEArsiv;
using Ionic.Zip;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model;
using Ionic.Zlib;
using System.Xml;
using System.Xml.Serialization;
using InvoiceHeader = LorneRex.Common.Parse.InvoiceHeader;
using Invoice = LorneRex.Database.EBelgeYonetim.RetailService.Invoice;

namespace LorneRex.Database.EBelgeYonetim
{
    /// <summary>
    /// Implements IEntegratorIslem for both of the integrator's services. Its only field is static,
    /// so instances carry no state of their own.
    /// </summary>
    internal class Veriban : IEntegratorIslem
    {
        /// <summary>
        /// Shared by every Veriban instance and starts as null. Login and GetInvoiceStatus
        /// overwrite it, so a call sends the session code from whichever login ran last, whether
        /// that login was for the e-archive or the e-invoice service.
        /// </summary>
        private static string sessionCode = null;
        #region Methods

        /// <summary>
        /// Logs in to the e-archive service when isEarsiv is true, otherwise to the e-invoice
        /// service, and stores the session code in the static field. The e-archive Login returns
        /// the code and counts as success if it does not throw. The e-invoice Login returns a bool
        /// and passes the code out, so a false return becomes LoginError. Failures are reported in
        /// the returned result rather than thrown.
        /// </summary>
        private ResultEBelge Login(bool isEarsiv)
        {
            ResultEBelge result = new ResultEBelge();
            try
            {
                if (isEarsiv)
                {
                    using (LorneRex.Database.VeribanEArsiv.AppConnectServiceClient client = new AppConnectServiceClient())
                    {
                        try
                        {
                            // The same two constant string arguments are passed to every e-archive
                            // call in this class.
                            sessionCode = client.Login(Kullanici.Instance.EArsiv.kullaniciAdi, Kullanici.Instance.EArsiv.sifre, "GalneNor", "1.1.1.1");
                            result.SendToState = MetodSendState.Succeed;
                        }
                        catch (TimeoutException timeProblem)
                        {
                            // Only the timeout handlers in Login and EFaturaGonder append the
                            // stack trace; the other handlers keep just the message or the fault
                            // fields.
                            result.Hata = timeProblem.Message + "\r\n" + timeProblem.StackTrace;
                            result.SendToState = MetodSendState.Error;
                        }
                        catch (FaultException<VeribanEArsiv.VeribanServiceFault> veribanFault)
                        {
                            // The FaultException<VeribanServiceFault> handler has to come before
                            // the CommunicationException handler, because FaultException derives
                            // from CommunicationException and C# rejects a derived catch placed
                            // after its base.
                            result.Hata = veribanFault.Detail.FaultCode + Environment.NewLine + veribanFault.Detail.FaultDescription;
                            result.SendToState = MetodSendState.Error;
                        }
                        catch (System.ServiceModel.CommunicationException commProblem)
                        {
                            result.SendToState = MetodSendState.Error;
                            result.Hata = commProblem.Message;
                        }
                        catch (Exception unknownEx)
                        {
                            result.Hata = unknownEx.Message;
                            result.SendToState = MetodSendState.Error;
                        }
                    }
                }
                else
                {
                    using (LorneRex.Database.VeribanEFatura.TransferDocumentServiceClient transferClient =
                new LorneRex.Database.VeribanEFatura.TransferDocumentServiceClient())
                    {
                        try
                        {
                            // The out argument writes straight into the static field, so the code
                            // is stored even before the success check runs.
                            if (transferClient.Login(Kullanici.Instance.EFatura.kullanici_adi, Kullanici.Instance.EFatura.sifre, out sessionCode))
                            {
                                result.SendToState = MetodSendState.Succeed;
                            }
                            else
                            {
                                // LoginError separates rejected credentials from transport or
                                // service errors, which all map to Error.
                                result.SendToState = MetodSendState.LoginError;
                                result.Hata = "Kullanıcı Girişi Doğrulanamadı";
                            }
                        }
                        catch (TimeoutException timeProblem)
                        {
                            result.SendToState = MetodSendState.Error;
                            result.Hata = timeProblem.Message + Environment.NewLine + timeProblem.StackTrace;
                        }
                        catch (FaultException<VeribanEArsiv.VeribanServiceFault> veribanFault)
                        {
                            result.SendToState = MetodSendState.Error;
                            // Unlike the e-archive branch, only the fault code is kept here,
                            // without the description.
                            result.Hata = veribanFault.Detail.FaultCode;
                        }
                        catch (System.ServiceModel.CommunicationException commProblem)
                        {
                            result.Hata = commProblem.Message;
                            result.SendToState = MetodSendState.Error;
                        }
                        catch (Exception unknownEx)
                        {
                            result.Hata = unknownEx.Message;
                            result.SendToState = MetodSendState.Error;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Reached only by failures outside the inner try blocks, such as client
                // construction or disposal. Disposing a faulted WCF client can throw, and this
                // handler then replaces any result the inner handlers set.
                result.Hata = ex.Message;
                result.SendToState = MetodSendState.Error;
            }

            return result;
        }

        /// <summary>
        /// Returns the Title of the first entry the e-invoice service reports for the tax number.
        /// For example, a response of two entries yields the first one's title. If there is no
        /// entry, or anything fails, it returns an empty string.
        /// </summary>
        public string EInvoiceCustomer(string vergiNo)
        {
            // Returned when there is no matching entry or when any step throws.
            var isEarsiv = "";

            try
            {
                ResultEBelge result = new ResultEBelge();
                // This value is replaced by Login's result, which is never checked afterwards.
                result.SendToState = MetodSendState.Default;
                using (LorneRex.Database.VeribanEFatura.TransferDocumentServiceClient client = new LorneRex.Database.VeribanEFatura.TransferDocumentServiceClient())
                {
                    // Logs in to the e-invoice service before each lookup, so the shared code
                    // always comes from that service.
                    result = Login(false);
                    // Because the login outcome is not checked, a rejected login still lets the
                    // lookup run with the code that attempt or an earlier one left behind. Any
                    // error it causes ends in the empty catch below.
                    var response = client.CheckIsThereCustomer(vergiNo, sessionCode);

                    // A null or empty array means the number is not registered with the e-invoice
                    // service.
                    if (response != null && response.Length > 0) //fatura kesilebilir mükelef
                    {
                        return response[0].Title;
                    }
                }
            }
            catch { }

            // The catch above swallows every exception, so callers cannot tell a failed lookup
            // from an unregistered number.
            return isEarsiv;
        }

        /// <summary>
        /// Asks the e-archive service whether a tax number belongs to an e-invoice taxpayer. It
        /// returns true only when the response description contains the expected phrase, false when
        /// it does not, and logs then rethrows any exception.
        /// </summary>
        public bool EFaturaMusterisimi(string vergiNo)
        {
            bool isEFatura = false;

            try
            {
                ResultEBelge result = new ResultEBelge();
                result.SendToState = MetodSendState.Default;
                using (LorneRex.Database.VeribanEArsiv.AppConnectServiceClient client = new AppConnectServiceClient())
                {
                    // As with EInvoiceCustomer, a fresh e-archive login replaces the shared
                    // session code before the call.
                    result = Login(true);
                    // Login's result is ignored, so a failed login shows up only as an error from
                    // this call.
                    var response = client.CheckRegisterNumberIsEInvoiceCustomer(sessionCode, "GalneNor", "1.1.1.1", vergiNo);
                    var aciklama = response.Description;

                    // The check depends on the exact wording and letter case of the service's
                    // description. A failed call, or a null response or description, throws to the
                    // caller: an unanswered check is not a "no".
                    if (aciklama.Contains("E-FATURA mükellefidir"))
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is registered before the rethrow. The bare throw keeps the original
                // stack trace for the caller.
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                throw;
            }

            // Reached when the description does not contain the phrase.
            return isEFatura;
        }

        /// <summary>
        /// Builds the invoice schema and writes it to EARSIV\&lt;Guid&gt;.xml under the current
        /// directory, for both invoice types. It then logs in to the matching service and, only if
        /// the login succeeds, uploads the file. A failed login is returned as it is, with no send
        /// attempted.
        /// </summary>
        public ResultEBelge SendInvoice(InvoiceHeader invoiceHeader)
        {
            var result = new ResultEBelge();
            result.SendToState = MetodSendState.Default;

            try
            {
                var invoice = EBelge.Instance.VeribanCreateSchema(invoiceHeader);
                // The path depends on Environment.CurrentDirectory, so a change of working
                // directory moves the files. Re-sending the same Guid reuses the same file name.
                string dosyaIsmi = Environment.CurrentDirectory + "\\EARSIV\\" + invoiceHeader.Guid + ".xml";

                if (!Directory.Exists(Path.GetDirectoryName(dosyaIsmi))) Directory.CreateDirectory(Path.GetDirectoryName(dosyaIsmi));
                // Any earlier file for this Guid is removed, so the new invoice is never appended
                // to or mixed with an old one.
                if (File.Exists(dosyaIsmi)) File.Delete(dosyaIsmi);

                // This first write uses the generic serializer. Its content is replaced below by
                // the namespaced serialization, but if that step throws, this version stays on
                // disk while the method returns Error.
                XmlHelper.SerializeToXmlFile(invoice, dosyaIsmi);
                #region xml encoding Utf8 yapma

                var ret = string.Empty;
                var ns = new XmlSerializerNamespaces();
                // The prefixes registered here give the UBL and signature namespaces fixed short
                // names in the output instead of generated ones.
                ns.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                ns.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                ns.Add("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
                ns.Add("ccts", "urn:un:unece:uncefact:documentation:2");
                ns.Add("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                ns.Add("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
                ns.Add("ubltr", "urn:oasis:names:specification:ubl:schema:xsd:TurkishCustomizationExtensionComponents");
                ns.Add("ds", "http://www.w3.org/2000/09/xmldsig#");
                ns.Add("xades", "http://uri.etsi.org/01903/v1.3.2#");
                ns.Add("xsd", "http://www.w3.org/2001/XMLSchema");
                ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                // The empty prefix makes Invoice-2 the default namespace, so the root Invoice
                // element and unqualified elements are written without a prefix.
                ns.Add(string.Empty, "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");
                // The serializer's default namespace matches the empty-prefix mapping above, so
                // the root is not requalified.
                var serial = new XmlSerializer(typeof(Invoice), "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");

                using (var stream = new MemoryStream())
                {
                    var writer = XmlWriter.Create(stream);

                    serial.Serialize(writer, invoice, ns);

                    var file = stream.ToArray();

                    // The serialized bytes are decoded as UTF-8 text and written back over the
                    // file from the first pass, so the uploaded file is the namespaced version.
                    ret = Encoding.UTF8.GetString(file);
                    File.WriteAllText(dosyaIsmi, ret);
                }
                #endregion

                // IsArsiv picks both the login service and, below, the sender, so the session code
                // in the static field matches the service that receives the file.
                result = Login(invoiceHeader.IsArsiv);

                if (result.SendToState == MetodSendState.Succeed)
                {
                    if (invoiceHeader.IsArsiv)
                    {
                        // Only the file path is passed; the e-archive sender creates its own
                        // integration code.
                        result = EarsivGonder(dosyaIsmi);
                    }
                    else
                    {
                        result = EFaturaGonder(dosyaIsmi, invoiceHeader.Guid);
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures from schema creation, file handling or serialization. Login and
                // the senders report their own errors in the result they return.
                result.Hata = ex.Message;
                result.SendToState = MetodSendState.Error;
            }

            return result;
        }

        /// <summary>
        /// Zips the XML file, hashes the zip with MD5, and transfers it to the e-invoice service
        /// with a new random UUID as both UUID and file name, marked for direct sending. On
        /// completion the result is Succeed and Sent, with the service's InvoiceUUID. Otherwise it
        /// is Error; in both cases the service description goes in Hata.
        /// </summary>
        private ResultEBelge EFaturaGonder(string dosyaIsmi, string guidNo)
        {
            ResultEBelge result = new ResultEBelge();
            result.SendToState = MetodSendState.Default;

            try
            {
                XmlDocument xd = new XmlDocument();
                // Parsing the file first makes malformed XML fail here, before anything is zipped
                // or uploaded.
                xd.Load(dosyaIsmi);
                byte[] fileContent = null;
                using (MemoryStream stream = new MemoryStream())
                {
                    using (ZipFile zipFile = new ZipFile())
                    {
                        // The empty directory argument places the XML at the root of the archive
                        // rather than under its full disk path.
                        zipFile.AddFile(dosyaIsmi, string.Empty);
                        zipFile.Save(stream);
                    }
                    fileContent = stream.ToArray();
                }

                HashGenerator hashGenerator = new HashGenerator();
                // The hash is computed over the zipped bytes, the same bytes sent as
                // BinaryDataArray.
                string hash = hashGenerator.GetMD5Hash(fileContent);
                // Each call generates a fresh UUID, so a retry of the same invoice is sent under a
                // different transfer name.
                string externalFileName = Guid.NewGuid().ToString();

                LorneRex.Database.VeribanEFatura.TransferDocumentServiceClient client = new LorneRex.Database.VeribanEFatura.TransferDocumentServiceClient();
                LorneRex.Database.VeribanEFatura.TransferDocument teDuraumu = new LorneRex.Database.VeribanEFatura.TransferDocument()
                {
                    BinaryDataArray = fileContent,
                    BinaryDataHash = hash,
                    DocumentType = VeribanEFatura.DocumentType.Xml,
                    UUID = externalFileName,
                    FileName = (externalFileName + ".zip"),
                    Alias = "",
                    IsDirectSend = true
                };

                // A null operationResult would throw on the next line and be caught by the general
                // handler as Error.
                VeribanEFatura.OperationResult operationResult = client.Transfer(teDuraumu, sessionCode);
                if (operationResult.OperationCompleted)
                {
                    result.SendToState = MetodSendState.Succeed;
                    result.GuidNo = operationResult.InvoiceUUID;
                    result.InvoiceState = InvoiceStatus.Sent;
                    // On success Hata holds the service's description too, so a non-empty Hata
                    // does not by itself mean failure.
                    result.Hata = operationResult.Description;
                }
                else
                {
                    result.SendToState = MetodSendState.Error;
                    result.Hata = operationResult.Description;
                    result.GuidNo = operationResult.InvoiceUUID;
                }
            }
            catch (TimeoutException timeProblem)
            {
                result.Hata = timeProblem.Message + "\r\n" + timeProblem.StackTrace;
                result.SendToState = MetodSendState.Error;
            }
            catch (FaultException<VeribanEArsiv.VeribanServiceFault> veribanFault)
            {
                result.Hata = veribanFault.Detail.FaultCode + Environment.NewLine + veribanFault.Detail.FaultDescription;
                result.SendToState = MetodSendState.Error;
            }
            catch (System.ServiceModel.CommunicationException commProblem)
            {
                result.SendToState = MetodSendState.Error;
                result.Hata = commProblem.Message;
            }
            catch (Exception unknownEx)
            {
                result.Hata = unknownEx.Message;
                result.SendToState = MetodSendState.Error;
            }
            return result;
        }

        /// <summary>
        /// Zips and hashes the XML file like the e-invoice path, then uploads it to the e-archive
        /// service with a newly generated integration code. Exceptions from the transfer are
        /// recorded by the inner handlers and leave transferResult null. The check after them then
        /// decides the final state.
        /// </summary>
        private ResultEBelge EarsivGonder(string dosyaIsmi)
        {
            ResultEBelge result = new ResultEBelge();
            result.SendToState = MetodSendState.Default;

            try
            {
                using (AppConnectServiceClient client = new AppConnectServiceClient())
                {
                    VeribanEArsiv.TransferResult transferResult = null;
                    // The integration code is created before the upload and is returned to the
                    // caller only on a failed transfer that produced a response.
                    string GuidOkcNo = Guid.NewGuid().ToString();

                    try
                    {
                        string fileName = dosyaIsmi;
                        byte[] fileContent = null;
                        using (MemoryStream stream = new MemoryStream())
                        {
                            using (ZipFile zipFile = new ZipFile())
                            {
                                zipFile.AddFile(fileName, string.Empty);
                                zipFile.Save(stream);
                            }
                            fileContent = stream.ToArray();
                        }
                        HashGenerator hashGenerator = new HashGenerator();
                        string hash = hashGenerator.GetMD5Hash(fileContent);
                        VeribanEArsiv.EArchiveTransferFile eDuraumu = new VeribanEArsiv.EArchiveTransferFile()
                        {
                            FileNameWithExtension = Path.GetFileNameWithoutExtension(fileName) + ".zip",
                            FileDataType = VeribanEArsiv.TransferDocumentDataTypes.XML_INZIP,
                            BinaryData = fileContent,
                            BinaryDataHash = hash,
                            InvoiceTransportationType = LorneRex.Database.VeribanEArsiv.InvoiceTransportationTypes.ELEKTRONIK,
                            IsInvoiceCreatedAtDelivery = false,
                            IsInternetSalesInvoice = false
                        };
                        transferResult = client.TransferOkcInvoiceFileWithIntegrationCode(sessionCode, "GalneNor", "1.1.1.1", eDuraumu, GuidOkcNo);
                    }
                    catch (TimeoutException timeProblem)
                    {
                        result.Hata = string.Format("TimeoutException: {0}", timeProblem.Message);
                        result.SendToState = MetodSendState.Error;
                    }
                    catch (FaultException<VeribanEArsiv.VeribanServiceFault> veribanFault)
                    {
                        result.Hata = string.Format("Code:[{0}], Message: {1}", veribanFault.Detail.FaultCode, veribanFault.Detail.FaultDescription);
                        result.SendToState = MetodSendState.Error;
                    }
                    catch (System.ServiceModel.CommunicationException commProblem)
                    {
                        result.Hata = string.Format("CommunicationException: {0}", commProblem.Message);
                        result.SendToState = MetodSendState.Error;
                    }
                    catch (Exception unknownEx)
                    {
                        result.Hata = string.Format("UnknownException: {0}", unknownEx.Message);
                        result.SendToState = MetodSendState.Error;
                    }

                    // When an inner handler ran, transferResult is still null and control falls to
                    // the else branch. That branch sets Error but keeps the handler's Hata,
                    // because it overwrites the fields only when a response exists.
                    if (transferResult != null && transferResult.OperationCompleted)
                    {
                        result.SendToState = MetodSendState.Succeed;
                        result.InvoiceState = InvoiceStatus.Sent;
                        result.GuidNo = transferResult.TransferFileUniqueId;
                    }
                    else
                    {
                        result.SendToState = MetodSendState.Error;

                        if (transferResult != null)
                        {
                            result.Hata = transferResult.Description;
                            result.GuidNo = transferResult.TransferFileUniqueId;
                            result.SendOkcGuidNo = GuidOkcNo;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                result.SendToState = MetodSendState.Error;
                result.Hata = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// Checks each invoice's status on the service its IsEArsiv flag selects, logging in again
        /// for every item. SendToState Succeed means the service answered; the invoice's actual
        /// outcome is in InvoiceState. As an iterator it does nothing until enumerated, and
        /// enumerating twice repeats every login and query.
        /// </summary>
        public IEnumerable<ResultEBelge> GetInvoiceStatus(List<EFaturaParameter> invoiceNumbers)
        {
            ResultEBelge result = new ResultEBelge();

            foreach (var invoiceNumber in invoiceNumbers)
            {
                // A new object for each item keeps results the caller has already received from
                // being changed by later iterations.
                result = new ResultEBelge();

                if (invoiceNumber.IsEArsiv)
                {
                    result.SendToState = MetodSendState.Default;
                    result.GuidNo = invoiceNumber.GuidNo;

                    try
                    {
                        using (AppConnectServiceClient serviceClient = new AppConnectServiceClient())
                        {
                            // This login is called directly, not through Login, so its failures
                            // reach the handlers below and mark only this item as Error.
                            sessionCode = serviceClient.Login(Kullanici.Instance.EArsiv.kullaniciAdi, Kullanici.Instance.EArsiv.sifre, "GalneNor", "1.1.1.1");
                            VeribanEArsiv.TransferQueryResult transferQueryResult = serviceClient.GetTransferOkcInvoiceFileStatus(sessionCode, "GalneNor", "1.1.1.1", invoiceNumber.GuidNo);
                            // State codes map as follows: 5 Approved, 1 Draft, 2
                            // WaitingForAprovement, 3 Processing, 4 Error. Any other code leaves
                            // InvoiceState unset.
                            switch (transferQueryResult.StateCode)
                            {
                                case 5:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.Approved;
                                    result.Hata = transferQueryResult.StateDescription;
                                    break;
                                case 1:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.Draft;
                                    result.Hata = transferQueryResult.StateDescription;

                                    break;
                                case 2:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.WaitingForAprovement;
                                    result.Hata = transferQueryResult.StateDescription;

                                    break;
                                case 3:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.Processing;
                                    result.Hata = transferQueryResult.StateDescription;

                                    break;
                                case 4:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.Error;
                                    result.Hata = transferQueryResult.StateDescription;

                                    break;

                                default:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.Hata = transferQueryResult.StateDescription;
                                    // In the e-archive branch only unmapped codes record a date:
                                    // InsertTime when present, otherwise 1 January 1900.
                                    result.KaydetmeTarihi = transferQueryResult.InsertTime.HasValue ? transferQueryResult.InsertTime.Value : new DateTime(1900, 1, 1);
                                    break;
                            }
                        }
                    }
                    catch (TimeoutException timeProblem)
                    {
                        result.Hata = string.Format("TimeoutException: {0}", timeProblem.Message);
                        result.SendToState = MetodSendState.Error;
                    }
                    catch (FaultException<VeribanEArsiv.VeribanServiceFault> veribanFault)
                    {
                        result.Hata = string.Format("Code:[{0}], Message: {1}", veribanFault.Detail.FaultCode, veribanFault.Detail.FaultDescription);
                        result.SendToState = MetodSendState.Error;
                    }
                    catch (System.ServiceModel.CommunicationException commProblem)
                    {
                        result.Hata = string.Format("CommunicationException: {0}", commProblem.Message);
                        result.SendToState = MetodSendState.Error;
                    }
                    catch (Exception unknownEx)
                    {
                        result.Hata = string.Format("UnknownException: {0}", unknownEx.Message);
                        result.SendToState = MetodSendState.Error;
                    }
                    // The yield comes after the handlers, so each item yields exactly one result,
                    // failed or not, and the loop continues with the next item.
                    yield return result;
                }
                else
                {
                    result.SendToState = MetodSendState.Default;

                    try
                    {
                        using (var serviceClient = new VeribanEFatura.TransferDocumentServiceClient())
                        {
                            // The bool returned by the e-invoice Login is ignored; a rejected
                            // login surfaces as an error from the status query.
                            serviceClient.Login(Kullanici.Instance.EFatura.kullanici_adi, Kullanici.Instance.EFatura.sifre, out sessionCode);
                            var transferQueryResult = serviceClient.GetInvoiceStatus(invoiceNumber.GuidNo, sessionCode);
                            // GuidNo is set only after the query returns. When the query throws,
                            // an e-invoice result has no GuidNo, while the e-archive branch sets
                            // it before the call.
                            result.GuidNo = invoiceNumber.GuidNo;
                            // Each state has a short and a four-digit code: 5 or 2004 Approved, 1
                            // Draft, 2 or 2003 WaitingForAprovement, 3 or 1002 Processing, 4 or
                            // 1004 Error. Every branch takes KaydetmeTarihi from
                            // InvoiceSuccessDateTime, or uses DateTime.Now when that is blank or
                            // whitespace.
                            switch (transferQueryResult.InvoiceStatusCode)
                            {
                                case 5:
                                case 2004:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.Approved;
                                    result.Hata = transferQueryResult.InvoiceStatusDescription;
                                    result.KaydetmeTarihi = string.IsNullOrWhiteSpace(transferQueryResult.InvoiceSuccessDateTime) ? DateTime.Now : transferQueryResult.InvoiceSuccessDateTime.ToDatetime();
                                    break;
                                case 1:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.Draft;
                                    result.Hata = transferQueryResult.InvoiceStatusDescription;
                                    result.KaydetmeTarihi = string.IsNullOrWhiteSpace(transferQueryResult.InvoiceSuccessDateTime) ? DateTime.Now : transferQueryResult.InvoiceSuccessDateTime.ToDatetime();
                                    break;
                                case 2:
                                case 2003:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.WaitingForAprovement;
                                    result.Hata = transferQueryResult.InvoiceStatusDescription;
                                    result.KaydetmeTarihi = string.IsNullOrWhiteSpace(transferQueryResult.InvoiceSuccessDateTime) ? DateTime.Now : transferQueryResult.InvoiceSuccessDateTime.ToDatetime();
                                    break;
                                case 3:
                                case 1002:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.Processing;
                                    result.Hata = transferQueryResult.InvoiceStatusDescription;
                                    result.KaydetmeTarihi = string.IsNullOrWhiteSpace(transferQueryResult.InvoiceSuccessDateTime) ? DateTime.Now : transferQueryResult.InvoiceSuccessDateTime.ToDatetime();
                                    break;
                                case 4:
                                case 1004:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.InvoiceState = InvoiceStatus.Error;
                                    result.Hata = transferQueryResult.InvoiceStatusDescription;
                                    result.KaydetmeTarihi = string.IsNullOrWhiteSpace(transferQueryResult.InvoiceSuccessDateTime) ? DateTime.Now : transferQueryResult.InvoiceSuccessDateTime.ToDatetime();
                                    break;
                                default:
                                    result.SendToState = MetodSendState.Succeed;
                                    result.Hata = transferQueryResult.InvoiceStatusDescription;
                                    result.KaydetmeTarihi = string.IsNullOrWhiteSpace(transferQueryResult.InvoiceSuccessDateTime) ? DateTime.Now : transferQueryResult.InvoiceSuccessDateTime.ToDatetime();
                                    break;
                            }
                        }
                    }
                    catch (TimeoutException timeProblem)
                    {
                        result.Hata = string.Format("TimeoutException: {0}", timeProblem.Message);
                        result.SendToState = MetodSendState.Error;
                    }
                    catch (FaultException<VeribanEArsiv.VeribanServiceFault> veribanFault)
                    {
                        result.Hata = string.Format("Code:[{0}], Message: {1}", veribanFault.Detail.FaultCode, veribanFault.Detail.FaultDescription);
                        result.SendToState = MetodSendState.Error;
                    }
                    catch (System.ServiceModel.CommunicationException commProblem)
                    {
                        result.Hata = string.Format("CommunicationException: {0}", commProblem.Message);
                        result.SendToState = MetodSendState.Error;
                    }
                    catch (Exception unknownEx)
                    {
                        result.Hata = string.Format("UnknownException: {0}", unknownEx.Message);
                        result.SendToState = MetodSendState.Error;
                    }
                    yield return result;
                }
            }
        }

        /// <summary>
        /// Cancels each invoice by its number through the e-archive service, whatever its IsEArsiv
        /// flag, with the current time as the cancellation date. A completed operation gives
        /// Canceled, or EArchivedCanceled for e-archive items. A refused one still gives Succeed,
        /// with InvoiceState CancelInvoice. Exceptions give Error for that item only.
        /// </summary>
        public IEnumerable<ResultEBelge> CancelInvoice(List<EFaturaParameter> invoiceNumbers)
        {
            ResultEBelge result = new ResultEBelge();

            foreach (var invoiceNumber in invoiceNumbers)
            {
                result = new ResultEBelge();
                result.SendToState = MetodSendState.Default;
                // This value survives only when an exception is thrown; any service response
                // replaces it with the invoice number.
                result.GuidNo = invoiceNumber.GuidNo;

                try
                {
                    using (AppConnectServiceClient serviceClient = new AppConnectServiceClient())
                    {
                        // The login result is ignored; the e-archive client gets an e-archive
                        // session code whatever the invoice's type.
                        Login(true);
                        var transferQueryResult = serviceClient.CancelOkcInvoiceWithInvoiceNumber(sessionCode, "GalneNor", "1.1.1.1", DateTime.Now, invoiceNumber.InvoiceNumber);
                        if (transferQueryResult.OperationCompleted)
                        {
                            result.SendToState = MetodSendState.Succeed;
                            result.GuidNo = invoiceNumber.InvoiceNumber;
                            // The cancelled state is chosen by the caller's IsEArsiv flag, not by
                            // anything in the service response.
                            result.InvoiceState = invoiceNumber.IsEArsiv ? InvoiceStatus.EArchivedCanceled : InvoiceStatus.Canceled;
                            result.Hata = transferQueryResult.Description;
                        }
                        else
                        {
                            // A refused cancellation is still reported as Succeed, so callers must
                            // check InvoiceState to tell it from a completed one.
                            result.SendToState = MetodSendState.Succeed;
                            result.GuidNo = invoiceNumber.InvoiceNumber;
                            result.InvoiceState = InvoiceStatus.CancelInvoice;
                            // A fixed message stands in when the service gives no description, so
                            // Hata is never blank for a refused cancellation.
                            result.Hata = string.IsNullOrWhiteSpace(transferQueryResult.Description) ? "İşlem Yapılamadı" : transferQueryResult.Description;
                        }
                    }
                }
                catch (TimeoutException timeProblem)
                {
                    result.Hata = string.Format("TimeoutException: {0}", timeProblem.Message);
                    result.SendToState = MetodSendState.Error;
                }
                catch (FaultException<VeribanEArsiv.VeribanServiceFault> veribanFault)
                {
                    result.Hata = string.Format("Code:[{0}], Message: {1}", veribanFault.Detail.FaultCode, veribanFault.Detail.FaultDescription);
                    result.SendToState = MetodSendState.Error;
                }
                catch (System.ServiceModel.CommunicationException commProblem)
                {
                    result.Hata = string.Format("CommunicationException: {0}", commProblem.Message);
                    result.SendToState = MetodSendState.Error;
                }
                catch (Exception unknownEx)
                {
                    result.Hata = string.Format("UnknownException: {0}", unknownEx.Message);
                    result.SendToState = MetodSendState.Error;
                }
                // Like GetInvoiceStatus, each input item yields exactly one result, including
                // items whose call threw.
                yield return result;
            }
        }

        #endregion
    }

}
