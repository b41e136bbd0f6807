/*
 * Runs a smart card form whose tab pages define cards, load balance, close cards and list open
 * day-use cards, and books each cash movement as a receipt document. Card definition and balance
 * loading write TahsilatMakbuzu documents in series "HK"; card closing writes TediyeMakbuzu
 * documents in series "HKTD". Each write takes the next sequence number, builds the header from
 * store data and from the controls of the selected tab page (matched by caption), saves it, reads
 * it back and saves one cash payment line tied to its RECno. The store, cashier and register codes
 * given to the constructor are stamped on every header.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Sablon_Yetkileri;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Tasarim;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex.Database.SmartCard
{

    public partial class frmSmartCartTanim : XtraForm
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtKartId;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ButtonEdit btnCariSec;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbKartTipi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtBakiye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TextEdit txtDepozito;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit txtSoyadi;
        private DevExpress.XtraEditors.TextEdit txtAdi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit txtBakiyeKartId;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.LabelControl lblMevcutBakiye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.LabelControl lblBakiyeAdSoyad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txtYuklenecekBakiye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton btnBakiyeYukle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit txtKapanisKartId;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.LabelControl lblKapanisBakiye;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.LabelControl lblKapanisDepozito;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.SimpleButton btnKartKapanis;
        private DevExpress.XtraEditors.LabelControl lblKapanisOdenecekTutar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.LabelControl lblKapanisAdSoyad;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraEditors.SimpleButton btnGunSonuListe;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraGrid.GridControl gcGunSonu;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGunSonu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton btnGunSonuKapat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.LabelControl lblBakiyeCariKod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraEditors.LabelControl lblKapaniscariKod;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private System.ComponentModel.IContainer components = null;

        #region DATAIMPORT
        DataYonetim dataYonetim = new DataYonetim();
        #endregion

        #region GENELDEGISKENLER



        /// <summary>
        /// Store, cashier and register codes start empty and are set once by the constructor; every
        /// receipt header copies them, and the store code also selects the Magazalar row that
        /// supplies project, company and branch numbers.
        /// </summary>
        string magazaKod = string.Empty;
        string kasiyerKod = string.Empty;
        string kasaKod = string.Empty;
        #endregion

        public frmSmartCartTanim(string magazaKod, string kasiyerKod, string kasaKod)
        {
            // The card type combo is filled only after InitializeComponent, because cmbKartTipi
            // exists only once the designer code has run.
            InitializeComponent();
            KartTipiListesiAta();

            this.magazaKod = magazaKod;
            this.kasiyerKod = kasiyerKod;
            this.kasaKod = kasaKod;
        }

        /// <summary>
        /// Each combo item shows a Turkish label and stores the SmartCardTipi enum as an int in
        /// Value, so readers must cast Value back to the enum.
        /// </summary>
        private void KartTipiListesiAta()
        {
            cmbKartTipi.Properties.Items.Add(new ComboBoxItem { DisplayItem = "Günü Birlik", Value = (int)SmartCardTipi.GunuBirlik });
            cmbKartTipi.Properties.Items.Add(new ComboBoxItem { DisplayItem = "Diğer", Value = (int)SmartCardTipi.Diger });
        }



        /// <summary>
        /// Writes a collection receipt inside the caller's context: the header first, then its cash
        /// payment line. It returns false, with nothing written, when hesapMevcutMuKontrol rejects
        /// the cash account, and true once both saves succeed. Any exception is logged through
        /// ErrorRegister and rethrown, so the caller sees the failure.
        /// </summary>
        private bool smartCardTahsilatEvragiOlustur(FSContext ctx)
        {
            string evrakMk = "HK";
            // The sequence number comes from a separate FSYonetimConnection context, not from ctx,
            // before anything is added here.
            int evrakSira = tahsilatEvrakSiraGetir(evrakMk);
            string odemeKod = string.Empty;
            try
            {
                // Takes the back-office code of the first cash payment type; FirstOrDefault gives
                // null when no cash payment type exists.
                odemeKod = ctx.Odemeler.Where(x => x.tip == OdemeTip.Nakit).Select(x => x.backoffice_kod).FirstOrDefault();
                if (hesapMevcutMuKontrol(odemeKod))
                {
                    // If no store row matches magazaKod, magaza is null and reading its fields
                    // throws, which ends in the catch below.
                    var magaza = ctx.Magazalar.FirstOrDefault(x => x.kod == magazaKod);
                    ctx.EvrakUstBilgileri.Add(tahsilatEvrakUstBilgiGetir(evrakMk, evrakSira, magaza.proje_kodu, magaza.firma_no, magaza.sube_no));
                    // The header is saved before the payment line is built, because the line needs
                    // the header's RECno.
                    ctx.SaveChanges();
                    // The header is read back by series, sequence, TahsilatMakbuzu type and Kasa
                    // access type, so that the RECno is available for the payment line.
                    var evrakUstBilgi = mdlEvrakUstBilgi.getFirstKodErisimTip(evrakMk, evrakSira, EvrakTipi.TahsilatMakbuzu, ErisimTipi.Kasa, ctx);
                    // If the read-back returns null, an empty list is added, the second save
                    // writes nothing, and the method still returns true.
                    ctx.EvrakOdemeBilgileri.AddRange(evrakOdemeBilgiListeGetir(evrakUstBilgi));
                    ctx.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Builds at most one payment line: the first cash payment type's kod (not its back-office
        /// code), for the header's full toplam, linked by RECno. A null header gives an empty list.
        /// It opens its own default-connection context rather than sharing the caller's.
        /// </summary>
        private List<mdlEvrakOdemeBilgi> evrakOdemeBilgiListeGetir(mdlEvrakUstBilgi bagliEvrakUstBilgi)
        {
            List<mdlEvrakOdemeBilgi> odemeBilgiler = new List<mdlEvrakOdemeBilgi>();
            if (bagliEvrakUstBilgi != null)
            {
                string odemeKod = string.Empty;
                using (var ctx = new FSContext())
                {
                    odemeKod = ctx.Odemeler.Where(x => x.tip == OdemeTip.Nakit).Select(x => x.kod).FirstOrDefault();
                }
                odemeBilgiler.Add(new mdlEvrakOdemeBilgi
                {
                    evrak_rec_id = bagliEvrakUstBilgi.RECno,
                    odeme_kod = odemeKod,
                    tutar = bagliEvrakUstBilgi.toplam
                });
            }
            return odemeBilgiler;
        }

        /// <summary>
        /// Returns one more than the highest belge_no_sira among collection receipts in the given
        /// series, or 1 when there are none. For example, with "HK" receipts numbered 1 to 7 it
        /// returns 8.
        /// </summary>
        private int tahsilatEvrakSiraGetir(string evrakSeri)
        {
            using (var ctx = new FSContext(FSContext.FSYonetimConnection))
            {
                var result = ctx.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == EvrakTipi.TahsilatMakbuzu).OrderByDescending(x => x.belge_no_sira).FirstOrDefault();
                var evrakSira = result != null ? (ctx.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == EvrakTipi.TahsilatMakbuzu).Max(x => x.belge_no_sira)) + 1 : 1;
                return evrakSira;
            }
        }

        /// <summary>
        /// Same numbering rule as tahsilatEvrakSiraGetir, applied to payment receipts. For example,
        /// with no "HKTD" receipts yet it returns 1.
        /// </summary>
        private int tediyeEvrakSiraGetir(string evrakSeri)
        {
            using (var ctx = new FSContext(FSContext.FSYonetimConnection))
            {
                var result = ctx.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == EvrakTipi.TediyeMakbuzu).OrderByDescending(x => x.belge_no_sira).FirstOrDefault();
                var evrakSira = result != null ? (ctx.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == EvrakTipi.TediyeMakbuzu).Max(x => x.belge_no_sira)) + 1 : 1;
                return evrakSira;
            }
        }

        /// <summary>
        /// Checks that a cash payment type with this back-office code exists. When none matches, it
        /// shows the HesapBulunamadi error box and returns false, which makes both receipt writers
        /// return false without writing.
        /// </summary>
        private bool hesapMevcutMuKontrol(string hesapKodu)
        {
            mdlOdeme odeme = null;
            using (FSContext ctx = new FSContext())
            {
                odeme = ctx.Odemeler.Where(x => x.tip == OdemeTip.Nakit && x.backoffice_kod == hesapKodu).FirstOrDefault();
            }

            if (odeme == null)
            {
                XtraMessageBox.Show(Properties.Resources.HesapBulunamadi, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds an unsaved collection header. The account code and amounts depend on the selected
        /// tab, and both aratoplam and toplam come from separate calls to the same total method, so
        /// they hold equal values. The e-document fields get fixed defaults (the date 1900-01-01
        /// and the Guid.Empty text), and a null project code becomes "".
        /// </summary>
        private mdlEvrakUstBilgi tahsilatEvrakUstBilgiGetir(string seri, int sira, string projeKodu, int firmaNo, int subeNo)
        {
            mdlEvrakUstBilgi entryData = new mdlEvrakUstBilgi
            {
                belge_no_seri = seri,
                belge_no_sira = sira,
                magaza_kod = magazaKod,
                kasiyer_no = kasiyerKod,
                plasiyer_no = string.Empty,
                evrak_tarih = DateTime.Now,
                cari_kod = tahsilatCariKodGetir(),
                belge_tur = EvrakTipi.TahsilatMakbuzu,
                ebelge_seri = string.Empty,
                ebelge_kaydetme_tarihi = DateTime.Parse("1900-01-01"),
                ebelge_seri_sira = string.Empty,
                ebelge_hata = string.Empty,
                ebelge_sendOkc_guid_no = Guid.Empty.ToString(),
                ebelge_send_guid_no = Guid.Empty.ToString(),
                kasa_no = kasaKod,
                aratoplam = tahsilatUstBilgiToplamGetir(),
                toplam = tahsilatUstBilgiToplamGetir(),
                proje_kodu = projeKodu ?? "",
                firma_no = firmaNo,
                sube_no = subeNo
            };
            return entryData;
        }

        /// <summary>
        /// Payment receipt counterpart of tahsilatEvrakUstBilgiGetir. It sets the same fields one
        /// by one but takes the account code and totals from the card-closing tab and sets the type
        /// to TediyeMakbuzu.
        /// </summary>
        private mdlEvrakUstBilgi tediyeEvrakUstBilgiGetir(string seri, int sira, string projeKodu, int firmaNo, int subeNo)
        {
            mdlEvrakUstBilgi entryData = new mdlEvrakUstBilgi();
            if (entryData != null)
            {
                entryData.belge_no_seri = seri;
                entryData.belge_no_sira = sira;
                entryData.magaza_kod = magazaKod;
                entryData.kasiyer_no = kasiyerKod;
                entryData.plasiyer_no = string.Empty;
                entryData.evrak_tarih = DateTime.Now;
                entryData.cari_kod = tediyeCariKodGetir();
                entryData.belge_tur = EvrakTipi.TediyeMakbuzu;
                entryData.ebelge_seri = string.Empty;
                entryData.ebelge_kaydetme_tarihi = DateTime.Parse("1900-01-01");
                entryData.ebelge_seri_sira = string.Empty;
                entryData.ebelge_hata = string.Empty;
                entryData.ebelge_sendOkc_guid_no = Guid.Empty.ToString();
                entryData.ebelge_send_guid_no = Guid.Empty.ToString();
                entryData.kasa_no = kasaKod;
                entryData.aratoplam = tediyeUstBilgiToplamGetir();
                entryData.toplam = tediyeUstBilgiToplamGetir();
                entryData.proje_kodu = projeKodu ?? "";
                entryData.firma_no = firmaNo;
                entryData.sube_no = subeNo;
            }
            return entryData;
        }

        /// <summary>
        /// Picks the account code from the selected tab: the account selector on "Kart Tanımı", the
        /// account label on "Bakiye Yükle", and an empty string on any other page. The captions are
        /// compared as exact strings, so renaming a tab page changes the result.
        /// </summary>
        private string tahsilatCariKodGetir()
        {
            string cariKod = string.Empty;
            if (tabPane1.SelectedPage.Caption == "Kart Tanımı")
            {
                cariKod = btnCariSec.Text;
            }
            else if (tabPane1.SelectedPage.Caption == "Bakiye Yükle")
            {
                cariKod = lblBakiyeCariKod.Text;
            }
            return cariKod;
        }

        /// <summary>
        /// Returns the closing tab's account label text only while "Kart Kapanış" is selected;
        /// otherwise it returns an empty string.
        /// </summary>
        private string tediyeCariKodGetir()
        {
            string cariKod = string.Empty;
            if (tabPane1.SelectedPage.Caption == "Kart Kapanış")
            {
                cariKod = lblKapaniscariKod.Text;
            }

            return cariKod;
        }

        /// <summary>
        /// Collection total by tab: on "Kart Tanımı" it is balance plus deposit (e.g. 50 + 10 =
        /// 60), on "Bakiye Yükle" it is the amount to load, and 0 elsewhere. double.Parse throws on
        /// blank or non-numeric text and uses the current culture's decimal separator.
        /// </summary>
        private double tahsilatUstBilgiToplamGetir()
        {
            double toplamTutar = 0;
            if (tabPane1.SelectedPage.Caption == "Kart Tanımı")
            {
                toplamTutar = double.Parse(txtBakiye.Text) + double.Parse(txtDepozito.Text);
            }
            else if (tabPane1.SelectedPage.Caption == "Bakiye Yükle")
            {
                toplamTutar = double.Parse(txtYuklenecekBakiye.Text);
            }

            return toplamTutar;
        }

        /// <summary>
        /// The payout total is parsed from the closing tab's amount label, so the label must hold
        /// number text in the current culture; any other tab gives 0.
        /// </summary>
        private double tediyeUstBilgiToplamGetir()
        {
            double toplamTutar = 0;
            if (tabPane1.SelectedPage.Caption == "Kart Kapanış")
            {
                toplamTutar = double.Parse(lblKapanisOdenecekTutar.Text);
            }
            return toplamTutar;
        }

        /// <summary>
        /// Checks the card definition fields in a fixed order and marks only the first empty one
        /// with the error provider before returning false. The balance only has to be non-blank,
        /// but the deposit must also parse to at least 1, so "0" or "0.5" fails. Errors set earlier
        /// are not cleared here.
        /// </summary>
        private bool zorunluAlanKontrol()
        {
            if (string.IsNullOrWhiteSpace(txtKartId.Text))
            {
                dxErrorProvider1.SetError(txtKartId, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cmbKartTipi.Text))
            {
                dxErrorProvider1.SetError(cmbKartTipi, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(btnCariSec.Text))
            {
                dxErrorProvider1.SetError(btnCariSec, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtAdi.Text))
            {
                dxErrorProvider1.SetError(txtAdi, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtBakiye.Text))
            {
                dxErrorProvider1.SetError(txtBakiye, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtDepozito.Text) || double.Parse(txtDepozito.Text) < 1)
            {
                // Reached when the deposit is blank or below 1. Non-numeric deposit text makes
                // double.Parse throw instead of reaching this branch.
                dxErrorProvider1.SetError(txtDepozito, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Validates the balance loading tab in order: the card id, the current balance label, the
        /// name label, then the load amount. The amount may be 0 but not negative, e.g. "0" passes
        /// and "-5" fails.
        /// </summary>
        private bool bakiyeYukleZorunluAlanKontrol()
        {
            if (string.IsNullOrWhiteSpace(txtBakiyeKartId.Text))
            {
                dxErrorProvider1.SetError(txtBakiyeKartId, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(lblMevcutBakiye.Text))
            {
                dxErrorProvider1.SetError(lblMevcutBakiye, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(lblBakiyeAdSoyad.Text))
            {
                dxErrorProvider1.SetError(lblBakiyeAdSoyad, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtYuklenecekBakiye.Text) || double.Parse(txtYuklenecekBakiye.Text) < 0)
            {
                dxErrorProvider1.SetError(txtYuklenecekBakiye, Properties.Resources.EksikBilgiGirisi);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Mirror of smartCardTahsilatEvragiOlustur for card closing: it numbers the receipt in the
        /// "HKTD" series, saves a TediyeMakbuzu header and then its cash payment line. It returns
        /// false when the cash account check fails, and logs and rethrows any exception.
        /// </summary>
        private bool smartCardTediyeEvragiOlustur(FSContext ctx)
        {
            string evrakMk = "HKTD";
            int evrakSira = tediyeEvrakSiraGetir(evrakMk);
            string odemeKod = string.Empty;
            try
            {
                odemeKod = ctx.Odemeler.Where(x => x.tip == OdemeTip.Nakit).Select(x => x.backoffice_kod).FirstOrDefault();

                if (hesapMevcutMuKontrol(odemeKod))
                {
                    var magaza = ctx.Magazalar.FirstOrDefault(x => x.kod == magazaKod);
                    ctx.EvrakUstBilgileri.Add(tediyeEvrakUstBilgiGetir(evrakMk, evrakSira, magaza.proje_kodu, magaza.firma_no, magaza.sube_no));
                    ctx.SaveChanges();
                    var evrakUstBilgi = mdlEvrakUstBilgi.getFirstKodErisimTip(evrakMk, evrakSira, EvrakTipi.TediyeMakbuzu, ErisimTipi.Kasa, ctx);
                    ctx.EvrakOdemeBilgileri.AddRange(evrakOdemeBilgiListeGetir(evrakUstBilgi));
                    ctx.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Binds the grid to all active day-use cards. ToList loads the rows before the context is
        /// disposed, so the grid holds plain objects and not a live query.
        /// </summary>
        private void gunuBirlikAcikKartGetir()
        {
            using (var ctx = new FSContext(FSContext.FSYonetimConnection))
            {
                gcGunSonu.DataSource = ctx.SmartCardlar.Where(x => x.Aktif == true && x.Tip == SmartCardTipi.GunuBirlik).ToList();
            }
        }

        /// <summary>
        /// Hides grid columns by position: 9 and 11 through 15 stay hidden, while 10 stays visible.
        /// The indexes depend on the column order produced by binding the smart card list, so this
        /// must run after binding and must change if that type's properties are reordered.
        /// </summary>
        private void VisibleColumns()
        {
            gvGunSonu.Columns[9].Visible = false;
            gvGunSonu.Columns[11].Visible = false;
            gvGunSonu.Columns[12].Visible = false;
            gvGunSonu.Columns[13].Visible = false;
            gvGunSonu.Columns[14].Visible = false;
            gvGunSonu.Columns[15].Visible = false;
        }
    }
}
