/*
 * Converts one parsed invoice header into the request objects of four e-document services: a
 * Veriban retail UBL Invoice, an Uyumsoft InvoiceInfo wrapper, a Mikro invoice built on the retail
 * types, and a flat Hizli Sistem InvoiceModel. The three UBL builders follow the same path. They
 * split the buyer's title into person names, fill the header and parties, and trim excess line VAT
 * off the largest KdvToplam entry. They then emit one line per movement row and one tax total per
 * rate group, and add payments, charges and monetary totals. The XSLT helpers attach a stylesheet
 * read from the working directory, and the two unit helpers map free-text unit names to unit
 * codes. The class keeps no per-call state, but several builders write changes back into the
 * header they receive, such as a default buyer number and a TR prefix on IBANs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LorneRex.Database.EBelgeYonetim.RetailService;
using LorneRex.Database.HizliSistemService;
using LorneRex.Database.UyumsoftService;
using Hugin.Printer.Helpers;
using Invoice = LorneRex.Database.EBelgeYonetim.RetailService.Invoice;
using InvoiceHeader = LorneRex.Common.Parse.InvoiceHeader;
using IssueDateType = LorneRex.Database.EBelgeYonetim.RetailService.IssueDateType;
using IssueTimeType = LorneRex.Database.EBelgeYonetim.RetailService.IssueTimeType;
using NoteType = LorneRex.Database.EBelgeYonetim.RetailService.NoteType;

namespace LorneRex.Database.EBelgeYonetim
{
    /// <summary>
    /// Every public method here reads only its arguments and, for the stylesheet paths, files in
    /// the working directory, so results do not depend on which EBelge object is used.
    /// </summary>
    public class EBelge
    {

        #region #### [001] Singleton ####
        /// <summary>
        /// The public constructor sits beside Instance, so callers may create separate objects;
        /// since the class holds no per-instance data, such objects behave exactly like the shared
        /// one.
        /// </summary>
        public EBelge()
        {
        }

        /// <summary>
        /// Backing field for Instance; it stays null until the getter runs for the first time.
        /// </summary>
        private static EBelge _instance;

        public static EBelge Instance
        {
            get
            {
                // The instance is created lazily on the first read rather than at type load; every
                // later read returns that same object.
                if (_instance == null)
                {
                    _instance = new EBelge();
                }
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Builds the one-entry reference array that carries a stylesheet for the Veriban and Mikro
        /// builders, which assign the whole array to AdditionalDocumentReference. The element
        /// created in the array initializer is replaced at once by the populated one, so index 0 is
        /// the only slot. The file at path is read fully as text and re-encoded as UTF-8 bytes;
        /// File.ReadAllText throws on a missing or unreadable file, which is why every caller
        /// checks File.Exists first.
        /// </summary>
        public LorneRex.Database.EBelgeYonetim.RetailService.DocumentReferenceType[] GetXsltDocument(LorneRex.Common.Parse.InvoiceHeader fatura, string path)
        {

            LorneRex.Database.EBelgeYonetim.RetailService.DocumentReferenceType[] documents = new LorneRex.Database.EBelgeYonetim.RetailService.DocumentReferenceType[]
                                           {
            new LorneRex.Database.EBelgeYonetim.RetailService.DocumentReferenceType()
 
                                           };
            // The reference ID and IssueDate repeat the invoice Guid and FaturaTarihi, tying the
            // attachment to the invoice UUID. The attachment filename stays "logo.xslt" even when
            // the caller passed logo-fatura.xslt, so only the content changes with the chosen
            // file.
            documents[0] = new LorneRex.Database.EBelgeYonetim.RetailService.DocumentReferenceType()
            {
                ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType()
                {
                    Value = fatura.Guid
                },
                IssueDate = new LorneRex.Database.EBelgeYonetim.RetailService.IssueDateType()
                {
                    Value = fatura.FaturaTarihi
                },
                DocumentType = new LorneRex.Database.EBelgeYonetim.RetailService.DocumentTypeType()
                {
                    Value = "xls",
                },
                Attachment = new LorneRex.Database.EBelgeYonetim.RetailService.AttachmentType()
                {
                    EmbeddedDocumentBinaryObject = new LorneRex.Database.EBelgeYonetim.RetailService.EmbeddedDocumentBinaryObjectType()
                    {
                        filename = "logo.xslt",
                        encodingCode = "Base64",
                        mimeCode = "application/xml",
                        format = "",
                        characterSetCode = "UTF-8",
                        Value = System.Text.Encoding.UTF8.GetBytes(File.ReadAllText(@path))
                    }
                }

            };


            // Returns a fresh array on every call; nothing is cached, so each invoice built
            // re-reads the stylesheet from disk.
            return documents;

        }
        /// <summary>
        /// Same construction as GetXsltDocument but on the Uyumsoft proxy types. Those are separate
        /// classes of the same shape, so the Veriban array cannot be passed to the Uyumsoft
        /// invoice. The mimeCode text here is "applicationxml", where the Veriban helper writes
        /// "application/xml".
        /// </summary>
        public LorneRex.Database.UyumsoftService.DocumentReferenceType[] GetUyumSoftXsltDocument(LorneRex.Common.Parse.InvoiceHeader fatura, string path)
        {

            LorneRex.Database.UyumsoftService.DocumentReferenceType[] documents = new LorneRex.Database.UyumsoftService.DocumentReferenceType[]
                                           {
            new LorneRex.Database.UyumsoftService.DocumentReferenceType()
 
                                           };
            // The Uyumsoft builder calls this only after File.Exists has confirmed the path; the
            // initializer element above is discarded here just as in the Veriban helper.
            documents[0] = new LorneRex.Database.UyumsoftService.DocumentReferenceType()
            {
                ID = new LorneRex.Database.UyumsoftService.IDType()
                {
                    Value = fatura.Guid
                },
                IssueDate = new LorneRex.Database.UyumsoftService.IssueDateType()
                {
                    Value = fatura.FaturaTarihi
                },
                DocumentType = new LorneRex.Database.UyumsoftService.DocumentTypeType()
                {
                    Value = "xls",
                },
                Attachment = new LorneRex.Database.UyumsoftService.AttachmentType()
                {
                    EmbeddedDocumentBinaryObject = new LorneRex.Database.UyumsoftService.EmbeddedDocumentBinaryObjectType()
                    {
                        filename = "logo.xslt",
                        encodingCode = "Base64",
                        mimeCode = "applicationxml",
                        format = "",
                        characterSetCode = "UTF-8",
                        Value = System.Text.Encoding.UTF8.GetBytes(File.ReadAllText(@path))
                    }
                }

            };


            // The single-element array replaces the Uyumsoft initializer's reference, whose ID and
            // DocumentType were empty strings.
            return documents;

        }
        /// <summary>
        /// Reads no file: it returns one reference whose ID is the invoice Guid, whose DocumentType
        /// carries the header's KasaNo and whose type code is the literal "REFERENCE_NO".
        /// HizliServiceSchema calls it with no file check, so every Hizli invoice carries this
        /// entry whether or not any stylesheet exists.
        /// </summary>
        public LorneRex.Database.HizliSistemService.AdditionalDocumentReference[] GetHizliSistemSoftXsltDocument(LorneRex.Common.Parse.InvoiceHeader fatura)
        {

            LorneRex.Database.HizliSistemService.AdditionalDocumentReference[] documents = new LorneRex.Database.HizliSistemService.AdditionalDocumentReference[]
                                           {
            new LorneRex.Database.HizliSistemService.AdditionalDocumentReference()
 
                                           };
            // The Hizli types take plain strings, so the issue date is formatted with the fixed
            // yyyy-MM-dd pattern instead of being wrapped in a date type object.
            documents[0] = new LorneRex.Database.HizliSistemService.AdditionalDocumentReference()
            {
                ID = fatura.Guid,
                IssueDate = fatura.FaturaTarihi.ToString("yyyy-MM-dd"),
                DocumentType = fatura.KasaNo,
                DocumentTypeCode = "REFERENCE_NO",
            };


            // The array always has exactly one entry; there is no path that returns null or an
            // empty array.
            return documents;

        }


        /// <summary>
        /// Builds the Veriban retail Invoice in a fixed order: name split and buyer-number default,
        /// base header and buyer party, supplier party chosen by number length, VAT correction,
        /// stylesheet reference, per-line taxes and lines, grouped document taxes, payments,
        /// charges, monetary totals, then TargetCustomer and the optional e-archive block. Amounts
        /// such as AraToplam, IskontoTutar, Meblag and the KdvToplam groups are copied from the
        /// header, not recomputed from the lines, so the header must already be consistent with its
        /// rows. The buyer's unvan must be non-null since it is trimmed directly.
        /// </summary>
        public LorneRex.Database.EBelgeYonetim.RetailService.Invoice VeribanCreateSchema(LorneRex.Common.Parse.InvoiceHeader invoiceHeader)
        {
            // Trims the ends and splits on single spaces, so runs of inner spaces give empty
            // entries: "AA  BB" yields "AA", "" and "BB". String.Split never returns an empty
            // array, so the Length > 0 test below always passes.
            var teslimAliciRaw = invoiceHeader.AliciMusteri.unvan.Trim().Split(' ');
            // These stay empty unless the buyer number is longer than ten characters, and they
            // reach the invoice only when it is exactly 11, as the buyer's Person element.
            String Person_FirstName = "", Person_FamilyName = "";

            // A blank or whitespace buyer number is replaced, inside invoiceHeader.AliciMusteri,
            // by a fixed ten-character value. Because ten is under 11, every later check then
            // treats the buyer as an organisation: schemeID VKN, no name split and no Person
            // element.
            if (String.IsNullOrWhiteSpace(invoiceHeader.AliciMusteri.vergiKimlikNo))
            {
                invoiceHeader.AliciMusteri.vergiKimlikNo = "1111111111";
            }
            // Only numbers longer than ten characters are split into a person name. Every word but
            // the last is concatenated with no separator into the first name, and the last word
            // becomes the family name: "AA BB CC" gives FirstName "AABB" and FamilyName "CC". A
            // single word leaves the loop empty, so that word becomes the first name and the
            // family name stays empty.
            if (invoiceHeader.AliciMusteri.vergiKimlikNo.Length > 10 && teslimAliciRaw.Length > 0)
            {
                // Any exception inside the split is swallowed by the empty catch, leaving whatever
                // names had been built so far and letting the invoice build continue.
                try
                {
                    for (int i = 0; i < teslimAliciRaw.Length - 1; i++)
                        Person_FirstName += teslimAliciRaw[i];
                    if (String.IsNullOrWhiteSpace(Person_FirstName))
                        Person_FirstName = teslimAliciRaw[teslimAliciRaw.Length - 1];
                    else
                        Person_FamilyName = teslimAliciRaw[teslimAliciRaw.Length - 1];
                }
                catch
                {

                }
            }

            // Every amount's currencyID and both currency codes use this single value; no currency
            // is read from the header.
            string paraBirimi = "TRY";
            // InvoiceTypeCode becomes "TEVKIFAT" when the line TevkifatTutar values sum above
            // zero, overriding the header's InvoiceTypeCodeType, and IssueTime is FaturaTarihi's
            // time as HH:mm:ss text. The buyer schemeID is VKN below 11 characters and TCKN
            // otherwise, so a 12-character number is tagged TCKN too. The supplier starts as an
            // empty Party that the branch below fills or replaces. The bare
            // AdditionalDocumentReference, holding Guid and date only, survives only if no
            // stylesheet file is found.
            var invoice = new LorneRex.Database.EBelgeYonetim.RetailService.Invoice()
            {
                #region Fatura temel bilgileri

                //UBL'nin sürüm numarası. Bu alan hiçbir zaman değiştirilemez.
                UBLVersionID = new LorneRex.Database.EBelgeYonetim.RetailService.UBLVersionIDType() { Value = "2.1" },
                //Fatura, ticari veya özel olsun, Mükellefiyet olarak ticari olmayan lise dernek vqf'ler için "EARSIVFATURA", e-fatura mükellefiyetine sahip firmalar için normal fatura "SATIS" , iade faturaları, istisna 351,304 ve ihracat '353'
                ProfileID = new LorneRex.Database.EBelgeYonetim.RetailService.ProfileIDType() { Value = invoiceHeader.FaturaTuru },
                //Fatura göndermek için true, kopya üretimi vs için false
                CopyIndicator = new LorneRex.Database.EBelgeYonetim.RetailService.CopyIndicatorType { Value = false },
                UUID = new LorneRex.Database.EBelgeYonetim.RetailService.UUIDType() { Value = invoiceHeader.Guid },
                IssueDate = new LorneRex.Database.EBelgeYonetim.RetailService.IssueDateType() { Value = invoiceHeader.FaturaTarihi },
                IssueTime = new LorneRex.Database.EBelgeYonetim.RetailService.IssueTimeType() { Value = invoiceHeader.FaturaTarihi.ToString("HH:mm:ss") },
                InvoiceTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.InvoiceTypeCodeType() { Value = invoiceHeader.HareketSatirlari.Sum(x => x.Kdv.TevkifatTutar) > 0 ? "TEVKIFAT" : invoiceHeader.InvoiceTypeCodeType },
                Note = invoiceHeader.Notes.Select(x => new LorneRex.Database.EBelgeYonetim.RetailService.NoteType() { languageID = "T", Value = x }).ToArray(),
                DocumentCurrencyCode = new LorneRex.Database.EBelgeYonetim.RetailService.DocumentCurrencyCodeType() { Value = paraBirimi },
                PricingCurrencyCode = new LorneRex.Database.EBelgeYonetim.RetailService.PricingCurrencyCodeType() { Value = paraBirimi },

                LineCountNumeric = new LorneRex.Database.EBelgeYonetim.RetailService.LineCountNumericType() { Value = invoiceHeader.HareketSatirlari.Count },
                //fatura numarası
                ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType() { Value = invoiceHeader.FaturaNo },
                AccountingSupplierParty = new LorneRex.Database.EBelgeYonetim.RetailService.SupplierPartyType() { Party = new LorneRex.Database.EBelgeYonetim.RetailService.PartyType() },
                AdditionalDocumentReference = new LorneRex.Database.EBelgeYonetim.RetailService.DocumentReferenceType[]
                {
                    new LorneRex.Database.EBelgeYonetim.RetailService.DocumentReferenceType{ID=new LorneRex.Database.EBelgeYonetim.RetailService.IDType(){Value=invoiceHeader.Guid }, IssueDate=new LorneRex.Database.EBelgeYonetim.RetailService.IssueDateType{Value=invoiceHeader.FaturaTarihi} }
                },
                AccountingCustomerParty = new LorneRex.Database.EBelgeYonetim.RetailService.CustomerPartyType()
                {
                    Party = new LorneRex.Database.EBelgeYonetim.RetailService.PartyType()
                    {
                        #region Müşteri ve Alıcı

                        PartyName = new LorneRex.Database.EBelgeYonetim.RetailService.PartyNameType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.AliciMusteri.unvan } },
                        PartyIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType[]
                            {
                                new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType(){ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType()
                                {
                                    Value = invoiceHeader.AliciMusteri.vergiKimlikNo,schemeID = invoiceHeader.AliciMusteri.vergiKimlikNo.Length<11? "VKN":"TCKN"
                                } }
                            },
                        PostalAddress = new LorneRex.Database.EBelgeYonetim.RetailService.AddressType()
                        {
                            CityName = new LorneRex.Database.EBelgeYonetim.RetailService.CityNameType() { Value = invoiceHeader.AliciMusteri.sehir },
                            StreetName = new LorneRex.Database.EBelgeYonetim.RetailService.StreetNameType() { Value = invoiceHeader.AliciMusteri.caddeSokakBulvar },
                            Country = new LorneRex.Database.EBelgeYonetim.RetailService.CountryType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.AliciMusteri.ulke } },
                            Room = new LorneRex.Database.EBelgeYonetim.RetailService.RoomType() { Value = invoiceHeader.AliciMusteri.kapiNo },
                            BuildingNumber = new LorneRex.Database.EBelgeYonetim.RetailService.BuildingNumberType() { Value = invoiceHeader.AliciMusteri.binaNo },
                            CitySubdivisionName = new LorneRex.Database.EBelgeYonetim.RetailService.CitySubdivisionNameType() { Value = invoiceHeader.AliciMusteri.ilceSemtMahalle },
                        },
                        PartyTaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.PartyTaxSchemeType()
                        {
                            TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.AliciMusteri.vergiDairesi } }
                        },
                        Contact = new LorneRex.Database.EBelgeYonetim.RetailService.ContactType()
                        {
                            Telephone = new LorneRex.Database.EBelgeYonetim.RetailService.TelephoneType() { Value = invoiceHeader.AliciMusteri.tel },
                            Telefax = new LorneRex.Database.EBelgeYonetim.RetailService.TelefaxType() { Value = invoiceHeader.AliciMusteri.fax },
                            ElectronicMail = new LorneRex.Database.EBelgeYonetim.RetailService.ElectronicMailType() { Value = invoiceHeader.AliciMusteri.email },
                        }

                        #endregion
                    }
                }

                #endregion
            };
            // Person is attached only for exactly 11 characters, while the split ran for anything
            // over ten. A longer number gets schemeID TCKN but no Person, and the names used here
            // may be empty strings when the split produced nothing.
            if (invoiceHeader.AliciMusteri.vergiKimlikNo.Length == 11)
            {
                invoice.AccountingCustomerParty.Party.Person = new LorneRex.Database.EBelgeYonetim.RetailService.PersonType
                {
                    FirstName = new LorneRex.Database.EBelgeYonetim.RetailService.FirstNameType() { Value = Person_FirstName },
                    FamilyName = new LorneRex.Database.EBelgeYonetim.RetailService.FamilyNameType() { Value = Person_FamilyName }
                };

            }
            // An 11-character supplier number is treated as a person. The existing empty Party
            // receives a Person, TCKN identification, address and tax office, but no PartyName.
            // The first two space-separated words of the untrimmed supplier title become first and
            // family name, so "AA BB CC" yields "AA" and "BB" and the third word is dropped.
            if (invoiceHeader.GonderenMusteri.vergiKimlikNo.Length == 11)
            {
                invoice.AccountingSupplierParty.Party.Person = new LorneRex.Database.EBelgeYonetim.RetailService.PersonType
                {
                    FirstName = new LorneRex.Database.EBelgeYonetim.RetailService.FirstNameType() { Value = invoiceHeader.GonderenMusteri.unvan.Split(' ')[0] },
                    FamilyName = new LorneRex.Database.EBelgeYonetim.RetailService.FamilyNameType() { Value = invoiceHeader.GonderenMusteri.unvan.Split(' ')[1] }
                };
                // schemeID can be hard-coded to TCKN because this branch runs only for
                // 11-character numbers.
                invoice.AccountingSupplierParty.Party.PartyIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType[]
                            {
                                new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType(){ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType()
                                {
                                    Value = invoiceHeader.GonderenMusteri.vergiKimlikNo,schemeID = "TCKN"
                                } }
                            };
                // Supplier address fields map from GonderenMusteri exactly as the buyer's do from
                // AliciMusteri: street, city, district, country, door number as Room and building
                // number.
                invoice.AccountingSupplierParty.Party.PostalAddress = new LorneRex.Database.EBelgeYonetim.RetailService.AddressType()
                {
                    CityName = new LorneRex.Database.EBelgeYonetim.RetailService.CityNameType() { Value = invoiceHeader.GonderenMusteri.sehir },
                    StreetName = new LorneRex.Database.EBelgeYonetim.RetailService.StreetNameType() { Value = invoiceHeader.GonderenMusteri.caddeSokakBulvar },
                    Country = new LorneRex.Database.EBelgeYonetim.RetailService.CountryType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.ulke } },
                    Room = new LorneRex.Database.EBelgeYonetim.RetailService.RoomType() { Value = invoiceHeader.GonderenMusteri.kapiNo },
                    BuildingNumber = new LorneRex.Database.EBelgeYonetim.RetailService.BuildingNumberType() { Value = invoiceHeader.GonderenMusteri.binaNo },
                    CitySubdivisionName = new LorneRex.Database.EBelgeYonetim.RetailService.CitySubdivisionNameType() { Value = invoiceHeader.GonderenMusteri.ilceSemtMahalle },
                };
                // Only the tax office name is sent in the supplier tax scheme; no tax type code is
                // set on it.
                invoice.AccountingSupplierParty.Party.PartyTaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.PartyTaxSchemeType()
                {
                    TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.vergiDairesi } }
                };
            }
            else
            {
                // Any other length replaces the whole Party with an organisation shape: PartyName
                // from the title, identification by length, address and tax office, and no Person
                // or Contact. Under 11 characters gives VKN, so only numbers of 12 or more reach
                // TCKN here. An empty supplier number takes this branch with schemeID VKN.
                invoice.AccountingSupplierParty.Party = new LorneRex.Database.EBelgeYonetim.RetailService.PartyType()
                {
                    PartyName = new LorneRex.Database.EBelgeYonetim.RetailService.PartyNameType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.unvan } },
                    PartyIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType[]
                            {
                                new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType(){ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType()
                                {
                                    Value = invoiceHeader.GonderenMusteri.vergiKimlikNo,schemeID = invoiceHeader.GonderenMusteri.vergiKimlikNo.Length<11? "VKN":"TCKN"
                                } }
                            },
                    PostalAddress = new LorneRex.Database.EBelgeYonetim.RetailService.AddressType()
                    {
                        CityName = new LorneRex.Database.EBelgeYonetim.RetailService.CityNameType() { Value = invoiceHeader.GonderenMusteri.sehir },
                        StreetName = new LorneRex.Database.EBelgeYonetim.RetailService.StreetNameType() { Value = invoiceHeader.GonderenMusteri.caddeSokakBulvar },
                        Country = new LorneRex.Database.EBelgeYonetim.RetailService.CountryType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.ulke } },
                        Room = new LorneRex.Database.EBelgeYonetim.RetailService.RoomType() { Value = invoiceHeader.GonderenMusteri.kapiNo },
                        BuildingNumber = new LorneRex.Database.EBelgeYonetim.RetailService.BuildingNumberType() { Value = invoiceHeader.GonderenMusteri.binaNo },
                        CitySubdivisionName = new LorneRex.Database.EBelgeYonetim.RetailService.CitySubdivisionNameType() { Value = invoiceHeader.GonderenMusteri.ilceSemtMahalle },
                    },
                    PartyTaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.PartyTaxSchemeType()
                    {
                        TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.vergiDairesi } }
                    }
                };
            }

            // lineNo numbers the lines from 1 in HareketSatirlari order. taxSubTotal is a single
            // scratch list reused for every line and later for every tax group. It is cleared
            // before each use and copied out with ToArray, so each line keeps its own array after
            // the list is reused.
            List<LorneRex.Database.EBelgeYonetim.RetailService.InvoiceLineType> invoiceSalesLineList = new List<LorneRex.Database.EBelgeYonetim.RetailService.InvoiceLineType>();
            int lineNo = 0;
            List<LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType> taxSubTotal = new List<LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType>();
            // totalgst sums VAT over all lines, and taxDiff is how far that sum exceeds the
            // header's VergiTutar. Only a positive difference triggers the correction below.
            var totalgst = invoiceHeader.HareketSatirlari.Sum(x => x.Kdv.Tutar);
            var taxDiff = totalgst - invoiceHeader.VergiTutar;
            if (taxDiff > 0)
            {
                // The whole excess is taken off the KdvToplam entry with the largest Tutar, from
                // both its VAT and its VAT-inclusive amount. Example: lines sum to 18.02 against
                // VergiTutar 18.00, so taxDiff is 0.02. A largest group with Tutar 15.00 and
                // KdvDahilTutar 90.00 becomes 14.98 and 89.98, and its taxable amount,
                // KdvDahilTutar minus Tutar, stays 75.00. OrderByDescending is stable, so among
                // equal Tutar values the first entry in list order is chosen. Line-level amounts
                // are not changed.
                var kdvDurum = invoiceHeader.KdvToplam.OrderByDescending(x => x.Tutar).FirstOrDefault();
                if (totalgst > invoiceHeader.VergiTutar)
                {
                    kdvDurum.Tutar -= taxDiff;
                    kdvDurum.KdvDahilTutar -= taxDiff;
                }
                else if (totalgst < invoiceHeader.VergiTutar)
                {
                    kdvDurum.Tutar += taxDiff;
                    kdvDurum.KdvDahilTutar += taxDiff;
                }
            }

            // The stylesheet is chosen by AliciMusteri.Efaturami: logo-fatura.xslt when true,
            // logo.xslt otherwise. Both are looked up in Environment.CurrentDirectory, the process
            // working directory rather than the executable's folder. If the chosen file is absent,
            // the other file is not tried and the initializer's bare reference stays.
            if (invoiceHeader.AliciMusteri.Efaturami)
            {
                if (File.Exists(Environment.CurrentDirectory + "\\logo-fatura.xslt"))
                {
                    // The helper's one-entry array replaces the initializer's reference entirely,
                    // so the invoice then has the stylesheet reference and no separate Guid-only
                    // entry.
                    invoice.AdditionalDocumentReference = GetXsltDocument(invoiceHeader, Environment.CurrentDirectory + "\\logo-fatura.xslt");
                }
            }
            else
            {
                if (File.Exists(Environment.CurrentDirectory + "\\logo.xslt"))
                {
                    invoice.AdditionalDocumentReference = GetXsltDocument(invoiceHeader, Environment.CurrentDirectory + "\\logo.xslt");
                }
            }


            // One InvoiceLineType per movement row. For each row the scratch list is cleared and
            // filled with the VAT subtotal, plus a second subtotal under code 0074 when OtvTutar
            // is positive. It is then copied into the line's TaxTotal.
            foreach (var item in invoiceHeader.HareketSatirlari)
            {

                #region Satir Kdv/Otv bilgileri
                taxSubTotal.Clear();
                lineNo++;
                // The exemption code and text use different tests. The code is "351" whenever
                // IskontoOran is 100 or more. The text is set when (Oran > 0 and IskontoOran >=
                // 100) or Tutar is 0, because && binds tighter than ||, so a zero-amount line with
                // no discount gets the text but an empty code. TaxTypeCode is 0015 for a positive
                // rate and 0076 for zero. Under withholding the amount is VAT minus TevkifatTutar:
                // Tutar 20.00 and TevkifatTutar 10.00 give 10.00. TaxableAmount is Tutar minus
                // IskontoTutar.
                taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                {
                    Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Kdv.Oran },
                    TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                    {
                        TaxExemptionReasonCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExemptionReasonCodeType() { Value = item.IskontoOran >= 100 ? "351" : "" },
                        TaxExemptionReason = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExemptionReasonType() { Value = item.Kdv.Oran > 0 && item.IskontoOran >= 100 || (item.Tutar == 0) ? "351 İstisna Olmayan Diğer" : "" },
                        TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                        {
                            TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                            {
                                Value = item.Kdv.Oran > 0 ? "0015" : "0076"
                            },
                            Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "KDV" }
                        },


                    },
                    TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.Kdv.TevkifatTuru > 0 ? item.Kdv.Tutar - item.Kdv.TevkifatTutar : item.Kdv.Tutar, currencyID = paraBirimi },
                    PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.Kdv.TevkifatTuru > 0 ? item.Kdv.Tutar - item.Kdv.TevkifatTutar : item.Kdv.Tutar, currencyID = paraBirimi },
                    TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = item.Tutar - item.IskontoTutar, currencyID = paraBirimi },

                });
                // The second subtotal is added when item.OtvTutar is positive, but its amounts
                // come from item.Kdv.OtvTutar and its rate from item.Kdv.OtvOran. Its
                // TaxableAmount is written as 0, and PerUnitAmount repeats the tax amount.
                if (item.OtvTutar > 0)
                {
                    taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                    {
                        Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Kdv.OtvOran },
                        TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                        {
                            TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                            {
                                TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                {
                                    Value = "0074"
                                },
                                Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "DAYANIKLI TÜKETİM VE DİĞER MALLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ" }
                            },


                        },
                        TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.Kdv.OtvTutar, currencyID = paraBirimi },
                        PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.Kdv.OtvTutar, currencyID = paraBirimi },
                        TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = 0, currencyID = paraBirimi },

                    });
                }
                #endregion

                // BrandName and ModelName carry the stock item's main and sub group names. The
                // barcode goes in ManufacturersItemIdentification and the stock code in
                // SellersItemIdentification, and again as the second note. The discount is one
                // non-charge AllowanceCharge whose multiplier is IskontoOran/100, so 15 becomes
                // 0.15 and a zero or negative rate gives 0. The line TaxTotal is VAT less
                // withholding plus OtvTutar: 20.00, 10.00 and 5.00 give 15.00. LineExtensionAmount
                // is the undiscounted Tutar, and the unit comes from GetUyumSoftUnitFind.
                invoiceSalesLineList.Add(new LorneRex.Database.EBelgeYonetim.RetailService.InvoiceLineType
                {

                    Item = new LorneRex.Database.EBelgeYonetim.RetailService.ItemType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = item.StokItem.Adi }, BrandName = new LorneRex.Database.EBelgeYonetim.RetailService.BrandNameType { Value = item.StokItem.AnaGrupAdi }, BuyersItemIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.ItemIdentificationType { ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = item.AliciKodu } }, ModelName = new LorneRex.Database.EBelgeYonetim.RetailService.ModelNameType { Value = item.StokItem.AltGrupAdi }, Description = new LorneRex.Database.EBelgeYonetim.RetailService.DescriptionType { Value = item.Aciklama }, ManufacturersItemIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.ItemIdentificationType { ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = item.StokItem.Barkod } }, SellersItemIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.ItemIdentificationType { ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = item.StokItem.Kodu } } },
                    AllowanceCharge = new[] { new LorneRex.Database.EBelgeYonetim.RetailService.AllowanceChargeType() { MultiplierFactorNumeric = new LorneRex.Database.EBelgeYonetim.RetailService.MultiplierFactorNumericType(){Value = item.IskontoOran>0? item.IskontoOran / 100:0}, Amount = new LorneRex.Database.EBelgeYonetim.RetailService.AmountType2() { Value = item.IskontoTutar, currencyID = paraBirimi }, ChargeIndicator = new LorneRex.Database.EBelgeYonetim.RetailService.ChargeIndicatorType { Value = false } } },
                    Price = new LorneRex.Database.EBelgeYonetim.RetailService.PriceType() { PriceAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PriceAmountType() { Value = item.Fiyat, currencyID = paraBirimi } },
                    InvoicedQuantity = new LorneRex.Database.EBelgeYonetim.RetailService.InvoicedQuantityType() { unitCode = GetUyumSoftUnitFind(item.StokItem.Birim), Value = item.Miktar },
                    Note = new LorneRex.Database.EBelgeYonetim.RetailService.NoteType[] { new LorneRex.Database.EBelgeYonetim.RetailService.NoteType { Value = item.SatirNotu }, new LorneRex.Database.EBelgeYonetim.RetailService.NoteType { Value = item.StokItem.Kodu }, },
                    TaxTotal = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTotalType()
                    {
                        TaxSubtotal = taxSubTotal.ToArray(),
                        TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { currencyID = paraBirimi, Value = item.Kdv.TevkifatTuru > 0 ? (item.Kdv.Tutar - item.Kdv.TevkifatTutar) + item.OtvTutar : item.Kdv.Tutar + item.OtvTutar }

                    },
                    ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = lineNo.ToString() },

                    LineExtensionAmount = new LorneRex.Database.EBelgeYonetim.RetailService.LineExtensionAmountType() { Value = item.Tutar, currencyID = paraBirimi },

                });

            }


            #region Kdv/Otv toplam


            // KdvToplam is grouped by rate, withholding type and second-tax rate, and each group's
            // amounts are summed into a new KdvDurum. Two entries at 20 with no withholding
            // therefore merge into one. Each group later becomes its own TaxTotal element rather
            // than a subtotal under one shared TaxTotal.
            List<LorneRex.Database.EBelgeYonetim.RetailService.TaxTotalType> taxTotallist = new List<LorneRex.Database.EBelgeYonetim.RetailService.TaxTotalType>();
            var totalTax = invoiceHeader.KdvToplam.
                GroupBy(x => new
                {
                    x.Oran,
                    x.TevkifatTuru,
                    x.OtvOran
                })
                .Select(x => new KdvDurum
                {
                    Oran = x.Key.Oran,
                    TevkifatTuru = x.Key.TevkifatTuru,
                    Tutar = x.Sum(y => y.Tutar),
                    TevkifatTutar = x.Sum(y => y.TevkifatTutar),
                    KdvDahilTutar = x.Sum(y => y.KdvDahilTutar),
                    OtvOran = x.Key.OtvOran,
                    OtvTutar = x.Sum(y => y.OtvTutar)

                }).ToArray();

            // Empties the scratch list left from the last invoice line before the group loop,
            // which clears it again for every group.
            taxSubTotal.Clear();
            // Collects the rates of lines with a positive VAT rate and either a zero Tutar or a
            // discount of 100 or more. Duplicates are kept but only matter through Contains.
            // Example: a fully discounted line at 20 puts 20 in the list, so the group at rate 20
            // is tagged 351 while a group at 10 is not.
            List<decimal> zeroKdvList = invoiceHeader.HareketSatirlari.Where(x => x.Kdv.Oran > 0 && (x.Tutar == 0 || x.IskontoOran >= 100)).Select(x => x.Kdv.Oran).ToList();
            foreach (var item in totalTax)
            {
                taxSubTotal.Clear();
                // Groups get one of two shapes. Only a group whose rate appears in zeroKdvList
                // gets the 351 code and text; an empty list and a non-matching rate both produce
                // the same plain subtotal. Matching is by rate alone, so every group at that rate
                // is tagged, whatever its withholding type.
                if (zeroKdvList.Count > 0)
                {
                    if (zeroKdvList.Contains(item.Oran))
                    {
                        // TaxableAmount is derived as KdvDahilTutar minus Tutar: a group with
                        // 120.00 VAT-inclusive and 20.00 VAT reports 100.00. The tax and per-unit
                        // amounts subtract TevkifatTutar when the group's TevkifatTuru is
                        // positive.
                        taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                        {
                            Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Oran },
                            TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                            {
                                TaxExemptionReasonCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExemptionReasonCodeType() { Value = "351" },
                                TaxExemptionReason = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExemptionReasonType() { Value = "351 İstisna Olmayan Diğer" },
                                TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                                {
                                    TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                    {
                                        Value = item.Oran > 0 ? "0015" : "0076"
                                    },
                                    Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "KDV" }
                                }
                            },
                            TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = item.KdvDahilTutar - item.Tutar, currencyID = paraBirimi }
                        });
                    }
                    else
                    {
                        // Plain subtotal for a group whose rate had no zero-amount or fully
                        // discounted line, even though other rates did.
                        taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                        {
                            Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Oran },
                            TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                            {
                                TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                                {
                                    TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                    {
                                        Value = item.Oran > 0 ? "0015" : "0076"
                                    },
                                    Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "KDV" }
                                }
                            },
                            TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = item.KdvDahilTutar - item.Tutar, currencyID = paraBirimi }
                        });
                    }
                }
                else
                {
                    // No line qualified for the exemption, so every group takes the plain
                    // subtotal; 0015 or 0076 again follows the sign of the rate.
                    taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                    {
                        Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Oran },
                        TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                        {
                            TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                            {
                                TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                {
                                    Value = item.Oran > 0 ? "0015" : "0076"
                                },
                                Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "KDV" }
                            }
                        },
                        TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                        PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                        TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = item.KdvDahilTutar - item.Tutar, currencyID = paraBirimi }
                    });
                }


                // The group's second-tax subtotal is added when the summed OtvTutar is positive.
                // Unlike the line level, its gate, rate and amount all come from the same grouped
                // KdvDurum.
                if (item.OtvTutar > 0)
                {
                    taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                    {
                        Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.OtvOran },
                        TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                        {
                            TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                            {
                                TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                {
                                    Value = "0074"
                                },
                                Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "DAYANIKLI TÜKETİM VE DİĞER MALLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ" }
                            }
                        },
                        TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.OtvTutar, currencyID = paraBirimi },
                        PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.OtvTutar, currencyID = paraBirimi },
                        TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = 0, currencyID = paraBirimi },

                    });
                }

                // The TaxTotal amount is the group's full VAT Tutar, with no withholding
                // subtracted and no second-tax amount added, while the VAT subtotal beneath it
                // does subtract withholding. With Tutar 20.00 and TevkifatTutar 10.00 the total
                // shows 20.00 and the subtotal 10.00.
                taxTotallist.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxTotalType()
                {
                    TaxSubtotal = taxSubTotal.ToArray(),
                    TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { currencyID = paraBirimi, Value = item.Tutar }
                });

            }

            #endregion

            #region Odeme Yontemleri

            // One PaymentMeans per header payment, in list order. The due date is always the
            // invoice date, and the payee account is the payment's IBAN with currency TRY.
            List<LorneRex.Database.EBelgeYonetim.RetailService.PaymentMeansType> paymentMeanList = new List<LorneRex.Database.EBelgeYonetim.RetailService.PaymentMeansType>();
            foreach (var item in invoiceHeader.Payments)
            {
                // A non-blank IBAN without a leading "TR" has it prepended, and the new value is
                // written onto the payment object in invoiceHeader.Payments, so the caller sees
                // the prefixed IBAN afterwards. StartsWith here is case-sensitive, so a value
                // starting "tr" still gets "TR" added. Blank IBANs pass through unchanged.
                if (!String.IsNullOrWhiteSpace(item.IbanNo))
                {
                    if (!item.IbanNo.StartsWith("TR"))
                    {
                        item.IbanNo = "TR" + item.IbanNo;
                    }
                }

                // PaymentMeansCode carries the description as its name attribute and OdemeKodu as
                // its value. InstructionNote is description, a space, the amount and a newline.
                // The decimal is formatted with the current culture, so 150.5 may appear as
                // "150,5".
                paymentMeanList.Add(new LorneRex.Database.EBelgeYonetim.RetailService.PaymentMeansType
                {

                    PaymentMeansCode = new LorneRex.Database.EBelgeYonetim.RetailService.PaymentMeansCodeType { name = item.Aciklama, Value = item.OdemeKodu },
                    PaymentDueDate = new LorneRex.Database.EBelgeYonetim.RetailService.PaymentDueDateType { Value = invoiceHeader.FaturaTarihi },
                    PayeeFinancialAccount = new LorneRex.Database.EBelgeYonetim.RetailService.FinancialAccountType { ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = item.IbanNo }, CurrencyCode = new LorneRex.Database.EBelgeYonetim.RetailService.CurrencyCodeType { Value = paraBirimi } },
                    InstructionNote = new LorneRex.Database.EBelgeYonetim.RetailService.InstructionNoteType() { Value = item.Aciklama + " " + item.Tutar + Environment.NewLine }
                });
            }


            #endregion

            // The PaymentTerms amount is the sum of every payment's Tutar, independent of Meblag.
            // With no payments it is 0, and PaymentMeans below becomes an empty array.
            invoice.PaymentTerms = new LorneRex.Database.EBelgeYonetim.RetailService.PaymentTermsType() { Amount = new LorneRex.Database.EBelgeYonetim.RetailService.AmountType2() { currencyID = paraBirimi, Value = invoiceHeader.Payments.Sum(x => x.Tutar) } };
            invoice.PaymentMeans = paymentMeanList.ToArray();

            // A header-level charge is added only for a positive Masraf, as a single
            // AllowanceCharge with ChargeIndicator true and reason "MASRAF". ChargeTotalAmount
            // below still carries Masraf whatever its sign.
            if (invoiceHeader.Masraf > 0)
            {

                invoice.AllowanceCharge = new[] { new LorneRex.Database.EBelgeYonetim.RetailService.AllowanceChargeType() { AllowanceChargeReason = new LorneRex.Database.EBelgeYonetim.RetailService.AllowanceChargeReasonType { Value = "MASRAF" }, Amount = new LorneRex.Database.EBelgeYonetim.RetailService.AmountType2() { Value = invoiceHeader.Masraf, currencyID = paraBirimi }, ChargeIndicator = new LorneRex.Database.EBelgeYonetim.RetailService.ChargeIndicatorType { Value = true } } };

            }
            // Lines and grouped totals are assigned only now, after both loops have finished
            // filling their lists.
            invoice.InvoiceLine = invoiceSalesLineList.ToArray();
            invoice.TaxTotal = taxTotallist.ToArray();
            // Monetary totals copy header values directly. TaxExclusiveAmount is AraToplam minus
            // IskontoTutar, so 250.00 and 25.00 give 225.00, and both TaxInclusiveAmount and
            // PayableAmount are Meblag. None of these are recomputed from the lines or the tax
            // totals.
            invoice.LegalMonetaryTotal = new LorneRex.Database.EBelgeYonetim.RetailService.MonetaryTotalType
            {
                LineExtensionAmount = new LorneRex.Database.EBelgeYonetim.RetailService.LineExtensionAmountType { Value = invoiceHeader.AraToplam, currencyID = paraBirimi },
                TaxExclusiveAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExclusiveAmountType { Value = invoiceHeader.AraToplam - invoiceHeader.IskontoTutar, currencyID = paraBirimi },
                TaxInclusiveAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxInclusiveAmountType { Value = invoiceHeader.Meblag, currencyID = paraBirimi },
                AllowanceTotalAmount = new LorneRex.Database.EBelgeYonetim.RetailService.AllowanceTotalAmountType() { Value = invoiceHeader.IskontoTutar, currencyID = paraBirimi },
                ChargeTotalAmount = new LorneRex.Database.EBelgeYonetim.RetailService.ChargeTotalAmountType { currencyID = paraBirimi, Value = invoiceHeader.Masraf },
                PayableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PayableAmountType { Value = invoiceHeader.Meblag, currencyID = paraBirimi },

            };

            // Electronic delivery is the only e-archive mode this builder uses; the object is
            // built on every call but attached only for archive invoices.
            var eArchiveInformation = new LorneRex.Database.EBelgeYonetim.RetailService.EArchiveInvoiceInformation { DeliveryType = LorneRex.Database.EBelgeYonetim.RetailService.InvoiceDeliveryType.Electronic };

            // TargetCustomer is set on every Veriban invoice, archive or not. It uses the buyer's
            // alias, title and tax number, which may be the value written in at the start.
            invoice.TargetCustomer = new LorneRex.Database.EBelgeYonetim.RetailService.CustomerInfo()
            {
                Alias = invoiceHeader.AliciMusteri.alias,
                Title = invoiceHeader.AliciMusteri.unvan,
                VknTckn = invoiceHeader.AliciMusteri.vergiKimlikNo,
            };

            // IsArsiv alone decides whether EArchiveInvoiceInfo is attached; ProfileID is not
            // consulted.
            if (invoiceHeader.IsArsiv)
            {
                invoice.EArchiveInvoiceInfo = eArchiveInformation;
            }

            // The caller receives the invoice with the buyer number and payment IBANs possibly
            // changed in its own header objects.
            return invoice;


        }

        /// <summary>
        /// Builds the Uyumsoft request: the Veriban invoice content on Uyumsoft proxy types,
        /// wrapped in an InvoiceInfo with LocalDocumentId and TargetCustomer. A blank buyer number
        /// is not defaulted here, so the number must be non-null, since its Length is read
        /// directly. The buyer has no Contact, IssueTime takes the DateTime itself, no PaymentMeans
        /// or PaymentTerms are set, and e-archive delivery is Paper.
        /// </summary>
        public LorneRex.Database.UyumsoftService.InvoiceInfo UyumCreateSchema(LorneRex.Common.Parse.InvoiceHeader invoiceHeader)
        {
            // Same trimmed split as in VeribanCreateSchema: words before the last are joined with
            // no separator into the first name, and the last word is the family name.
            var teslimAliciRaw = invoiceHeader.AliciMusteri.unvan.Trim().Split(' ');
            String Person_FirstName = "", Person_FamilyName = "";

            // Runs only for numbers longer than ten characters; with no default applied, an empty
            // number skips the split and later gets schemeID VKN.
            if (invoiceHeader.AliciMusteri.vergiKimlikNo.Length > 10 && teslimAliciRaw.Length > 0)
            {
                try
                {
                    for (int i = 0; i < teslimAliciRaw.Length - 1; i++)
                    {
                        Person_FirstName += teslimAliciRaw[i];
                    }
                    if (String.IsNullOrWhiteSpace(Person_FirstName))
                    {
                        Person_FirstName = teslimAliciRaw[teslimAliciRaw.Length - 1];
                    }
                    else
                        Person_FamilyName = teslimAliciRaw[teslimAliciRaw.Length - 1];
                }
                catch
                {

                }

            }

            // The single currency for every amount in the Uyumsoft invoice.
            string paraBirimi = "TRY";
            // IssueTime is given the whole FaturaTarihi value rather than HH:mm:ss text. The
            // initial AdditionalDocumentReference has an empty ID and DocumentType with only the
            // date, and is replaced only when a stylesheet file exists. InvoiceTypeCode uses the
            // same TEVKIFAT rule as the Veriban builder.
            var invoice = new LorneRex.Database.UyumsoftService.InvoiceType()
            {
                #region Fatura temel bilgileri

                //UBL'nin sürüm numarası. Bu alan hiçbir zaman değiştirilemez.
                UBLVersionID = new LorneRex.Database.UyumsoftService.UBLVersionIDType() { Value = "2.1" },
                //Fatura, ticari veya özel olsun, Mükellefiyet olarak ticari olmayan lise dernek vqf'ler için "EARSIVFATURA", e-fatura mükellefiyetine sahip firmalar için normal fatura "SATIS" , iade faturaları, istisna 351,304 ve ihracat '353'

                ProfileID = new LorneRex.Database.UyumsoftService.ProfileIDType() { Value = invoiceHeader.FaturaTuru },
                //Fatura göndermek için true, kopya üretimi vs için false
                CopyIndicator = new LorneRex.Database.UyumsoftService.CopyIndicatorType { Value = false },
                UUID = new LorneRex.Database.UyumsoftService.UUIDType() { Value = invoiceHeader.Guid },
                IssueDate = new LorneRex.Database.UyumsoftService.IssueDateType() { Value = invoiceHeader.FaturaTarihi },
                IssueTime = new LorneRex.Database.UyumsoftService.IssueTimeType() { Value = invoiceHeader.FaturaTarihi },
                InvoiceTypeCode = new LorneRex.Database.UyumsoftService.InvoiceTypeCodeType() { Value = invoiceHeader.HareketSatirlari.Sum(x => x.Kdv.TevkifatTutar) > 0 ? "TEVKIFAT" : invoiceHeader.InvoiceTypeCodeType },
                Note = invoiceHeader.Notes.Select(x => new LorneRex.Database.UyumsoftService.NoteType { languageID = "T", Value = x }).ToArray(),
                DocumentCurrencyCode = new LorneRex.Database.UyumsoftService.DocumentCurrencyCodeType { Value = paraBirimi },
                PricingCurrencyCode = new LorneRex.Database.UyumsoftService.PricingCurrencyCodeType { Value = paraBirimi },

                LineCountNumeric = new LorneRex.Database.UyumsoftService.LineCountNumericType() { Value = invoiceHeader.HareketSatirlari.Count },
                //fatura numarası
                ID = new LorneRex.Database.UyumsoftService.IDType() { Value = invoiceHeader.FaturaNo },
                AccountingSupplierParty = new LorneRex.Database.UyumsoftService.SupplierPartyType() { Party = new LorneRex.Database.UyumsoftService.PartyType() },
                AdditionalDocumentReference = new LorneRex.Database.UyumsoftService.DocumentReferenceType[]
                {
                    new LorneRex.Database.UyumsoftService.DocumentReferenceType{ID=new LorneRex.Database.UyumsoftService.IDType(){Value="" }, DocumentType=new LorneRex.Database.UyumsoftService.DocumentTypeType(){Value=""}, IssueDate=new LorneRex.Database.UyumsoftService.IssueDateType{Value=invoiceHeader.FaturaTarihi} }
                },
                AccountingCustomerParty = new LorneRex.Database.UyumsoftService.CustomerPartyType()
                {
                    Party = new LorneRex.Database.UyumsoftService.PartyType()
                    {
                        #region Müşteri ve Alıcı

                        PartyName = new LorneRex.Database.UyumsoftService.PartyNameType() { Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = invoiceHeader.AliciMusteri.unvan } },
                        PartyIdentification = new LorneRex.Database.UyumsoftService.PartyIdentificationType[]
                            {
                                new LorneRex.Database.UyumsoftService.PartyIdentificationType(){ID = new LorneRex.Database.UyumsoftService.IDType()
                                {
                                    Value = invoiceHeader.AliciMusteri.vergiKimlikNo,schemeID = invoiceHeader.AliciMusteri.vergiKimlikNo.Length<11? "VKN":"TCKN"
                                } }
                            },
                        PostalAddress = new LorneRex.Database.UyumsoftService.AddressType()
                        {
                            CityName = new LorneRex.Database.UyumsoftService.CityNameType() { Value = invoiceHeader.AliciMusteri.sehir },
                            StreetName = new LorneRex.Database.UyumsoftService.StreetNameType() { Value = invoiceHeader.AliciMusteri.caddeSokakBulvar },
                            Country = new LorneRex.Database.UyumsoftService.CountryType() { Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = invoiceHeader.AliciMusteri.ulke } },
                            Room = new LorneRex.Database.UyumsoftService.RoomType() { Value = invoiceHeader.AliciMusteri.kapiNo },
                            BuildingNumber = new LorneRex.Database.UyumsoftService.BuildingNumberType() { Value = invoiceHeader.AliciMusteri.binaNo },
                            CitySubdivisionName = new LorneRex.Database.UyumsoftService.CitySubdivisionNameType() { Value = invoiceHeader.AliciMusteri.ilceSemtMahalle },
                        },
                        PartyTaxScheme = new LorneRex.Database.UyumsoftService.PartyTaxSchemeType()
                        {
                            TaxScheme = new LorneRex.Database.UyumsoftService.TaxSchemeType() { Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = invoiceHeader.AliciMusteri.vergiDairesi } }
                        }

                        #endregion
                    }
                }

                #endregion
            };
            // The buyer Person is attached only for exactly 11 characters, using the concatenated
            // names from the split above.
            if (invoiceHeader.AliciMusteri.vergiKimlikNo.Length == 11)
            {
                invoice.AccountingCustomerParty.Party.Person = new LorneRex.Database.UyumsoftService.PersonType
                {
                    FirstName = new LorneRex.Database.UyumsoftService.FirstNameType() { Value = Person_FirstName },
                    FamilyName = new LorneRex.Database.UyumsoftService.FamilyNameType() { Value = Person_FamilyName }
                };

            }
            // Supplier handling matches the Veriban builder. At 11 characters the existing Party
            // is filled as a person from the first two words of the untrimmed title. Any other
            // length replaces the Party with a named organisation.
            if (invoiceHeader.GonderenMusteri.vergiKimlikNo.Length == 11)
            {
                invoice.AccountingSupplierParty.Party.Person = new LorneRex.Database.UyumsoftService.PersonType
                {
                    FirstName = new LorneRex.Database.UyumsoftService.FirstNameType() { Value = invoiceHeader.GonderenMusteri.unvan.Split(' ')[0] },
                    FamilyName = new LorneRex.Database.UyumsoftService.FamilyNameType() { Value = invoiceHeader.GonderenMusteri.unvan.Split(' ')[1] }
                };
                // TCKN is fixed here because only 11-character supplier numbers reach this branch.
                invoice.AccountingSupplierParty.Party.PartyIdentification = new LorneRex.Database.UyumsoftService.PartyIdentificationType[]
                            {
                                new LorneRex.Database.UyumsoftService.PartyIdentificationType(){ID = new LorneRex.Database.UyumsoftService.IDType()
                                {
                                    Value = invoiceHeader.GonderenMusteri.vergiKimlikNo,schemeID = "TCKN"
                                } }
                            };
                invoice.AccountingSupplierParty.Party.PostalAddress = new LorneRex.Database.UyumsoftService.AddressType()
                {
                    CityName = new LorneRex.Database.UyumsoftService.CityNameType() { Value = invoiceHeader.GonderenMusteri.sehir },
                    StreetName = new LorneRex.Database.UyumsoftService.StreetNameType() { Value = invoiceHeader.GonderenMusteri.caddeSokakBulvar },
                    Country = new LorneRex.Database.UyumsoftService.CountryType() { Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = invoiceHeader.GonderenMusteri.ulke } },
                    Room = new LorneRex.Database.UyumsoftService.RoomType() { Value = invoiceHeader.GonderenMusteri.kapiNo },
                    BuildingNumber = new LorneRex.Database.UyumsoftService.BuildingNumberType() { Value = invoiceHeader.GonderenMusteri.binaNo },
                    CitySubdivisionName = new LorneRex.Database.UyumsoftService.CitySubdivisionNameType() { Value = invoiceHeader.GonderenMusteri.ilceSemtMahalle },
                };
                // Only the tax office name goes into the supplier tax scheme.
                invoice.AccountingSupplierParty.Party.PartyTaxScheme = new LorneRex.Database.UyumsoftService.PartyTaxSchemeType()
                {
                    TaxScheme = new LorneRex.Database.UyumsoftService.TaxSchemeType() { Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = invoiceHeader.GonderenMusteri.vergiDairesi } }
                };
            }
            else
            {
                // VKN below 11 characters and TCKN for 12 or more; 11 never reaches this branch.
                invoice.AccountingSupplierParty.Party = new LorneRex.Database.UyumsoftService.PartyType()
                {
                    PartyName = new LorneRex.Database.UyumsoftService.PartyNameType() { Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = invoiceHeader.GonderenMusteri.unvan } },
                    PartyIdentification = new LorneRex.Database.UyumsoftService.PartyIdentificationType[]
                            {
                                new LorneRex.Database.UyumsoftService.PartyIdentificationType(){ID = new LorneRex.Database.UyumsoftService.IDType()
                                {
                                    Value = invoiceHeader.GonderenMusteri.vergiKimlikNo,schemeID = invoiceHeader.GonderenMusteri.vergiKimlikNo.Length<11? "VKN":"TCKN"
                                } }
                            },
                    PostalAddress = new LorneRex.Database.UyumsoftService.AddressType()
                    {
                        CityName = new LorneRex.Database.UyumsoftService.CityNameType() { Value = invoiceHeader.GonderenMusteri.sehir },
                        StreetName = new LorneRex.Database.UyumsoftService.StreetNameType() { Value = invoiceHeader.GonderenMusteri.caddeSokakBulvar },
                        Country = new LorneRex.Database.UyumsoftService.CountryType() { Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = invoiceHeader.GonderenMusteri.ulke } },
                        Room = new LorneRex.Database.UyumsoftService.RoomType() { Value = invoiceHeader.GonderenMusteri.kapiNo },
                        BuildingNumber = new LorneRex.Database.UyumsoftService.BuildingNumberType() { Value = invoiceHeader.GonderenMusteri.binaNo },
                        CitySubdivisionName = new LorneRex.Database.UyumsoftService.CitySubdivisionNameType() { Value = invoiceHeader.GonderenMusteri.ilceSemtMahalle },
                    },
                    PartyTaxScheme = new LorneRex.Database.UyumsoftService.PartyTaxSchemeType()
                    {
                        TaxScheme = new LorneRex.Database.UyumsoftService.TaxSchemeType() { Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = invoiceHeader.GonderenMusteri.vergiDairesi } }
                    }
                };
            }

            // Line numbering and scratch-list reuse follow the Veriban builder: lineNo counts from
            // 1, and taxSubTotal is cleared per line and per group, then copied with ToArray.
            List<LorneRex.Database.UyumsoftService.InvoiceLineType> invoiceSalesLineList = new List<LorneRex.Database.UyumsoftService.InvoiceLineType>();
            int lineNo = 0;
            List<LorneRex.Database.UyumsoftService.TaxSubtotalType> taxSubTotal = new List<LorneRex.Database.UyumsoftService.TaxSubtotalType>();
            // The same VAT correction: any positive excess of line VAT over VergiTutar is taken
            // off the KdvToplam entry with the largest Tutar, from both Tutar and KdvDahilTutar.
            var totalgst = invoiceHeader.HareketSatirlari.Sum(x => x.Kdv.Tutar);
            var taxDiff = totalgst - invoiceHeader.VergiTutar;
            if (taxDiff > 0)
            {
                var kdvDurum = invoiceHeader.KdvToplam.OrderByDescending(x => x.Tutar).FirstOrDefault();
                if (totalgst > invoiceHeader.VergiTutar)
                {
                    kdvDurum.Tutar -= taxDiff;
                    kdvDurum.KdvDahilTutar -= taxDiff;
                }
                else if (totalgst < invoiceHeader.VergiTutar)
                {
                    kdvDurum.Tutar += taxDiff;
                    kdvDurum.KdvDahilTutar += taxDiff;
                }
            }

            // Stylesheet selection by Efaturami as in the Veriban builder, via
            // GetUyumSoftXsltDocument so the Uyumsoft reference types are produced. A missing file
            // leaves the empty-ID reference from the initializer.
            if (invoiceHeader.AliciMusteri.Efaturami)
            {
                if (File.Exists(Environment.CurrentDirectory + "\\logo-fatura.xslt")) invoice.AdditionalDocumentReference = GetUyumSoftXsltDocument(invoiceHeader, Environment.CurrentDirectory + "\\logo-fatura.xslt");

            }
            else
            {
                if (File.Exists(Environment.CurrentDirectory + "\\logo.xslt")) invoice.AdditionalDocumentReference = GetUyumSoftXsltDocument(invoiceHeader, Environment.CurrentDirectory + "\\logo.xslt");
            }


            // Per-line rules match the Veriban loop: a VAT subtotal with the 351 code and text on
            // their separate conditions, and an extra 0074 subtotal when OtvTutar is positive.
            foreach (var item in invoiceHeader.HareketSatirlari)
            {

                #region Satir Kdv/Otv bilgileri
                taxSubTotal.Clear();
                lineNo++;
                // Example: Tutar 100.00, IskontoTutar 10.00, Kdv.Oran 20, Kdv.Tutar 18.00 and no
                // withholding give TaxableAmount 90.00, TaxAmount 18.00 and TaxTypeCode 0015. The
                // exemption code is set only at IskontoOran 100 or more.
                taxSubTotal.Add(new LorneRex.Database.UyumsoftService.TaxSubtotalType
                {
                    Percent = new LorneRex.Database.UyumsoftService.PercentType1() { Value = item.Kdv.Oran },
                    TaxCategory = new LorneRex.Database.UyumsoftService.TaxCategoryType()
                    {
                        TaxExemptionReasonCode = new LorneRex.Database.UyumsoftService.TaxExemptionReasonCodeType() { Value = item.IskontoOran >= 100 ? "351" : "" },
                        TaxExemptionReason = new LorneRex.Database.UyumsoftService.TaxExemptionReasonType() { Value = item.Kdv.Oran > 0 && item.IskontoOran >= 100 || (item.Tutar == 0) ? "351 İstisna Olmayan Diğer" : "" },
                        TaxScheme = new LorneRex.Database.UyumsoftService.TaxSchemeType()
                        {
                            TaxTypeCode = new LorneRex.Database.UyumsoftService.TaxTypeCodeType()
                            {
                                Value = item.Kdv.Oran > 0 ? "0015" : "0076"
                            },
                            Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = "KDV" }
                        },


                    },
                    TaxAmount = new LorneRex.Database.UyumsoftService.TaxAmountType() { Value = item.Kdv.TevkifatTuru > 0 ? item.Kdv.Tutar - item.Kdv.TevkifatTutar : item.Kdv.Tutar, currencyID = paraBirimi },
                    PerUnitAmount = new LorneRex.Database.UyumsoftService.PerUnitAmountType() { Value = item.Kdv.TevkifatTuru > 0 ? item.Kdv.Tutar - item.Kdv.TevkifatTutar : item.Kdv.Tutar, currencyID = paraBirimi },
                    TaxableAmount = new LorneRex.Database.UyumsoftService.TaxableAmountType() { Value = item.Tutar - item.IskontoTutar, currencyID = paraBirimi },

                });
                // As at the Veriban line level, the gate reads item.OtvTutar while rate and
                // amounts come from item.Kdv.
                if (item.OtvTutar > 0)
                {
                    taxSubTotal.Add(new LorneRex.Database.UyumsoftService.TaxSubtotalType
                    {
                        Percent = new LorneRex.Database.UyumsoftService.PercentType1() { Value = item.Kdv.OtvOran },
                        TaxCategory = new LorneRex.Database.UyumsoftService.TaxCategoryType()
                        {
                            TaxScheme = new LorneRex.Database.UyumsoftService.TaxSchemeType()
                            {
                                TaxTypeCode = new LorneRex.Database.UyumsoftService.TaxTypeCodeType()
                                {
                                    Value = "0074"
                                },
                                Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = "DAYANIKLI TÜKETİM VE DİĞER MALLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ" }
                            },


                        },
                        TaxAmount = new LorneRex.Database.UyumsoftService.TaxAmountType() { Value = item.Kdv.OtvTutar, currencyID = paraBirimi },
                        PerUnitAmount = new LorneRex.Database.UyumsoftService.PerUnitAmountType() { Value = item.Kdv.OtvTutar, currencyID = paraBirimi },
                        TaxableAmount = new LorneRex.Database.UyumsoftService.TaxableAmountType() { Value = 0, currencyID = paraBirimi },

                    });
                }
                #endregion


                // Line fields mirror the Veriban line, including the unit code from
                // GetUyumSoftUnitFind and the stock code repeated as the second note. With
                // Kdv.Tutar 20.00, TevkifatTutar 10.00 and OtvTutar 5.00 under a withholding type,
                // the line TaxTotal amount is 15.00.
                invoiceSalesLineList.Add(new LorneRex.Database.UyumsoftService.InvoiceLineType
                {

                    Item = new LorneRex.Database.UyumsoftService.ItemType() { Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = item.StokItem.Adi }, BrandName = new LorneRex.Database.UyumsoftService.BrandNameType { Value = item.StokItem.AnaGrupAdi }, BuyersItemIdentification = new LorneRex.Database.UyumsoftService.ItemIdentificationType { ID = new LorneRex.Database.UyumsoftService.IDType { Value = item.AliciKodu } }, ModelName = new LorneRex.Database.UyumsoftService.ModelNameType { Value = item.StokItem.AltGrupAdi }, Description = new LorneRex.Database.UyumsoftService.DescriptionType { Value = item.Aciklama }, ManufacturersItemIdentification = new LorneRex.Database.UyumsoftService.ItemIdentificationType { ID = new LorneRex.Database.UyumsoftService.IDType { Value = item.StokItem.Barkod } }, SellersItemIdentification = new LorneRex.Database.UyumsoftService.ItemIdentificationType { ID = new LorneRex.Database.UyumsoftService.IDType { Value = item.StokItem.Kodu } } },
                    AllowanceCharge = new[] { new LorneRex.Database.UyumsoftService.AllowanceChargeType() { MultiplierFactorNumeric = new LorneRex.Database.UyumsoftService.MultiplierFactorNumericType(){Value = item.IskontoOran>0? item.IskontoOran / 100:0}
, Amount = new LorneRex.Database.UyumsoftService.AmountType2() { Value = item.IskontoTutar, currencyID = paraBirimi }, ChargeIndicator = new LorneRex.Database.UyumsoftService.ChargeIndicatorType { Value = false } } },
                    Price = new LorneRex.Database.UyumsoftService.PriceType() { PriceAmount = new LorneRex.Database.UyumsoftService.PriceAmountType() { Value = item.Fiyat, currencyID = paraBirimi } },
                    InvoicedQuantity = new LorneRex.Database.UyumsoftService.InvoicedQuantityType() { unitCode = GetUyumSoftUnitFind(item.StokItem.Birim), Value = item.Miktar },
                    Note = new LorneRex.Database.UyumsoftService.NoteType[] { new LorneRex.Database.UyumsoftService.NoteType { Value = item.SatirNotu }, new LorneRex.Database.UyumsoftService.NoteType { Value = item.StokItem.Kodu }, },
                    TaxTotal = new LorneRex.Database.UyumsoftService.TaxTotalType()
                    {
                        TaxSubtotal = taxSubTotal.ToArray(),
                        TaxAmount = new LorneRex.Database.UyumsoftService.TaxAmountType() { currencyID = paraBirimi, Value = item.Kdv.TevkifatTuru > 0 ? (item.Kdv.Tutar - item.Kdv.TevkifatTutar) + item.OtvTutar : item.Kdv.Tutar + item.OtvTutar }

                    },
                    ID = new LorneRex.Database.UyumsoftService.IDType { Value = lineNo.ToString() },

                    LineExtensionAmount = new LorneRex.Database.UyumsoftService.LineExtensionAmountType() { Value = item.Tutar, currencyID = paraBirimi },

                });
            }


            #region Kdv Toplam


            // KdvToplam is grouped by rate, withholding type and second-tax rate, with summed
            // amounts, as in the Veriban builder. The grouping runs after the correction above.
            List<LorneRex.Database.UyumsoftService.TaxTotalType> taxTotallist = new List<LorneRex.Database.UyumsoftService.TaxTotalType>();
            var totalTax = invoiceHeader.KdvToplam.
                GroupBy(x => new
                {
                    x.Oran,
                    x.TevkifatTuru,
                    x.OtvOran
                })
                .Select(x => new KdvDurum
                {
                    Oran = x.Key.Oran,
                    TevkifatTuru = x.Key.TevkifatTuru,
                    Tutar = x.Sum(y => y.Tutar),
                    TevkifatTutar = x.Sum(y => y.TevkifatTutar),
                    KdvDahilTutar = x.Sum(y => y.KdvDahilTutar),
                    OtvOran = x.Key.OtvOran,
                    OtvTutar = x.Sum(y => y.OtvTutar)

                }).ToArray();

            taxSubTotal.Clear();

            // Same rule: a positive-rate line with zero Tutar or a discount of 100 or more marks
            // its rate for the 351 exemption at group level.
            List<decimal> zeroKdvList = invoiceHeader.HareketSatirlari.Where(x => x.Kdv.Oran > 0 && (x.Tutar == 0 || x.IskontoOran >= 100)).Select(x => x.Kdv.Oran).ToList();
            foreach (var item in totalTax)
            {
                taxSubTotal.Clear();
                // Two subtotal shapes again: exemption-tagged for rates in zeroKdvList, plain for
                // every other case.
                if (zeroKdvList.Count > 0)
                {
                    if (zeroKdvList.Contains(item.Oran))
                    {
                        // TaxableAmount is KdvDahilTutar minus Tutar, so 60.00 and 10.00 give
                        // 50.00; the tax amounts subtract withholding when TevkifatTuru is
                        // positive.
                        taxSubTotal.Add(new LorneRex.Database.UyumsoftService.TaxSubtotalType
                        {
                            Percent = new LorneRex.Database.UyumsoftService.PercentType1() { Value = item.Oran },
                            TaxCategory = new LorneRex.Database.UyumsoftService.TaxCategoryType()
                            {
                                TaxExemptionReasonCode = new LorneRex.Database.UyumsoftService.TaxExemptionReasonCodeType() { Value = "351" },
                                TaxExemptionReason = new LorneRex.Database.UyumsoftService.TaxExemptionReasonType() { Value = "351 İstisna Olmayan Diğer" },
                                TaxScheme = new LorneRex.Database.UyumsoftService.TaxSchemeType()
                                {
                                    TaxTypeCode = new LorneRex.Database.UyumsoftService.TaxTypeCodeType()
                                    {
                                        Value = item.Oran > 0 ? "0015" : "0076"
                                    },
                                    Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = "KDV" }
                                }
                            },
                            TaxAmount = new LorneRex.Database.UyumsoftService.TaxAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            PerUnitAmount = new LorneRex.Database.UyumsoftService.PerUnitAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            TaxableAmount = new LorneRex.Database.UyumsoftService.TaxableAmountType() { Value = item.KdvDahilTutar - item.Tutar, currencyID = paraBirimi }
                        });
                    }
                    else
                    {
                        taxSubTotal.Add(new LorneRex.Database.UyumsoftService.TaxSubtotalType
                        {
                            Percent = new LorneRex.Database.UyumsoftService.PercentType1() { Value = item.Oran },
                            TaxCategory = new LorneRex.Database.UyumsoftService.TaxCategoryType()
                            {
                                TaxScheme = new LorneRex.Database.UyumsoftService.TaxSchemeType()
                                {
                                    TaxTypeCode = new LorneRex.Database.UyumsoftService.TaxTypeCodeType()
                                    {
                                        Value = item.Oran > 0 ? "0015" : "0076"
                                    },
                                    Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = "KDV" }
                                }
                            },
                            TaxAmount = new LorneRex.Database.UyumsoftService.TaxAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            PerUnitAmount = new LorneRex.Database.UyumsoftService.PerUnitAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            TaxableAmount = new LorneRex.Database.UyumsoftService.TaxableAmountType() { Value = item.KdvDahilTutar - item.Tutar, currencyID = paraBirimi }
                        });
                    }
                }
                else
                {
                    taxSubTotal.Add(new LorneRex.Database.UyumsoftService.TaxSubtotalType
                    {
                        Percent = new LorneRex.Database.UyumsoftService.PercentType1() { Value = item.Oran },
                        TaxCategory = new LorneRex.Database.UyumsoftService.TaxCategoryType()
                        {
                            TaxScheme = new LorneRex.Database.UyumsoftService.TaxSchemeType()
                            {
                                TaxTypeCode = new LorneRex.Database.UyumsoftService.TaxTypeCodeType()
                                {
                                    Value = item.Oran > 0 ? "0015" : "0076"
                                },
                                Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = "KDV" }
                            }
                        },
                        TaxAmount = new LorneRex.Database.UyumsoftService.TaxAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                        PerUnitAmount = new LorneRex.Database.UyumsoftService.PerUnitAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                        TaxableAmount = new LorneRex.Database.UyumsoftService.TaxableAmountType() { Value = item.KdvDahilTutar - item.Tutar, currencyID = paraBirimi }
                    });
                }


                // The group's second-tax subtotal uses the grouped OtvOran and summed OtvTutar,
                // with TaxableAmount 0.
                if (item.OtvTutar > 0)
                {
                    taxSubTotal.Add(new LorneRex.Database.UyumsoftService.TaxSubtotalType
                    {
                        Percent = new LorneRex.Database.UyumsoftService.PercentType1() { Value = item.OtvOran },
                        TaxCategory = new LorneRex.Database.UyumsoftService.TaxCategoryType()
                        {
                            TaxScheme = new LorneRex.Database.UyumsoftService.TaxSchemeType()
                            {
                                TaxTypeCode = new LorneRex.Database.UyumsoftService.TaxTypeCodeType()
                                {
                                    Value = "0074"
                                },
                                Name = new LorneRex.Database.UyumsoftService.NameType1() { Value = "DAYANIKLI TÜKETİM VE DİĞER MALLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ" }
                            }
                        },
                        TaxAmount = new LorneRex.Database.UyumsoftService.TaxAmountType() { Value = item.OtvTutar, currencyID = paraBirimi },
                        PerUnitAmount = new LorneRex.Database.UyumsoftService.PerUnitAmountType() { Value = item.OtvTutar, currencyID = paraBirimi },
                        TaxableAmount = new LorneRex.Database.UyumsoftService.TaxableAmountType() { Value = 0, currencyID = paraBirimi },

                    });
                }

                // One TaxTotal per group, whose amount is the group's full VAT Tutar without
                // withholding removed.
                taxTotallist.Add(new LorneRex.Database.UyumsoftService.TaxTotalType()
                {
                    TaxSubtotal = taxSubTotal.ToArray(),
                    TaxAmount = new LorneRex.Database.UyumsoftService.TaxAmountType() { currencyID = paraBirimi, Value = item.Tutar }
                });

            }

            #endregion

            // A positive Masraf adds the "MASRAF" charge; unlike the Veriban builder, no payments
            // section precedes it.
            if (invoiceHeader.Masraf > 0)
            {

                invoice.AllowanceCharge = new[] { new LorneRex.Database.UyumsoftService.AllowanceChargeType() { AllowanceChargeReason = new LorneRex.Database.UyumsoftService.AllowanceChargeReasonType { Value = "MASRAF" }, Amount = new LorneRex.Database.UyumsoftService.AmountType2() { Value = invoiceHeader.Masraf, currencyID = paraBirimi }, ChargeIndicator = new LorneRex.Database.UyumsoftService.ChargeIndicatorType { Value = true } } };

            }
            // Lines and group totals are attached only after both loops are complete.
            invoice.InvoiceLine = invoiceSalesLineList.ToArray();
            invoice.TaxTotal = taxTotallist.ToArray();
            // Same monetary totals as the Veriban builder: AraToplam 80.00 and IskontoTutar 8.00
            // give TaxExclusiveAmount 72.00, and TaxInclusive and Payable both take Meblag.
            invoice.LegalMonetaryTotal = new LorneRex.Database.UyumsoftService.MonetaryTotalType
            {
                LineExtensionAmount = new LorneRex.Database.UyumsoftService.LineExtensionAmountType { Value = invoiceHeader.AraToplam, currencyID = paraBirimi },
                TaxExclusiveAmount = new LorneRex.Database.UyumsoftService.TaxExclusiveAmountType { Value = invoiceHeader.AraToplam - invoiceHeader.IskontoTutar, currencyID = paraBirimi },
                TaxInclusiveAmount = new LorneRex.Database.UyumsoftService.TaxInclusiveAmountType { Value = invoiceHeader.Meblag, currencyID = paraBirimi },
                AllowanceTotalAmount = new LorneRex.Database.UyumsoftService.AllowanceTotalAmountType() { Value = invoiceHeader.IskontoTutar, currencyID = paraBirimi },
                ChargeTotalAmount = new LorneRex.Database.UyumsoftService.ChargeTotalAmountType { currencyID = paraBirimi, Value = invoiceHeader.Masraf },
                PayableAmount = new LorneRex.Database.UyumsoftService.PayableAmountType { Value = invoiceHeader.Meblag, currencyID = paraBirimi },

            };

            // Uyumsoft e-archive info uses Paper delivery with a payment-recorder block. Its paper
            // date and number are the invoice date and FaturaNo, and its serial and Z numbers are
            // empty strings.
            var eArchiveInformation = new LorneRex.Database.UyumsoftService.EArchiveInvoiceInformation { DeliveryType = LorneRex.Database.UyumsoftService.InvoiceDeliveryType.Paper, NewGenerationPamentRecorderInfo = new LorneRex.Database.UyumsoftService.NewGenerationPaymentRecorderInformation { PaperDate = invoiceHeader.FaturaTarihi, PaperNumber = invoiceHeader.FaturaNo, SerialNumber = "", ZNumber = "" } };


            // The archive and non-archive results differ only in EArchiveInvoiceInfo. Both carry
            // LocalDocumentId as FaturaID's string form and the same TargetCustomer from the
            // buyer's alias, title and number.
            if (invoiceHeader.IsArsiv)
            {
                return new LorneRex.Database.UyumsoftService.InvoiceInfo
                {
                    EArchiveInvoiceInfo = eArchiveInformation,
                    LocalDocumentId = invoiceHeader.FaturaID.ToString(),
                    Invoice = invoice,
                    TargetCustomer = new LorneRex.Database.UyumsoftService.CustomerInfo
                    {
                        Alias = invoiceHeader.AliciMusteri.alias,
                        Title = invoiceHeader.AliciMusteri.unvan,
                        VknTckn = invoiceHeader.AliciMusteri.vergiKimlikNo,
                    }
                };
            }
            else
            {
                return new LorneRex.Database.UyumsoftService.InvoiceInfo
                {
                    LocalDocumentId = invoiceHeader.FaturaID.ToString(),
                    Invoice = invoice,
                    TargetCustomer = new LorneRex.Database.UyumsoftService.CustomerInfo
                    {
                        Alias = invoiceHeader.AliciMusteri.alias,
                        Title = invoiceHeader.AliciMusteri.unvan,
                        VknTckn = invoiceHeader.AliciMusteri.vergiKimlikNo,
                    }
                };
            }
        }



        #region Mikro
        /// <summary>
        /// Builds a Mikro invoice on the Veriban retail types. It differs from VeribanCreateSchema
        /// in these ways: ProfileID is forced to "EARSIVFATURA" for archive invoices,
        /// CustomizationID is set. The seller's Person
        /// names come from the split below. No e-archive info or TargetCustomer is set.
        /// </summary>
        public InvoiceMikro MikroCreateSchema(LorneRex.Common.Parse.InvoiceHeader invoiceHeader)
        {
            // Both titles are trimmed and split on single spaces. The buyer's words feed the
            // unsuffixed names, and the supplier's words feed the names ending in Y.
            var teslimAliciRaw = invoiceHeader.AliciMusteri.unvan.Trim().Split(' ');
            var gonderenMusteriRaw = invoiceHeader.GonderenMusteri.unvan.Trim().Split(' ');
            String Person_FirstName = "", Person_FamilyName = "";
            String Person_FirstNameY = "", Person_FamilyNameY = "";

            // As in the Veriban builder, a blank buyer number is overwritten in the header with a
            // fixed ten-character value. That makes the buyer a VKN organisation with no Person.
            if (String.IsNullOrWhiteSpace(invoiceHeader.AliciMusteri.vergiKimlikNo))
            {
                invoiceHeader.AliciMusteri.vergiKimlikNo = "1111111111";
            }
            // Buyer split: the words before the last are joined without separators into the first
            // name, and the last word is the family name. Numbers of ten characters or fewer skip
            // it.
            if (invoiceHeader.AliciMusteri.vergiKimlikNo.Length > 10 && teslimAliciRaw.Length > 0)
            {
                try
                {
                    for (int i = 0; i < teslimAliciRaw.Length - 1; i++)
                        Person_FirstName += teslimAliciRaw[i];
                    if (String.IsNullOrWhiteSpace(Person_FirstName))
                        Person_FirstName = teslimAliciRaw[teslimAliciRaw.Length - 1];
                    else
                        Person_FamilyName = teslimAliciRaw[teslimAliciRaw.Length - 1];
                }
                catch
                {

                }
            }

            // The supplier split runs for every supplier, whatever its number, though the result
            // is used only at 11 characters. Each leading word is appended after a space, so the
            // first name starts with a space: "AA BB CC" gives " AA BB" and "CC". A single word
            // skips the loop, and that word becomes the first name with no leading space.
            try
            {
                for (int i = 0; i < gonderenMusteriRaw.Length - 1; i++)
                    Person_FirstNameY = Person_FirstNameY + ' ' + gonderenMusteriRaw[i];
                if (String.IsNullOrWhiteSpace(Person_FirstNameY))
                    Person_FirstNameY = gonderenMusteriRaw[gonderenMusteriRaw.Length - 1];
                else
                    Person_FamilyNameY = gonderenMusteriRaw[gonderenMusteriRaw.Length - 1];
            }
            catch
            {

            }

            // The single currency for every amount in the Mikro invoice.
            string paraBirimi = "TRY";
            // Adds an empty UBL extension slot and a Signature entry made of empty ID, attachment
            // and signatory objects whose address values are empty strings. The initializer sets
            // no AdditionalDocumentReference, so one exists only if a stylesheet file is found
            // below. InvoiceTypeCode, IssueTime text and the buyer party with Contact follow the
            // Veriban builder.
            var invoice = new LorneRex.Database.EBelgeYonetim.RetailService.InvoiceMikro()
            {
                #region Fatura temel bilgileri

                UBLExtensions = new LorneRex.Database.EBelgeYonetim.RetailService.UBLExtensionType[] { new LorneRex.Database.EBelgeYonetim.RetailService.UBLExtensionType() { ExtensionContent = new LorneRex.Database.EBelgeYonetim.RetailService.ExtensionContentType() } },
                Signature = new LorneRex.Database.EBelgeYonetim.RetailService.SignatureType1[] {  
                new LorneRex.Database.EBelgeYonetim.RetailService.SignatureType1(){ DigitalSignatureAttachment=new LorneRex.Database.EBelgeYonetim.RetailService.AttachmentType(), ID= new LorneRex.Database.EBelgeYonetim.RetailService.IDType(),  SignatoryParty= new LorneRex.Database.EBelgeYonetim.RetailService.PartyType(){PartyIdentification= new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType[]{ new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType(){  ID= new LorneRex.Database.EBelgeYonetim.RetailService.IDType(), } }, PostalAddress= new LorneRex.Database.EBelgeYonetim.RetailService.AddressType(){ CitySubdivisionName= new LorneRex.Database.EBelgeYonetim.RetailService.CitySubdivisionNameType{Value = ""}, CityName= new LorneRex.Database.EBelgeYonetim.RetailService.CityNameType{Value = ""}, Country= new LorneRex.Database.EBelgeYonetim.RetailService.CountryType{Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1 { Value = "" } }} }, }
                },

                //UBL'nin sürüm numarası. Bu alan hiçbir zaman değiştirilemez.
                UBLVersionID = new LorneRex.Database.EBelgeYonetim.RetailService.UBLVersionIDType() { Value = "2.1" },
                //UBL profilinin sürüm numarası. Bu alan hiçbir zaman değiştirilemez.
                CustomizationID = new LorneRex.Database.EBelgeYonetim.RetailService.CustomizationIDType() { Value = "TR1.2" },
                //Fatura, ticari veya özel olsun, Mükellefiyet olarak ticari olmayan lise dernek vqf'ler için "EARSIVFATURA", e-fatura mükellefiyetine sahip firmalar için normal fatura "SATIS" , iade faturaları, istisna 351,304 ve ihracat '353'
                ProfileID = new LorneRex.Database.EBelgeYonetim.RetailService.ProfileIDType() { Value = invoiceHeader.IsArsiv ? "EARSIVFATURA" : invoiceHeader.FaturaTuru },
                //Fatura göndermek için true, kopya üretimi vs için false
                CopyIndicator = new LorneRex.Database.EBelgeYonetim.RetailService.CopyIndicatorType { Value = false },
                UUID = new LorneRex.Database.EBelgeYonetim.RetailService.UUIDType() { Value = invoiceHeader.Guid },
                IssueDate = new LorneRex.Database.EBelgeYonetim.RetailService.IssueDateType() { Value = invoiceHeader.FaturaTarihi },
                IssueTime = new LorneRex.Database.EBelgeYonetim.RetailService.IssueTimeType() { Value = invoiceHeader.FaturaTarihi.ToString("HH:mm:ss") },
                InvoiceTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.InvoiceTypeCodeType() { Value = invoiceHeader.HareketSatirlari.Sum(x => x.Kdv.TevkifatTutar) > 0 ? "TEVKIFAT" : invoiceHeader.InvoiceTypeCodeType },
                Note = invoiceHeader.Notes.Select(x => new LorneRex.Database.EBelgeYonetim.RetailService.NoteType() { languageID = "T", Value = x }).ToArray(),
                DocumentCurrencyCode = new LorneRex.Database.EBelgeYonetim.RetailService.DocumentCurrencyCodeType() { Value = paraBirimi },
                PricingCurrencyCode = new LorneRex.Database.EBelgeYonetim.RetailService.PricingCurrencyCodeType() { Value = paraBirimi },

                LineCountNumeric = new LorneRex.Database.EBelgeYonetim.RetailService.LineCountNumericType() { Value = invoiceHeader.HareketSatirlari.Count },
                //fatura numarası
                ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType() { Value = invoiceHeader.FaturaNo },
                AccountingSupplierParty = new LorneRex.Database.EBelgeYonetim.RetailService.SupplierPartyType() { Party = new LorneRex.Database.EBelgeYonetim.RetailService.PartyType() },
                AccountingCustomerParty = new LorneRex.Database.EBelgeYonetim.RetailService.CustomerPartyType()
                {
                    Party = new LorneRex.Database.EBelgeYonetim.RetailService.PartyType()
                    {
                        #region Müşteri ve Alıcı

                        PartyName = new LorneRex.Database.EBelgeYonetim.RetailService.PartyNameType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.AliciMusteri.unvan } },
                        PartyIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType[]
                            {
                                new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType(){ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType()
                                {
                                    Value = invoiceHeader.AliciMusteri.vergiKimlikNo,schemeID = invoiceHeader.AliciMusteri.vergiKimlikNo.Length<11? "VKN":"TCKN"
                                } }
                            },
                        PostalAddress = new LorneRex.Database.EBelgeYonetim.RetailService.AddressType()
                        {
                            CityName = new LorneRex.Database.EBelgeYonetim.RetailService.CityNameType() { Value = invoiceHeader.AliciMusteri.sehir },
                            StreetName = new LorneRex.Database.EBelgeYonetim.RetailService.StreetNameType() { Value = invoiceHeader.AliciMusteri.caddeSokakBulvar },
                            Country = new LorneRex.Database.EBelgeYonetim.RetailService.CountryType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.AliciMusteri.ulke } },
                            Room = new LorneRex.Database.EBelgeYonetim.RetailService.RoomType() { Value = invoiceHeader.AliciMusteri.kapiNo },
                            BuildingNumber = new LorneRex.Database.EBelgeYonetim.RetailService.BuildingNumberType() { Value = invoiceHeader.AliciMusteri.binaNo },
                            CitySubdivisionName = new LorneRex.Database.EBelgeYonetim.RetailService.CitySubdivisionNameType() { Value = invoiceHeader.AliciMusteri.ilceSemtMahalle },
                        },
                        PartyTaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.PartyTaxSchemeType()
                        {
                            TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.AliciMusteri.vergiDairesi } }
                        },
                        Contact = new LorneRex.Database.EBelgeYonetim.RetailService.ContactType()
                        {
                            Telephone = new LorneRex.Database.EBelgeYonetim.RetailService.TelephoneType() { Value = invoiceHeader.AliciMusteri.tel },
                            Telefax = new LorneRex.Database.EBelgeYonetim.RetailService.TelefaxType() { Value = invoiceHeader.AliciMusteri.fax },
                            ElectronicMail = new LorneRex.Database.EBelgeYonetim.RetailService.ElectronicMailType() { Value = invoiceHeader.AliciMusteri.email },
                        }

                        #endregion
                    }
                }

                #endregion
            };
            // The buyer Person is attached for exactly 11 characters, from the trimmed,
            // separator-free split.
            if (invoiceHeader.AliciMusteri.vergiKimlikNo.Length == 11)
            {
                invoice.AccountingCustomerParty.Party.Person = new LorneRex.Database.EBelgeYonetim.RetailService.PersonType
                {
                    FirstName = new LorneRex.Database.EBelgeYonetim.RetailService.FirstNameType() { Value = Person_FirstName },
                    FamilyName = new LorneRex.Database.EBelgeYonetim.RetailService.FamilyNameType() { Value = Person_FamilyName }
                };

            }
            // An 11-character supplier is filled in place as a person with the Y names, so
            // FirstName may begin with a space. Other lengths replace the Party with the
            // organisation shape below.
            if (invoiceHeader.GonderenMusteri.vergiKimlikNo.Length == 11)
            {
                invoice.AccountingSupplierParty.Party.Person = new LorneRex.Database.EBelgeYonetim.RetailService.PersonType
                {
                    FirstName = new LorneRex.Database.EBelgeYonetim.RetailService.FirstNameType() { Value = Person_FirstNameY },
                    FamilyName = new LorneRex.Database.EBelgeYonetim.RetailService.FamilyNameType() { Value = Person_FamilyNameY }
                };
                // TCKN is fixed, matching the 11-character condition of this branch.
                invoice.AccountingSupplierParty.Party.PartyIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType[]
                            {
                                new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType(){ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType()
                                {
                                    Value = invoiceHeader.GonderenMusteri.vergiKimlikNo,schemeID = "TCKN"
                                } }
                            };
                invoice.AccountingSupplierParty.Party.PostalAddress = new LorneRex.Database.EBelgeYonetim.RetailService.AddressType()
                {
                    CityName = new LorneRex.Database.EBelgeYonetim.RetailService.CityNameType() { Value = invoiceHeader.GonderenMusteri.sehir },
                    StreetName = new LorneRex.Database.EBelgeYonetim.RetailService.StreetNameType() { Value = invoiceHeader.GonderenMusteri.caddeSokakBulvar },
                    Country = new LorneRex.Database.EBelgeYonetim.RetailService.CountryType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.ulke } },
                    Room = new LorneRex.Database.EBelgeYonetim.RetailService.RoomType() { Value = invoiceHeader.GonderenMusteri.kapiNo },
                    BuildingNumber = new LorneRex.Database.EBelgeYonetim.RetailService.BuildingNumberType() { Value = invoiceHeader.GonderenMusteri.binaNo },
                    CitySubdivisionName = new LorneRex.Database.EBelgeYonetim.RetailService.CitySubdivisionNameType() { Value = invoiceHeader.GonderenMusteri.ilceSemtMahalle },
                };
                invoice.AccountingSupplierParty.Party.PartyTaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.PartyTaxSchemeType()
                {
                    TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.vergiDairesi } }
                };
            }
            else
            {
                // Organisation supplier: PartyName, identification tagged by length, address and
                // tax office, with no Person.
                invoice.AccountingSupplierParty.Party = new LorneRex.Database.EBelgeYonetim.RetailService.PartyType()
                {
                    PartyName = new LorneRex.Database.EBelgeYonetim.RetailService.PartyNameType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.unvan } },
                    PartyIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType[]
                            {
                                new LorneRex.Database.EBelgeYonetim.RetailService.PartyIdentificationType(){ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType()
                                {
                                    Value = invoiceHeader.GonderenMusteri.vergiKimlikNo,schemeID = invoiceHeader.GonderenMusteri.vergiKimlikNo.Length<11? "VKN":"TCKN"
                                } }
                            },
                    PostalAddress = new LorneRex.Database.EBelgeYonetim.RetailService.AddressType()
                    {
                        CityName = new LorneRex.Database.EBelgeYonetim.RetailService.CityNameType() { Value = invoiceHeader.GonderenMusteri.sehir },
                        StreetName = new LorneRex.Database.EBelgeYonetim.RetailService.StreetNameType() { Value = invoiceHeader.GonderenMusteri.caddeSokakBulvar },
                        Country = new LorneRex.Database.EBelgeYonetim.RetailService.CountryType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.ulke } },
                        Room = new LorneRex.Database.EBelgeYonetim.RetailService.RoomType() { Value = invoiceHeader.GonderenMusteri.kapiNo },
                        BuildingNumber = new LorneRex.Database.EBelgeYonetim.RetailService.BuildingNumberType() { Value = invoiceHeader.GonderenMusteri.binaNo },
                        CitySubdivisionName = new LorneRex.Database.EBelgeYonetim.RetailService.CitySubdivisionNameType() { Value = invoiceHeader.GonderenMusteri.ilceSemtMahalle },
                    },
                    PartyTaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.PartyTaxSchemeType()
                    {
                        TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = invoiceHeader.GonderenMusteri.vergiDairesi } }
                    }
                };
            }

            // Same numbering and scratch-list reuse as the other UBL builders.
            List<LorneRex.Database.EBelgeYonetim.RetailService.InvoiceLineType> invoiceSalesLineList = new List<LorneRex.Database.EBelgeYonetim.RetailService.InvoiceLineType>();
            int lineNo = 0;
            List<LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType> taxSubTotal = new List<LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType>();
            // Same correction: a positive excess of line VAT over VergiTutar is removed from the
            // KdvToplam entry with the largest Tutar.
            var totalgst = invoiceHeader.HareketSatirlari.Sum(x => x.Kdv.Tutar);
            var taxDiff = totalgst - invoiceHeader.VergiTutar;
            if (taxDiff > 0)
            {
                var kdvDurum = invoiceHeader.KdvToplam.OrderByDescending(x => x.Tutar).FirstOrDefault();
                if (totalgst > invoiceHeader.VergiTutar)
                {
                    kdvDurum.Tutar -= taxDiff;
                    kdvDurum.KdvDahilTutar -= taxDiff;
                }
                else if (totalgst < invoiceHeader.VergiTutar)
                {
                    kdvDurum.Tutar += taxDiff;
                    kdvDurum.KdvDahilTutar += taxDiff;
                }
            }

            // If the chosen file is missing, AdditionalDocumentReference is never assigned in this
            // builder, whereas the Veriban initializer supplies a default entry.
            if (invoiceHeader.AliciMusteri.Efaturami)
            {
                if (File.Exists(Environment.CurrentDirectory + "\\logo-fatura.xslt"))
                {
                    invoice.AdditionalDocumentReference = GetXsltDocument(invoiceHeader, Environment.CurrentDirectory + "\\logo-fatura.xslt");
                }
            }
            else
            {
                if (File.Exists(Environment.CurrentDirectory + "\\logo.xslt"))
                {
                    invoice.AdditionalDocumentReference = GetXsltDocument(invoiceHeader, Environment.CurrentDirectory + "\\logo.xslt");
                }
            }


            // Per-line taxes and lines follow the Veriban rules exactly, on the same retail types.
            foreach (var item in invoiceHeader.HareketSatirlari)
            {

                #region Satir Kdv/Otv bilgileri
                taxSubTotal.Clear();
                lineNo++;
                // Example: IskontoOran 100 on a rate-20 line gives code 351, the 351 text and
                // TaxTypeCode 0015. TaxableAmount is Tutar minus IskontoTutar, which is 0 when the
                // discount equals the amount.
                taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                {
                    Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Kdv.Oran },
                    TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                    {
                        TaxExemptionReasonCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExemptionReasonCodeType() { Value = item.IskontoOran >= 100 ? "351" : "" },
                        TaxExemptionReason = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExemptionReasonType() { Value = item.Kdv.Oran > 0 && item.IskontoOran >= 100 || (item.Tutar == 0) ? "351 İstisna Olmayan Diğer" : "" },
                        TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                        {
                            TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                            {
                                Value = item.Kdv.Oran > 0 ? "0015" : "0076"
                            },
                            Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "KDV" }
                        },


                    },
                    TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.Kdv.TevkifatTuru > 0 ? item.Kdv.Tutar - item.Kdv.TevkifatTutar : item.Kdv.Tutar, currencyID = paraBirimi },
                    PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.Kdv.TevkifatTuru > 0 ? item.Kdv.Tutar - item.Kdv.TevkifatTutar : item.Kdv.Tutar, currencyID = paraBirimi },
                    TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = item.Tutar - item.IskontoTutar, currencyID = paraBirimi },

                });
                // As in the other builders, the gate reads item.OtvTutar while rate and amounts
                // come from item.Kdv.
                if (item.OtvTutar > 0)
                {
                    taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                    {
                        Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Kdv.OtvOran },
                        TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                        {
                            TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                            {
                                TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                {
                                    Value = "0074"
                                },
                                Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "DAYANIKLI TÜKETİM VE DİĞER MALLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ" }
                            },


                        },
                        TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.Kdv.OtvTutar, currencyID = paraBirimi },
                        PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.Kdv.OtvTutar, currencyID = paraBirimi },
                        TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = 0, currencyID = paraBirimi },

                    });
                }
                #endregion

                // The unit is again mapped with GetUyumSoftUnitFind, so an unlisted unit becomes
                // NIU here, whereas the Hizli builder's GetUnitFind falls back to C62.
                invoiceSalesLineList.Add(new LorneRex.Database.EBelgeYonetim.RetailService.InvoiceLineType
                {

                    Item = new LorneRex.Database.EBelgeYonetim.RetailService.ItemType() { Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = item.StokItem.Adi }, BrandName = new LorneRex.Database.EBelgeYonetim.RetailService.BrandNameType { Value = item.StokItem.AnaGrupAdi }, BuyersItemIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.ItemIdentificationType { ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = item.AliciKodu } }, ModelName = new LorneRex.Database.EBelgeYonetim.RetailService.ModelNameType { Value = item.StokItem.AltGrupAdi }, Description = new LorneRex.Database.EBelgeYonetim.RetailService.DescriptionType { Value = item.Aciklama }, ManufacturersItemIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.ItemIdentificationType { ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = item.StokItem.Barkod } }, SellersItemIdentification = new LorneRex.Database.EBelgeYonetim.RetailService.ItemIdentificationType { ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = item.StokItem.Kodu } } },
                    AllowanceCharge = new[] { new LorneRex.Database.EBelgeYonetim.RetailService.AllowanceChargeType() { MultiplierFactorNumeric = new LorneRex.Database.EBelgeYonetim.RetailService.MultiplierFactorNumericType(){Value = item.IskontoOran>0? item.IskontoOran / 100:0}, Amount = new LorneRex.Database.EBelgeYonetim.RetailService.AmountType2() { Value = item.IskontoTutar, currencyID = paraBirimi }, ChargeIndicator = new LorneRex.Database.EBelgeYonetim.RetailService.ChargeIndicatorType { Value = false } } },
                    Price = new LorneRex.Database.EBelgeYonetim.RetailService.PriceType() { PriceAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PriceAmountType() { Value = item.Fiyat, currencyID = paraBirimi } },
                    InvoicedQuantity = new LorneRex.Database.EBelgeYonetim.RetailService.InvoicedQuantityType() { unitCode = GetUyumSoftUnitFind(item.StokItem.Birim), Value = item.Miktar },
                    Note = new LorneRex.Database.EBelgeYonetim.RetailService.NoteType[] { new LorneRex.Database.EBelgeYonetim.RetailService.NoteType { Value = item.SatirNotu }, new LorneRex.Database.EBelgeYonetim.RetailService.NoteType { Value = item.StokItem.Kodu }, },
                    TaxTotal = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTotalType()
                    {
                        TaxSubtotal = taxSubTotal.ToArray(),
                        TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { currencyID = paraBirimi, Value = item.Kdv.TevkifatTuru > 0 ? (item.Kdv.Tutar - item.Kdv.TevkifatTutar) + item.OtvTutar : item.Kdv.Tutar + item.OtvTutar }

                    },
                    ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = lineNo.ToString() },

                    LineExtensionAmount = new LorneRex.Database.EBelgeYonetim.RetailService.LineExtensionAmountType() { Value = item.Tutar, currencyID = paraBirimi },

                });

            }


            #region Kdv Toplam
            // Grouped document taxes as before: one TaxTotal per combination of rate, withholding
            // type and second-tax rate.
            List<LorneRex.Database.EBelgeYonetim.RetailService.TaxTotalType> taxTotallist = new List<LorneRex.Database.EBelgeYonetim.RetailService.TaxTotalType>();
            var totalTax = invoiceHeader.KdvToplam.
                GroupBy(x => new
                {
                    x.Oran,
                    x.TevkifatTuru,
                    x.OtvOran
                })
                .Select(x => new KdvDurum
                {
                    Oran = x.Key.Oran,
                    TevkifatTuru = x.Key.TevkifatTuru,
                    Tutar = x.Sum(y => y.Tutar),
                    TevkifatTutar = x.Sum(y => y.TevkifatTutar),
                    KdvDahilTutar = x.Sum(y => y.KdvDahilTutar),
                    OtvOran = x.Key.OtvOran,
                    OtvTutar = x.Sum(y => y.OtvTutar)

                }).ToArray();

            taxSubTotal.Clear();
            // Rates of positive-rate lines with zero amount or a discount of 100 or more; any
            // group at such a rate is tagged 351.
            List<decimal> zeroKdvList = invoiceHeader.HareketSatirlari.Where(x => x.Kdv.Oran > 0 && (x.Tutar == 0 || x.IskontoOran >= 100)).Select(x => x.Kdv.Oran).ToList();
            foreach (var item in totalTax)
            {
                taxSubTotal.Clear();
                // Only a group whose rate appears in the list gets the exemption fields; the other
                // two branches build the same plain subtotal.
                if (zeroKdvList.Count > 0)
                {
                    if (zeroKdvList.Contains(item.Oran))
                    {
                        taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                        {
                            Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Oran },
                            TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                            {
                                TaxExemptionReasonCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExemptionReasonCodeType() { Value = "351" },
                                TaxExemptionReason = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExemptionReasonType() { Value = "351 İstisna Olmayan Diğer" },
                                TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                                {
                                    TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                    {
                                        Value = item.Oran > 0 ? "0015" : "0076"
                                    },
                                    Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "KDV" }
                                }
                            },
                            TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = item.KdvDahilTutar - item.Tutar, currencyID = paraBirimi }
                        });
                    }
                    else
                    {
                        taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                        {
                            Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Oran },
                            TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                            {
                                TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                                {
                                    TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                    {
                                        Value = item.Oran > 0 ? "0015" : "0076"
                                    },
                                    Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "KDV" }
                                }
                            },
                            TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                            TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = item.KdvDahilTutar - item.Tutar, currencyID = paraBirimi }
                        });
                    }
                }
                else
                {
                    taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                    {
                        Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.Oran },
                        TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                        {
                            TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                            {
                                TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                {
                                    Value = item.Oran > 0 ? "0015" : "0076"
                                },
                                Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "KDV" }
                            }
                        },
                        TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                        PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.TevkifatTuru > 0 ? item.Tutar - item.TevkifatTutar : item.Tutar, currencyID = paraBirimi },
                        TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = item.KdvDahilTutar - item.Tutar, currencyID = paraBirimi }
                    });
                }


                // The group second-tax subtotal is added when the summed OtvTutar is positive.
                if (item.OtvTutar > 0)
                {
                    taxSubTotal.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxSubtotalType
                    {
                        Percent = new LorneRex.Database.EBelgeYonetim.RetailService.PercentType1() { Value = item.OtvOran },
                        TaxCategory = new LorneRex.Database.EBelgeYonetim.RetailService.TaxCategoryType()
                        {
                            TaxScheme = new LorneRex.Database.EBelgeYonetim.RetailService.TaxSchemeType()
                            {
                                TaxTypeCode = new LorneRex.Database.EBelgeYonetim.RetailService.TaxTypeCodeType()
                                {
                                    Value = "0074"
                                },
                                Name = new LorneRex.Database.EBelgeYonetim.RetailService.NameType1() { Value = "DAYANIKLI TÜKETİM VE DİĞER MALLARA İLİŞKİN ÖZEL TÜKETİM VERGİSİ" }
                            }
                        },
                        TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { Value = item.OtvTutar, currencyID = paraBirimi },
                        PerUnitAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PerUnitAmountType() { Value = item.OtvTutar, currencyID = paraBirimi },
                        TaxableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxableAmountType() { Value = 0, currencyID = paraBirimi },

                    });
                }

                // The group TaxTotal amount is its full summed VAT, without withholding
                // subtracted.
                taxTotallist.Add(new LorneRex.Database.EBelgeYonetim.RetailService.TaxTotalType()
                {
                    TaxSubtotal = taxSubTotal.ToArray(),
                    TaxAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxAmountType() { currencyID = paraBirimi, Value = item.Tutar }
                });

            }

            #endregion

            #region Odeme Yontemleri

            // Payment handling repeats the Veriban builder: one PaymentMeans per payment, due on
            // the invoice date, with the IBAN as payee account.
            List<LorneRex.Database.EBelgeYonetim.RetailService.PaymentMeansType> paymentMeanList = new List<LorneRex.Database.EBelgeYonetim.RetailService.PaymentMeansType>();
            foreach (var item in invoiceHeader.Payments)
            {
                // IBAN prefixing writes "TR" back onto the header's payment objects, as in the
                // Veriban builder, so a second build sees the already prefixed value and adds
                // nothing.
                if (!String.IsNullOrWhiteSpace(item.IbanNo))
                {
                    if (!item.IbanNo.StartsWith("TR"))
                    {
                        item.IbanNo = "TR" + item.IbanNo;
                    }
                }

                // InstructionNote ends with Environment.NewLine, and its amount text follows the
                // current culture.
                paymentMeanList.Add(new LorneRex.Database.EBelgeYonetim.RetailService.PaymentMeansType
                {

                    PaymentMeansCode = new LorneRex.Database.EBelgeYonetim.RetailService.PaymentMeansCodeType { name = item.Aciklama, Value = item.OdemeKodu },
                    PaymentDueDate = new LorneRex.Database.EBelgeYonetim.RetailService.PaymentDueDateType { Value = invoiceHeader.FaturaTarihi },
                    PayeeFinancialAccount = new LorneRex.Database.EBelgeYonetim.RetailService.FinancialAccountType { ID = new LorneRex.Database.EBelgeYonetim.RetailService.IDType { Value = item.IbanNo }, CurrencyCode = new LorneRex.Database.EBelgeYonetim.RetailService.CurrencyCodeType { Value = paraBirimi } },
                    InstructionNote = new LorneRex.Database.EBelgeYonetim.RetailService.InstructionNoteType() { Value = item.Aciklama + " " + item.Tutar + Environment.NewLine }
                });
            }


            #endregion

            // The PaymentTerms amount is the sum of the payments' Tutar, or 0 with no payments.
            invoice.PaymentTerms = new LorneRex.Database.EBelgeYonetim.RetailService.PaymentTermsType() { Amount = new LorneRex.Database.EBelgeYonetim.RetailService.AmountType2() { currencyID = paraBirimi, Value = invoiceHeader.Payments.Sum(x => x.Tutar) } };
            invoice.PaymentMeans = paymentMeanList.ToArray();

            // A positive Masraf becomes the single header charge with ChargeIndicator true.
            if (invoiceHeader.Masraf > 0)
            {
                invoice.AllowanceCharge = new[] {
                    new LorneRex.Database.EBelgeYonetim.RetailService.AllowanceChargeType() {
                        AllowanceChargeReason = new LorneRex.Database.EBelgeYonetim.RetailService.AllowanceChargeReasonType { Value = "MASRAF" },
                        Amount = new LorneRex.Database.EBelgeYonetim.RetailService.AmountType2() { Value = invoiceHeader.Masraf, currencyID = paraBirimi }, ChargeIndicator = new LorneRex.Database.EBelgeYonetim.RetailService.ChargeIndicatorType { Value = true }
                    } };
            }

            // Lines and grouped totals are attached only after both loops finish.
            invoice.InvoiceLine = invoiceSalesLineList.ToArray();
            invoice.TaxTotal = taxTotallist.ToArray();
            // With AraToplam 100.00 and IskontoTutar 10.00, TaxExclusiveAmount is 90.00, as in
            // the Veriban builder.
            invoice.LegalMonetaryTotal = new LorneRex.Database.EBelgeYonetim.RetailService.MonetaryTotalType
            {
                LineExtensionAmount = new LorneRex.Database.EBelgeYonetim.RetailService.LineExtensionAmountType { Value = invoiceHeader.AraToplam, currencyID = paraBirimi },
                TaxExclusiveAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxExclusiveAmountType { Value = invoiceHeader.AraToplam - invoiceHeader.IskontoTutar, currencyID = paraBirimi },
                TaxInclusiveAmount = new LorneRex.Database.EBelgeYonetim.RetailService.TaxInclusiveAmountType { Value = invoiceHeader.Meblag, currencyID = paraBirimi },
                AllowanceTotalAmount = new LorneRex.Database.EBelgeYonetim.RetailService.AllowanceTotalAmountType() { Value = invoiceHeader.IskontoTutar, currencyID = paraBirimi },
                ChargeTotalAmount = new LorneRex.Database.EBelgeYonetim.RetailService.ChargeTotalAmountType { currencyID = paraBirimi, Value = invoiceHeader.Masraf },
                PayableAmount = new LorneRex.Database.EBelgeYonetim.RetailService.PayableAmountType { Value = invoiceHeader.Meblag, currencyID = paraBirimi },

            };

            // The InvoiceMikro is the only output, but the header passed in may now hold a
            // defaulted buyer number and TR-prefixed IBANs.
            return invoice;


        }
        #endregion



        private string GetUyumSoftUnitFind(string p)
        {
            switch (p.ToUpper())
            {
                case "KİLOGRAM":
                case "KILOGRAM":
                case "KILO":
                case "KİLO":
                case "KG":
                case "KĞ":
                    // Six spellings of the weight unit share this one code.
                    return "KGM";
                case "PAKET":
                case "PKT":
                case "PK":
                    // Three spellings of the package unit share this code.
                    return "PA";
                case "KASA":
                case "KS":
                case "SANDIK":
                case "SANDİK":
                    return "Z2";
                default:
                    // Fallback for every unlisted or empty name; note that GetUnitFind uses a
                    // different fallback.
                    return "NIU";
            }
        }

        /// <summary>
        /// Builds the flat Hizli Sistem InvoiceModel from plain strings and numbers. It keeps the
        /// buyer name split and the same line tax rules as the UBL builders. This method sets no
        /// supplier party, gives each line only its VAT tax, and adds no grouped tax totals, Masraf
        /// charge or e-archive block. The unit comes from GetUnitFind, and no buyer-number default
        /// is applied, so the number must be non-null.
        /// </summary>
        public LorneRex.Database.HizliSistemService.InvoiceModel HizliServiceSchema(LorneRex.Common.Parse.InvoiceHeader invoiceHeader)
        {


            #region Fatura temel bilgileri
            // Buyer split as in the other builders: the words before the last are joined without
            // separators, and the last word is the family name.
            var teslimAliciRaw = invoiceHeader.AliciMusteri.unvan.Trim().Split(' ');
            String Person_FirstName = "", Person_FamilyName = "";

            if (invoiceHeader.AliciMusteri.vergiKimlikNo.Length > 10 && teslimAliciRaw.Length > 0)
            {
                try
                {
                    for (int i = 0; i < teslimAliciRaw.Length - 1; i++)
                    {
                        Person_FirstName += teslimAliciRaw[i];
                    }
                    if (String.IsNullOrWhiteSpace(Person_FirstName))
                    {
                        Person_FirstName = teslimAliciRaw[teslimAliciRaw.Length - 1];
                    }
                    else
                        Person_FamilyName = teslimAliciRaw[teslimAliciRaw.Length - 1];
                }
                catch
                {

                }
            }
            // The model's sections are assigned one by one after this point: header, customer,
            // despatches, document reference, lines and payment means.
            var invoice = new LorneRex.Database.HizliSistemService.InvoiceModel();

            string paraBirimi = "TRY";

            // ProfileID is forced to "EARSIVFATURA" for archive invoices. Dates go out as
            // yyyy-MM-dd and HH:mm:ss text. TaxInclusiveAmount is the amount with VAT, Meblag.
            // CalculationRate is fixed at 1.
            invoice.invoiceheader = new LorneRex.Database.HizliSistemService.InvoiceHeader
            {
                UUID = invoiceHeader.Guid,
                Invoice_ID = invoiceHeader.FaturaNo,
                IssueDate = invoiceHeader.FaturaTarihi.ToString("yyyy-MM-dd"),
                IssueTime = invoiceHeader.FaturaTarihi.ToString("HH:mm:ss"),
                ProfileID = invoiceHeader.IsArsiv ? "EARSIVFATURA" : invoiceHeader.FaturaTuru,
                InvoiceTypeCode = invoiceHeader.HareketSatirlari.Sum(x => x.Kdv.TevkifatTutar) > 0 ? "TEVKIFAT" : invoiceHeader.InvoiceTypeCodeType,
                XSLT_Adi = "general",
                DocumentCurrencyCode = paraBirimi,
                LineExtensionAmount = invoiceHeader.AraToplam,
                AllowanceTotalAmount = invoiceHeader.IskontoTutar,
                TaxInclusiveAmount = invoiceHeader.Meblag,
                PayableAmount = invoiceHeader.Meblag,
                CalculationRate = 1,
                OrderReferenceId = "",
                OrderReferenceDate = "",
                Note = "",

            };
            #endregion



            // The customer always receives Person_FirstName and Person_FamilyName, which stay
            // empty strings for numbers of ten characters or fewer. Postal zone, telephone, fax
            // and website are sent as empty strings, so the buyer's tel and fax fields are not
            // passed on.
            invoice.customer = new LorneRex.Database.HizliSistemService.Customer
            {
                Person_FirstName = Person_FirstName,
                Person_FamilyName = Person_FamilyName,
                PartyName = invoiceHeader.AliciMusteri.unvan,
                IdentificationID = invoiceHeader.AliciMusteri.vergiKimlikNo,
                CityName = invoiceHeader.AliciMusteri.sehir,
                StreetName = invoiceHeader.AliciMusteri.caddeSokakBulvar,
                CountryName = invoiceHeader.AliciMusteri.ulke,
                CitySubdivisionName = invoiceHeader.AliciMusteri.ilceSemtMahalle,
                TaxSchemeName = invoiceHeader.AliciMusteri.vergiDairesi,
                ElectronicMail = invoiceHeader.AliciMusteri.email,
                PostalZone = "",
                Telefax = "",
                Telephone = "",
                WebsiteURI = ""

            };

            // An empty despatch list becomes a zero-length array, so despatchs is never null.
            List<LorneRex.Database.HizliSistemService.Despatchs> despatch = new List<LorneRex.Database.HizliSistemService.Despatchs>();
            invoice.despatchs = despatch.ToArray();

            List<LorneRex.Database.HizliSistemService.InvoiceLine> invoiceSalesLineList = new List<LorneRex.Database.HizliSistemService.InvoiceLine>();
            int lineNo = 0;
            List<LorneRex.Database.HizliSistemService.LineTax> taxSubTotal = new List<LorneRex.Database.HizliSistemService.LineTax>();
            var totalgst = invoiceHeader.HareketSatirlari.Sum(x => x.Kdv.Tutar);
            var taxDiff = totalgst - invoiceHeader.VergiTutar;
            if (taxDiff > 0)
            {
                var kdvDurum = invoiceHeader.KdvToplam.OrderByDescending(x => x.Tutar).FirstOrDefault();
                if (totalgst > invoiceHeader.VergiTutar)
                {
                    kdvDurum.Tutar -= taxDiff;
                    kdvDurum.KdvDahilTutar -= taxDiff;
                }
                else if (totalgst < invoiceHeader.VergiTutar)
                {
                    kdvDurum.Tutar += taxDiff;
                    kdvDurum.KdvDahilTutar += taxDiff;
                }
            }


            // Attached without any file check, since this helper reads no file and always returns
            // one entry.
            invoice.additionalDocumentReferences = GetHizliSistemSoftXsltDocument(invoiceHeader);

            // One line per movement row, numbered from 1. The scratch list is cleared and holds
            // only the VAT entry before being copied into lineTaxes.
            foreach (var item in invoiceHeader.HareketSatirlari)
            {
                #region Satir Kdv/Otv bilgileri
                taxSubTotal.Clear();
                lineNo++;
                // Tax_Base is Tutar minus IskontoTutar, Tax_Amnt is VAT less TevkifatTutar under a
                // withholding type, and the exemption code and text keep their separate
                // conditions. Example: Tutar 50.00, IskontoTutar 5.00, Kdv.Oran 10, Kdv.Tutar 4.50
                // and no withholding give Tax_Base 45.00, Tax_Amnt 4.50 and Tax_Code 0015.
                taxSubTotal.Add(new LorneRex.Database.HizliSistemService.LineTax
                {
                    Tax_Perc = item.Kdv.Oran,
                    Tax_Code = item.Kdv.Oran > 0 ? "0015" : "0076",
                    Tax_Name = "KDV",
                    Tax_Base = item.Tutar - item.IskontoTutar,
                    Tax_Amnt = item.Kdv.TevkifatTuru > 0 ? item.Kdv.Tutar - item.Kdv.TevkifatTutar : item.Kdv.Tutar,
                    Tax_Exem_Code = item.IskontoOran >= 100 ? "351" : "",
                    Tax_Exem = item.Kdv.Oran > 0 && item.IskontoOran >= 100 || (item.Tutar == 0) ? "351 İstisna Olmayan Diğer" : ""
                });
                #endregion
                // Allowance_Percent passes IskontoOran as given, not divided by 100 as in the UBL
                // multiplier, and Price_Total is the undiscounted Tutar. Brand, classification,
                // description and every item identifier are sent as empty strings, and exportLine
                // is a new empty object. ID is the integer lineNo rather than text.
                invoiceSalesLineList.Add(new LorneRex.Database.HizliSistemService.InvoiceLine
                {
                    Item_Name = item.StokItem.Adi,
                    Quantity_Amount = item.Miktar,
                    Allowance_Percent = item.IskontoOran,
                    Allowance_Amount = item.IskontoTutar,
                    Price_Amount = item.Fiyat,
                    Quantity_Unit_User = GetUnitFind(item.StokItem.Birim),
                    LineNote = item.SatirNotu,
                    lineTaxes = taxSubTotal.ToArray(),
                    ID = lineNo,
                    Price_Total = item.Tutar,
                    exportLine = new HizliSistemService.ExportLine(),
                    Item_Brand = "",
                    Item_Classification = "",
                    Item_Description = "",
                    Item_ID_Buyer = "",
                    Item_ID_Seller = "",
                    Item_Model = "",
                    Manufacturers_ItemIdentification = ""

                });
            }

            invoice.invoiceLines = invoiceSalesLineList.ToArray();
            // Payment means are projected straight from Payments. The note is description, a space
            // and the amount, with no trailing newline. PayeeFinancialAccount and
            // PaymentChannelCode are empty, so IBANs are neither prefixed nor sent.
            invoice.paymentMeans = invoiceHeader.Payments.Select(x => new LorneRex.Database.HizliSistemService.PaymentMeans
            {
                InstructionNote = x.Aciklama + " " + x.Tutar,
                PayeeFinancialCurrencyCode = paraBirimi,
                PaymentDueDate = invoiceHeader.FaturaTarihi,
                PaymentMeansCode = x.OdemeKodu,
                PayeeFinancialAccount = "",
                PaymentChannelCode = ""
            }).ToArray();

            // Returns the model with despatchs, lines and payment means always as arrays, empty
            // when the header has no rows or payments.
            return invoice;
        }

        private string GetUnitFind(string p)
        {
            switch (p.ToUpper())
            {
                case "KİLOGRAM":
                case "KILOGRAM":
                case "KILO":
                case "KİLO":
                case "KG":
                case "KĞ":
                    // All weight spellings, dotted or dotless, map to this code, as in the UBL
                    // helper.
                    return "KGM";
                case "PAKET":
                case "PKT":
                case "PK":
                    // Package spellings map to the same code as in the UBL helper.
                    return "PA";
                case "KASA":
                case "KS":
                case "SANDIK":
                case "SANDİK":
                    // Crate-style names map to the same code as in the UBL helper.
                    return "Z2";
                default:
                    // Fallback for every unlisted or empty unit name; this is the only value that
                    // differs from GetUyumSoftUnitFind.
                    return "C62";
            }
        }
    }
}
