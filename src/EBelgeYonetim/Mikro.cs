/*
 * Sends invoices to a SOAP service. SendInvoice makes sure a session exists, looks up the
 * recipient alias for regular e-invoices, builds the invoice model and writes it as UBL XML under
 * an EBELGE folder in the working directory. It then passes that file path to SendEArsiv, which
 * zips and hashes the file, asks the service to validate it, and sends it only when no validation
 * entries come back. The session id is static, so all instances share one login. Login fills it
 * whenever it is null or blank, and a retried communication error clears it to force a new login.
 */
namespace LorneRex.Database.EBelgeYonetim
{
    using LorneRex.Database.MikroEService;
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Security.Cryptography;
    using System.ServiceModel;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using InvoiceHeader = LorneRex.Common.Parse.InvoiceHeader;
    using InvoiceMikro = LorneRex.Database.EBelgeYonetim.RetailService.InvoiceMikro;

    public partial class Mikro : IEntegratorIslem
    {
        private FirmboxSoapClient client = new FirmboxSoapClient();
        /// <summary>
        /// Attempt number for SendEArsiv's retry on CommunicationException, kept per instance. It
        /// runs from 1 to 3 and is reset to 1 only when the retries run out, not after a successful
        /// send.
        /// </summary>
        private int counter = 1;
        /// <summary>
        /// Shared by every Mikro instance. A null or blank value means no session, and each service
        /// call checks this before calling Login.
        /// </summary>
        private static string sessionId = null;
        /// <summary>
        /// Logs in with the user name and password from Kullanici.Instance.EArsiv and stores the
        /// returned session id. Every exception is logged through ErrorRegister and returned as an
        /// Error result instead of being thrown.
        /// </summary>
        private ResultEBelge Login()
        {
            ResultEBelge resultEBelge = new ResultEBelge();
            try
            {
                string tx = string.Format("tx:{0}:br:default", Kullanici.Instance.EArsiv.vergiKimlikNo);

                sessionId = client.login(Kullanici.Instance.EArsiv.kullaniciAdi, Kullanici.Instance.EArsiv.sifre, "Kasa_1.0", false);

                resultEBelge.SendToState = MetodSendState.Succeed;
            }
            catch (TimeoutException tex)
            {
                // Only the timeout case adds the stack trace to the message.
                resultEBelge.Hata = tex.Message + "\r\n" + tex.StackTrace;
                resultEBelge.SendToState = MetodSendState.Error;
                Helpers.ExceptionHelpers.ErrorRegister(tex);
            }
            catch (CommunicationException communicationException)
            {
                resultEBelge.SendToState = MetodSendState.Error;
                resultEBelge.Hata = communicationException.Message;
                Helpers.ExceptionHelpers.ErrorRegister(communicationException);
            }
            catch (Exception ex)
            {
                resultEBelge.Hata = ex.Message;
                resultEBelge.SendToState = MetodSendState.Error;
                Helpers.ExceptionHelpers.ErrorRegister(ex);
            }
            return resultEBelge;
        }

        /// <summary>
        /// Returns the Title of the first user the service reports for the tax id. It returns ""
        /// when login fails or nothing is found. Exceptions from the service call are not caught
        /// here and reach the caller.
        /// </summary>
        public string EInvoiceCustomer(string vergiNo)
        {
            if (string.IsNullOrWhiteSpace(sessionId))
            {
                ResultEBelge result = Login();
                if (result.SendToState != MetodSendState.Succeed)
                    return "";
            }

            var info = client.getUserFromTaxId(sessionId, vergiNo);
            if (info != null && info.Length > 0)
            {
                return info[0].Title;
            }

            return "";
        }

