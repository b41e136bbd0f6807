/*
 * Builds one sample invoice and checks that each integrator's output carries it. The UBL objects
 * made for two integrators are serialized and read back as XML, and two other service models are
 * read by their properties. Fatura supplies the input and Ubl turns a schema object into XML. Both
 * tests compare the invoice number, payable total, party tax numbers and line count with the
 * sample's values.
 */
using Hugin.Printer.Helpers;
using LorneRex.Common.Parse;
using LorneRex.Database.EBelgeYonetim;
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace LorneRex.Database.Tests
{
    public class EBelgeTests
    {
        /// <summary>
        /// The queries below look up elements in these UBL namespaces, so the names must match the
        /// serialized output exactly.
        /// </summary>
        private static readonly XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private static readonly XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>
        /// The flag picks the e-archive type and IsArsiv. Every other value is fixed, so each call
        /// yields an equal invoice under a new Guid.
        /// </summary>
        internal static InvoiceHeader Fatura(bool arsiv)
        {
            var fatura = new InvoiceHeader
            {
                Guid = Guid.NewGuid().ToString(), FaturaNo = "ABC2024000000001", FaturaTarihi = new DateTime(2024, 3, 5, 14, 30, 15),
                FaturaTuru = arsiv ? "EARSIVFATURA" : "TEMELFATURA", InvoiceTypeCodeType = "SATIS", IsArsiv = arsiv,
                AraToplam = 150m, IskontoTutar = 10m, VergiTutar = 23m, Meblag = 163m,
            };
            fatura.GonderenMusteri = new InvoiceParty { unvan = "Satici Gida A.S.", vergiKimlikNo = "1234567890", vergiDairesi = "Kadikoy", ulke = "Türkiye", sehir = "Istanbul" };
            fatura.AliciMusteri = new InvoiceParty { unvan = "Ali Veli Yilmaz", vergiKimlikNo = "12345678901", vergiDairesi = "Besiktas", ulke = "Türkiye", sehir = "Istanbul" };
            // 10 x 10 = 100 with 10 % off leaves 90, and 20 % VAT on 90 is 18. The second line,
            // 2.5 x 20 = 50, carries 5 VAT at 10 %.
            fatura.HareketSatirlari.Add(new InvoiceLine { StokItem = new InvoiceItem { Kodu = "S1", Adi = "Ekmek", Birim = "ADET" }, Miktar = 10, Fiyat = 10, Tutar = 100, IskontoOran = 10, IskontoTutar = 10, Kdv = new KdvDurum { Oran = 20, Tutar = 18 } });
            fatura.HareketSatirlari.Add(new InvoiceLine { StokItem = new InvoiceItem { Kodu = "S2", Adi = "Peynir", Birim = "KG" }, Miktar = 2.5m, Fiyat = 20, Tutar = 50, Kdv = new KdvDurum { Oran = 10, Tutar = 5 } });
            // Per-rate summaries, VAT included: 90 + 18 = 108 and 50 + 5 = 55.
            fatura.KdvToplam.Add(new KdvDurum { Oran = 20, Tutar = 18, KdvDahilTutar = 108 });
            fatura.KdvToplam.Add(new KdvDurum { Oran = 10, Tutar = 5, KdvDahilTutar = 55 });
            return fatura;
        }

        private static XElement Ubl(object belge)
        {
            var yazi = new StringWriter();
            // Invoice-2 is passed as the default namespace for elements the type leaves
            // unqualified. The text is then parsed so the test can walk it with LINQ to XML.
            new XmlSerializer(belge.GetType(), "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2").Serialize(yazi, belge);
            return XElement.Parse(yazi.ToString());
        }

        [Fact]
        public void UblFaturaTutarlariVeTaraflariyleOlusur()
        {
            // Veriban gets the e-archive variant and Mikro the basic invoice, so both invoice
            // kinds pass the same checks.
            foreach (XElement ubl in new[] { Ubl(EBelge.Instance.VeribanCreateSchema(Fatura(true))), Ubl(EBelge.Instance.MikroCreateSchema(Fatura(false))) })
            {
                Assert.Equal("Invoice", ubl.Name.LocalName);
                Assert.Equal("ABC2024000000001", ubl.Element(cbc + "ID").Value);
                // The decimal 163 is expected in the text with no fractional part.
                Assert.Equal("163", ubl.Element(cac + "LegalMonetaryTotal").Element(cbc + "PayableAmount").Value);
                // The 10-digit supplier number is expected under scheme VKN, and the 11-digit
                // customer number under TCKN.
                Assert.Contains(ubl.Element(cac + "AccountingSupplierParty").Descendants(cbc + "ID"), x => x.Value == "1234567890" && (string)x.Attribute("schemeID") == "VKN");
                Assert.Contains(ubl.Element(cac + "AccountingCustomerParty").Descendants(cbc + "ID"), x => x.Value == "12345678901" && (string)x.Attribute("schemeID") == "TCKN");
                // One TaxTotal per rate is expected, in the same order as the KdvToplam entries.
                Assert.Equal(new[] { "18", "5" }, ubl.Elements(cac + "TaxTotal").Select(x => x.Element(cbc + "TaxAmount").Value).ToArray());
                Assert.Equal(2, ubl.Elements(cac + "InvoiceLine").Count());
            }
        }

        [Fact]
        public void EntegratorServisModelleriFaturayiTasir()
        {
            // The Uyumsoft model is checked through its typed properties, not through XML.
            var uyumsoft = EBelge.Instance.UyumCreateSchema(Fatura(true)).Invoice;
            Assert.Equal("ABC2024000000001", uyumsoft.ID.Value);
            Assert.Equal(163m, uyumsoft.LegalMonetaryTotal.PayableAmount.Value);
            Assert.Contains(uyumsoft.AccountingSupplierParty.Party.PartyIdentification, x => x.ID.Value == "1234567890");
            Assert.Contains(uyumsoft.AccountingCustomerParty.Party.PartyIdentification, x => x.ID.Value == "12345678901");

            // The Hizli model holds flat fields, and its line array must contain both sample
            // lines.
            var hizli = EBelge.Instance.HizliServiceSchema(Fatura(false));
            Assert.Equal("ABC2024000000001", hizli.invoiceheader.Invoice_ID);
            Assert.Equal(163m, hizli.invoiceheader.PayableAmount);
            Assert.Equal("12345678901", hizli.customer.IdentificationID);
            Assert.Equal(2, hizli.invoiceLines.Length);
        }
    }
}
