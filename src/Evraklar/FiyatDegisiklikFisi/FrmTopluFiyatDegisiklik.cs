/*
 * Gathers settings for a bulk price change over five price slots and, when Continue is pressed,
 * builds a list that pairs each chosen barcode record with five newly computed prices. The list is
 * left in a public field for the caller, and the form closes with OK. The constructor fills the
 * combo boxes from enums with resource display names and collects each slot's three editors into
 * parallel lists indexed by FiyatNo. It then selects the first item in every combo. Barcodes come
 * either from a code range scan or from a picker dialog selection, and the check box decides which
 * of the two editor sets is enabled.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Model.Urun.CustomModels;
using LorneRex.Database.Properties;
using LorneRex.Yonetim;
using DialogResult = System.Windows.Forms.DialogResult;

#endregion

namespace LorneRex.Database.Evraklar.FiyatDegisiklikFisi
{
    public partial class FrmTopluFiyatDegisiklik : XtraForm
    {
        #region Definitions

        /// <summary>
        /// Read by the caller after the dialog returns OK; null until Continue is pressed. Each
        /// array holds five prices in FiyatNo order.
        /// </summary>
        public List<Tuple<mdlBarkod, double[]>> degisimListesi;
        /// <summary>
        /// Every barcode query in this form is limited to this depot.
        /// </summary>
        private readonly string depoNo;
        /// <summary>
        /// Element i of this list and of the next two lists belongs to the slot whose FiyatNo value
        /// is i; the constructor fills them in slot order 1 to 5.
        /// </summary>
        private readonly List<ComboBoxEdit> cbReferansFiyatComboBoxListe = new List<ComboBoxEdit>();
        private readonly List<ComboBoxEdit> cbDegisimTipiComboBoxListe = new List<ComboBoxEdit>();
        private readonly List<TextEdit> txtDegisimDegeriTextEditListe = new List<TextEdit>();
        /// <summary>
        /// Replaced, not merged, each time the picker returns Yes. If the special selection is used
        /// with nothing picked, the empty list matches no barcodes, so the result list is empty.
        /// </summary>
        private List<mdlStokArama> ozelSecimListe = new List<mdlStokArama>();

        /// <summary>
        /// The values are used directly as indexes into the editor lists and price arrays, so they
        /// must stay 0 to 4 and contiguous.
        /// </summary>
        public enum FiyatNo
        {
            Fiyat1=0,
            Fiyat2=1,
            Fiyat3=2,
            Fiyat4=3,
            Fiyat5=4
        }

        /// <summary>
        /// Declaration order is the order of the combo items, so SatisFiyat is the default selected
        /// at index 0.
        /// </summary>
        private enum ReferansFiyat
        {
            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.SatisFiyat))]
            SatisFiyat,

            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.NetSonAlisFiyat))]
            NetSonAlisFiyat,

            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.VergiDahilSonAlisFiyat))]
            VergiDahilSonAlisFiyat
        }

        /// <summary>
        /// Yuzde comes first and is therefore each slot's default change type.
        /// </summary>
        private enum TopluFiyatDegisimTipi
        {
            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Yuzde))]
            Yuzde,

            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.SabitDegisiklik))]
            SabitDegisiklik,

            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.SabitFiyat))]
            SabitFiyat
        }

        /// <summary>
        /// The value chosen in cbTaramaSiralamaSekli decides which field the first/last code range
        /// filters on and which lookup list the code editors open.
        /// </summary>
        private enum TaramaYapisi
        {
            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Barkod))]
            Barkod,

            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.AnaGrupKod))]
            AnaGrupKod,

            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.ReyonKod))]
            ReyonKod
        }

        /// <summary>
        /// Mapped to a FiltrelemeTipi by ozelSecimIcinfiltrelemeTipiGetir before the picker opens.
        /// </summary>
        private enum OzelSecimFiltreYapisi
        {
            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Kod))]
            Kod,

            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Barkod))]
            Barkod,

            [Display(ResourceType = typeof(Resources), Name = nameof(Resources.Isim))]
            Isim
        }


        #endregion

        /// <summary>
        ///     Fiyat değişikliği için referans fiyatını
        ///     değişim tipini (yüzde, sabit değişim, sabit fiyat olarak nitelemeyi sağlar.
        /// </summary>
        /// <param name="depoNo">Depo numarası seçimi için.</param>
        public FrmTopluFiyatDegisiklik(string depoNo)
        {
            // Must run first because every control used by the following calls is created here.
            InitializeComponent();
            this.depoNo = depoNo;
            cbTaramaSiralamaSekliListeAta();
            cbOzelSecimFiltreYapisiListeAta();
            cbReferansFiyatListeAta();
            cbDegisimTipiListeAta();
            // The three editor lists must be filled before baslangicDegerleriniAta, which loops
            // over them.
            cbDegisimTipiComboBoxListeAta();
            cbReferansFiyatComboBoxListeAta();
            txtDegisimDegeriTextEditListeAta();
            // Later code reads SelectedItem as ComboBoxItem and uses its Value with no null check,
            // so every combo needs a selection from the start.
            baslangicDegerleriniAta();
        }

        private void baslangicDegerleriniAta()
        {
            // Index 0 selects the Barkod scan kind.
            cbTaramaSiralamaSekli.SelectedIndex = 0;
            cbOzelSecimFiltreYapisi.SelectedIndex = 0;

            foreach (var c in cbReferansFiyatComboBoxListe)
            {
                c.SelectedIndex = 0;
            }

            foreach (var g in cbDegisimTipiComboBoxListe)
            {
                g.SelectedIndex = 0;
            }
        }

        private void cbTaramaSiralamaSekliListeAta()
        {
            foreach (TaramaYapisi tarama in Enum.GetValues(typeof(TaramaYapisi)))
            {
                // Value holds the enum itself, so the switches elsewhere can match on the boxed
                // enum.
                cbTaramaSiralamaSekli.Properties.Items.Add(new ComboBoxItem
                {
                    Value = tarama,
                    DisplayItem = EnumHelperMain<TaramaYapisi>.GetDisplayValue(tarama)
                });
            }
        }

        private void cbOzelSecimFiltreYapisiListeAta()
        {
            foreach (OzelSecimFiltreYapisi item in Enum.GetValues(typeof(OzelSecimFiltreYapisi)))
            {
                cbOzelSecimFiltreYapisi.Properties.Items.Add(new ComboBoxItem
                {
                    Value = item,
                    DisplayItem = EnumHelperMain<OzelSecimFiltreYapisi>.GetDisplayValue(item)
                });
            }
        }

        private void cbReferansFiyatListeAta()
        {
            foreach (ReferansFiyat referans in Enum.GetValues(typeof(ReferansFiyat)))
            {
                // The same ComboBoxItem instance is added to all five reference combos.
                var item = new ComboBoxItem
                {
                    Value = referans,
                    DisplayItem = EnumHelperMain<ReferansFiyat>.GetDisplayValue(referans)
                };

                cbReferansFiyat1.Properties.Items.Add(item);
                cbReferansFiyat2.Properties.Items.Add(item);
                cbReferansFiyat3.Properties.Items.Add(item);
                cbReferansFiyat4.Properties.Items.Add(item);
                cbReferansFiyat5.Properties.Items.Add(item);
            }
        }

        private void cbDegisimTipiListeAta()
        {
            foreach (TopluFiyatDegisimTipi degisim in Enum.GetValues(typeof(TopluFiyatDegisimTipi)))
            {
                var item = new ComboBoxItem
                {
                    Value = degisim,
                    DisplayItem = EnumHelperMain<TopluFiyatDegisimTipi>.GetDisplayValue(degisim)
                };
                cbDegisimTipiFiyat1.Properties.Items.Add(item);
                cbDegisimTipiFiyat2.Properties.Items.Add(item);
                cbDegisimTipiFiyat3.Properties.Items.Add(item);
                cbDegisimTipiFiyat4.Properties.Items.Add(item);
                cbDegisimTipiFiyat5.Properties.Items.Add(item);
            }
        }

        private void cbReferansFiyatComboBoxListeAta()
        {
            cbReferansFiyatComboBoxListe.Add(cbReferansFiyat1);
            cbReferansFiyatComboBoxListe.Add(cbReferansFiyat2);
            cbReferansFiyatComboBoxListe.Add(cbReferansFiyat3);
            cbReferansFiyatComboBoxListe.Add(cbReferansFiyat4);
            cbReferansFiyatComboBoxListe.Add(cbReferansFiyat5);
        }

        private void cbDegisimTipiComboBoxListeAta()
        {
            cbDegisimTipiComboBoxListe.Add(cbDegisimTipiFiyat1);
            cbDegisimTipiComboBoxListe.Add(cbDegisimTipiFiyat2);
            cbDegisimTipiComboBoxListe.Add(cbDegisimTipiFiyat3);
            cbDegisimTipiComboBoxListe.Add(cbDegisimTipiFiyat4);
            cbDegisimTipiComboBoxListe.Add(cbDegisimTipiFiyat5);
        }

        private void txtDegisimDegeriTextEditListeAta()
        {
            txtDegisimDegeriTextEditListe.Add(txtDegisimDegeriFiyat1);
            txtDegisimDegeriTextEditListe.Add(txtDegisimDegeriFiyat2);
            txtDegisimDegeriTextEditListe.Add(txtDegisimDegeriFiyat3);
            txtDegisimDegeriTextEditListe.Add(txtDegisimDegeriFiyat4);
            txtDegisimDegeriTextEditListe.Add(txtDegisimDegeriFiyat5);
        }

        private FrmDetayListMain taramaYapisinaGoreFrmDetayListMainGetir(string filtre)
        {
            FrmDetayListMain frm = null;
            // Matches the boxed enum against constant patterns. If the value matched none of the
            // cases, frm would stay null.
            switch ((cbTaramaSiralamaSekli.SelectedItem as ComboBoxItem).Value)
            {
                case TaramaYapisi.Barkod:
                    // Barcode scans search stocks filtered by barcode, while the group and shelf
                    // scans filter by code.
                    frm = new FrmDetayListMain(FrmDetayListMain.ListeTipi.stoklistesi_stokaramacustom,filtre, FiltrelemeTipi.barkod );
                    break;
                case TaramaYapisi.AnaGrupKod:
                    frm = new FrmDetayListMain(FrmDetayListMain.ListeTipi.stoklistesi_stokarama_by_anagrup, filtre,  FiltrelemeTipi.kod);
                    break;
                case TaramaYapisi.ReyonKod:
                    frm = new FrmDetayListMain(FrmDetayListMain.ListeTipi.stoklistesi_stokarama_by_reyon,  filtre,FiltrelemeTipi.kod);
                    break;
            }
           
            return frm;
        }

        /// <summary>
        /// Opens the lookup list for the current scan kind and returns the picked row's barcode
        /// (stock) or code (group, shelf). Cancel or an unrecognised result type gives an empty
        /// string.
        /// </summary>
        private string taramaYapisinaGoreListeAcSonucGetir(string filtre)
        {
            var frm = taramaYapisinaGoreFrmDetayListMainGetir(filtre);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.Sonuc is mdlStokArama)
                    return (frm.Sonuc as mdlStokArama).barkod;
                if (frm.Sonuc is mdlAnaGrup)
                    return (frm.Sonuc as mdlAnaGrup).kodu;
                if (frm.Sonuc is mdlReyon) 
                    return (frm.Sonuc as mdlReyon).kodu;
            }

            return string.Empty;
        }

     

        /// <summary>
        /// Barcodes of this form's depot whose barcode, stock main group code or stock shelf code
        /// (by the scan kind) lies between the first and last code, both included. A blank bound
        /// leaves that side open.
        /// </summary>
        private List<mdlBarkod> taramaYapisinaGoreBarkodListeGetir()
        {
            // Trimmed. An empty bound leaves that side of the range open, so two empty bounds
            // select every barcode in the depot.
            string ilkKod = txtTaramaIlkKod.Text.Trim();
            string sonKod = txtTaramaSonKod.Text.Trim();
            bool ilkYok = ilkKod.Length == 0, sonYok = sonKod.Length == 0;

            using (var db = new FSContext())
            {
                // The inner join drops barcodes whose stock code has no matching stock row.
                var barkodlar = from barkod in db.Barkodlar
                                join stok in db.Stoklar on barkod.stokkodu equals stok.kod
                                where barkod.depono == depoNo
                                select new { barkod, stok };

                // The bounds are compared as strings and are inclusive. For example, with main
                // group bounds "A10" and "A20", "A100" is included because it sorts between them,
                // while "A3" is excluded.
                switch ((TaramaYapisi)(cbTaramaSiralamaSekli.SelectedItem as ComboBoxItem).Value)
                {
                    case TaramaYapisi.AnaGrupKod:
                        barkodlar = barkodlar.Where(x => (ilkYok || x.stok.ana_grup_kodu.CompareTo(ilkKod) >= 0) && (sonYok || x.stok.ana_grup_kodu.CompareTo(sonKod) <= 0));
                        break;
                    case TaramaYapisi.ReyonKod:
                        barkodlar = barkodlar.Where(x => (ilkYok || x.stok.reyon_kodu.CompareTo(ilkKod) >= 0) && (sonYok || x.stok.reyon_kodu.CompareTo(sonKod) <= 0));
                        break;
                    // Covers the Barkod scan kind.
                    default:
                        barkodlar = barkodlar.Where(x => (ilkYok || x.barkod.barkodu.CompareTo(ilkKod) >= 0) && (sonYok || x.barkod.barkodu.CompareTo(sonKod) <= 0));
                        break;
                }

                // ToList runs the query while the context is still open.
                return barkodlar.Select(x => x.barkod).ToList();
            }
        }

        /// <summary>
        /// Keeps only picked barcodes that exist in this depot, so picked entries from other depots
        /// are silently dropped.
        /// </summary>
        private List<mdlBarkod> secilimdlStokAramaGoreBarkodListeGetir(List<mdlStokArama> stokAramaListe)
        {
            var barkodlar = stokAramaListe.Select(x => x.barkod).ToList();
            List<mdlBarkod> barkodListe = null;
            using (var db = new FSContext())
            {
                barkodListe = db.Barkodlar.Where(barkod => barkodlar.Contains(barkod.barkodu) && barkod.depono == depoNo).ToList();
            }
            return barkodListe;
        }

        private double[] hesaplanmisFiyatlariGetir(mdlBarkod barkod)
        {
            // The barcode's current five sale prices, in slot order.
            var fiyatlar = new[]
            {
                barkod.birim_fiyat1, barkod.birim_fiyat2, barkod.birim_fiyat3, barkod.birim_fiyat4,
                barkod.birim_fiyat5
            };
            var geriDonecekFiyatlar = new[] {0d, 0d, 0d, 0d, 0d};
            
            foreach (FiyatNo fiyatNo in Enum.GetValues(typeof(FiyatNo)))
            {
                // Each slot picks its own reference independently. A purchase price reference
                // looks up the stock's last purchase price once per slot that uses it.
                var referansFiyatTipi = (cbReferansFiyatComboBoxListe[(int) fiyatNo].SelectedItem as ComboBoxItem).Value;
                switch (referansFiyatTipi)
                {
                    case ReferansFiyat.NetSonAlisFiyat:
                        geriDonecekFiyatlar[(int) fiyatNo] = hesaplanmisFiyatGetir(mdlStok.stokSonAlisFiyatGetir(barkod.stokkodu, false), fiyatNo); //vergisiz son alış fiyatı
                        break;
                    case ReferansFiyat.VergiDahilSonAlisFiyat:
                        geriDonecekFiyatlar[(int) fiyatNo] = hesaplanmisFiyatGetir(mdlStok.stokSonAlisFiyatGetir(barkod.stokkodu, true), fiyatNo); //vergili son alış fiyatı
                        break;
                    case ReferansFiyat.SatisFiyat:
                        // A sale price reference uses the same slot's current price. For example,
                        // slot 3 starts from birim_fiyat3.
                        geriDonecekFiyatlar[(int) fiyatNo] = hesaplanmisFiyatGetir(fiyatlar[(int) fiyatNo], fiyatNo);
                        break;
                }
            }
            return geriDonecekFiyatlar;
        }

        private double hesaplanmisFiyatGetir(double fiyat, FiyatNo fiyatNo)
        {
            double degisimMiktari;
            // Parsed with the current culture. Empty or unparsable text counts as 0, which leaves
            // the price unchanged for Yuzde and SabitDegisiklik but sets it to 0 for SabitFiyat.
            degisimMiktari = double.TryParse(txtDegisimDegeriTextEditListe[(int)fiyatNo].Text, out degisimMiktari) ? degisimMiktari : 0d;

            var degisimTipi = cbDegisimTipiComboBoxListe[(int)fiyatNo].SelectedItem as ComboBoxItem;

            // Example with a price of 50: Yuzde "10" gives 50*(1+0.1)=55, SabitDegisiklik "-5"
            // gives 45, and SabitFiyat "12" gives 12.
            switch (degisimTipi.Value)
            {
                case TopluFiyatDegisimTipi.SabitDegisiklik:
                    return fiyat + degisimMiktari;
                case TopluFiyatDegisimTipi.SabitFiyat:
                    return degisimMiktari;
                case TopluFiyatDegisimTipi.Yuzde:
                    return fiyat*(1 + (degisimMiktari/100));
            }

            // Reached only if the selected value matches none of the cases above; the price is
            // then returned unchanged.
            return fiyat;
        }

        /// <summary>
        /// Produces one tuple per input barcode, in input order.
        /// </summary>
        private List<Tuple<mdlBarkod, double[]>> fiyatDegisikligiListeGetir(List<mdlBarkod> barkodListe)
        {
            var geriDonecek = new List<Tuple<mdlBarkod, double[]>>();
            foreach (var barkod in barkodListe)
            {
                var fiyatlar = hesaplanmisFiyatlariGetir(barkod);
                geriDonecek.Add(new Tuple<mdlBarkod, double[]>(barkod, fiyatlar));
            }
            return geriDonecek;
        }

        private void taramaYapisi_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Shared by the code editors' buttons: the editor's text is the lookup filter and the
            // result overwrites it. Cancelling therefore clears the editor.
            var result = taramaYapisinaGoreListeAcSonucGetir((sender as ButtonEdit).Text);
            (sender as ButtonEdit).Text = result;
        }

        private void btnDevam_Click(object sender, EventArgs e)
        {
            // The check box chooses the barcode source, and both sources then go through the same
            // price computation.
            if (ceOzelSecimKullan.Checked)
                degisimListesi = fiyatDegisikligiListeGetir(secilimdlStokAramaGoreBarkodListeGetir(ozelSecimListe));
            else
                degisimListesi = fiyatDegisikligiListeGetir(taramaYapisinaGoreBarkodListeGetir());
            // Setting DialogResult on a modally shown form closes it and hands the result to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        private FiltrelemeTipi ozelSecimIcinfiltrelemeTipiGetir()
        {
            var secenek = (OzelSecimFiltreYapisi) (cbOzelSecimFiltreYapisi.SelectedItem as ComboBoxItem).Value;
            if (secenek == OzelSecimFiltreYapisi.Barkod)
                return FiltrelemeTipi.barkod;
            if (secenek ==  OzelSecimFiltreYapisi.Isim)
                return FiltrelemeTipi.isim;
            if (secenek ==  OzelSecimFiltreYapisi.Kod)
                return FiltrelemeTipi.kod;

            // Reached only if the combo value is none of the three options.
            return FiltrelemeTipi.tanimsiz;
        }

        private void txtOzelSecimStok_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Passed to the picker as an empty list.
            var tumu = new List<string>();

            FrmSecimListe frm = new FrmSecimListe(FrmDetayListMain.ListeTipi.stoklistesi_stokarama, KaynakForm.TopluFiyatDegisiklik,
                                                  txtOzelSecimFiltre.Text, ozelSecimIcinfiltrelemeTipiGetir(), tumu);

            // This picker confirms with Yes, not OK.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                // Cast requires every returned item to be an mdlStokArama.
                ozelSecimListe = (frm.Sonuc as List<object>).Cast<mdlStokArama>().ToList();
                txtSeciliStoklar.Text = "";
                foreach (var stokArama in ozelSecimListe)
                {
                    // Display only: the text keeps a trailing ", ", and Continue uses
                    // ozelSecimListe, not this text.
                    txtSeciliStoklar.Text += stokArama.barkod + ", ";
                }
            }
        }

        private void ceOzelSecimKullan_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking empties the range bounds. Unchecking clears only the filter text, so
            // ozelSecimListe and the shown selection stay as they were and come back into use if
            // the box is checked again.
            if ((sender as CheckEdit).Checked)
            {
                cbTaramaSiralamaSekli.Enabled = false;
                txtTaramaIlkKod.Enabled = false;
                txtTaramaSonKod.Enabled = false;
                txtTaramaIlkKod.Text = string.Empty;
                txtTaramaSonKod.Text = string.Empty;
                cbOzelSecimFiltreYapisi.Enabled = true;
                txtOzelSecimFiltre.Enabled = true;
            }
            else
            {
                cbTaramaSiralamaSekli.Enabled = true;
                txtTaramaIlkKod.Enabled = true;
                txtTaramaSonKod.Enabled = true;
                cbOzelSecimFiltreYapisi.Enabled = false;
                txtOzelSecimFiltre.Enabled = false;
                txtOzelSecimFiltre.Text = string.Empty;
            }
        }
    }
}
