/*
 * Shows a modal picker that loads one table, chosen by the list type, when the form loads and
 * keeps those records in memory, showing the ones whose code, name or barcode contains the search
 * text. Load fills kayitlar once inside a database context. listeFiltrele then rebuilds the grid
 * source from kayitlar, on load and on every later text change. Enter in the search box, a double
 * click on the grid or the Seç button stores the focused row in Sonuc, and sets DialogResult to OK
 * only when a row is focused. Escape closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Model.Urun.CustomModels;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex.Database
{
    /// <summary>
    /// Single-select search list. The list for the given type is filtered by the search text on
    /// code, name or barcode (FiltrelemeTipi); a double click, Enter or Seç returns the focused
    /// record in Sonuc with DialogResult.OK.
    /// </summary>
    public class FrmDetayListMain : XtraForm
    {
        /// <summary>
        /// List types of this form and of FrmSecimListe. stoklistesi_stokarama is the stock list
        /// of FrmSecimListe (Stok).
        /// </summary>
        public enum ListeTipi
        {
            Magaza, Kasa, Kasiyer, Plasiyer, AnaGrup, AltGrup, Reyon, Stok, TusGrup, Cari, Barkod,
            KasaSablon, KullaniciSablon, EFaturaKullanici, EArsivKullanici,
            stoklistesi_stokaramacustom, stoklistesi_stokarama_by_anagrup, stoklistesi_stokarama_by_reyon,
            /// <summary>
            /// Has the same numeric value as Stok, so it takes the Stok branch in Load and can't be
            /// told apart from Stok at run time.
            /// </summary>
            stoklistesi_stokarama = Stok
        }

        ListeTipi tip;
        FiltrelemeTipi filtrelemeTipi = FiltrelemeTipi.kod;
        /// <summary>
        /// Filled once in Load and never changed afterwards. It is the only source the filter
        /// reads.
        /// </summary>
        List<object> kayitlar = new List<object>();

        private TextEdit txtFiltre;
        private GridControl gcListe;
        private GridView gvListe;
        private SimpleButton btnSec;

        public object Sonuc { get; set; }

        public FrmDetayListMain(ListeTipi tip)
        {
            InitializeComponent();
            this.tip = tip;
        }

        public FrmDetayListMain(ListeTipi tip, string filtre, FiltrelemeTipi filtrelemeTipi) : this(tip)
        {
            this.filtrelemeTipi = filtrelemeTipi;
            // TextChanged is already wired here, but kayitlar is still empty, so the guard in
            // txtFiltre_TextChanged skips filtering. Load applies this text once the records
            // exist.
            txtFiltre.Text = filtre ?? string.Empty;
        }

        private void InitializeComponent()
        {
            this.txtFiltre = new TextEdit();
            this.gcListe = new GridControl();
            this.gvListe = new GridView();
            this.btnSec = new SimpleButton();
            this.SuspendLayout();
            // 
            // txtFiltre
            // 
            this.txtFiltre.Dock = DockStyle.Top;
            this.txtFiltre.Name = "txtFiltre";
            this.txtFiltre.TextChanged += new EventHandler(this.txtFiltre_TextChanged);
            this.txtFiltre.KeyDown += new KeyEventHandler(this.liste_KeyDown);
            // 
            // gcListe
            // 
            this.gcListe.Dock = DockStyle.Fill;
            this.gcListe.MainView = this.gvListe;
            this.gcListe.Name = "gcListe";
            this.gcListe.DoubleClick += new EventHandler(this.btnSec_Click);
            // 
            // gvListe
            // 
            this.gvListe.GridControl = this.gcListe;
            this.gvListe.Name = "gvListe";
            this.gvListe.OptionsBehavior.Editable = false;
            // 
            // btnSec
            // 
            this.btnSec.Dock = DockStyle.Bottom;
            this.btnSec.Height = 32;
            this.btnSec.Name = "btnSec";
            this.btnSec.Text = "Seç";
            this.btnSec.Click += new EventHandler(this.btnSec_Click);
            // 
            // FrmDetayListMain
            // 
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.gcListe);
            this.Controls.Add(this.btnSec);
            this.Controls.Add(this.txtFiltre);
            this.KeyPreview = true;
            this.Name = "FrmDetayListMain";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.FrmDetayListMain_Load);
            this.ResumeLayout(false);
        }

        private void FrmDetayListMain_Load(object sender, EventArgs e)
        {
            try
            {
                using (FSContext context = new FSContext())
                {
                    // Types with no case, such as Kasa or Barkod, leave kayitlar empty and keep
                    // the default title, so the grid shows no rows.
                    switch (tip)
                    {
                        case ListeTipi.Cari:
                            this.Text = "CARİ HESAP LİSTESİ";
                            kayitlar.AddRange(context.Cariler.OrderBy(x => x.kodu).ToList());
                            break;
                        case ListeTipi.Magaza:
                            this.Text = "MAĞAZA LİSTESİ";
                            kayitlar.AddRange(context.Magazalar.OrderBy(x => x.kod).ToList());
                            break;
                        case ListeTipi.AnaGrup:
                        case ListeTipi.stoklistesi_stokarama_by_anagrup:
                            this.Text = "STOK ANAGRUP LİSTESİ";
                            kayitlar.AddRange(context.AnaGruplar.OrderBy(x => x.kodu).ToList());
                            break;
                        case ListeTipi.Reyon:
                        case ListeTipi.stoklistesi_stokarama_by_reyon:
                            this.Text = "REYON LİSTESİ";
                            kayitlar.AddRange(context.Reyonlar.OrderBy(x => x.kodu).ToList());
                            break;
                        case ListeTipi.Stok:
                        case ListeTipi.stoklistesi_stokaramacustom:
                            this.Text = "STOKLAR";
                            // The inner join leaves out stocks with no barcode. A stock with two
                            // barcodes gives two rows, one for each barcode and its price.
                            kayitlar.AddRange((from Stok in context.Stoklar
                                               join Barkod in context.Barkodlar on Stok.kod equals Barkod.stokkodu
                                               select new mdlStokArama { kod = Stok.kod, isim = Stok.isim, barkod = Barkod.barkodu, fiyat = Barkod.birim_fiyat1 })
                                              .Distinct().OrderBy(x => x.kod).ToList());
                            break;
                    }
                }
            }
            catch (Exception err)
            {
                // Load is not stopped after the error is logged. Filtering still runs over
                // whatever records were added before the failure.
                ExceptionHelpers.ErrorRegister(err);
            }

            listeFiltrele();
        }

        /// <summary>
        /// The code, name or barcode of a record, as chosen by filtrelemeTipi.
        /// </summary>
        private string alanDegeri(object kayit)
        {
            // Each field choice falls back to the code, so barkod on a mdlCari compares kodu.
            // Records of any other type compare their ToString text.
            if (kayit is mdlCari cari)
                return filtrelemeTipi == FiltrelemeTipi.isim ? cari.unvan1 : cari.kodu;
            if (kayit is mdlStokArama stok)
                return filtrelemeTipi == FiltrelemeTipi.isim ? stok.isim : filtrelemeTipi == FiltrelemeTipi.barkod ? stok.barkod : stok.kod;
            if (kayit is mdlAnaGrup anaGrup)
                return filtrelemeTipi == FiltrelemeTipi.isim ? anaGrup.isim : anaGrup.kodu;
            if (kayit is mdlReyon reyon)
                return filtrelemeTipi == FiltrelemeTipi.isim ? reyon.isim : reyon.kodu;
            if (kayit is Model.Magaza.mdlMagaza magaza)
                return filtrelemeTipi == FiltrelemeTipi.isim ? magaza.isim : magaza.kod;
            return Convert.ToString(kayit);
        }

        private void listeFiltrele()
        {
            string filtre = txtFiltre.Text.Trim();
            // Matching is a case-insensitive substring test: "ab" matches "KAB01". A blank or
            // whitespace-only filter keeps every record, and a null field counts as empty.
            var liste = kayitlar.Where(x => filtre.Length == 0
                || (alanDegeri(x) ?? string.Empty).IndexOf(filtre, StringComparison.CurrentCultureIgnoreCase) >= 0);

            // The grid takes the records' own type, so the list is typed by the first record.
            var kayitTipi = kayitlar.Count > 0 ? kayitlar[0].GetType() : typeof(object);
            // With no records the list is List<object>. Otherwise it uses the first record's type,
            // which works because each load branch adds records of one type.
            var tipliListe = (System.Collections.IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(kayitTipi));
            foreach (var item in liste) tipliListe.Add(item);
            gcListe.DataSource = tipliListe;
        }

        private void txtFiltre_TextChanged(object sender, EventArgs e)
        {
            // Skips the rebuild while nothing is loaded, including the text set by the constructor
            // before Load.
            if (kayitlar.Count > 0) listeFiltrele();
        }

        private void liste_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the search box selects the row that is currently focused in the grid,
            // without moving focus to the grid.
            if (e.KeyCode == Keys.Enter) btnSec_Click(sender, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // KeyPreview lets the form see Escape even while the search box or grid has focus.
            if (e.KeyCode == Keys.Escape) Close();
        }

        private void btnSec_Click(object sender, EventArgs e)
        {
            // The focused row is null when the filtered list is empty. Sonuc is then null and the
            // form stays open.
            Sonuc = gvListe.GetFocusedRow();

            if (Sonuc != null)
                this.DialogResult = DialogResult.OK;
        }
    }
}
