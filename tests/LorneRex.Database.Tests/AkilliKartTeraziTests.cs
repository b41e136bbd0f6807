/*
 * Drives the smart-card, scale and support forms the way a user would, then checks what reached
 * the head-office database (FSYonetimConnection), the scale files or the log files. Private
 * controls are reached by field name through reflection, filled in, and their buttons clicked. A
 * WinForms timer answers the message boxes that would otherwise block the test. Bekle waits for
 * files that external scripts write. Because the class is in the "Veritabani" collection, xUnit
 * runs it one test at a time with the other classes of that collection, which share the same
 * databases.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Sablon_Yetkileri;
using LorneRex.Database.Model.SmartCard;
using LorneRex.Database.Model.Terazi;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.SmartCard;
using LorneRex.Database.Tasarim;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// Smart cards (issue, charge at the till), sending products to label scales and support, as
    /// the main window's entries run them.
    /// </summary>
    [Collection("Veritabani")]
    public class AkilliKartTeraziTests
    {
        /// <summary>
        /// Looks up a private instance field by name and casts its value to T. A field name that
        /// does not exist makes GetField return null, so the call throws NullReferenceException. A
        /// field of another type throws InvalidCastException.
        /// </summary>
        static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(nesne);

        /// <summary>
        /// Starts at the test binaries' folder and walks up to the first folder that contains
        /// stubs/Terazi.
        /// </summary>
        static string Kok()
        {
            string kok = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(kok, "stubs", "Terazi"))) kok = Path.GetDirectoryName(kok);
            return kok;
        }

        /// <summary>Answers every message box the form opens with Yes (OK boxes close the same way).</summary>
        static System.Windows.Forms.Timer MesajlaraEvet()
        {
            // A WinForms timer ticks on the UI thread, so it only fires while messages are pumped,
            // which a modal box does while it waits. Disposing the returned timer at the end of
            // the using block stops it.
            var zamanlayici = new System.Windows.Forms.Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                // ToList copies the open forms before any is changed, because closing a box alters
                // Application.OpenForms. Setting DialogResult on a modal form closes it.
                foreach (Form kutu in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                    kutu.DialogResult = DialogResult.Yes;
            };
            zamanlayici.Start();
            return zamanlayici;
        }

        static string Bekle(string dosya)
        {
            // Polls for at most 50 × 100 ms = 5 s. The extra 200 ms gives the writer time to
            // finish the file. If the file never appears, ReadAllText throws FileNotFoundException
            // and the test fails there.
            for (int i = 0; i < 50 && !File.Exists(dosya); i++) Thread.Sleep(100);
            Thread.Sleep(200);
            return File.ReadAllText(dosya);
        }

        [Fact]
        public void KartTanimiKartiVeTahsilatMakbuzunuYazar()
        {
            using (var form = new frmSmartCartTanim("1", "2", "1"))
            using (MesajlaraEvet())
            {
                form.Show();
                // These are the same fields a user fills on the card definition page before saving
                // with simpleButton1.
                Alan<TextBox>(form, "txtKartId").Text = "KART-D14";
                Alan<ComboBox>(form, "cmbKartTipi").SelectedIndex = 1;
                Alan<TextBox>(form, "btnCariSec").Text = "C-D14";
                Alan<TextBox>(form, "txtAdi").Text = "Deneme";
                Alan<TextBox>(form, "txtBakiye").Text = "40";
                Alan<TextBox>(form, "txtDepozito").Text = "10";
                Alan<Button>(form, "simpleButton1").PerformClick();
            }

            // The card keeps only the balance of 40. The collection receipt in series HK covers
            // balance plus deposit, 40 + 10 = 50, with one payment line of the same amount. Index
            // 1 of the type list is expected to give SmartCardTipi.Diger.
            using (var context = new FSContext(FSContext.FSYonetimConnection))
            {
                var kart = context.SmartCardlar.Single(x => x.Id == "KART-D14");
                Assert.Equal(SmartCardTipi.Diger, kart.Tip);
                Assert.Equal(40, kart.Bakiye);
                Assert.NotEqual(Guid.Empty, kart.GuidNo);
                var makbuz = context.EvrakUstBilgileri.Single(x => x.cari_kod == "C-D14" && x.belge_no_seri == "HK");
                Assert.Equal(EvrakTipi.TahsilatMakbuzu, makbuz.belge_tur);
                Assert.Equal(50, makbuz.toplam);
                Assert.Equal(50, context.EvrakOdemeBilgileri.Single(x => x.evrak_rec_id == makbuz.RECno).tutar);
            }
        }

        [Fact]
        public void GunSonuKapanisiHerKartaKendiNumarasiylaBorcDekontuYazar()
        {
            using (var context = new FSContext(FSContext.FSYonetimConnection))
            {
                // Two active daily cards, each with balance 20 and deposit 5.
                foreach (string id in new[] { "I21-G1", "I21-G2" })
                    context.SmartCardlar.Add(new mdlSmartCard { Id = id, GuidNo = Guid.NewGuid(), Tip = SmartCardTipi.GunuBirlik, CariKod = "0", Adi = "Gunluk", Soyadi = "", Bakiye = 20, Depozito = 5, GirisTarihi = DateTime.Now, Aktif = true, lastup_date = DateTime.Now });
                context.SaveChanges();
            }
            // Opens the form, moves to the day-end page, lists the open cards, ticks every row and
            // closes them. A fresh form is used for each run.
            void GunSonuKapat()
            {
                using (var form = new frmSmartCartTanim("1", "2", "1"))
                using (MesajlaraEvet())
                {
                    form.Show();
                    Alan<DevExpress.XtraBars.Navigation.TabPane>(form, "tabPane1").SelectedPage = Alan<DevExpress.XtraBars.Navigation.TabNavigationPage>(form, "tabNavigationPage4");
                    Alan<Button>(form, "btnGunSonuListe").PerformClick();
                    foreach (DataGridViewRow satir in Alan<Control>(form, "gcGunSonu").Controls.OfType<DataGridView>().Single().Rows)
                        satir.Cells["\u0001select"].Value = true;
                    Alan<Button>(form, "btnGunSonuKapat").PerformClick();
                }
            }
            // Sets the back-office code of every cash payment type at once.
            void NakitKodu(string kod)
            {
                using (var context = new FSContext(FSContext.FSYonetimConnection))
                {
                    foreach (var odeme in context.Odemeler.Where(x => x.tip == OdemeTip.Nakit)) odeme.backoffice_kod = kod;
                    context.SaveChanges();
                }
            }

            // A cash back-office code the till does not know: no voucher, and no card is closed.
            NakitKodu("100.D21");
            // The finally restores the empty code even when the close throws, so the later close
            // and other tests see the usual setting.
            try { GunSonuKapat(); }
            finally { NakitKodu(string.Empty); }
            using (var context = new FSContext(FSContext.FSYonetimConnection))
            {
                // Nothing was written in the HKCB series and both cards are still active.
                Assert.False(context.EvrakUstBilgileri.Any(x => x.belge_no_seri == "HKCB"));
                Assert.Equal(2, context.SmartCardlar.Count(x => x.Id.StartsWith("I21-G") && x.Aktif));
            }
            GunSonuKapat();

            // Two cards closed at once: HKCB 1 and HKCB 2, each with its own payment line.
            using (var context = new FSContext(FSContext.FSYonetimConnection))
            {
                var dekontlar = context.EvrakUstBilgileri.Where(x => x.belge_no_seri == "HKCB").OrderBy(x => x.belge_no_sira).ToList();
                Assert.Equal(new[] { 1, 2 }, dekontlar.Select(x => x.belge_no_sira));
                // Each voucher is 25, the card's balance 20 plus its deposit 5.
                Assert.All(dekontlar, x => Assert.Equal(25, context.EvrakOdemeBilgileri.Single(o => o.evrak_rec_id == x.RECno).tutar));
                Assert.False(context.SmartCardlar.Any(x => x.Id.StartsWith("I21-G") && x.Aktif));
            }
        }

        [Fact]
        public void KasadaOkunanKarttanFisTutariDuserVeKartDoner()
        {
            var guid = Guid.NewGuid();
            using (var context = new FSContext(FSContext.FSYonetimConnection))
            {
                context.SmartCardlar.Add(new mdlSmartCard { Id = "KART-D15", GuidNo = guid, Tip = SmartCardTipi.Diger, CariKod = "0", Adi = "Kasa", Soyadi = "", Bakiye = 50, Depozito = 5, GirisTarihi = DateTime.Now, Aktif = true, lastup_date = DateTime.Now });
                context.SaveChanges();
            }

            // The form is built for a receipt amount of 20 and is never shown.
            using (var form = new frmSmartCardOku(20))
            {
                Alan<TextBox>(form, "txtKartId").Text = "KART-D15";
                // Calls the private key handler directly with Return, as if the reader had typed
                // the id. The sender is null, and setting DialogResult is enough to check.
                form.GetType().GetMethod("txtKartId_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new KeyEventArgs(Keys.Return) });
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal(guid, form.smartCardGuid);
            }
            // 50 − 20 = 30 is left on the card.
            using (var context = new FSContext(FSContext.FSYonetimConnection))
                Assert.Equal(30, context.SmartCardlar.Single(x => x.Id == "KART-D15").Bakiye);
        }

        [Fact]
        public void TeraziyeUrunDosyasiHerTipinDuzenindeYazilirVeYukleyiciCalisir()
        {
            var dataYonetim = new DataYonetim();
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-D16", isim = "Dağ Çileği", per_vergi = 2, top_vergi = 2, aktif_pasif = true }));
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "2701612", stokkodu = "STK-D16", depono = "D16", birim_fiyat1 = 12.5, birim_fiyat2 = 11 }));

            // A unique temp folder keeps runs apart; it is removed at the end.
            string klasor = Path.Combine(Path.GetTempPath(), "i12-terazi-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            // The loader script writes this log in the current directory. Deleting it first makes
            // Bekle wait for the new entry.
            string kayit = Path.Combine(Directory.GetCurrentDirectory(), "terazi-yukleyici.log");
            File.Delete(kayit);
            // The scale files are read back in code page 1254 so that the Turkish letters of the
            // name compare equal.
            var encoding = Encoding.GetEncoding(1254);
            foreach (var tip in new[] { Teraziler.Cas, Teraziler.Genel })
            {
                string yukleyici = Path.Combine(klasor, tip + ".sh");
                // Each type gets its own copy of the loader, made executable with chmod.
                File.Copy(Path.Combine(Kok(), "stubs", "Terazi", "yukleyici.sh"), yukleyici);
                Process.Start(new ProcessStartInfo("chmod", "+x \"" + yukleyici + "\"") { UseShellExecute = false }).WaitForExit();
                // FiyatNo picks the price column: 1 for Cas (price 12.5) and 2 for Genel (price
                // 11).
                var terazi = new TeraziTanim { TeraziKodu = "D16", TeraziTipi = tip, DosyaYolu = Path.Combine(klasor, tip + ".txt"), YardimciProgramYolu = yukleyici, FiyatNo = (byte)(tip == Teraziler.Cas ? 1 : 2) };

                // VeriGonder returns the barcodes it sent for the scale code.
                Assert.Equal(new[] { "2701612" }, new YonetimTerazi(terazi).VeriGonder("D16").ToArray());
                Assert.Contains(tip + ".txt: 1 satir", Bekle(kayit));
                File.Delete(kayit);
            }
            // The name is padded to 25 characters in both layouts.
            string isim = "Dağ Çileği".PadRight(25);
            // In the expected Cas line, the barcode 2701612 appears as its prefix 27 and item
            // number 1612, and the price 12.5 as 00001250, in tab-separated fields. The Genel line
            // keeps the whole barcode and gives price 2, which is 11, as 00001100.
            Assert.Equal("1612\t" + isim + "   \t" + isim + "   \t00001250\t1612\t   0\t001612 \t27\t  0\t" + Environment.NewLine, File.ReadAllText(Path.Combine(klasor, "Cas.txt"), encoding));
            Assert.Equal("2701612" + isim + "1612" + "00001100" + "0100001" + "1612" + Environment.NewLine, File.ReadAllText(Path.Combine(klasor, "Genel.txt"), encoding));
            Directory.Delete(klasor, true);
        }

        [Fact]
        public void YukleyicisiBulunamayanTeraziyeHicbirSeyYazilmazVeNedeniBildirilir()
        {
            string dosya = Path.Combine(Path.GetTempPath(), "i12-densi-" + Guid.NewGuid().ToString("N") + ".txt");
            // The scale definition names a loader path that does not exist.
            Assert.True(new DataYonetim().SetTerazi(new mdlTerazi { GuidNo = Guid.NewGuid(), kodu = "D16-DNS", teraziTip = Teraziler.Densi, dosyaYolu = dosya, yardimciProgram = "/yok/yukle.sh", fiyatNo = 1, teraziPort = "", KasaNo = "1" }));

            using (var form = new LorneRex.Yonetim.Terazi.FrmTeraziBilgiGonder())
            {
                var gonder = form.GetType().GetMethod("SendDataScale", BindingFlags.NonPublic | BindingFlags.Instance);
                // Invoke wraps the form's exception in TargetInvocationException, so the message
                // is read from InnerException.
                var hata = Assert.Throws<TargetInvocationException>(() => gonder.Invoke(form, new object[] { "D16", Teraziler.Densi }));
                Assert.Contains("program yolunu", hata.InnerException.Message);
            }
            // The check happens before the product file is written.
            Assert.False(File.Exists(dosya));
        }

        [Fact]
        public void DestekNumaralariGosterirVeDestekPrograminiBaslatir()
        {
            string kayit = Path.Combine(Directory.GetCurrentDirectory(), "destek.log");
            File.Delete(kayit);
            // The support program's path is passed in.
            using (var form = new LorneRex.FrmDestek(Path.Combine(Kok(), "stubs", "Destek", "destek.sh")))
            {
                form.Show();
                // Phone and mail come from the app settings.
                Assert.Equal(ConfigurationManager.AppSettings["Destek Telefon1"], Alan<TextBox>(form, "txtDestekTel1").Text);
                Assert.Equal(ConfigurationManager.AppSettings["Mail"], Alan<TextBox>(form, "txtDestekMail").Text);
                Alan<Button>(form, "btnDestekProgramiAc").PerformClick();
            }
            // The script logs its own name when the button starts it.
            Assert.Contains("destek.sh", Bekle(kayit));
        }
    }
}
