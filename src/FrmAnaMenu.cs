using LorneRex.Database.EntityMain;
using LorneRex.Database.Evraklar.FiyatDegisiklikFisi;
using LorneRex.Database.Helpers;
using LorneRex.Database.Kartlar;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.SmartCard;
using LorneRex.Yonetim.Terazi;
using LorneRex.Database.DbComapare;
using LorneRex.Database.Evraklar;
using LorneRex.Database.IBM;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Cari.CustomModels;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Tasarim;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex.Database
{
    /// <summary>
    /// The program's main window: one entry for each form and for each job no form starts. Store,
    /// till and cashier are the first ones of the program's own database.
    /// </summary>
    public class FrmAnaMenu : FrmBaseMain
    {
        private FlowLayoutPanel pnlIslemler;
        private TextBox txtFisTutar;
        private TextBox txtGiris;

        public FrmAnaMenu()
        {
            InitializeComponent();
            Ekle("Kısa Stok Tanımı", (s, e) => new FrmKisaStokTanim().ShowDialog(this));
            Ekle("Toplu Fiyat Değişikliği", (s, e) => new FrmTopluFiyatDegisiklik(MagazaKod()).ShowDialog(this));
            Ekle("Smart Kart Tanımı", (s, e) => new frmSmartCartTanim(MagazaKod(), KasiyerKod(), KasaKod()).ShowDialog(this));
            Ekle("Smart Kart Okut (fiş tutarı)", (s, e) => new frmSmartCardOku(double.Parse(txtFisTutar.Text)).ShowDialog(this));
            pnlIslemler.Controls.Add(txtFisTutar);
            Ekle("Teraziye Bilgi Gönder", (s, e) => new FrmTeraziBilgiGonder().ShowDialog(this));
            Ekle("Destek", (s, e) => new FrmDestek(AyarHelper.yonetimAyarGetir(AyarYonetim.db_DestekProgramYolu, ErisimTipi.Yonetim)).ShowDialog(this));
            // Till and head office exchange, documents, IBM files and connection strings; the box
            // below holds what an entry takes.
            pnlIslemler.Controls.Add(txtGiris);
            Ekle("Fiş Kaydet (satırlar|ödemeler|tip|guid)", (s, e) => FisKaydet(txtGiris.Text));
            Ekle("Evrakı Yönetime Aktar", (s, e) => XtraMessageBox.Show(new DbDataCompare().EvrakYonetimeAktarim() ? "Bir evrak aktarıldı." : "Aktarılacak evrak yok."));
            Ekle("Sayımları Yönetime Aktar", (s, e) => XtraMessageBox.Show(new DbDataCompare().sayimEvrakAktar() ? "Sayımlar aktarıldı." : "Aktarılacak sayım yok."));
            Ekle("Yönetimden Bilgi Al (kuyruk)", (s, e) => KasaDurumu(() => new DbDataCompare().DataCompare(MagazaKod(), KasaKod())));
            Ekle("Otomatik Bilgi Al", (s, e) => KasaDurumu(() => new DbDataCompare().DataCompareOto(MagazaKod(), KasaKod())));
            Ekle("Tüm Bilgileri Al", (s, e) => KasaDurumu(() => new DbDataCompare().tumBilgiAl(MagazaKod(), KasaKod())));
            Ekle("Grup Bilgi Al (aktarım türü)", (s, e) => KasaDurumu(() => new DbDataCompare().kasaBilgiAl((AktarimHareketTur)Enum.Parse(typeof(AktarimHareketTur), txtGiris.Text, true), false, MagazaKod(), KasaKod())));
            Ekle("Yönetim E-Belge Sıra (cari kodu)", (s, e) => XtraMessageBox.Show(EvrakHelper.yonetimEvrakIcinEBelgeMaxSira(null, txtGiris.Text).ToString()));
            Ekle("IBM Dosyası Aktar (dosya yolu)", (s, e) => IbmOku(txtGiris.Text.EndsWith(".GTF", StringComparison.OrdinalIgnoreCase)
                ? new IbmImportHelper().ReadGeniusOpen2(txtGiris.Text, new DataYonetim().GetStores().Select(x => x.kod).ToList())
                : new IbmImportHelper().ReadGeniusOpen(txtGiris.Text, MagazaKod())));
            Ekle("IBM Zamanlı Aktarım", (s, e) => KasaDurumu(() => new IbmImportHelper().ibmStokDosyaSonAktarimZamaninaGoreIceAktar()));
            Ekle("Bağlantı Kontrol (sunucu;veritabanı;oturum;kullanıcı;şifre)", (s, e) =>
            {
                string[] b = (txtGiris.Text + ";;;;").Split(';');
                string cs = ConnectionString.connectionStringGetir(b[0], b[1], b[2], b[3], b[4]);
                XtraMessageBox.Show(string.Format("{0}\nBağlantı: {1}, tablolar: {2}", cs, ConnectionString.baglantiKontrol(cs) ? "var" : "yok", ConnectionString.baglantiKontrol2(cs) ? "okundu" : "okunamadı"));
            });
        }

        private void Ekle(string baslik, EventHandler islem)
        {
            var buton = new Button { Text = baslik, Width = 260, Height = 32 };
            buton.Click += islem;
            pnlIslemler.Controls.Add(buton);
        }

        /// <summary>
        /// Saves a receipt on this till, given as "lines|payments|document type|GUID": lines
        /// "barcode*quantity*price;..." of this store's barcodes, payments "payment code=amount;...",
        /// the type (EvrakTipi name, Fis when empty) and, to update a saved purchase invoice instead,
        /// its GUID. Numbered like the till does, with its e-document number when its payments take one.
        /// </summary>
        private void FisKaydet(string giris)
        {
            var dataYonetim = new DataYonetim();
            string[] parca = (giris + "|||").Split('|');
            var fis = new Fis { BelgeTuru = parca[2] == "" ? EvrakTipi.Fis : (EvrakTipi)Enum.Parse(typeof(EvrakTipi), parca[2]), Tarih = DateTime.Now, FisNo = dataYonetim.GetMaxFisNo(), KDVDahil = true };
            using (var context = new FSContext())
            {
                fis.Magaza = context.Magazalar.OrderBy(x => x.kod).First();
                fis.Kasa = context.Kasalar.OrderBy(x => x.no).First();
                fis.Kasiyer = context.Kullanicilar.Where(x => x.kullaniciTipi == KullaniciTipi.Kasiyer).OrderBy(x => x.no).First();
                fis.Musteri = new mdlMusteriInfo { Musteri = context.Cariler.Single(x => x.kodu == fis.Kasa.cari_kodu), MusteriAdres = new mdlCariAdres() };
                foreach (string[] satir in parca[0].Split(';').Select(x => x.Split('*')))
                {
                    var barkod = dataYonetim.GetBarcode(satir[0], fis.Magaza.kod);
                    var stok = context.Stoklar.Single(x => x.kod == barkod.stokkodu);
                    double miktar = double.Parse(satir[1], CultureInfo.InvariantCulture), fiyat = double.Parse(satir[2], CultureInfo.InvariantCulture);
                    fis.FisHareketleri.Add(new FisHareket { barkod = barkod.barkodu, miktar = miktar, fiyat = fiyat, yekun = miktar * fiyat, stok = stok, vergi_tanim = context.Vergiler.Single(x => x.no == stok.per_vergi) });
                }
                foreach (string[] odeme in parca[1].Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Split('=')))
                {
                    string kod = odeme[0];
                    double tutar = double.Parse(odeme[1], CultureInfo.InvariantCulture);
                    fis.FisOdemeler.Add(new FisOdeme { Odeme = context.Odemeler.Single(x => x.kod == kod && x.magazano == fis.Magaza.kod), Tutar = tutar, AlinanTutar = tutar, DovizKur = 1 });
                }
            }
            fis.Yekun = fis.Toplam = fis.AraToplam = fis.FisHareketleri.Sum(x => x.yekun);
            fis.BelgeNoSeri = fis.BelgeTuru == EvrakTipi.Fis ? fis.Kasa.fis_seri : fis.Kasa.fatura_seri;
            fis.BelgeNoSira = dataYonetim.GetMaxBelgeNo(fis.BelgeNoSeri);
            var ebelge = fis.BelgeTuru == EvrakTipi.Fis ? new DbDataCompare().EBelgeMaxSira(fis, ConnectionString.baglantiKontrol2(FSContext.FSYonetimConnection)) : Tuple.Create("", -1);
            if (ebelge.Item2 > 0)
            {
                fis.EBelgeNoSeri = ebelge.Item1;
                fis.EBelgeNoSira = ebelge.Item2;
                fis.EBelgeYili = DateTime.Now.Year;
            }
            Guid guid;
            if (Guid.TryParse(parca[3], out guid))
                fis.EvrakGuid = guid;
            bool kaydedildi = fis.EvrakGuid == Guid.Empty ? dataYonetim.DocumentSave(fis) : dataYonetim.DocumentUpdate(fis);
            XtraMessageBox.Show(string.Format("{0}: {1} {2}-{3}, fiş no {4}, tutar {5}, e-belge {6}-{7}\n{8}\nSonraki fiş no {9}, belge no {10}, sayım no {11}",
                kaydedildi ? "Kaydedildi" : "Kaydedilemedi", fis.BelgeTuru, fis.BelgeNoSeri, fis.BelgeNoSira, fis.FisNo, fis.Yekun, fis.EBelgeNoSeri, fis.EBelgeNoSira, fis.EvrakGuid,
                dataYonetim.GetMaxFisNo(), dataYonetim.GetMaxBelgeNo(fis.BelgeNoSeri), dataYonetim.GetMaxSayimNo()));
        }

        /// <summary>
        /// Runs a transfer and shows how many stock cards, barcodes and customers the till holds.
        /// </summary>
        private static void KasaDurumu(Action aktarim)
        {
            aktarim();
            using (var context = new FSContext())
                XtraMessageBox.Show(string.Format("Kasada stok: {0}, barkod: {1}, cari: {2}", context.Stoklar.Count(), context.Barkodlar.Count(), context.Cariler.Count()));
        }

        /// <summary>
        /// Shows the lines an IBM file reader yields, as it yields them.
        /// </summary>
        private void IbmOku(IEnumerable<string> okuyucu)
        {
            var liste = new ListBox { Dock = DockStyle.Fill };
            var form = new Form { Text = "IBM Aktarım", Width = 360, Height = 420 };
            form.Controls.Add(liste);
            form.Show(this);
            foreach (string satir in okuyucu)
            {
                liste.Items.Add(satir);
                liste.TopIndex = liste.Items.Count - 1;
                Application.DoEvents();
            }
        }

        private static string MagazaKod()
        {
            using (var context = new FSContext())
                return context.Magazalar.OrderBy(x => x.kod).Select(x => x.kod).FirstOrDefault();
        }

        private static string KasaKod()
        {
            using (var context = new FSContext())
                return context.Kasalar.OrderBy(x => x.no).Select(x => x.no).FirstOrDefault();
        }

        private static string KasiyerKod()
        {
            using (var context = new FSContext())
                return context.Kullanicilar.Where(x => x.kullaniciTipi == KullaniciTipi.Kasiyer).OrderBy(x => x.no).Select(x => x.no).FirstOrDefault();
        }

        private void InitializeComponent()
        {
            this.pnlIslemler = new FlowLayoutPanel();
            this.txtFisTutar = new TextBox();
            this.txtGiris = new TextBox();
            this.SuspendLayout();
            // 
            // pnlIslemler
            // 
            this.pnlIslemler.Dock = DockStyle.Fill;
            this.pnlIslemler.FlowDirection = FlowDirection.TopDown;
            this.pnlIslemler.Padding = new Padding(12);
            this.pnlIslemler.Name = "pnlIslemler";
            // 
            // txtFisTutar
            // 
            this.txtFisTutar.Name = "txtFisTutar";
            this.txtFisTutar.Width = 260;
            this.txtFisTutar.Text = "0";
            // 
            // txtGiris
            // 
            this.txtGiris.Name = "txtGiris";
            this.txtGiris.Width = 520;
            // 
            // FrmAnaMenu
            // 
            this.Controls.Add(this.pnlIslemler);
            this.Name = "FrmAnaMenu";
            this.Text = "LorneRex Yönetim";
            this.ResumeLayout(false);
        }
    }
}
