/*
 * Runs the e-document jobs against the EBelgeSunucu fixture, which one instance of this class
 * shares across all its tests. Each test first calls Entegrator with an integrator name to write
 * the user rows, and EBelgeIslem.Entegrator then hands back that integrator's client for the
 * e-archive or the e-invoice case. Invoices are serialized to a temp XML file, read back with
 * FaturaOku and sent. The checks then look at the documents the server stored in BelgeKlasoru, and
 * at status, cancel, taxpayer and user-list answers. Tests that change the password or an endpoint
 * address put it back in finally blocks, because the fixture and the client configuration section
 * outlive each test.
 */
using Hugin.Printer.Helpers;
using LorneRex.Common.Parse;
using LorneRex.Database.EBelgeYonetim;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Tools;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel.Configuration;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// The e-document jobs of the main window against the stand-in, for each integrator the user
    /// settings name: an invoice file is read, sent, queried and cancelled.
    /// </summary>
    [Collection("Veritabani")]
    public class EntegratorTests : IClassFixture<EBelgeSunucu>
    {
        private readonly EBelgeSunucu sunucu;

        public EntegratorTests(EBelgeSunucu sunucu)
        {
            this.sunucu = sunucu;
        }

        /// <summary>Writes the invoice as the file the user picks and reads it back as the job does.</summary>
        private static InvoiceHeader FaturaDosyasi(bool arsiv, string no)
        {
            InvoiceHeader fatura = EBelgeTests.Fatura(arsiv);
            fatura.FaturaNo = no;
            // A third line, at 20 %: that group's base is 120, its VAT 24; 199 in all.
            fatura.HareketSatirlari.Add(new InvoiceLine { StokItem = new InvoiceItem { Kodu = "S3", Adi = "Su", Birim = "ADET" }, Miktar = 1, Fiyat = 30, Tutar = 30, Kdv = new KdvDurum { Oran = 20, Tutar = 6 } });
            // Overwrites the first VAT group with the 20 % group: base 120 + VAT 24 = 144 with
            // VAT.
            fatura.KdvToplam[0] = new KdvDurum { Oran = 20, Tutar = 24, KdvDahilTutar = 144 };
            fatura.AraToplam = 180;
            fatura.VergiTutar = 29;
            fatura.Meblag = 199;
            // Only the e-invoice gets a buyer, whose tax number 9876543210 is the one the taxpayer
            // queries below look up.
            if (!arsiv)
                fatura.AliciMusteri = new InvoiceParty { unvan = "Alici Market Ltd. Sti.", vergiKimlikNo = "9876543210", vergiDairesi = "Besiktas", ulke = "Türkiye", sehir = "Istanbul" };
            // The invoice goes through a real file and FaturaOku, so what is sent is what the job
            // reads, not the object built here; the temp file is removed after reading.
            string dosya = Path.GetTempFileName();
            using (var yazici = File.CreateText(dosya))
                new XmlSerializer(typeof(InvoiceHeader)).Serialize(yazici, fatura);
            InvoiceHeader okunan = EBelgeIslem.FaturaOku(dosya);
            File.Delete(dosya);
            return okunan;
        }

        private ResultEBelge Gonder(string firma, bool arsiv, string no)
        {
            sunucu.Entegrator(firma);
            // The archive flag picks the client, and the assert message is the client's error text
            // when sending fails.
            ResultEBelge sonuc = EBelgeIslem.Entegrator(arsiv).SendInvoice(FaturaDosyasi(arsiv, no));
            Assert.True(sonuc.SendToState == MetodSendState.Succeed, sonuc.Hata);
            return sonuc;
        }

        [Theory]
        [InlineData("Veriban", "VRB")]
        [InlineData("Uyumsoft", "UYS")]
        [InlineData("HizliSistem", "HZL")]
        [InlineData("Mikro", "MKR")]
        public void FaturaGonderilirVeStandInBelgeyiTutar(string firma, string seri)
        {
            foreach (bool arsiv in new[] { true, false })
            {
                // A unique number per integrator and kind, e.g. "VRB" + "A" + "2024000000001" =
                // "VRBA2024000000001", so Single below finds exactly one stored document.
                string no = seri + (arsiv ? "A" : "F") + "2024000000001";
                Gonder(firma, arsiv, no);
                // Matches the number between tags, so the number has to appear as an element
                // value; a second document with it makes Single throw.
                string belge = Directory.GetFiles(sunucu.BelgeKlasoru).Select(File.ReadAllText).Single(x => x.Contains(">" + no + "<"));
                Assert.Contains(">18<", belge);
                Assert.Contains(">5<", belge);
                // For HizliSistem only the total with VAT, 199, is checked; the other integrators
                // are checked on line count 3, the 20 % base 120 and the total without VAT 170.
                if (firma == "HizliSistem")
                    Assert.Contains("TaxInclusiveAmount>199<", belge);
                else
                {
                    // [^>]* lets the element carry attributes, such as a currency, before its
                    // closing '>'.
                    Assert.Matches("LineCountNumeric[^>]*>3<", belge);
                    Assert.Matches("TaxableAmount[^>]*>120<", belge);
                    Assert.Matches("TaxExclusiveAmount[^>]*>170<", belge);
                }
            }
        }

        [Theory]
        [InlineData("Veriban", "VRB")]
        [InlineData("Uyumsoft", "UYS")]
        [InlineData("HizliSistem", "HZL")]
        [InlineData("Mikro", "MKR")]
        public void GonderilenFaturaninDurumuSorgulanir(string firma, string seri)
        {
            // An e-invoice is sent first, and its returned GuidNo together with its number is what
            // the status query asks about.
            ResultEBelge gonderilen = Gonder(firma, false, seri + "D2024000000001");
            ResultEBelge durum = EBelgeIslem.Entegrator(false).GetInvoiceStatus(new List<EFaturaParameter> { new EFaturaParameter { GuidNo = gonderilen.GuidNo, InvoiceNumber = seri + "D2024000000001" } }).Single();
            Assert.Equal(MetodSendState.Succeed, durum.SendToState);
            Assert.Equal(InvoiceStatus.Approved, durum.InvoiceState);
        }

        [Theory]
        [InlineData("Veriban", "VRB")]
        [InlineData("Uyumsoft", "UYS")]
        [InlineData("Mikro", "MKR")]
        public void EArsivFaturaIptalEdilirVeDurumdaGorunur(string firma, string seri)
        {
            ResultEBelge gonderilen = Gonder(firma, true, seri + "I2024000000001");
            var parametre = new List<EFaturaParameter> { new EFaturaParameter { GuidNo = gonderilen.GuidNo, InvoiceNumber = seri + "I2024000000001", IsEArsiv = true } };
            IEntegratorIslem entegrator = EBelgeIslem.Entegrator(true);
            // The first cancel reports EArchivedCanceled, and after it the status may no longer
            // read Approved.
            ResultEBelge iptal = entegrator.CancelInvoice(parametre).Single();
            Assert.Equal(InvoiceStatus.EArchivedCanceled, iptal.InvoiceState);
            Assert.NotEqual(InvoiceStatus.Approved, entegrator.GetInvoiceStatus(parametre).Single().InvoiceState);
            // Cancelling again reports CancelInvoice instead of a second EArchivedCanceled.
            Assert.Equal(InvoiceStatus.CancelInvoice, entegrator.CancelInvoice(parametre).Single().InvoiceState);
        }

        [Theory]
        [InlineData("Veriban")]
        [InlineData("Uyumsoft")]
        [InlineData("HizliSistem")]
        [InlineData("Mikro")]
        public void VergiNoEFaturaKullanicisiVeUnvaniSorgulanir(string firma)
        {
            sunucu.Entegrator(firma);
            IEntegratorIslem entegrator = EBelgeIslem.Entegrator(false);
            // 9876543210 must be an e-invoice user and 12345678901 must not, and the title for the
            // first must come back as the buyer's name.
            Assert.True(entegrator.EFaturaMusterisimi("9876543210"));
            Assert.False(entegrator.EFaturaMusterisimi("12345678901"));
            Assert.Equal("Alici Market Ltd. Sti.", entegrator.EInvoiceCustomer("9876543210"));
        }

        [Fact]
        public void VeribanMukellefSorgusuCevapsizKalincaHataVerir()
        {
            // An unanswered taxpayer check is an error, not "no e-invoice user".
            sunucu.Entegrator("Veriban");
            // Appending "Yok" to the VeribanEArsiv address makes the taxpayer check fail to reach
            // the server, and the test expects that to surface as a CommunicationException.
            var uc = ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints.Cast<ChannelEndpointElement>().Single(x => x.Name == "VeribanEArsiv");
            System.Uri adres = uc.Address;
            uc.Address = new System.Uri(adres + "Yok");
            try { Assert.ThrowsAny<System.ServiceModel.CommunicationException>(() => EBelgeIslem.Entegrator(false).EFaturaMusterisimi("9876543210")); }
            finally { uc.Address = adres; }
        }

        [Fact]
        public void MikroEFaturaKullanicisiOlmayanaFaturayiReddeder()
        {
            sunucu.Entegrator("Mikro");
            InvoiceHeader fatura = EBelgeTests.Fatura(false);
            // The invoice is sent as EBelgeTests.Fatura builds it, without the buyer FaturaDosyasi
            // adds, and Mikro must answer with an error whose text starts with "Validasyon
            // Hatası".
            ResultEBelge sonuc = EBelgeIslem.Entegrator(false).SendInvoice(fatura);
            Assert.Equal(MetodSendState.Error, sonuc.SendToState);
            Assert.StartsWith("Validasyon Hatası", sonuc.Hata);
        }

        [Fact]
        public void GibNoterBilgiSistemiMukellefiSorgular()
        {
            // The value holds the identity number and the password joined by '&'; the test later
            // swaps the password part to check the credential error.
            var bilgi = new mdlGenelBilgi { tipi = GenelBilgiTipi.NoterBilgiSistemiKullaniciBilgisi, deger = "11111111110&nbs123" };
            new DataYonetim().SetGenelBilgi(bilgi);
            // Item3 carries the title for a found number, Item1 tells whether a number is a
            // taxpayer, and Item2 carries the error text.
            Assert.Equal("Alici Market Ltd. Sti.", GibMusteri.Instance.vknTcknSorgulamaNBS("9876543210").Item3.SonucAciklama);
            Assert.True(GibMusteri.Instance.vknTcknSorgulamaNBS("12345678901").Item1);
            Assert.False(GibMusteri.Instance.vknTcknSorgulamaNBS("5555555555").Item1);
            bilgi.deger = "11111111110&yanlis";
            new DataYonetim().SetGenelBilgi(bilgi);
            Assert.Equal("Kimlik numarası veya şifre hatalı.", GibMusteri.Instance.vknTcknSorgulamaNBS("9876543210").Item2);
        }

        [Fact]
        public void HizliSistemFaturayiHtmlOlarakGosterir()
        {
            ResultEBelge gonderilen = Gonder("HizliSistem", true, "HZLH2024000000001");
            string metin = null;
            // A Windows Forms timer polls every 200 ms on the UI thread for the FrmTarayici that
            // ShowInvoice opens; it stops itself, keeps the document text and closes the form.
            var zamanlayici = new Timer { Interval = 200 };
            zamanlayici.Tick += (s, e) =>
            {
                FrmTarayici form = Application.OpenForms.OfType<FrmTarayici>().FirstOrDefault();
                if (form == null) return;
                zamanlayici.Stop();
                metin = form.webBrowser.DocumentText;
                form.Close();
            };
            zamanlayici.Start();
            ((HizliSistem)EBelgeIslem.Entegrator(true)).ShowInvoice(gonderilen.GuidNo, true);
            // A null text afterwards means the window never opened.
            zamanlayici.Dispose();
            // The window opens only for a document the service returns; Mono's WebBrowser has no
            // engine, so the text itself is not kept.
            Assert.NotNull(metin);
        }

        [Fact]
        public void UyumsoftEFaturaKullaniciListesiniIndirir()
        {
            sunucu.Entegrator("Uyumsoft");
            var uyumSoft = (UyumSoft)EBelgeIslem.Entegrator(false);
            // The list order must match, the seller first and then the buyer.
            Assert.Equal(new[] { "Satici Gida A.S.", "Alici Market Ltd. Sti." }, uyumSoft.EMukellefListesi().Select(x => x.Title).ToArray());
        }

        [Theory]
        [InlineData("Veriban")]
        [InlineData("Uyumsoft")]
        [InlineData("HizliSistem")]
        public void YanlisSifreGonderimdeBildirilir(string firma)
        {
            // Both rows get a wrong password, so both the e-archive and the e-invoice sends must
            // fail with a non-empty error text.
            sunucu.Entegrator(firma, "yanlis");
            try
            {
                foreach (bool arsiv in new[] { true, false })
                {
                    ResultEBelge sonuc = EBelgeIslem.Entegrator(arsiv).SendInvoice(FaturaDosyasi(arsiv, "YNL2024000000001"));
                    Assert.NotEqual(MetodSendState.Succeed, sonuc.SendToState);
                    Assert.False(string.IsNullOrEmpty(sonuc.Hata));
                }
            }
            finally { sunucu.Entegrator(firma); }
        }
    }
}
