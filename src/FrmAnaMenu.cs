using DevExpress.XtraEditors;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Evraklar.FiyatDegisiklikFisi;
using LorneRex.Database.Helpers;
using LorneRex.Database.Kartlar;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.SmartCard;
using LorneRex.Yonetim.Terazi;
using System;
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

        public FrmAnaMenu()
        {
            InitializeComponent();
            Ekle("Kısa Stok Tanımı", (s, e) => new FrmKisaStokTanim().ShowDialog(this));
            Ekle("Toplu Fiyat Değişikliği", (s, e) => new FrmTopluFiyatDegisiklik(MagazaKod()).ShowDialog(this));
            Ekle("Smart Kart Tanımı", (s, e) => new frmSmartCartTanim(MagazaKod(), KasiyerKod(), KasaKod()).ShowDialog(this));
            Ekle("Smart Kart Okut (fiş tutarı)", (s, e) => SmartKartOkut());
            pnlIslemler.Controls.Add(txtFisTutar);
            Ekle("Teraziye Bilgi Gönder", (s, e) => new FrmTeraziBilgiGonder().ShowDialog(this));
            Ekle("Destek", (s, e) => new FrmDestek(AyarHelper.yonetimAyarGetir(AyarYonetim.db_DestekProgramYolu, ErisimTipi.Yonetim)).ShowDialog(this));
        }

        private void Ekle(string baslik, EventHandler islem)
        {
            var buton = new Button { Text = baslik, Width = 260, Height = 32 };
            buton.Click += islem;
            pnlIslemler.Controls.Add(buton);
        }

        /// <summary>
        /// Charges the receipt amount typed below the entry to the card read, and shows the card the
        /// form returned with its balance left.
        /// </summary>
        private void SmartKartOkut()
        {
            using (var frm = new frmSmartCardOku(double.Parse(txtFisTutar.Text)))
            {
                if (frm.ShowDialog(this) != DialogResult.OK)
                    return;
                using (var context = new FSContext(FSContext.FSYonetimConnection))
                {
                    var kart = context.SmartCardlar.First(x => x.GuidNo == frm.smartCardGuid);
                    XtraMessageBox.Show("Kart " + kart.Id + " (" + kart.GuidNo + ")\nKalan bakiye: " + kart.Bakiye, "Smart Kart", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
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
            // FrmAnaMenu
            // 
            this.Controls.Add(this.pnlIslemler);
            this.Name = "FrmAnaMenu";
            this.Text = "LorneRex Yönetim";
            this.ResumeLayout(false);
        }
    }
}
