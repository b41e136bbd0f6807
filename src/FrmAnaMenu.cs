using LorneRex.Database.EntityMain;
using LorneRex.Database.Evraklar.FiyatDegisiklikFisi;
using LorneRex.Database.Helpers;
using LorneRex.Database.Kartlar;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.SmartCard;
using LorneRex.Yonetim.Terazi;
using DevExpress.XtraEditors;
using LorneRex.Database.Model;
using System;
using System.Data;
using System.Data.SqlClient;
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
            Ekle("Smart Kart Okut (fiş tutarı)", (s, e) => new frmSmartCardOku(double.Parse(txtFisTutar.Text)).ShowDialog(this));
            pnlIslemler.Controls.Add(txtFisTutar);
            Ekle("Teraziye Bilgi Gönder", (s, e) => new FrmTeraziBilgiGonder().ShowDialog(this));
            Ekle("Destek", (s, e) => new FrmDestek(AyarHelper.yonetimAyarGetir(AyarYonetim.db_DestekProgramYolu, ErisimTipi.Yonetim)).ShowDialog(this));
            Ekle("ERP'den Ana Bilgi Al", (s, e) => ErpIslem(tip =>
            {
                new DataYonetim().AktarimBaslat(tip);
                using (var context = new FSContext())
                    return string.Format("Mağaza: {0}, Stok: {1}, Barkod: {2}, Cari: {3}, Adres: {4}, Satış Şartı: {5}", context.Magazalar.Count(), context.Stoklar.Count(),
                        context.Barkodlar.Count(), context.Cariler.Count(), context.CariAdresler.Count(), context.SatisSartlari.Count());
            }));
            Ekle("ERP'ye Evrak Gönder", (s, e) => ErpIslem(tip =>
            {
                new DataYonetim().ArkaOfiseEvrakGonder(tip, SabitEvrakSerisi(), AyarHelper.yonetimAyarGetir(AyarYonetim.db_SatislariMikroWorkDataAktarim, ErisimTipi.Yonetim) ?? string.Empty);
                using (var context = new FSContext())
                    return string.Format("Gönderilmemiş evrak: {0}, sayım satırı: {1}", context.EvrakUstBilgileri.Count(x => !x.arkaofis_aktarildimi), context.Sayim.Count(x => !x.arkaofis_aktarildimi));
            }));
            Ekle("İrsaliyeleri Faturalaştır", (s, e) => ErpIslem(IrsaliyeleriFaturalastir));
        }

        private void Ekle(string baslik, EventHandler islem)
        {
            var buton = new Button { Text = baslik, Width = 260, Height = 32 };
            buton.Click += islem;
            pnlIslemler.Controls.Add(buton);
        }

        /// <summary>
        /// Runs an ERP job for the ERP version of the setting db_ProgramTipi and shows its result;
        /// a setting of 0 (no ERP) is refused.
        /// </summary>
        private void ErpIslem(Func<AktarimTipi, string> islem)
        {
            if (!AyarHelper.entegreMi(ErisimTipi.Yonetim))
            {
                XtraMessageBox.Show("ERP entegrasyonu kapalı (db_ProgramTipi = 0).", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            AktarimTipi tip = (AktarimTipi)byte.Parse(AyarHelper.yonetimAyarGetir(AyarYonetim.db_ProgramTipi, ErisimTipi.Yonetim));
            XtraMessageBox.Show(islem(tip), Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The fixed series of the documents sent to the ERP when db_EvrakAktarimSeriDurum is on,
        /// else null (each till's own series).
        /// </summary>
        private static string SabitEvrakSerisi()
        {
            return AyarHelper.yonetimAyarGetir(AyarYonetim.db_EvrakAktarimSeriDurum, ErisimTipi.Yonetim) == bool.TrueString
                ? AyarHelper.yonetimAyarGetir(AyarYonetim.db_EvrakAktarimSeri, ErisimTipi.Yonetim) : null;
        }

        /// <summary>
        /// The ERP's dispatch notes not yet invoiced (sale lines with no account movement of their
        /// series and number) of the first such customer and its store become one invoice.
        /// </summary>
        private static string IrsaliyeleriFaturalastir(AktarimTipi tip)
        {
            DataTable satirlar = DbEntegreHelper.GetLayer.FillData("SELECT sth_Guid, sth_cari_kodu, sth_cikis_depo_no, sth_evrakno_seri, sth_evrakno_sira FROM STOK_HAREKETLERI h WHERE sth_tip = 1 AND sth_evraktip = 4 AND sth_fat_sira = 0 " +
                "AND NOT EXISTS (SELECT 1 FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = h.sth_cari_kodu AND cha_evrakno_seri = h.sth_evrakno_seri AND cha_evrakno_sira = h.sth_evrakno_sira) ORDER BY sth_RECno", new SqlParameter[0]);
            if (satirlar == null || satirlar.Rows.Count == 0)
                return "Faturalaştırılacak irsaliye yok.";
            DataRow ilk = satirlar.Rows[0];
            var irsaliyeler = satirlar.Rows.Cast<DataRow>().Where(x => x["sth_cari_kodu"].Equals(ilk["sth_cari_kodu"]) && x["sth_cikis_depo_no"].Equals(ilk["sth_cikis_depo_no"])).ToList();
            var guidler = irsaliyeler.Select(x => x["sth_Guid"].ToString()).ToList();
            var dataYonetim = new DataYonetim();
            new SatisAktarimYonetim().MikroIrsaliyeFaturalastir(tip, SabitEvrakSerisi(), dataYonetim.GetStores().First(x => x.kod == ilk["sth_cikis_depo_no"].ToString()), ilk["sth_cari_kodu"].ToString(), dataYonetim.GetSafeNo(KasaKod()), guidler);
            DataTable fatura = DbEntegreHelper.GetLayer.FillData("SELECT sth_fat_seri, sth_fat_sira FROM STOK_HAREKETLERI WHERE sth_Guid = @guid", new SqlParameter("@guid", ilk["sth_Guid"]));
            return string.Format("{0} carisinin {1} irsaliyesi ({2} satır): fatura {3}-{4}", ilk["sth_cari_kodu"], irsaliyeler.Select(x => x["sth_evrakno_seri"] + "-" + x["sth_evrakno_sira"]).Distinct().Count(),
                guidler.Count, fatura.Rows[0]["sth_fat_seri"], fatura.Rows[0]["sth_fat_sira"]);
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
