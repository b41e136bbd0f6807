/*
 * Prints labels, a saved receipt and the till and cashier reports, then checks the text files the
 * printing step writes into a temporary folder, one set of files per printer name. Each test
 * instance has its own folder, set through FASTREPORT_PRINTER_DIR in the constructor and deleted
 * in Dispose. The constructor seeds the stock, barcodes, receipt design and two documents of a
 * fixed day on the first run only. Later instances find them already in the shared database.
 * Expected amounts are built by string concatenation under the Turkish culture of the base class,
 * so 12.5 appears as "12,5" just as the printer writes it.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Cari.CustomModels;
using LorneRex.Database.Model.Dizayn;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Tasarim;
using LorneRex.Database.Tasarım;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// Labels, a saved receipt and the till and cashier reports, printed as the main window does;
    /// the FastReport stand-in writes what it printed into the printer folder.
    /// </summary>
    [Collection("Veritabani")]
    public class YazdirmaTests : TurkceKultur
    {
        /// <summary>
        /// The fixed day of the seeded documents; the report tests read this day's totals.
        /// </summary>
        private static readonly DateTime Gun = new DateTime(2021, 6, 15, 10, 0, 0);
        /// <summary>
        /// Only the name is built here. The folder is created when something is printed, which the
        /// no-output test relies on.
        /// </summary>
        private readonly string yazici = Path.Combine(Path.GetTempPath(), "lornerex-yazici-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// xUnit runs this constructor before every test, so the variable and the settings are set
        /// each time. The seed is written only once.
        /// </summary>
        public YazdirmaTests()
        {
            Environment.SetEnvironmentVariable("FASTREPORT_PRINTER_DIR", yazici);
            // Reloads the configured settings, which the label test reads and which other tests
            // may have changed.
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            var dataYonetim = new DataYonetim();
            // STK-Y1 is written by this seed, so if it exists the whole seed is already there.
            if (dataYonetim.GetStockCode("STK-Y1") != null) return;

            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-Y1", isim = "Raf Urun", per_vergi = 3, top_vergi = 3 }));
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-Y2", isim = "Kisa Urun", per_vergi = 4, top_vergi = 4 }));
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "8690000000103", stokkodu = "STK-Y1", depono = "1", birim_ad = "ADET", birim_fiyat1 = 12.5 }));
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "55123457", stokkodu = "STK-Y2", depono = "1", birim_ad = "ADET", birim_fiyat1 = 7.25 }));
            Assert.True(dataYonetim.SetDesignGroup(new mdlDizaynGrup { GuidNo = Guid.NewGuid(), kod = "Fis", aciklama = "Fis", depo_no = "" }));
            // The receipt design of group "Fis" for document type Fis. The printed report name
            // "Fis-Fis.frx" in the receipt test is derived from these two values.
            Assert.True(dataYonetim.SetDesignSablon(new mdlDizaynSablon { GuidNo = Guid.NewGuid(), grup_no = "Fis", tip = (byte)EvrakTipi.Fis, data = Encoding.UTF8.GetBytes("<Report><ReportPage><DataBand DataSource=\"Evrak\"/></ReportPage></Report>") }));

            // A receipt of two lines paid in cash and by card, and a return of one line in cash.
            Assert.True(dataYonetim.DocumentSave(Belge(EvrakTipi.Fis, 7, new[] { ("STK-Y1", 2.0, 12.5, 1.85), ("STK-Y2", 1.0, 7.25, 1.11) }, new[] { ("1", 20.0), ("2", 12.25) })));
            // The return repeats the STK-Y2 line for 7.25 in cash. The report tests subtract it
            // from the receipt's totals.
            Assert.True(dataYonetim.DocumentSave(Belge(EvrakTipi.SatisIade, 8, new[] { ("STK-Y2", 1.0, 7.25, 1.11) }, new[] { ("1", 7.25) })));
        }

        /// <summary>
        /// Prints one shelf label for each barcode, with the label files and printer taken from the
        /// settings.
        /// </summary>
        [Fact]
        public void RafEtiketiStokKartininBarkoduFiyatiVeKdvOraniylaYazilir()
        {
            Func<AyarYonetim, string> ayar = x => AyarHelper.yonetimAyarGetir(x, ErisimTipi.Yonetim);
            // The EAN-13 barcode gets the EAN-13 shelf label and the 8-digit barcode gets the
            // EAN-8 one, as the report names checked below show.
            foreach (var (barkod, kod) in new[] { ("8690000000103", "STK-Y1"), ("55123457", "STK-Y2") })
                new EtiketYazHelper().etiketYaz(true, ayar(AyarYonetim.db_VarsayilanEan13RafEtiketi), ayar(AyarYonetim.db_VarsayilanEan8RafEtiketi),
                    ayar(AyarYonetim.db_VarsayilanEan13UrunEtiketi), ayar(AyarYonetim.db_VarsayilanEan8UrunEtiketi), "1", ayar(AyarYonetim.db_RafEtiketYazici), barkod, kod, 1);

            // Cikti sorts by path, so index 0 is expected to be the STK-Y1 label.
            string[] etiketler = Cikti("Etiket");
            Assert.Equal(2, etiketler.Length);
            Assert.Contains("Rapor: RafEtiketiEan13.frx", etiketler[0]);
            Assert.Contains("Kodu = STK-Y1", etiketler[0]);
            Assert.Contains("Adi = Raf Urun", etiketler[0]);
            Assert.Contains("Barkod = 8690000000103", etiketler[0]);
            Assert.Contains("Fiyat1 = " + 12.5m, etiketler[0]);
            // per_vergi 3 prints as rate 8 and per_vergi 4 as rate 18, taken from the seeded tax
            // records.
            Assert.Contains("KdvOrani = 8", etiketler[0]);
            Assert.Contains("Rapor: RafEtiketiEan8.frx", etiketler[1]);
            Assert.Contains("Barkod = 55123457", etiketler[1]);
            Assert.Contains("Fiyat1 = " + 7.25m, etiketler[1]);
            Assert.Contains("KdvOrani = 18", etiketler[1]);
        }

        /// <summary>
        /// Goes through the main window twice: once to save a receipt from typed lines and
        /// payments, and once to print it by its number.
        /// </summary>
        [Fact]
        public void KaydedilenFisTasarimiylaSatirlariVeOdemeleriyleYazilir()
        {
            // Saved and printed from the main window: each line's VAT is in its price; the card
            // payment takes an e-archive number of the till's series (Y24, from 500 here).
            Kasa(x => { x.earsiv_seri = "Y24"; x.earsiv_sira = 500; });
            // The save output contains "Fis <series>-<number>,"; the two groups are joined into
            // the document number used to print.
            Match kayit;
            try
            {
                // In the input, each line is barcode*quantity*price and lines are separated by
                // ";". Payments follow "|" as payment code=amount. The amounts use the Turkish
                // decimal comma: 2×12,5 + 1×7,25 = 32,25 = 20 + 12,25.
                kayit = Regex.Match(Assert.Single(FiyatStokFormTests.AnaMenudenCalistir("Fiş Kaydet (satırlar|ödemeler|tip|guid)", giris: "8690000000103*2*12,5;55123457*1*7,25|1=20;2=12,25")), @"Fis (\S+)-(\d+),");
            }
            finally
            {
                // Runs in finally so a failed save still clears the e-archive series from till 1
                // for the other tests.
                Kasa(x => { x.earsiv_seri = string.Empty; x.earsiv_sira = 0; });
            }
            string evrakNo = kayit.Groups[1].Value + kayit.Groups[2].Value;
            Assert.Equal(Properties.Resources.Yazdir + ": " + evrakNo, Assert.Single(FiyatStokFormTests.AnaMenudenCalistir("Evrak Yazdır (seri ve no)", giris: evrakNo, kutu: "txtEvrakNo")));

            string fis = Cikti("Fis").Single();
            // Reads a numeric field from the output. double.Parse uses the current Turkish
            // culture, matching the comma the printer wrote, and the value is rounded to 2 places.
            Func<string, double> alan = ad => Math.Round(double.Parse(Regex.Match(fis, ad + @" = (\S+)").Groups[1].Value), 2);
            Assert.Contains("Rapor: Fis-Fis.frx", fis);
            Assert.Contains("BelgeNo = " + evrakNo, fis);
            // The card payment takes the next number of the till's e-archive series: Y24 with
            // sequence 500 gives Y24501.
            Assert.Contains("EBelgeNo = Y24501", fis);
            Assert.Contains("Yekun = " + 32.25, fis);
            // The VAT total is the sum of the per-rate totals: 1.85 at 8% plus 1.11 at 18% = 2.96.
            Assert.Equal(new[] { 2.96, 1.85, 1.11 }, new[] { alan("KdvToplam"), alan("Yuzde8KdvToplamlari"), alan("Yuzde18KdvToplamlari") });
            Assert.Contains("StokKodu = STK-Y1", fis);
            Assert.Contains("UrunIsmi = Raf Urun", fis);
            Assert.Contains("Barkod = 8690000000103", fis);
            Assert.Contains("BirimFiyat = " + 12.5, fis);
            Assert.Contains("StokKodu = STK-Y2", fis);
            // Payment code 1 prints as NAKIT and code 2 as KREDI.
            Assert.Contains("Adi = NAKIT", fis);
            Assert.Contains("Tutar = 20", fis);
            Assert.Contains("Adi = KREDI", fis);
            Assert.Contains("Tutar = " + 12.25, fis);
        }

        /// <summary>
        /// Prints a saved receipt whose lines have two kinds of stock: one with a printer group,
        /// and one whose card was deleted after the sale.
        /// </summary>
        [Fact]
        public void YaziciGrubuOlanUrunlerGrubununYazicisinaDaGider()
        {
            // A product of printer group MTF, and one whose stock card was deleted after the sale.
            var dataYonetim = new DataYonetim();
            // The group's yazici_isim "Mutfak" is the printer name, so its output files start with
            // "Mutfak-".
            Assert.True(dataYonetim.SetYaziciGrup(new mdlYaziciGrup { GuidNo = Guid.NewGuid(), kodu = "MTF", isim = "Mutfak", yazici_isim = "Mutfak" }));
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-Y3", isim = "Corba", per_vergi = 3, top_vergi = 3, yazici_grup_kodu = "MTF" }));
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-Y4", isim = "Silinen", per_vergi = 3, top_vergi = 3 }));
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "8690000000301", stokkodu = "STK-Y3", depono = "1", birim_fiyat1 = 10 }));
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "8690000000318", stokkodu = "STK-Y4", depono = "1", birim_fiyat1 = 5 }));
            Fis fis = Belge(EvrakTipi.Fis, 9, new[] { ("STK-Y4", 1.0, 5.0, 0.37), ("STK-Y3", 1.0, 10.0, 0.74) }, new[] { ("1", 15.0) });
            // Dated the day before the report day, so this receipt does not change the one-receipt
            // totals the report tests expect.
            fis.Tarih = Gun.AddDays(-1);
            Assert.True(dataYonetim.DocumentSave(fis));
            // The deleted card must not stop the receipt from printing.
            Assert.True(dataYonetim.DeleteStock(dataYonetim.GetStockCode("STK-Y4")));

            // Document number TST9 is the "TST" series with sequence 9 set by Belge.
            Assert.Equal(Properties.Resources.Yazdir + ": TST9", Assert.Single(FiyatStokFormTests.AnaMenudenCalistir("Evrak Yazdır (seri ve no)", form => form.Close(), "TST9", "txtEvrakNo")));
            Assert.Contains("BelgeNo = TST9", Cikti("Fis").First());
            // Only one file goes to the group's printer, and it contains the line of the grouped
            // stock.
            string mutfak = Cikti("Mutfak").Single();
            Assert.Contains("Rapor: Fis-Fis.frx", mutfak);
            Assert.Contains("kod = STK-Y3", mutfak);
        }

        /// <summary>
        /// Prints the seeded receipt TST7 with the last argument set to true, which the test name
        /// calls DOS mode. The file must end with exactly these two bytes and must read as IBM857
        /// text.
        /// </summary>
        [Fact]
        public void DosModundaFisIbm857MetniVeKesmeKomutuOlarakYaziciyaGider()
        {
            // EvrakGetir finds the document by series and number and returns its type through tip.
            Evrak evrak = Tasarım.Rapor.EvrakGetir("TST7", out EvrakTipi tip);
            Assert.True(Print.Instance.EvrakYazdir(evrak, "Fis", tip, "Fis", true));

            byte[] veri = File.ReadAllBytes(Directory.GetFiles(yazici, "Fis-*.txt").Single());
            Assert.Equal(new byte[] { 0x1B, 0x69 }, veri.Skip(veri.Length - 2));
            Assert.Contains("UrunIsmi = Raf Urun", Encoding.GetEncoding("ibm857").GetString(veri));
        }

        /// <summary>
        /// Builds the till report of the fixed day for till 1 and prints it.
        /// </summary>
        [Fact]
        public void KasaRaporuGununBelgeToplamlariniVeOdemeleriniYazar()
        {
            KasaRapor rapor = Tasarım.Rapor.KasaRaporGetir(Gun, "1");
            Assert.True(Print.Instance.RaporYazdir(new BindingSource { DataSource = rapor }, AyarHelper.satisAyarGetir(AyarSatis.db_RaporYazici), EvrakTipi.KasaRaporu, EvrakTipi.KasaRaporu.ToString(), "1", false));

            string cikti = Cikti("Rapor").Single();
            Assert.Contains("Rapor: KasaRaporu-KasaRaporu.frx", cikti);
            // Only the receipt counts as a receipt; the return is counted apart.
            Assert.Contains("GenelToplamFisAdedi = 1", cikti);
            Assert.Contains("GenelToplamFisCiro = " + 32.25, cikti);
            Assert.Contains("GenelToplamIadeCiro = " + 7.25, cikti);
            Assert.Contains("OdemelerToplami = " + 32.25, cikti);
            // Net payments are all payments minus the return: 32.25 − 7.25 = 25.
            Assert.Contains("OdemelerToplamiNet = 25", cikti);
            // Cash on hand is cash received minus cash returned: 20 − 7.25 = 12.75.
            Assert.Contains("KasaNakitMevcudu = " + 12.75, cikti);
            Assert.Equal(new[] { 8.0, 18.0 }, rapor.FisKdvler.Select(x => x.Oran));
            // The 8% rate's turnover is the STK-Y1 line, 2 × 12.5 = 25, and the 18% rate's is the
            // STK-Y2 line, 7.25.
            Assert.Equal(new[] { 25, 7.25 }, rapor.FisKdvler.Select(x => x.Ciro));
            // The payment details list the receipt's payments before the return is subtracted.
            Assert.Equal(new[] { ("NAKIT", 20.0), ("KREDI", 12.25) }, rapor.KasiyerDetails.Select(x => (x.Odeme.Adi, x.Odeme.Tutari)));
        }

        /// <summary>
        /// Builds the report of user "2", the cashier on every seeded document, for the fixed day
        /// and till 1.
        /// </summary>
        [Fact]
        public void KasiyerRaporuKasiyerinGunlukToplamlariniYazar()
        {
            KasiyerRapor rapor = Tasarım.Rapor.KasiyerRaporGetir(Gun, "1", "2");
            Assert.True(Print.Instance.RaporYazdir(new BindingSource { DataSource = rapor }, "Rapor", EvrakTipi.KasiyerRaporu, EvrakTipi.KasiyerRaporu.ToString(), "1", false));

            string cikti = Cikti("Rapor").Single();
            Assert.Contains("Rapor: KasiyerRaporu-KasiyerRaporu.frx", cikti);
            Assert.Contains("KasiyerAdi = Kasiyer Genel", cikti);
            Assert.Contains("GenelToplamFisCiro = " + 32.25, cikti);
            Assert.Contains("GenelToplamIadeAdedi = 1", cikti);
            Assert.Contains("KasaNakitMevcudu = " + 12.75, cikti);
            // Net cash is 20 − 7.25 = 12.75. The card amount has no return against it.
            Assert.Equal(new[] { ("NAKIT", 12.75), ("KREDI", 12.25) }, rapor.OdemelerNet.Select(x => (x.Adi, x.Tutari)));
        }

        /// <summary>
        /// Each call here must produce nothing or zeros and throw no error.
        /// </summary>
        [Fact]
        public void YazilacakBirSeyYoksaYaziciyaBirSeyGitmez()
        {
            // A barcode of another store gives no label; an unknown document number no document;
            // a day without documents a report of zeros.
            new EtiketYazHelper().etiketYaz(true, "RafEtiketiEan13.frx", "RafEtiketiEan8.frx", "", "", "2", "Etiket", "8690000000103", "STK-Y1", 1);
            // The barcode is registered for warehouse "1" only, so store "2" finds no label.
            // Nothing is printed, and the printer folder is never created.
            Assert.False(Directory.Exists(yazici));
            Assert.Null(Tasarım.Rapor.EvrakGetir("TST99", out EvrakTipi tip));

            // The day after the fixed day has no documents.
            KasaRapor rapor = Tasarım.Rapor.KasaRaporGetir(Gun.AddDays(1), "1");
            Assert.Equal(0, rapor.GenelToplamFisAdedi + rapor.OdemelerToplami);
            Assert.Empty(rapor.Odemeler);
        }

        /// <summary>
        /// The base class restores the thread's culture, and then this test's printer folder is
        /// deleted if anything was printed into it.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (Directory.Exists(yazici)) Directory.Delete(yazici, true);
        }

        /// <summary>
        /// Loads till 1, applies the change to it and saves it at once, so the main window reads
        /// the changed till.
        /// </summary>
        private static void Kasa(Action<mdlKasa> degisiklik)
        {
            using (var context = new FSContext())
            {
                degisiklik(context.Kasalar.Single(x => x.no == "1"));
                context.SaveChanges();
            }
        }

        /// <summary>
        /// Returns the text of every file printed to the named printer, sorted by path.
        /// </summary>
        private string[] Cikti(string yaziciAdi)
        {
            return Directory.GetFiles(yazici, yaziciAdi + "-*.txt").OrderBy(x => x).Select(File.ReadAllText).ToArray();
        }

        /// <summary>
        /// Builds a document of the fixed day in series "TST" with the given sequence number, from
        /// lines (stock code, quantity, unit price, VAT amount) and payments (payment code,
        /// amount). KDVDahil means the given VAT is contained in the price.
        /// </summary>
        private static Fis Belge(EvrakTipi tip, int sira, (string kod, double miktar, double fiyat, double kdv)[] satirlar, (string odeme, double tutar)[] odemeler)
        {
            using (var context = new FSContext())
            {
                var fis = new Fis
                {
                    BelgeTuru = tip,
                    BelgeNoSeri = "TST",
                    BelgeNoSira = sira,
                    Tarih = Gun,
                    KDVDahil = true,
                    Musteri = new mdlMusteriInfo { Musteri = context.Cariler.Single(x => x.kodu == "0"), MusteriAdres = new Model.Cari.mdlCariAdres() },
                    Magaza = context.Magazalar.Single(x => x.kod == "1"),
                    Kasa = context.Kasalar.Single(x => x.no == "1"),
                    Kasiyer = context.Kullanicilar.Single(x => x.no == "2"),
                };
                foreach (var s in satirlar)
                {
                    var stok = context.Stoklar.Single(x => x.kod == s.kod);
                    // The line takes the first barcode of its stock. Its total is quantity ×
                    // price, for example 2 × 12.5 = 25.
                    fis.FisHareketleri.Add(new FisHareket { barkod = context.Barkodlar.First(x => x.stokkodu == s.kod).barkodu, miktar = s.miktar, fiyat = s.fiyat, vergi_tutar = s.kdv, yekun = s.miktar * s.fiyat, stok = stok, vergi_tanim = context.Vergiler.Single(x => x.no == stok.per_vergi) });
                }
                foreach (var o in odemeler)
                    fis.FisOdemeler.Add(new FisOdeme { Odeme = context.Odemeler.Single(x => x.kod == o.odeme && x.magazano == "1"), Tutar = o.tutar });
                // Yekun and Toplam both become the sum of line totals, for example 25 + 7.25 =
                // 32.25. VergiTutar becomes the sum of the given VAT amounts.
                fis.Yekun = fis.Toplam = fis.FisHareketleri.Sum(x => x.yekun);
                fis.VergiTutar = fis.FisHareketleri.Sum(x => x.vergi_tutar);
                return fis;
            }
        }
    }
}
