using DevExpress.XtraEditors;
using LorneRex.Database.EBelgeYonetim;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Evraklar.FiyatDegisiklikFisi;
using LorneRex.Database.Helpers;
using LorneRex.Database.Kartlar;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.SmartCard;
using LorneRex.Yonetim.Terazi;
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
        private TextBox txtEBelge;
        private TextBox txtVergiNo;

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
            EBelgeEkle("E-Belge Gönder (fatura dosyası)", () => EBelgeGonder());
            EBelgeEkle("E-Belge Durum Sorgula", () => EBelgeSonuc(EBelgeIslem.Entegrator(EBelgeParametre()[0].IsEArsiv).GetInvoiceStatus(EBelgeParametre())));
            EBelgeEkle("E-Arşiv Fatura İptal", () => EBelgeSonuc(EBelgeIslem.Entegrator(EBelgeParametre()[0].IsEArsiv).CancelInvoice(EBelgeParametre())));
            pnlIslemler.Controls.Add(txtEBelge);
            EBelgeEkle("E-Fatura Mükellefi mi (vergi no)", () => EFaturaMukellefi(EBelgeIslem.Entegrator(false)));
            EBelgeEkle("E-Fatura Mükellef Listesi", () => XtraMessageBox.Show(EBelgeIslem.Entegrator(false) is UyumSoft uyumSoft ? string.Join(Environment.NewLine, uyumSoft.EMukellefListesi().Select(x => x.Title)) : "Mükellef listesi yalnız Uyumsoft'tan indirilir."));
            EBelgeEkle("GİB Mükellef Sorgula (vergi no)", () => { var sonuc = GibMusteri.Instance.vknTcknSorgulamaNBS(txtVergiNo.Text); XtraMessageBox.Show(sonuc.Item1 + " " + sonuc.Item2 + " " + sonuc.Item3?.SonucAciklama); });
            pnlIslemler.Controls.Add(txtVergiNo);
            EBelgeEkle("E-Belge Göster (HTML)", () => (EBelgeIslem.Entegrator(EBelgeParametre()[0].IsEArsiv) as HizliSistem)?.ShowInvoice(EBelgeParametre()[0].GuidNo, EBelgeParametre()[0].IsEArsiv));
        }

        /// <summary>
        /// Sends the invoice file the user picks through the integrator of its settings and keeps
        /// what status and cancel need in txtEBelge ("id;number;EArsiv|EFatura").
        /// </summary>
        private void EBelgeGonder()
        {
            using (var dosya = new OpenFileDialog { Filter = "Fatura (*.xml)|*.xml" })
            {
                if (dosya.ShowDialog(this) != DialogResult.OK) return;
                LorneRex.Common.Parse.InvoiceHeader fatura = EBelgeIslem.FaturaOku(dosya.FileName);
                ResultEBelge sonuc = EBelgeIslem.Entegrator(fatura.IsArsiv).SendInvoice(fatura);
                if (sonuc.SendToState == MetodSendState.Succeed)
                    txtEBelge.Text = sonuc.GuidNo + ";" + fatura.FaturaNo + ";" + (fatura.IsArsiv ? "EArsiv" : "EFatura");
                EBelgeSonuc(new[] { sonuc });
            }
        }

        private void EFaturaMukellefi(IEntegratorIslem entegrator)
        {
            string vergiNo = txtVergiNo.Text;
            XtraMessageBox.Show(vergiNo + (entegrator.EFaturaMusterisimi(vergiNo) ? ": e-fatura kullanıcısı, " + entegrator.EInvoiceCustomer(vergiNo) : ": e-fatura kullanıcısı değil"));
        }

        private List<EFaturaParameter> EBelgeParametre()
        {
            string[] belge = (txtEBelge.Text + ";;").Split(';');
            return new List<EFaturaParameter> { new EFaturaParameter { GuidNo = belge[0], InvoiceNumber = belge[1], IsEArsiv = belge[2] == "EArsiv" } };
        }

        private void EBelgeSonuc(IEnumerable<ResultEBelge> sonuclar)
        {
            XtraMessageBox.Show(string.Join(Environment.NewLine, sonuclar.Select(x => x.SendToState + " " + x.InvoiceState + " " + x.GuidNo + Environment.NewLine + x.Hata)));
        }

        /// <summary>
        /// An e-document entry: what the integrator throws (a job it does not offer, a service
        /// that does not answer) is shown, not left to end the program.
        /// </summary>
        private void EBelgeEkle(string baslik, Action islem)
        {
            Ekle(baslik, (s, e) =>
            {
                try { islem(); }
                catch (Exception ex) { XtraMessageBox.Show(ex.Message); }
            });
        }

        private void Ekle(string baslik, EventHandler islem)
        {
            var buton = new Button { Text = baslik, Width = 260, Height = 32 };
            buton.Click += islem;
            pnlIslemler.Controls.Add(buton);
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
            this.txtEBelge = new TextBox();
            this.txtVergiNo = new TextBox();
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
            this.Name = "FrmAnaMenu";
            this.Text = "LorneRex Yönetim";
            this.ResumeLayout(false);
        }
    }
}
