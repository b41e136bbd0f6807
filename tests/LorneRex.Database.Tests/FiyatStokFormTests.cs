/*
 * Drives the short stock card form, the bulk price change and the due price-change run much as a
 * user would. Each test sets the forms' private controls by reflection, calls their handlers or
 * clicks their buttons, then reads the rows back through FSContext. Yanitla runs the click while a
 * timer records each modal message and answers it with its default button. Modal windows that show
 * no message go to a callback, which fills them in. AnaMenudenCalistir reaches the program's
 * entries the same way, through the main window's buttons.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Evraklar.FiyatDegisiklikFisi;
using LorneRex.Database.Kartlar;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Tasarim;
using LorneRex.Yonetim;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// The quick stock card, the bulk price change and the due price-change slips, driven through
    /// the forms' controls from the main window, in the Turkish culture start.sh runs the program in.
    /// </summary>
    [Collection("Veritabani")]
    public class FiyatStokFormTests : TurkceKultur
    {
        /// <summary>
        /// Seeds stock, barcode and store cards and reads them back through the program's own data
        /// layer, next to the direct FSContext queries.
        /// </summary>
        private readonly DataYonetim dataYonetim = new DataYonetim();

        [Fact]
        public void KisaStokTanimiStokuSeciliMagazaBarkodlariniVeAlisFaturasiniYazar()
        {
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            // The database server is shared by the whole collection, so the store may already
            // exist from an earlier test and is only added when missing.
            if (!dataYonetim.GetStores().Any(x => x.kod == "D12"))
                Assert.True(dataYonetim.SetStore(new mdlMagaza { GuidNo = Guid.NewGuid(), kod = "D12", isim = "Deneme Magaza" }));
            var form = new FrmKisaStokTanim();
            form.Show();
            Denetim<TextEdit>(form, "txtBarkod").Text = "8691234500018";
            Denetim<TextEdit>(form, "txtStokKod").Text = "STK-D12";
            Denetim<TextEdit>(form, "txtStokIsim").Text = "Kasar Peyniri";
            Denetim<TextEdit>(form, "txtBirim").Text = "KG";
            // Amounts are typed with a comma and read under the tr-TR culture the base class sets,
            // so 12,50 is 12.5.
            Denetim<TextEdit>(form, "txtFiyat1").Text = "12,50";
            Denetim<TextEdit>(form, "txtMiktar").Text = "4";
            Denetim<TextEdit>(form, "txtMaliyet").Text = "8,75";
            Denetim<ButtonEdit>(form, "beCari").Text = "0";

            // Saving asks for confirmation first; Yanitla records both messages in the order shown
            // and answers each with its default button.
            List<string> mesajlar = Yanitla(() => Denetim<BarItem>(form, "btnKaydet").PerformClick());
            // Closes every open short stock form, including any the save leaves open, so none
            // outlives the test.
            foreach (var yeni in Application.OpenForms.OfType<FrmKisaStokTanim>().ToList()) yeni.Close();

            Assert.Equal(new[] { "Kaydetmek istiyor musunuz?", "Kaydetme İşlemi Tamamlandı" }, mesajlar);
            Assert.Equal("Kasar Peyniri", dataYonetim.GetStockCode("STK-D12").isim);
            using (var context = new FSContext())
            {
                var barkodlar = context.Barkodlar.Where(x => x.barkodu == "8691234500018").ToList();
                // The save writes a barcode row for warehouse 1 and another for the store D12
                // seeded above.
                Assert.Contains(barkodlar, x => x.depono == "1");
                Assert.Contains(barkodlar, x => x.depono == "D12");
                // Every barcode row, in both warehouses, carries price 1 as 12.5.
                Assert.All(barkodlar, x => Assert.Equal(12.5, x.birim_fiyat1));
                var satir = context.EvrakHareketBilgileri.Single(x => x.stok_kodu == "STK-D12");
                var evrak = context.EvrakUstBilgileri.Single(x => x.RECno == satir.evrak_rec_id);
                Assert.Equal(EvrakTipi.AlisFaturasi, evrak.belge_tur);
                Assert.Equal("0", evrak.cari_kod);
                // The line total 35 matches the quantity 4 times the cost 8,75.
                Assert.Equal(35, satir.yekun);
            }

            // Alt+K goes through the button's check: the existing card stays as it is.
            var ikinci = new FrmKisaStokTanim();
            ikinci.Show();
            Denetim<TextEdit>(ikinci, "txtStokKod").Text = "STK-D12";
            Denetim<TextEdit>(ikinci, "txtStokIsim").Text = "Baska";
            // The key handler is called directly by reflection; the code already exists, so only
            // the warning appears and the name typed on this form is not saved.
            Assert.Equal(new[] { "Kayıt Mevcut. Stok Kartını Kullanın" }, Yanitla(() => Isle(ikinci, "FrmKisaStokTanim_KeyDown", ikinci, new KeyEventArgs(Keys.Alt | Keys.K))));
            ikinci.Close();
            Assert.Equal("Kasar Peyniri", dataYonetim.GetStockCode("STK-D12").isim);
        }

        [Fact]
        public void KisaStokTanimiBosKoduVeYildizliBarkoduReddeder()
        {
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            var form = new FrmKisaStokTanim();
            form.Show();
            var yildiz = new KeyPressEventArgs('*');
            // The star goes straight to the barcode box's key-press handler; the warning is shown
            // and Handled is set so the character is dropped.
            List<string> mesajlar = Yanitla(() => Isle(form, "txtBarkod_KeyPress", Denetim<TextEdit>(form, "txtBarkod"), yildiz));
            Assert.Equal(new[] { "Barkod ve Stokkodu * Karakteri İçeremez." }, mesajlar);
            Assert.True(yildiz.Handled);

            Denetim<TextEdit>(form, "txtStokIsim").Text = "Kodsuz";
            // With no stock code the save shows no message at all; the error provider marks the
            // code box instead.
            Assert.Empty(Yanitla(() => Denetim<BarItem>(form, "btnKaydet").PerformClick()));
            Assert.Equal("Eksik Bilgi Girisi", Denetim<ErrorProvider>(form, "dxErrorProvider1").GetError(Denetim<TextEdit>(form, "txtStokKod")));
            form.Close();
        }

        [Fact]
        public void TopluFiyatDegisikligiSeciliStoklarinYeniFiyatlariniTarihliFiseYazar()
        {
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-D13", isim = "Toplu", per_vergi = 4, top_vergi = 4 }));
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "8691234500025", stokkodu = "STK-D13", depono = "1", birim_fiyat1 = 20, birim_fiyat3 = 7 }));

            // Each modal window without a message comes to this callback, the bulk form and the
            // selection list alike, each inside its own nested dialog loop.
            List<string> mesajlar = AnaMenudenCalistir("Toplu Fiyat Değişikliği (fiş tarihi)", form =>
            {
                if (form is FrmTopluFiyatDegisiklik toplu)
                {
                    Denetim<CheckEdit>(toplu, "ceOzelSecimKullan").Checked = true;
                    Denetim<TextEdit>(toplu, "txtOzelSecimFiltre").Text = "STK-D13";
                    // Runs the filter button's handler with null event args.
                    Isle(toplu, "txtOzelSecimStok_ButtonClick", Denetim<ButtonEdit>(toplu, "txtOzelSecimFiltre"), null);
                    // Price 1 keeps the default change type: the expected 20 -> 22,5 is 20 raised
                    // by 12,5 percent.
                    Denetim<TextEdit>(toplu, "txtDegisimDegeriFiyat1").Text = "12,5";
                    // With the type at index 2 the typed 9,99 becomes price 3 outright, replacing
                    // 7.
                    Denetim<ComboBoxEdit>(toplu, "cbDegisimTipiFiyat3").SelectedIndex = 2;
                    Denetim<TextEdit>(toplu, "txtDegisimDegeriFiyat3").Text = "9,99";
                    Denetim<SimpleButton>(toplu, "btnDevam").PerformClick();
                }
                else if (form is FrmSecimListe secim)
                {
                    Denetim<CheckEdit>(secim, "ceTumunuSec").Checked = true;
                    Denetim<SimpleButton>(secim, "btnKaydet").PerformClick();
                }
            });

            Assert.Single(mesajlar);
            // The message lists the five prices before and after; prices 2, 4 and 5 were 0 and
            // stay 0, and amounts print with a comma under tr-TR.
            Assert.EndsWith("8691234500025: 20 0 7 0 0 -> 22,5 0 9,99 0 0", mesajlar[0]);
            using (var context = new FSContext())
            {
                var fis = context.FiyatDegisiklikFisleri.Single(x => x.barkod == "8691234500025");
                Assert.Equal("FD", fis.seri);
                // The slip is dated today and left unapplied, so the barcode keeps its old prices
                // until the due changes are applied.
                Assert.Equal(DateTime.Today, fis.degisiklikTarihi);
                Assert.Equal(new[] { 20d, 7, 22.5, 9.99 }, new[] { fis.eskiFiyat1, fis.eskiFiyat3, fis.yeniFiyat1, fis.yeniFiyat3 });
                Assert.False(fis.degisiklikUygulandi);
            }
        }

        [Fact]
        public void GunuGelenFiyatDegisiklikleriBarkodlaraAktarilirGelecektekilerBekler()
        {
            // Two barcodes of one stock get slip lines below, one dated today and one tomorrow.
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "8691234500032", stokkodu = "STK-D10", depono = "1", birim_fiyat1 = 5 }));
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "8691234500049", stokkodu = "STK-D10", depono = "1", birim_fiyat1 = 6 }));
            Assert.True(new mdlFiyatDegisiklikFisi().Set(new List<mdlFiyatDegisiklikFisi>
            {
                new mdlFiyatDegisiklikFisi { seri = "D10", sira = 1, satirNo = 1, degisiklikTarihi = DateTime.Today, depoKod = "1", barkod = "8691234500032", yeniFiyat1 = 5.5, yeniFiyat2 = 5.25 },
                new mdlFiyatDegisiklikFisi { seri = "D10", sira = 1, satirNo = 2, degisiklikTarihi = DateTime.Today.AddDays(1), depoKod = "1", barkod = "8691234500049", yeniFiyat1 = 7 }
            }));

            // Exactly one message comes back, starting with the text for barcodes updated.
            Assert.StartsWith("Barkodlara aktarılan: ", Assert.Single(AnaMenudenCalistir("Günü Gelen Fiyat Değişikliklerini Uygula")));
            using (var context = new FSContext())
            {
                var barkodlar = context.Barkodlar.Where(x => x.stokkodu == "STK-D10").OrderBy(x => x.barkodu).ToList();
                // Today's line sets prices 1 and 2 of the first barcode, while the second barcode
                // keeps 6 because its line is due tomorrow.
                Assert.Equal(new[] { 5.5, 5.25, 6 }, new[] { barkodlar[0].birim_fiyat1, barkodlar[0].birim_fiyat2, barkodlar[1].birim_fiyat1 });
                // Only the due line is flagged applied.
                Assert.Equal(new[] { true, false }, context.FiyatDegisiklikFisleri.Where(x => x.seri == "D10").OrderBy(x => x.satirNo).Select(x => x.degisiklikUygulandi).ToArray());
            }
        }

        /// <summary>
        /// Clicks the main window's entry, with giris typed in its box kutu first; every window it
        /// opens goes to formIcin, every message is recorded and answered with its default button.
        /// </summary>
        internal static List<string> AnaMenudenCalistir(string baslik, Action<Form> formIcin = null, string giris = null, string kutu = "txtGiris")
        {
            // The main window is disposed once the entry's work returns.
            using (var anaMenu = new FrmAnaMenu())
            {
                anaMenu.Show();
                if (giris != null) Denetim<TextBox>(anaMenu, kutu).Text = giris;
                // Entries are buttons inside the window's first control, found by exact caption;
                // no match, or more than one, throws.
                var buton = anaMenu.Controls[0].Controls.OfType<Button>().Single(x => x.Text == baslik);
                return Yanitla(() => buton.PerformClick(), formIcin);
            }
        }

        /// <summary>
        /// Runs islem while a timer answers the modal windows it opens.
        /// </summary>
        private static List<string> Yanitla(Action islem, Action<Form> formIcin = null)
        {
            var mesajlar = new List<string>();
            var gorulen = new HashSet<Form>();
            // A Forms timer ticks on the UI thread, and modal dialogs pump their own message loop,
            // so ticks still fire while islem is blocked inside ShowDialog.
            var zamanlayici = new System.Windows.Forms.Timer { Interval = 100 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x.Visible).ToList())
                {
                    // Each window is handled once even though it stays open across later ticks.
                    if (!gorulen.Add(form)) continue;
                    // Message text comes from a private msgbox_text field when the window has one,
                    // else from the single label of an FrmMesajDialog; other windows count as
                    // having no message.
                    string mesaj = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form) as string
                        ?? (form is FrmMesajDialog ? form.Controls.OfType<LabelControl>().Single().Text : null);
                    if (mesaj != null) mesajlar.Add(mesaj);
                    // BeginInvoke defers the click or callback until after this tick, inside the
                    // window's own loop, so the callback can open further modal windows that later
                    // ticks handle.
                    form.BeginInvoke((Action)(() =>
                    {
                        // The default button is the window's AcceptButton, which has to be a
                        // Button here.
                        if (mesaj != null) ((Button)form.AcceptButton).PerformClick();
                        else formIcin?.Invoke(form);
                    }));
                }
            };
            zamanlayici.Start();
            try
            {
                islem();
            }
            finally
            {
                // Disposing in finally stops the timer even when islem throws, so it cannot answer
                // windows opened by later tests.
                zamanlayici.Dispose();
            }
            return mesajlar;
        }

        private static T Denetim<T>(object form, string ad)
        {
            // Reads a designer field by name from the form's class; a name with no such field
            // makes GetField return null and the read throw.
            return (T)form.GetType().GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static void Isle(object form, string olay, object gonderen, EventArgs e)
        {
            // Calls a private event handler with the given sender and event args, as the control
            // would raise it.
            form.GetType().GetMethod(olay, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { gonderen, e });
        }
    }
}
