/*
 * Builds the main window as a top-down panel of buttons, each added by Ekle, which wraps the
 * button's job so that any exception is logged and shown instead of ending the program. Input
 * boxes are placed in the panel between the buttons, and each job reads its input from the box
 * text when the button is clicked. MagazaKod, KasaKod and KasiyerKod find the till, store and
 * cashier codes on each call, and most jobs open a short-lived FSContext of their own. ERP jobs
 * all pass through ErpIslem, which refuses to run them when integration is off.
 */
using DevExpress.XtraEditors;
using LorneRex.Database.DbComapare;
using LorneRex.Database.EBelgeYonetim;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Evraklar;
using LorneRex.Database.Evraklar.FiyatDegisiklikFisi;
using LorneRex.Database.Helpers;
using LorneRex.Database.IBM;
using LorneRex.Database.Kartlar;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Cari.CustomModels;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Model.Urun.CustomModels;
using LorneRex.Database.Properties;
using LorneRex.Database.SmartCard;
using LorneRex.Database.Tasarim;
using LorneRex.Yonetim;
using LorneRex.Yonetim.ProgramAkisParametreleri;
using LorneRex.Yonetim.Terazi;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex.Database
{
    /// <summary>
    /// The program's main window: one entry for each form and for each job no form starts. The till
    /// is the one App.config's KasaNo names, the store its store, the cashier the first one.
    /// </summary>
    public class FrmAnaMenu : FrmBaseMain
    {
        /// <summary>
        /// Top-down flow panel that holds buttons and boxes in the order the constructor adds them.
        /// That order is what places each input box next to the entries that read it.
        /// </summary>
        private FlowLayoutPanel pnlIslemler;
        /// <summary>
        /// Receipt amount read with double.Parse by SmartKartOkut. It starts as "0".
        /// </summary>
        private TextBox txtFisTutar;
        /// <summary>
        /// Due date of the bulk price-change slip, read with DateTime.Parse. It starts as today's
        /// short date string, so it parses under the current culture.
        /// </summary>
        private TextBox txtFiyatDegisiklikTarihi;
        /// <summary>
        /// First line of text sent to the customer display by GostergeyeYaz.
        /// </summary>
        private TextBox txtGostergeSatir1;
        /// <summary>
        /// Second line of text sent to the customer display by GostergeyeYaz.
        /// </summary>
        private TextBox txtGostergeSatir2;
        /// <summary>
        /// Shared by BarkodGoster, TartiliBarkodOku and the "Yeni Kod" entry.
        /// </summary>
        private TextBox txtBarkod;
        /// <summary>
        /// Free-form input box shared by many entries, each of which reads it in the format shown
        /// in its own title.
        /// </summary>
        private TextBox txtGiris;
        /// <summary>
        /// Series and number of a saved document, passed as a whole to EvrakYazdir.
        /// </summary>
        private TextBox txtEvrakNo;
        /// <summary>
        /// Report date parsed by both report entries. It starts as today's date.
        /// </summary>
        private TextBox txtRaporTarihi;
        /// <summary>
        /// Holds "id;number;EArsiv|EFatura". It is filled by a successful EBelgeGonder or typed by
        /// hand, and parsed by EBelgeParametre.
        /// </summary>
        private TextBox txtEBelge;
        /// <summary>
        /// Tax number read by the taxpayer checks.
        /// </summary>
        private TextBox txtVergiNo;

        public FrmAnaMenu()
        {
            // Must run first, because Ekle and the Controls.Add calls below use the panel and the
            // boxes it creates.
            InitializeComponent();
            Ekle("Kısa Stok Tanımı", (s, e) => new FrmKisaStokTanim().ShowDialog(this));
            Ekle("Toplu Fiyat Değişikliği (fiş tarihi)", (s, e) => TopluFiyatDegisikligi());
            // Added right after its entry, so the top-down flow shows it directly under the button
            // that reads it.
            pnlIslemler.Controls.Add(txtFiyatDegisiklikTarihi);
            // The store, cashier and till codes are looked up again each time the entry is
            // clicked.
            Ekle("Smart Kart Tanımı", (s, e) => new frmSmartCartTanim(MagazaKod(), KasiyerKod(), KasaKod()).ShowDialog(this));
            Ekle("Smart Kart Okut (fiş tutarı)", (s, e) => SmartKartOkut());
            pnlIslemler.Controls.Add(txtFisTutar);
            Ekle("Teraziye Bilgi Gönder", (s, e) => new FrmTeraziBilgiGonder().ShowDialog(this));
            Ekle("Destek", (s, e) => new FrmDestek(AyarHelper.yonetimAyarGetir(AyarYonetim.db_DestekProgramYolu, ErisimTipi.Yonetim)).ShowDialog(this));
            Ekle("Günü Gelen Fiyat Değişikliklerini Uygula", (s, e) =>
            {
                // The pending count is taken before the transfer so the difference shows how many
                // were applied. For example, 5 before and 2 after gives "aktarılan: 3, bekleyen:
                // 2". A false result shows only Resources.Hata.
                int bekleyen = BekleyenFiyatDegisikligi();
                bool sonuc = FiyatDegisiklikAktarim.fiyatDegisiklikleriniBarkodTablosunaAktar(FSContext.FSConnection);
                XtraMessageBox.Show(sonuc ? string.Format("Barkodlara aktarılan: {0}, bekleyen: {1}", bekleyen - BekleyenFiyatDegisikligi(), BekleyenFiyatDegisikligi()) : Resources.Hata);
            });
            // The weight is shown with three decimals, so 1.25 shows as "1.250 kg", using the
            // current culture's separator.
            Ekle("Terazi Oku", (s, e) => TeraziIslem(tanim => XtraMessageBox.Show(TeraziOkuyucu.KgOku(tanim).ToString("0.000") + " kg")));
            // DaraGonder is passed as a method group, which fits Action<mdlTerazi>.
            Ekle("Terazi Dara", (s, e) => TeraziIslem(TeraziOkuyucu.DaraGonder));
            pnlIslemler.Controls.Add(txtGostergeSatir1);
            pnlIslemler.Controls.Add(txtGostergeSatir2);
            Ekle("Müşteri Göstergesine Yaz", (s, e) => GostergeyeYaz());
            pnlIslemler.Controls.Add(txtBarkod);
            // The second argument is the code length without a check digit: 12 for EAN-13 and 7
            // for EAN-8. BarkodGoster uses it to decide how to treat the typed code.
            Ekle("EAN-13 Barkod (12 hane, 13 hane, önek)", (s, e) => BarkodGoster(BarkodCins.Ean13, 12));
            Ekle("EAN-8 Barkod (7 hane, 8 hane, önek)", (s, e) => BarkodGoster(BarkodCins.Ean8, 7));
            Ekle("Tartılı Barkod Oku", (s, e) => TartiliBarkodOku());
            Ekle("Yeni Kod", (s, e) => XtraMessageBox.Show(CodeGenerator.getNewCode(txtBarkod.Text)));
            // The transfer runs first, and the six tables are then counted in a fresh context, so
            // the message reflects what the transfer left behind.
            Ekle("ERP'den Ana Bilgi Al", (s, e) => ErpIslem(tip =>
            {
                new DataYonetim().AktarimBaslat(tip);
                using (var context = new FSContext())
                    return string.Format("Mağaza: {0}, Stok: {1}, Barkod: {2}, Cari: {3}, Adres: {4}, Satış Şartı: {5}", context.Magazalar.Count(), context.Stoklar.Count(),
                        context.Barkodlar.Count(), context.Cariler.Count(), context.CariAdresler.Count(), context.SatisSartlari.Count());
            }));
            Ekle("ERP'ye Evrak Gönder", (s, e) => ErpIslem(tip =>
            {
                // Passes the fixed series, or null for each till's own series. A missing
                // db_SatislariMikroWorkDataAktarim setting is replaced by an empty string.
                new DataYonetim().ArkaOfiseEvrakGonder(tip, SabitEvrakSerisi(), AyarHelper.yonetimAyarGetir(AyarYonetim.db_SatislariMikroWorkDataAktarim, ErisimTipi.Yonetim) ?? string.Empty);
                using (var context = new FSContext())
                    return string.Format("Gönderilmemiş evrak: {0}, sayım satırı: {1}", context.EvrakUstBilgileri.Count(x => !x.arkaofis_aktarildimi), context.Sayim.Count(x => !x.arkaofis_aktarildimi));
            }));
            // SatisAktarimYonetim invoices dispatch notes for Mikro16 only.
            Ekle("İrsaliyeleri Faturalaştır", (s, e) => ErpIslem(tip => tip == AktarimTipi.Mikro16 ? IrsaliyeleriFaturalastir(tip) : "İrsaliyeler yalnız Mikro16'da (db_ProgramTipi = 3) faturalaştırılır."));
            // Till and head office exchange, documents, IBM files and connection strings; the box
            // below holds what an entry takes.
            pnlIslemler.Controls.Add(txtGiris);
            // The whole box text goes to FisKaydet, which splits it on '|'.
            Ekle("Fiş Kaydet (satırlar|ödemeler|tip|guid)", (s, e) => FisKaydet(txtGiris.Text));
            Ekle("Evrakı Yönetime Aktar", (s, e) => XtraMessageBox.Show(new DbDataCompare().EvrakYonetimeAktarim() ? "Bir evrak aktarıldı." : "Aktarılacak evrak yok."));
            Ekle("Sayımları Yönetime Aktar", (s, e) => XtraMessageBox.Show(new DbDataCompare().sayimEvrakAktar() ? "Sayımlar aktarıldı." : "Aktarılacak sayım yok."));
            Ekle("Yönetimden Bilgi Al (kuyruk)", (s, e) => KasaDurumu(() => new DbDataCompare().DataCompare(MagazaKod(), KasaKod())));
            Ekle("Otomatik Bilgi Al", (s, e) => KasaDurumu(() => new DbDataCompare().DataCompareOto(MagazaKod(), KasaKod())));
            Ekle("Tüm Bilgileri Al", (s, e) => KasaDurumu(() => new DbDataCompare().tumBilgiAl(MagazaKod(), KasaKod())));
            // The transfer type is parsed by name, ignoring case. An unknown or empty name throws
            // ArgumentException, which Ekle reports.
            Ekle("Grup Bilgi Al (aktarım türü)", (s, e) => KasaDurumu(() => new DbDataCompare().kasaBilgiAl((AktarimHareketTur)Enum.Parse(typeof(AktarimHareketTur), txtGiris.Text, true), false, MagazaKod(), KasaKod())));
            Ekle("Yönetim E-Belge Sıra (cari kodu)", (s, e) => XtraMessageBox.Show(EvrakHelper.yonetimEvrakIcinEBelgeMaxSira(null, txtGiris.Text).ToString()));
            // A path ending in ".GTF" in any case goes to ReadGeniusOpen2 with every store's code.
            // Any other path goes to ReadGeniusOpen with this till's store.
            Ekle("IBM Dosyası Aktar (dosya yolu)", (s, e) => IbmOku(txtGiris.Text.EndsWith(".GTF", StringComparison.OrdinalIgnoreCase)
                ? new IbmImportHelper().ReadGeniusOpen2(txtGiris.Text, new DataYonetim().GetStores().Select(x => x.kod).ToList())
                : new IbmImportHelper().ReadGeniusOpen(txtGiris.Text, MagazaKod())));
            Ekle("IBM Zamanlı Aktarım", (s, e) => KasaDurumu(() => new IbmImportHelper().ibmStokDosyaSonAktarimZamaninaGoreIceAktar()));
            Ekle("Bağlantı Kontrol (sunucu;veritabanı;oturum;kullanıcı;şifre)", (s, e) =>
            {
                // Appending ";;;;" guarantees at least five parts even when fewer are typed. For
                // example, "srv;db" becomes "srv","db","","","","", so b[2] through b[4] are empty
                // strings rather than out of range.
                string[] b = (txtGiris.Text + ";;;;").Split(';');
                string cs = ConnectionString.connectionStringGetir(b[0], b[1], b[2], b[3], b[4]);
                // The two checks are shown separately, one for opening the connection and one for
                // reading the tables.
                XtraMessageBox.Show(string.Format("{0}\nBağlantı: {1}, tablolar: {2}", cs, ConnectionString.baglantiKontrol(cs) ? "var" : "yok", ConnectionString.baglantiKontrol2(cs) ? "okundu" : "okunamadı"));
            });
            Ekle("Raf Etiketi Yazdır (stok seçimi)", (s, e) => RafEtiketiYazdir());
            // Reads txtEvrakNo, which the panel shows right after this button.
            Ekle("Evrak Yazdır (seri ve no)", (s, e) => EvrakYazdir(txtEvrakNo.Text));
            pnlIslemler.Controls.Add(txtEvrakNo);
            // A date that does not parse throws FormatException before any report is fetched, and
            // Ekle shows it.
            Ekle("Kasa Raporu (tarih)", (s, e) => RaporYazdir(Tasarım.Rapor.KasaRaporGetir(DateTime.Parse(txtRaporTarihi.Text), KasaKod()), EvrakTipi.KasaRaporu));
            Ekle("Kasiyer Raporu (tarih)", (s, e) => RaporYazdir(Tasarım.Rapor.KasiyerRaporGetir(DateTime.Parse(txtRaporTarihi.Text), KasaKod(), KasiyerKod()), EvrakTipi.KasiyerRaporu));
            pnlIslemler.Controls.Add(txtRaporTarihi);
            Ekle("E-Belge Gönder (fatura dosyası)", (s, e) => EBelgeGonder());
            // The integrator is chosen by the e-archive flag of the first parameter.
            // EBelgeParametre parses txtEBelge again on each call.
            Ekle("E-Belge Durum Sorgula", (s, e) => EBelgeSonuc(EBelgeIslem.Entegrator(EBelgeParametre()[0].IsEArsiv).GetInvoiceStatus(EBelgeParametre())));
            Ekle("E-Arşiv Fatura İptal", (s, e) => EBelgeSonuc(EBelgeIslem.Entegrator(EBelgeParametre()[0].IsEArsiv).CancelInvoice(EBelgeParametre())));
            pnlIslemler.Controls.Add(txtEBelge);
            Ekle("E-Fatura Mükellefi mi (vergi no)", (s, e) => EFaturaMukellefi(EBelgeIslem.Entegrator(false)));
            // Only the Uyumsoft integrator is asked for the list. Any other integrator gets the
            // fixed message instead.
            Ekle("E-Fatura Mükellef Listesi", (s, e) => XtraMessageBox.Show(EBelgeIslem.Entegrator(false) is UyumSoft uyumSoft ? string.Join(Environment.NewLine, uyumSoft.EMukellefListesi().Select(x => x.Title)) : "Mükellef listesi yalnız Uyumsoft'tan indirilir."));
            // Item3 may be null, in which case ?. leaves its description out of the message.
            Ekle("GİB Mükellef Sorgula (vergi no)", (s, e) => { var sonuc = GibMusteri.Instance.vknTcknSorgulamaNBS(txtVergiNo.Text); XtraMessageBox.Show(sonuc.Item1 + " " + sonuc.Item2 + " " + sonuc.Item3?.SonucAciklama); });
            pnlIslemler.Controls.Add(txtVergiNo);
            // Integrators other than HizliSistem give null from the cast, so the click does
            // nothing.
            Ekle("E-Belge Göster (HTML)", (s, e) => (EBelgeIslem.Entegrator(EBelgeParametre()[0].IsEArsiv) as HizliSistem)?.ShowInvoice(EBelgeParametre()[0].GuidNo, EBelgeParametre()[0].IsEArsiv));
        }

        /// <summary>
        /// Sends the invoice file the user picks through the integrator of its settings and keeps
        /// what status and cancel need in txtEBelge ("id;number;EArsiv|EFatura").
        /// </summary>
        private void EBelgeGonder()
        {
            // The dialog is disposed by the using block whether or not a file is chosen.
            using (var dosya = new OpenFileDialog { Filter = "Fatura (*.xml)|*.xml" })
            {
                // Cancelling the dialog sends nothing.
                if (dosya.ShowDialog(this) != DialogResult.OK) return;
                LorneRex.Common.Parse.InvoiceHeader fatura = EBelgeIslem.FaturaOku(dosya.FileName);
                ResultEBelge sonuc = EBelgeIslem.Entegrator(fatura.IsArsiv).SendInvoice(fatura);
                // The box is overwritten only on success, so a failed send keeps the previous
                // document's values for status and cancel.
                if (sonuc.SendToState == MetodSendState.Succeed)
                    txtEBelge.Text = sonuc.GuidNo + ";" + fatura.FaturaNo + ";" + (fatura.IsArsiv ? "EArsiv" : "EFatura");
                // The result is shown for both success and failure.
                EBelgeSonuc(new[] { sonuc });
            }
        }

        /// <summary>
        /// Uses the integrator passed in, which the caller gets with Entegrator(false).
        /// </summary>
        private void EFaturaMukellefi(IEntegratorIslem entegrator)
        {
            string vergiNo = txtVergiNo.Text;
            // EInvoiceCustomer is asked only after EFaturaMusterisimi confirms the number is an
            // e-invoice user.
            XtraMessageBox.Show(vergiNo + (entegrator.EFaturaMusterisimi(vergiNo) ? ": e-fatura kullanıcısı, " + entegrator.EInvoiceCustomer(vergiNo) : ": e-fatura kullanıcısı değil"));
        }

        /// <summary>
        /// Builds the single parameter that status, cancel and show take, from the text in
        /// txtEBelge.
        /// </summary>
        private List<EFaturaParameter> EBelgeParametre()
        {
            // The ";;" padding guarantees three parts. An empty box gives GuidNo "", InvoiceNumber
            // "" and IsEArsiv false. "abc;12" gives "abc", "12" and e-invoice.
            string[] belge = (txtEBelge.Text + ";;").Split(';');
            // Only the exact, case-sensitive text "EArsiv" marks e-archive. Anything else counts
            // as e-invoice.
            return new List<EFaturaParameter> { new EFaturaParameter { GuidNo = belge[0], InvoiceNumber = belge[1], IsEArsiv = belge[2] == "EArsiv" } };
        }

        private void EBelgeSonuc(IEnumerable<ResultEBelge> sonuclar)
        {
            // Shows one block per result: send state, invoice state and GUID on one line, then the
            // error text on the next.
            XtraMessageBox.Show(string.Join(Environment.NewLine, sonuclar.Select(x => x.SendToState + " " + x.InvoiceState + " " + x.GuidNo + Environment.NewLine + x.Hata)));
        }

        /// <summary>
        /// An entry: what its job throws (a typed mistake, a job an integrator does not offer, a
        /// service that does not answer) is logged and shown, not left to end the program.
        /// </summary>
        private void Ekle(string baslik, EventHandler islem)
        {
            // The width of 260 matches the narrow input boxes, so the column lines up.
            var buton = new Button { Text = baslik, Width = 260, Height = 32 };
            buton.Click += (s, e) =>
            {
                // The button's own sender and event args are passed on to the job.
                try { islem(s, e); }
                catch (Exception ex)
                {
                    // The error is logged before the message box blocks the window.
                    ExceptionHelpers.ErrorRegister(ex);
                    XtraMessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            };
            pnlIslemler.Controls.Add(buton);
        }

        /// <summary>
        /// Writes the prices the bulk change computed as the lines of one price-change slip of the
        /// default series, due on the date typed below the entry, and lists them.
        /// </summary>
        private void TopluFiyatDegisikligi()
        {
            // The form is opened for this till's store, and its degisimListesi is read only after
            // OK.
            var frm = new FrmTopluFiyatDegisiklik(MagazaKod());
            if (frm.ShowDialog(this) != DialogResult.OK) return;
            if (frm.degisimListesi.Count == 0) { XtraMessageBox.Show("Fiyatı değişecek stok seçilmedi."); return; }
            // Every line of the slip gets the default series from the program flow parameters.
            string seri = ProgramAkisParametreleriYonetimi.Instance.programAkisParametreGetir(ProgramAkisParametre.FiyatDegisiklikFisiVarsayilanSeri);
            // The date is parsed before any numbering or saving, so a bad date stops the job with
            // nothing written.
            DateTime tarih = DateTime.Parse(txtFiyatDegisiklikTarihi.Text);
            int sira;
            using (var context = new FSContext())
                sira = (context.FiyatDegisiklikFisleri.Where(x => x.seri == seri).Max(x => (int?)x.sira) ?? 0) + 1;
            // Item1 is the barcode row holding the old five prices, and Item2 holds the five new
            // prices at indexes 0 to 4. Lines are numbered from 1 by their position.
            var fis = frm.degisimListesi.Select((x, i) => new mdlFiyatDegisiklikFisi
            {
                seri = seri, sira = sira, satirNo = i + 1, belgeNo = string.Empty, degisiklikTarihi = tarih,
                degisiklikNedeni = "Toplu Fiyat Değişikliği", depoKod = x.Item1.depono, barkod = x.Item1.barkodu, GuidNo = Guid.NewGuid(),
                eskiFiyat1 = x.Item1.birim_fiyat1, eskiFiyat2 = x.Item1.birim_fiyat2, eskiFiyat3 = x.Item1.birim_fiyat3, eskiFiyat4 = x.Item1.birim_fiyat4, eskiFiyat5 = x.Item1.birim_fiyat5,
                yeniFiyat1 = x.Item2[0], yeniFiyat2 = x.Item2[1], yeniFiyat3 = x.Item2[2], yeniFiyat4 = x.Item2[3], yeniFiyat5 = x.Item2[4]
            }).ToList();
            // If Set returns false, only Resources.Kaydedilemedi is shown. Otherwise a header
            // "seri-sira, date" is shown with one line per barcode giving the old prices, then
            // "->", then the new ones.
            XtraMessageBox.Show(!new mdlFiyatDegisiklikFisi().Set(fis) ? Resources.Kaydedilemedi : string.Format("Fiş {0}-{1}, {2:d}:", seri, sira, tarih) + string.Concat(fis.Select(x =>
                string.Format("\n{0}: {1} {2} {3} {4} {5} -> {6} {7} {8} {9} {10}", x.barkod, x.eskiFiyat1, x.eskiFiyat2, x.eskiFiyat3, x.eskiFiyat4, x.eskiFiyat5, x.yeniFiyat1, x.yeniFiyat2, x.yeniFiyat3, x.yeniFiyat4, x.yeniFiyat5))));
        }

        /// <summary>
        /// Counts price-change lines not yet flagged degisiklikUygulandi, in a fresh context on
        /// each call.
        /// </summary>
        private static int BekleyenFiyatDegisikligi()
        {
            using (var context = new FSContext())
                return context.FiyatDegisiklikFisleri.Count(x => !x.degisiklikUygulandi);
        }

        /// <summary>
        /// The scale of this till (setting db_AgirlikOkunacakTerazi); a port that does not answer is
        /// reported with YonetimTerazi's message.
        /// </summary>
        private static void TeraziIslem(Action<Model.Terazi.mdlTerazi> islem)
        {
            // Errors from finding the scale and from the job itself are both caught here, logged,
            // and replaced by a fixed message, so Ekle's handler never sees them.
            try
            {
                islem(TeraziOkuyucu.KasaTerazisi());
            }
            catch (Exception ex)
            {
                ex.ErrorRegister();
                XtraMessageBox.Show("Terazi ile iletişim kurulamadı !");
            }
        }

        private void GostergeyeYaz()
        {
            // The display is opened on the port named by the till's setting.
            var gosterge = new DisplayHelper(AyarHelper.satisAyarGetir(AyarSatis.db_MusteriGostergeBaglantiNoktasi));
            // Type "1" writes both lines in one Olivetti call. Any other type writes each line
            // with its own call.
            if (AyarHelper.satisAyarGetir(AyarSatis.db_MusteriGostergeTipi) == "1")
                gosterge.olivettiMusteriGostergeYaz(txtGostergeSatir1.Text, txtGostergeSatir2.Text);
            else
            {
                gosterge.WriteFirstLine(txtGostergeSatir1.Text);
                gosterge.WriteSecondLine(txtGostergeSatir2.Text);
            }
            // The display is released after both lines are written.
            gosterge.Dispose();
        }

        /// <summary>
        /// A code of the given length gets its check digit, one a digit longer is checked, a shorter
        /// one is the prefix of a new barcode; the result is drawn by the barcode control.
        /// </summary>
        private void BarkodGoster(BarkodCins cins, int hane)
        {
            string kod = txtBarkod.Text;
            // For EAN-13 (hane 12), a 12-digit code gets its computed check digit appended and a
            // 13-digit code is taken as it is. Any other length is handed to BarkodOlustur as a
            // prefix.
            string barkod = kod.Length == hane ? kod + BarkodCevirim.CalculateChecksumDigit(kod) : kod.Length == hane + 1 ? kod : BarkodHelper.BarkodOlustur(kod, cins);
            var kontrol = new BarCodeControl();
            BarkodHelper.barkodGoruntuCiz(kontrol, barkod, cins);
            // The code is called invalid when drawing left the control's Text empty.
            var form = new Form { Text = barkod + (kontrol.Text == string.Empty ? " geçersiz" : " geçerli"), Width = 300, Height = 220, KeyPreview = true };
            form.Controls.Add(kontrol);
            form.Controls.Add(new Label { Text = form.Text, Dock = DockStyle.Bottom });
            // KeyPreview lets the form see key presses first, so any key closes the preview.
            form.KeyDown += (s, e) => form.Close();
            form.ShowDialog(this);
        }

        private void TartiliBarkodOku()
        {
            // Parse splits a weighed barcode into the item barcode and its quantity.
            BarkodVeri veri = BarkodCevirim.Parse(txtBarkod.Text);
            using (var context = new FSContext())
            {
                // The barcode is joined to its stock card through stokkodu = kod. An unknown
                // barcode gives null, and then only the barcode and weight are shown.
                var stok = context.Barkodlar.Where(x => x.barkodu == veri.Barkod).Join(context.Stoklar, b => b.stokkodu, st => st.kod, (b, st) => st).FirstOrDefault();
                XtraMessageBox.Show(veri.Barkod + " " + (stok == null ? string.Empty : stok.kod + " " + stok.isim) + ": " + veri.Miktar + " kg");
            }
        }

        /// <summary>
        /// Runs an ERP job for the ERP version of the setting db_ProgramTipi and shows its result;
        /// a setting of 0 (no ERP) is refused.
        /// </summary>
        private void ErpIslem(Func<AktarimTipi, string> islem)
        {
            // When integration is off, the job is refused before the program type setting is even
            // read.
            if (!AyarHelper.entegreMi(ErisimTipi.Yonetim))
            {
                XtraMessageBox.Show("ERP entegrasyonu kapalı (db_ProgramTipi = 0).", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A non-numeric setting makes byte.Parse throw, and Ekle reports it.
            AktarimTipi tip = (AktarimTipi)byte.Parse(AyarHelper.yonetimAyarGetir(AyarYonetim.db_ProgramTipi, ErisimTipi.Yonetim));
            // The job's result string is shown under the window's title.
            XtraMessageBox.Show(islem(tip), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The fixed series of the documents sent to the ERP when db_EvrakAktarimSeriDurum is on,
        /// else null (each till's own series).
        /// </summary>
        private static string SabitEvrakSerisi()
        {
            // The comparison with bool.TrueString is exact and case-sensitive, so only "True"
            // turns the fixed series on.
            return AyarHelper.yonetimAyarGetir(AyarYonetim.db_EvrakAktarimSeriDurum, ErisimTipi.Yonetim) == bool.TrueString
                ? AyarHelper.yonetimAyarGetir(AyarYonetim.db_EvrakAktarimSeri, ErisimTipi.Yonetim) : null;
        }

        /// <summary>
        /// The ERP's dispatch notes not yet invoiced (sale lines with no account movement of their
        /// series and number) of the first such customer and its store become one invoice.
        /// </summary>
        private static string IrsaliyeleriFaturalastir(AktarimTipi tip)
        {
            // The query asks the ERP for the filtered stock movement lines in record order, so the
            // first row is the one with the lowest record number.
            DataTable satirlar = DbEntegreHelper.GetLayer.FillData("SELECT sth_Guid, sth_cari_kodu, sth_cikis_depo_no, sth_evrakno_seri, sth_evrakno_sira FROM STOK_HAREKETLERI h WHERE sth_tip = 1 AND sth_evraktip = 4 AND sth_fat_sira = 0 " +
                "AND NOT EXISTS (SELECT 1 FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = h.sth_cari_kodu AND cha_evrakno_seri = h.sth_evrakno_seri AND cha_evrakno_sira = h.sth_evrakno_sira) ORDER BY sth_RECno", new SqlParameter[0]);
            // Both a failed query (null) and an empty result end the job here.
            if (satirlar == null || satirlar.Rows.Count == 0)
                return "Faturalaştırılacak irsaliye yok.";
            DataRow ilk = satirlar.Rows[0];
            // Only rows with the same customer and store as the first row are taken. Other
            // customers' notes are left for later clicks.
            var irsaliyeler = satirlar.Rows.Cast<DataRow>().Where(x => x["sth_cari_kodu"].Equals(ilk["sth_cari_kodu"]) && x["sth_cikis_depo_no"].Equals(ilk["sth_cikis_depo_no"])).ToList();
            var guidler = irsaliyeler.Select(x => x["sth_Guid"].ToString()).ToList();
            var dataYonetim = new DataYonetim();
            // The store is found by the first row's depot code, and First throws if no store has
            // that code. The cash number comes from this till.
            new SatisAktarimYonetim().MikroIrsaliyeFaturalastir(tip, SabitEvrakSerisi(), dataYonetim.GetStores().First(x => x.kod == ilk["sth_cikis_depo_no"].ToString()), ilk["sth_cari_kodu"].ToString(), dataYonetim.GetSafeNo(KasaKod()), guidler);
            // Reads the invoice series and number now written on the first line, to report them.
            DataTable fatura = DbEntegreHelper.GetLayer.FillData("SELECT sth_fat_seri, sth_fat_sira FROM STOK_HAREKETLERI WHERE sth_Guid = @guid", new SqlParameter("@guid", ilk["sth_Guid"]));
            // Distinct series and number pairs are counted as notes, and GUIDs as lines. Two notes
            // of 3 and 2 lines give "2 irsaliyesi (5 satır)".
            return string.Format("{0} carisinin {1} irsaliyesi ({2} satır): fatura {3}-{4}", ilk["sth_cari_kodu"], irsaliyeler.Select(x => x["sth_evrakno_seri"] + "-" + x["sth_evrakno_sira"]).Distinct().Count(),
                guidler.Count, fatura.Rows[0]["sth_fat_seri"], fatura.Rows[0]["sth_fat_sira"]);
        }

        /// <summary>
        /// Saves a receipt on this till, given as "lines|payments|document type|GUID": lines
        /// "barcode*quantity*price;..." of this store's barcodes, payments "payment code=amount;...",
        /// the type (EvrakTipi name, Fis when empty) and, to update a saved purchase invoice instead,
        /// its GUID. Numbered like the till does, with its e-document number when its payments take one.
        /// </summary>
        private void FisKaydet(string giris)
        {
            // The same DataYonetim is used for numbering, lookups and saving, and for the next
            // numbers shown at the end.
            var dataYonetim = new DataYonetim();
            // The "|||" padding guarantees four parts. "B1*2*10.5|N=21" gives lines "B1*2*10.5",
            // payments "N=21", and an empty type and GUID, so it becomes a new Fis.
            string[] parca = (giris + "|||").Split('|');
            // The type name is parsed case-sensitively. The receipt number comes from GetMaxFisNo
            // before anything else is read.
            var fis = new Fis { BelgeTuru = parca[2] == "" ? EvrakTipi.Fis : (EvrakTipi)Enum.Parse(typeof(EvrakTipi), parca[2]), Tarih = DateTime.Now, FisNo = dataYonetim.GetMaxFisNo() };
            using (var context = new FSContext())
            {
                string kasaNo = KasaKod();
                // Single throws unless exactly one till matches, and the same holds for the store,
                // customer, stock, tax and payment lookups below.
                fis.Kasa = context.Kasalar.Single(x => x.no == kasaNo);
                fis.Magaza = context.Magazalar.Single(x => x.kod == fis.Kasa.magaza_no);
                fis.KDVDahil = fis.Kasa.kdvDahil;
                // Picks the cashier with the lowest number, the same rule KasiyerKod uses.
                fis.Kasiyer = context.Kullanicilar.Where(x => x.kullaniciTipi == KullaniciTipi.Kasiyer).OrderBy(x => x.no).First();
                // The customer is the till's own account, with an empty address.
                fis.Musteri = new mdlMusteriInfo { Musteri = context.Cariler.Single(x => x.kodu == fis.Kasa.cari_kodu), MusteriAdres = new mdlCariAdres() };
                // Empty entries are kept when splitting lines, so the lines part must not end with
                // ';'. Unlike payments, every line needs barcode, quantity and price.
                foreach (string[] satir in parca[0].Split(';').Select(x => x.Split('*')))
                {
                    var barkod = dataYonetim.GetBarcode(satir[0], fis.Magaza.kod);
                    var stok = context.Stoklar.Single(x => x.kod == barkod.stokkodu);
                    // Quantity and price are parsed in the current culture.
                    double miktar = double.Parse(satir[1]), fiyat = double.Parse(satir[2]);
                    var vergi = context.Vergiler.Single(x => x.no == stok.per_vergi);
                    // Line VAT is amount × rate / (100 + rate) when prices include VAT, else
                    // amount × rate / 100. For 2 × 10.5 = 21 at a rate of 20, that gives 3.5 and
                    // 4.2.
                    fis.FisHareketleri.Add(new FisHareket { barkod = barkod.barkodu, miktar = miktar, fiyat = fiyat, yekun = miktar * fiyat, stok = stok, vergi_tanim = vergi, vergi_oran = vergi.oran,
                        vergi_tutar = miktar * fiyat * vergi.oran / (fis.KDVDahil ? 100 + vergi.oran : 100) });
                }
                // Empty entries are dropped, so an empty payments part adds no payment.
                foreach (string[] odeme in parca[1].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split('=')))
                {
                    string kod = odeme[0];
                    double tutar = double.Parse(odeme[1]);
                    // The paid and taken amounts are the same, at an exchange rate of 1.
                    fis.FisOdemeler.Add(new FisOdeme { Odeme = context.Odemeler.Single(x => x.kod == kod && x.magazano == fis.Magaza.kod), Tutar = tutar, AlinanTutar = tutar, DovizKur = 1 });
                }
            }
            // Line VAT is in the amount when the till's prices include it, else on top of it.
            fis.VergiTutar = fis.FisHareketleri.Sum(x => x.vergi_tutar);
            // Continuing the example: with VAT excluded, Yekun is 25.2 and AraToplam is 21; with
            // VAT included, Yekun is 21 and AraToplam is 17.5.
            fis.Yekun = fis.Toplam = fis.FisHareketleri.Sum(x => x.yekun) + (fis.KDVDahil ? 0 : fis.VergiTutar);
            fis.AraToplam = fis.Yekun - fis.VergiTutar;
            // Receipts use the till's receipt series, sales returns its return series, and every
            // other type its invoice series.
            fis.BelgeNoSeri = fis.BelgeTuru == EvrakTipi.Fis ? fis.Kasa.fis_seri : fis.BelgeTuru == EvrakTipi.SatisIade ? fis.Kasa.iade_seri : fis.Kasa.fatura_seri;
            fis.BelgeNoSira = dataYonetim.GetMaxBelgeNo(fis.BelgeNoSeri);
            // An e-document number is asked for only for receipts, passing whether the head office
            // connection reads. Other types get ("", -1), which skips the block below.
            var ebelge = fis.BelgeTuru == EvrakTipi.Fis ? new DbDataCompare().EBelgeMaxSira(fis, ConnectionString.baglantiKontrol2(FSContext.FSYonetimConnection)) : Tuple.Create("", -1);
            // Only a positive number fills the e-document fields. EBelgeSeriSira is their
            // concatenation, so "ABC" and 5 give "ABC5".
            if (ebelge.Item2 > 0)
            {
                fis.EBelgeNoSeri = ebelge.Item1;
                fis.EBelgeNoSira = ebelge.Item2;
                fis.EBelgeYili = DateTime.Now.Year;
                fis.EBelgeSeriSira = ebelge.Item1 + ebelge.Item2;
            }
            Guid guid;
            // If the GUID does not parse, guid stays Guid.Empty and the receipt is saved as new.
            if (Guid.TryParse(parca[3], out guid))
                fis.EvrakGuid = guid;
            // An empty GUID saves a new document. A parsed GUID updates the saved one.
            bool kaydedildi = fis.EvrakGuid == Guid.Empty ? dataYonetim.DocumentSave(fis) : dataYonetim.DocumentUpdate(fis);
            // Numbers are read back from the saved header only after a successful update.
            if (kaydedildi && guid != Guid.Empty)
                using (var context = new FSContext())
                {
                    // An updated document keeps its numbers.
                    var ust = context.EvrakUstBilgileri.Single(x => x.GuidNo == guid);
                    fis.FisNo = ust.fis_no;
                    fis.BelgeNoSeri = ust.belge_no_seri;
                    fis.BelgeNoSira = ust.belge_no_sira;
                    fis.EBelgeNoSeri = ust.ebelge_seri;
                    fis.EBelgeNoSira = ust.ebelge_sira;
                }
            // The next receipt, document and count numbers are read after saving, so they reflect
            // this save.
            XtraMessageBox.Show(string.Format("{0}: {1} {2}-{3}, fiş no {4}, tutar {5}, e-belge {6}-{7}\n{8}\nSonraki fiş no {9}, belge no {10}, sayım no {11}",
                kaydedildi ? "Kaydedildi" : "Kaydedilemedi", fis.BelgeTuru, fis.BelgeNoSeri, fis.BelgeNoSira, fis.FisNo, fis.Yekun, fis.EBelgeNoSeri, fis.EBelgeNoSira, fis.EvrakGuid,
                dataYonetim.GetMaxFisNo(), dataYonetim.GetMaxBelgeNo(fis.BelgeNoSeri), dataYonetim.GetMaxSayimNo()));
        }

        /// <summary>
        /// Runs a transfer and shows how many stock cards, barcodes and customers the till holds.
        /// </summary>
        private static void KasaDurumu(Action aktarim)
        {
            // The transfer runs first, so the counts show what it left.
            aktarim();
            using (var context = new FSContext())
                XtraMessageBox.Show(string.Format("Kasada stok: {0}, barkod: {1}, cari: {2}", context.Stoklar.Count(), context.Barkodlar.Count(), context.Cariler.Count()));
        }

        /// <summary>
        /// Shows the lines an IBM file reader yields, as it yields them.
        /// </summary>
        private void IbmOku(IEnumerable<string> okuyucu)
        {
            // The window is opened without waiting for it to close, and filled while the loop
            // reads.
            var liste = new ListBox { Dock = DockStyle.Fill };
            var form = new Form { Text = "IBM Aktarım", Width = 360, Height = 420 };
            form.Controls.Add(liste);
            form.Show(this);
            foreach (string satir in okuyucu)
            {
                liste.Items.Add(satir);
                // Scrolls so the newest line stays in view.
                liste.TopIndex = liste.Items.Count - 1;
                // Lets the window repaint and respond between lines while the loop runs on the UI
                // thread.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Charges the receipt amount typed below the entry to the card read, and shows the card the
        /// form returned with its balance left.
        /// </summary>
        private void SmartKartOkut()
        {
            // The amount is parsed before the card form opens, so bad text throws before any card
            // is read.
            using (var frm = new frmSmartCardOku(double.Parse(txtFisTutar.Text)))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                // The card is read through the head office connection.
                using (var context = new FSContext(FSContext.FSYonetimConnection))
                {
                    // First throws if no card has the GUID the form returned.
                    var kart = context.SmartCardlar.First(x => x.GuidNo == frm.smartCardGuid);
                    XtraMessageBox.Show("Kart " + kart.Id + " (" + kart.GuidNo + ")\nKalan bakiye: " + kart.Bakiye, "Smart Kart", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// One shelf label for each stock card and barcode ticked in the pick list, with the
        /// designs and the printer of the general settings.
        /// </summary>
        private void RafEtiketiYazdir()
        {
            var secim = new FrmSecimListe(FrmDetayListMain.ListeTipi.Stok);
            // The pick list confirms with Yes, not OK.
            if (secim.ShowDialog(this) != DialogResult.Yes) return;
            Func<AyarYonetim, string> ayar = x => AyarHelper.yonetimAyarGetir(x, ErisimTipi.Yonetim);
            // Sonuc is cast to List<object>, and each item to mdlStokArama, so a different result
            // type throws InvalidCastException.
            foreach (mdlStokArama stok in (List<object>)secim.Sonuc)
                new EtiketYazHelper().etiketYaz(true, ayar(AyarYonetim.db_VarsayilanEan13RafEtiketi), ayar(AyarYonetim.db_VarsayilanEan8RafEtiketi),
                    ayar(AyarYonetim.db_VarsayilanEan13UrunEtiketi), ayar(AyarYonetim.db_VarsayilanEan8UrunEtiketi), MagazaKod(), ayar(AyarYonetim.db_RafEtiketYazici), stok.barkod, stok.kod, 1);
        }

        /// <summary>
        /// Prints a saved receipt, return or invoice with this till's design and printer for its kind.
        /// </summary>
        private void EvrakYazdir(string evrakNo)
        {
            // EvrakGetir also returns the document type, which selects the printer and design
            // below.
            Evrak evrak = Tasarım.Rapor.EvrakGetir(evrakNo, out EvrakTipi tip);
            // An unknown document shows its number followed by "?".
            if (evrak == null) { XtraMessageBox.Show(Properties.Resources.EvrakNo + " " + evrakNo + ": ?"); return; }
            bool fis = tip == EvrakTipi.Fis, iade = tip == EvrakTipi.SatisIade;
            // Receipts, returns and every other type each use their own printer and design. DOS
            // mode is on only when the setting is exactly "True".
            bool yazildi = Tasarım.Print.Instance.EvrakYazdir(evrak, AyarHelper.satisAyarGetir(fis ? AyarSatis.db_KasaFisYazici : iade ? AyarSatis.db_KasaIadeYazici : AyarSatis.db_KasaFaturaYazici), tip,
                AyarHelper.satisAyarGetir(fis ? AyarSatis.db_FisDizayn : iade ? AyarSatis.db_IadeDizayn : AyarSatis.db_FaturaDizayn), AyarHelper.satisAyarGetir(AyarSatis.db_YazdirmaIcinDOSModKullan) == bool.TrueString);
            XtraMessageBox.Show(Properties.Resources.Yazdir + ": " + (yazildi ? evrak.UstBilgiler.BelgeNo : Properties.Resources.Hata));
        }

        /// <summary>
        /// Prints, or previews when this till's setting says so, a till or cashier report with the
        /// design group of its kind and this till's report printer.
        /// </summary>
        private void RaporYazdir(object rapor, EvrakTipi tip)
        {
            // The report object is wrapped in a BindingSource, and the type's name is passed as
            // the design group. Preview happens only when the setting is exactly "True".
            bool yazildi = Tasarım.Print.Instance.RaporYazdir(new BindingSource { DataSource = rapor }, AyarHelper.satisAyarGetir(AyarSatis.db_RaporYazici), tip, tip.ToString(), MagazaKod(),
                AyarHelper.satisAyarGetir(AyarSatis.db_KasaKasiyerRaporOnIzlemeYap) == bool.TrueString);
            XtraMessageBox.Show(Properties.Resources.Yazdir + ": " + (yazildi ? tip.ToString() : Properties.Resources.Hata));
        }

        /// <summary>
        /// The store of this till (magaza_no of the till that KasaNo names).
        /// </summary>
        private static string MagazaKod()
        {
            // Returns null when no till has the KasaNo number, through FirstOrDefault.
            string kasaNo = KasaKod();
            using (var context = new FSContext())
                return context.Kasalar.Where(x => x.no == kasaNo).Select(x => x.magaza_no).FirstOrDefault();
        }

        /// <summary>
        /// Every till-scoped lookup in this form goes through this method.
        /// </summary>
        private static string KasaKod()
        {
            return Program.KasaNo;
        }

        /// <summary>
        /// The cashier with the lowest number, or null when no cashier exists.
        /// </summary>
        private static string KasiyerKod()
        {
            using (var context = new FSContext())
                return context.Kullanicilar.Where(x => x.kullaniciTipi == KullaniciTipi.Kasiyer).OrderBy(x => x.no).Select(x => x.no).FirstOrDefault();
        }

        /// <summary>
        /// Creates the panel and the boxes but docks only the panel on the form. The constructor
        /// places the boxes in the panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlIslemler = new FlowLayoutPanel();
            this.txtFisTutar = new TextBox();
            this.txtFiyatDegisiklikTarihi = new TextBox();
            this.txtGostergeSatir1 = new TextBox { Name = "txtGostergeSatir1", Width = 260 };
            this.txtGostergeSatir2 = new TextBox { Name = "txtGostergeSatir2", Width = 260 };
            this.txtBarkod = new TextBox { Name = "txtBarkod", Width = 260 };
            this.txtGiris = new TextBox();
            this.txtEvrakNo = new TextBox();
            this.txtRaporTarihi = new TextBox();
            this.txtEBelge = new TextBox();
            this.txtVergiNo = new TextBox();
            this.SuspendLayout();
            // 
            // pnlIslemler
            // 
            this.pnlIslemler.Dock = DockStyle.Fill;
            this.pnlIslemler.FlowDirection = FlowDirection.TopDown;
            this.pnlIslemler.Padding = new Padding(12);
            this.pnlIslemler.AutoScroll = true;
            this.pnlIslemler.Name = "pnlIslemler";
            // 
            // txtFisTutar
            // 
            this.txtFisTutar.Name = "txtFisTutar";
            this.txtFisTutar.Width = 260;
            this.txtFisTutar.Text = "0";
            // 
            // txtFiyatDegisiklikTarihi
            // 
            this.txtFiyatDegisiklikTarihi.Name = "txtFiyatDegisiklikTarihi";
            this.txtFiyatDegisiklikTarihi.Width = 260;
            this.txtFiyatDegisiklikTarihi.Text = DateTime.Today.ToShortDateString();
            // 
            // txtGiris
            // 
            this.txtGiris.Name = "txtGiris";
            this.txtGiris.Width = 520;
            // 
            // txtEvrakNo
            // 
            this.txtEvrakNo.Name = "txtEvrakNo";
            this.txtEvrakNo.Width = 260;
            // 
            // txtRaporTarihi
            // 
            this.txtRaporTarihi.Name = "txtRaporTarihi";
            this.txtRaporTarihi.Width = 260;
            this.txtRaporTarihi.Text = DateTime.Today.ToShortDateString();
            // 
            // txtEBelge
            // 
            this.txtEBelge.Name = "txtEBelge";
            this.txtEBelge.Width = 520;
            // 
            // txtVergiNo
            // 
            this.txtVergiNo.Name = "txtVergiNo";
            this.txtVergiNo.Width = 260;
            // 
            // FrmAnaMenu
            // 
            this.Controls.Add(this.pnlIslemler);
            this.ClientSize = new System.Drawing.Size(1140, 760);
            this.Name = "FrmAnaMenu";
            this.Text = "LorneRex Yönetim";
            this.ResumeLayout(false);
        }
    }
}
