using LorneRex.Database.EntityMain;
using LorneRex.Database.Evraklar.FiyatDegisiklikFisi;
using LorneRex.Database.Helpers;
using LorneRex.Database.Kartlar;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun.CustomModels;
using LorneRex.Database.SmartCard;
using LorneRex.Database.Tasarim;
using LorneRex.Yonetim;
using LorneRex.Yonetim.Terazi;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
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
        private TextBox txtEvrakNo;
        private TextBox txtRaporTarihi;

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
            Ekle("Raf Etiketi Yazdır (stok seçimi)", (s, e) => RafEtiketiYazdir());
            Ekle("Evrak Yazdır (seri ve no)", (s, e) => EvrakYazdir(txtEvrakNo.Text));
            pnlIslemler.Controls.Add(txtEvrakNo);
            Ekle("Kasa Raporu (tarih)", (s, e) => RaporYazdir(Tasarım.Rapor.KasaRaporGetir(DateTime.Parse(txtRaporTarihi.Text), KasaKod()), EvrakTipi.KasaRaporu));
            Ekle("Kasiyer Raporu (tarih)", (s, e) => RaporYazdir(Tasarım.Rapor.KasiyerRaporGetir(DateTime.Parse(txtRaporTarihi.Text), KasaKod(), KasiyerKod()), EvrakTipi.KasiyerRaporu));
            pnlIslemler.Controls.Add(txtRaporTarihi);
        }

        private void Ekle(string baslik, EventHandler islem)
        {
            var buton = new Button { Text = baslik, Width = 260, Height = 32 };
            buton.Click += islem;
            pnlIslemler.Controls.Add(buton);
        }

        /// <summary>
        /// One shelf label for each stock card and barcode ticked in the pick list, with the
        /// designs and the printer of the general settings.
        /// </summary>
        private void RafEtiketiYazdir()
        {
            var secim = new FrmSecimListe(FrmDetayListMain.ListeTipi.Stok);
            if (secim.ShowDialog(this) != DialogResult.Yes) return;
            Func<AyarYonetim, string> ayar = x => AyarHelper.yonetimAyarGetir(x, ErisimTipi.Yonetim);
            foreach (mdlStokArama stok in (List<object>)secim.Sonuc)
                new EtiketYazHelper().etiketYaz(true, ayar(AyarYonetim.db_VarsayilanEan13RafEtiketi), ayar(AyarYonetim.db_VarsayilanEan8RafEtiketi),
                    ayar(AyarYonetim.db_VarsayilanEan13UrunEtiketi), ayar(AyarYonetim.db_VarsayilanEan8UrunEtiketi), MagazaKod(), ayar(AyarYonetim.db_RafEtiketYazici), stok.barkod, stok.kod, 1);
        }

        /// <summary>
        /// Prints a saved receipt, return or invoice with this till's design and printer for its kind.
        /// </summary>
        private void EvrakYazdir(string evrakNo)
        {
            Evrak evrak = Tasarım.Rapor.EvrakGetir(evrakNo, out EvrakTipi tip);
            if (evrak == null) { XtraMessageBox.Show(Properties.Resources.EvrakNo + " " + evrakNo + ": ?"); return; }
            bool fis = tip == EvrakTipi.Fis, iade = tip == EvrakTipi.SatisIade;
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
            bool yazildi = Tasarım.Print.Instance.RaporYazdir(new BindingSource { DataSource = rapor }, AyarHelper.satisAyarGetir(AyarSatis.db_RaporYazici), tip, tip.ToString(), MagazaKod(),
                AyarHelper.satisAyarGetir(AyarSatis.db_KasaKasiyerRaporOnIzlemeYap) == bool.TrueString);
            XtraMessageBox.Show(Properties.Resources.Yazdir + ": " + (yazildi ? tip.ToString() : Properties.Resources.Hata));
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
            this.txtEvrakNo = new TextBox();
            this.txtRaporTarihi = new TextBox();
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
            // FrmAnaMenu
            // 
            this.Controls.Add(this.pnlIslemler);
            this.Name = "FrmAnaMenu";
            this.Text = "LorneRex Yönetim";
            this.ResumeLayout(false);
        }
    }
}
