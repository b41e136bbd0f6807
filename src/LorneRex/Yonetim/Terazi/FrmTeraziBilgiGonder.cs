/*
 * Lets the user pick a store and a scale type, then sends that store's data to a scale. Load fills
 * the store list from the Magazalar table and the type list from fixed entries, selecting the
 * first of each. The button handler reads both selections, takes the first scale definition of
 * that type, copies it into a TeraziTanim and enumerates YonetimTerazi.VeriGonder. A non-numeric
 * result or any exception ends in an error message, and the wait form is closed on both paths.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using LorneRex.Database;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Terazi;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Properties;
using DevExpress.XtraEditors;

namespace LorneRex.Yonetim.Terazi
{
    public partial class FrmTeraziBilgiGonder : FrmBaseMain
    {
        #region Kurucular

        public FrmTeraziBilgiGonder()
        {
            InitializeComponent();
        }

        #endregion

        #region Olaylar

        private void FrmTeraziBilgiGonder_Load(object sender, EventArgs e)
        {
            try
            {
                var fsContext = new FSContext();

                // Only kod and isim are read; each store is shown by its isim and carries its kod
                // as Value.
                foreach (var item in fsContext.Magazalar.Select(x => new { kod = x.kod, isim = x.isim }).ToList())
                    cmbMagaza.Properties.Items.Add(new ComboBoxItem { DisplayItem = item.isim, Value = item.kod });

                // Preselects the first store so the click handler finds a SelectedItem whenever
                // stores exist.
                cmbMagaza.SelectedIndex = 0;

                cmbTeraziTipListeAta();

                cmbTeraziTip.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ex.ErrorRegister();
            }
        }

        private void btnAktarimBaslat_Click(object sender, EventArgs e)
        {
            try
            {
               // Shown first so it covers the whole transfer; the call after the try/catch closes
               // it on success and on failure.
               SplashScreenManager.ShowDefaultWaitForm("Veriler Aktarılıyor...", "Lütfen Bekleyiniz.");

                // With nothing selected this throws NullReferenceException, which the catch below
                // reports as an error.
                var magazaKodu = (cmbMagaza.SelectedItem as ComboBoxItem).Value.ToString();

                var teraziTipi = (Teraziler)(cmbTeraziTip.SelectedItem as ComboBoxItem).Value;

                SendDataScale(magazaKodu, teraziTipi);

                // Reached only when SendDataScale returned without throwing.
                XtraMessageBox.Show(Resources.KaydetmeIslemiTamamlandi, "Başarılı", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ex.ErrorRegister();
                XtraMessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            SplashScreenManager.CloseDefaultWaitForm();
        }

        #endregion

        #region Metodlar

        /// <summary>
        /// The order here sets each entry's index, so index 0, chosen in Load, is Cas.
        /// </summary>
        private void cmbTeraziTipListeAta()
        {
            cmbTeraziTip.Properties.Items.Add(new ComboBoxItem { Value = TeraziTip.Cas, DisplayItem = "Cas" });
            cmbTeraziTip.Properties.Items.Add(new ComboBoxItem { Value = TeraziTip.Genel, DisplayItem = "Genel" });
            cmbTeraziTip.Properties.Items.Add(new ComboBoxItem { Value = TeraziTip.TTB15, DisplayItem = "TTB15" });
            cmbTeraziTip.Properties.Items.Add(new ComboBoxItem { Value = TeraziTip.Densi, DisplayItem = "Densi" });
            cmbTeraziTip.Properties.Items.Add(new ComboBoxItem { Value = TeraziTip.SnowRex, DisplayItem = "SnowRex" });
            cmbTeraziTip.Properties.Items.Add(new ComboBoxItem { Value = TeraziTip.CasPD2, DisplayItem = "CasPD2" });
            cmbTeraziTip.Properties.Items.Add(new ComboBoxItem {Value = Teraziler.IsCale, DisplayItem = "iScale"});
        }

        private void SendDataScale(string magazaKodu, Teraziler teraziTipi)
        {
            using (FSContext fsContext = new FSContext())
            {
                // With no definition for the type, terazi is null and the reads below throw, which
                // the click handler shows as an error.
                var terazi = fsContext.TeraziTanimlari.Where(x => x.teraziTip == teraziTipi).FirstOrDefault();

                TeraziTanim teraziTanim = new TeraziTanim();

                teraziTanim.TeraziKodu = terazi.kodu;
                teraziTanim.TeraziTipi = terazi.teraziTip;
                teraziTanim.DosyaYolu = terazi.dosyaYolu;
                teraziTanim.YardimciProgramYolu = terazi.yardimciProgram;
                teraziTanim.FiyatNo = (byte)terazi.fiyatNo;

                YonetimTerazi yonetimTerazi = new YonetimTerazi(teraziTanim);

                // Enumerating is what makes the transfer run. VeriGonder yields the barcodes it
                // wrote, or the message of why it wrote nothing, which stops the transfer here.
                foreach (var sonuc in yonetimTerazi.VeriGonder(magazaKodu))
                {
                    // All is true for an empty string, so an empty result counts as a barcode and
                    // does not stop the transfer.
                    if (!sonuc.All(char.IsDigit))
                        throw new InvalidOperationException(sonuc);
                }
            }
        }

        #endregion
    }
}