        public ResultEBelge SendInvoice(InvoiceHeader invoiceHeader)
        {
            ResultEBelge resultEBelge = new ResultEBelge();
            resultEBelge.SendToState = MetodSendState.Default;

            try
            {
                if (string.IsNullOrWhiteSpace(sessionId))
                {
                    ResultEBelge result = Login();
                    if (result.SendToState != MetodSendState.Succeed)
                        return result;
                }

                // Only for a regular e-invoice with no alias: the alias is fetched by tax id and
                // written back into the header, so that SendEArsiv sends it as CustomerAlias. If
                // no user is found, the alias stays blank.
                if (!invoiceHeader.IsArsiv && string.IsNullOrWhiteSpace(invoiceHeader.AliciMusteri.alias))
                {
                    var info = client.getUserFromTaxId(sessionId, invoiceHeader.AliciMusteri.vergiKimlikNo);

                    if (info != null && info.Length > 0)
                    {
                        invoiceHeader.AliciMusteri.alias = info[0].Alias;
                    }
                }

                InvoiceMikro invoice = EBelge.Instance.MikroCreateSchema(invoiceHeader);

                // For example, Guid "abc" gives "<current directory>\EBELGE\abc.xml", which is one
                // file per invoice.
                string path = Environment.CurrentDirectory + @"\EBELGE\" + invoiceHeader.Guid + @".xml";

                if (!Directory.Exists(Path.GetDirectoryName(path))) Directory.CreateDirectory(Path.GetDirectoryName(path));

                // Any earlier file for the same Guid is removed before the new one is written.
                if (File.Exists(path)) File.Delete(path);

                // This first write is overwritten below by the namespaced serialization, so the
                // file that is sent is the second one.
                XmlHelper.SerializeToXmlFile(invoice, path, true);

                string FileString = string.Empty;

                // The empty prefix makes Invoice-2 the default namespace, so the root element has
                // no prefix. The cbc prefix must stay as it is, because GetInvoiceIDfromXML
                // searches for the literal tag "cbc:ID".
                XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
                xmlSerializerNamespaces.Add("cac", "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2");
                xmlSerializerNamespaces.Add("cbc", "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2");
                xmlSerializerNamespaces.Add("udt", "urn:un:unece:uncefact:data:specification:UnqualifiedDataTypesSchemaModule:2");
                xmlSerializerNamespaces.Add("ccts", "urn:un:unece:uncefact:documentation:2");
                xmlSerializerNamespaces.Add("ext", "urn:oasis:names:specification:ubl:schema:xsd:CommonExtensionComponents-2");
                xmlSerializerNamespaces.Add("qdt", "urn:oasis:names:specification:ubl:schema:xsd:QualifiedDatatypes-2");
                xmlSerializerNamespaces.Add("ubltr", "urn:oasis:names:specification:ubl:schema:xsd:TurkishCustomizationExtensionComponents");
                xmlSerializerNamespaces.Add("ds", "http://www.w3.org/2000/09/xmldsig#");
                xmlSerializerNamespaces.Add("xades", "http://uri.etsi.org/01903/v1.3.2#");
                xmlSerializerNamespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");
                xmlSerializerNamespaces.Add(string.Empty, "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");

                XmlSerializer xsSubmit = new XmlSerializer(typeof(InvoiceMikro), "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2");

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    var writer = XmlWriter.Create(memoryStream);
                    xsSubmit.Serialize(writer, invoice, xmlSerializerNamespaces);

                    var xmlByteArray = memoryStream.ToArray();
                    // The serialized bytes are decoded as UTF-8 and written back over the same
                    // path that SendEArsiv reads.
                    FileString = Encoding.UTF8.GetString(xmlByteArray);
                    File.WriteAllText(path, FileString);
                }

                return SendEArsiv(path, invoiceHeader);
            }
            catch (Exception ex)
            {
                resultEBelge.Hata = ex.Message;
                resultEBelge.SendToState = MetodSendState.Error;
            }
            return resultEBelge;
        }

        /// <summary>
        /// Packs the saved XML into a request, asks the service to validate it, and sends it only
        /// when validation returns nothing. A CommunicationException leads to a fresh login and a
        /// recursive retry.
        /// </summary>
        private ResultEBelge SendEArsiv(string fileName, InvoiceHeader header)
        {
            ResultEBelge resultEBelge = new ResultEBelge();
            resultEBelge.SendToState = MetodSendState.Default;

            try
            {
                string kasaNo = header.KasaNo;
                // The command key, the cash register number and the invoice ID read from the file
                // are joined with hyphens and hashed for UBLDigest. For example, key K, register
                // "1" and ID "INV1" give the MD5 hex of "K-1-INV1".
                string komutAnahtari = "<COMMAND_KEY>";
                string Path = fileName;
                FileInfo fileInfo = new FileInfo(fileName);

                // Content depends on IsArsiv. binaryData is the file zipped under its own name,
                // and hash is the MD5 hex of a second AddZip call made on the same bytes.
                UBLServiceDataInfo uBLServiceDataInfo = new UBLServiceDataInfo
                {
                    id = Guid.NewGuid().ToString(),
                    Content = header.IsArsiv ? ContentType.ArchivedInvoice : ContentType.Invoice,
                    CustomerTaxIdentity = header.AliciMusteri.vergiKimlikNo,
                    CustomerAlias = string.IsNullOrWhiteSpace(header.AliciMusteri.alias) ? "" : header.AliciMusteri.alias,
                    CustomerEMail = "",
                    CustomerMobilePhone = "",
                    UserId = "",
                    binaryData = Utilities.AddZip(fileInfo.Name, File.ReadAllBytes(fileName)),
                    hash = Utilities.ToHash(Utilities.AddZip(fileInfo.Name, File.ReadAllBytes(fileName))),
                    UBLDigest = Utilities.ToHash(Encoding.UTF8.GetBytes(komutAnahtari + "-" + kasaNo + "-" + Utilities.GetInvoiceIDfromXML(Path))),
                };

                // If login fails here, the returned result still has state Default and no Hata
                // text. The login error itself is not passed on.
                if (string.IsNullOrWhiteSpace(sessionId))
                {
                    ResultEBelge result = Login();
                    if (result.SendToState != MetodSendState.Succeed)
                        return resultEBelge;
                }

                // Any validation entry returned counts as failure, and the invoice is not sent.
                var validationResult = client.getUBLValidation(sessionId, uBLServiceDataInfo);

                if (validationResult != null && validationResult.Length > 0)
                {
                    for (int i = 0; i < validationResult.Length; i++)
                    {
                        // Each description overwrites Hata, so only the last validation message is
                        // kept.
                        for (int j = 0; j < validationResult[i].Validations.Length; j++)
                        {
                            resultEBelge.Hata = string.Format("Validasyon Hatası: {0}", validationResult[i].Validations[j].Description);
                            resultEBelge.SendToState = MetodSendState.Error;
                        }
                    }
                }
                else
                {
                    // The service message goes into Hata even on success, and the returned id
                    // becomes GuidNo. InvoiceState is set to Approved without inspecting the
                    // response further.
                    var result = client.sendUBL(sessionId, uBLServiceDataInfo);

                    resultEBelge = new ResultEBelge
                    {
                        Hata = result.msg,
                        GuidNo = result.id,
                        InvoiceState = InvoiceStatus.Approved,
                        SendToState = MetodSendState.Succeed
                    };
                }
            }
            catch (TimeoutException timeoutException)
            {
                // Timeouts are not retried.
                resultEBelge.Hata = string.Format("TimeoutException: {0}", timeoutException.Message);
                resultEBelge.SendToState = MetodSendState.Error;
            }
            catch (CommunicationException communicationException)
            {
                // Trace: the first failure moves counter from 1 to 2 and retries, and the second
                // moves it to 3 and retries. The third failure finds counter equal to 3, resets it
                // to 1 and reports the error, so there are three attempts in total. Clearing
                // sessionId makes each retry log in again.
                if (counter != 3)
                {
                    counter++;
                    sessionId = "";
                    return SendEArsiv(fileName, header);
                }
                counter = 1;
                resultEBelge.Hata = string.Format("CommunicationException: {0}", communicationException.Message);
                resultEBelge.SendToState = MetodSendState.Error;
            }
            catch (Exception ex)
            {
                resultEBelge.Hata = string.Format("UnknownException: {0}", ex.Message);
                resultEBelge.SendToState = MetodSendState.Error;
            }
            return resultEBelge;
        }

    }
}
