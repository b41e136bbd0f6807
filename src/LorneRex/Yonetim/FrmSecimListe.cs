/*
 * Shows a pick list of one kind of record (stores, safes, cashiers, sales reps, stock main or sub
 * groups, aisles, stocks or customers), lets the user tick rows and hands back the ticked source
 * records. The Load handler fills gridItemList from the data layer according to tip, narrowing it
 * by kosul for safes, sub groups and stocks. It then binds the list to the grid sorted by code,
 * locks every column but the check column and, when a code list was given, ticks the rows whose
 * codes are in it. The grid rows are the same SecimListGridListItem objects held in gridItemList,
 * so ticks made in the grid or by the select-all box are read back from that list when the save
 * button builds Sonuc.
 */
using DevExpress.XtraEditors;
using LorneRex.Database.EntityMain;
using static LorneRex.Database.FrmDetayListMain;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Cari.CustomModels;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Model.Urun.CustomModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex.Yonetim
{
    public partial class FrmSecimListe : XtraForm
    {
        /// <summary>
        /// Data access helper whose Get methods supply every list except stocks, which are queried
        /// directly through FSContext.
        /// </summary>
        DataYonetim dataYonetim = new DataYonetim();

        /// <summary>
        /// Optional filter whose expected type depends on tip: a List&lt;mdlMagaza&gt; for safes, a
        /// List&lt;string&gt; of main group codes for sub groups, or search text for stocks; the
        /// other list kinds do not read it.
        /// </summary>
        object kosul = null;
        ListeTipi tip;

        /// <summary>
        /// Chooses which stock field the text in kosul is matched against; only the first
        /// constructor sets it, so the others leave the enum's default value.
        /// </summary>
        FiltrelemeTipi filtrelemeTipi;

        /// <summary>
        /// Identifies the calling form; loadData uses it to decide whether stock rows are matched
        /// by barcode or by code.
        /// </summary>
        KaynakForm kaydetIslemTipi;

        /// <summary>
        /// Rows of the current list; stays null when tip loads nothing or loading fails before the
        /// list is created.
        /// </summary>
        List<SecimListGridListItem> gridItemList;

        /// <summary>
        /// Full form: list kind, calling form, filter, filter field and the codes to tick on load.
        /// </summary>
        public FrmSecimListe(ListeTipi tip, KaynakForm KaynakForm, object kosul, FiltrelemeTipi filtrelemeTipi, List<string> kodListe)
        {
            InitializeComponent();

            this.filtrelemeTipi = filtrelemeTipi;

            this.kosul = kosul;
            this.kodListe = kodListe;
            this.tip = tip;
            this.kaydetIslemTipi = KaynakForm;
        }

        /// <summary>
        /// No filter, so every record of the kind is listed, with kodListe ticked on load.
        /// </summary>
        public FrmSecimListe(ListeTipi tip, KaynakForm KaynakForm, List<string> kodListe)
        {
            InitializeComponent();

            this.kodListe = kodListe;
            this.tip = tip;
            this.kaydetIslemTipi = KaynakForm;
        }

        /// <summary>
        /// Filter only; without kodListe nothing is ticked on load.
        /// </summary>
        public FrmSecimListe(ListeTipi tip, object kosul)
        {
            InitializeComponent();

            this.tip = tip;
            this.kosul = kosul;
        }

        /// <summary>
        /// Lists every record of the kind with nothing ticked and, for stocks, no search filter.
        /// </summary>
        public FrmSecimListe(ListeTipi tip)
        {
            InitializeComponent();
            this.tip = tip;
        }

        /// <summary>
        /// Order matters: columns exist only after listeYukle binds a data source, so locking and
        /// hiding them must follow it, and ticking preselected codes needs gridItemList to be
        /// built.
        /// </summary>
        private void FrmSecimListe_Load(object sender, EventArgs e)
        {
            listeYukle();
            kolonEditDuzenle();

            // obj carries the source record for the result and is hidden from view; the null check
            // covers the case where nothing was bound and no columns exist.
            if (gridView1.Columns["obj"] != null) gridView1.Columns["obj"].Visible = false;

            // The argument passed here is not read; loadData branches on kaydetIslemTipi instead.
            if (kodListe != null) loadData(KaynakForm.odemeTipi);

        }

        /// <summary>
        /// Ticks each row whose key is in kodListe and unticks the rest; a row with a null Kod is
        /// never ticked. Example: kodListe ["K01"] with rows "K01" and "K02" leaves them true and
        /// false.
        /// </summary>
        private void loadData(KaynakForm islemTipi)
        {
            var islem = kaydetIslemTipi;

            switch (islem)
            {
                // For stocks opened from the key-group caller the codes are barcodes, so they are
                // compared with ekAlan1, which holds the barcode for stock rows; a stock with
                // several barcodes has one row per barcode and only the matching rows are ticked.
                case KaynakForm.tusGrup:
                    if (tip == ListeTipi.Stok)
                    {
                        foreach (var item in gridItemList)
                        {
                            item.Secim = item.Kod == null ? false : kodListe.Contains(item.ekAlan1);
                        }
                    }
                    else
                    {
                        foreach (var item in gridItemList)
                        {
                            item.Secim = item.Kod == null ? false : kodListe.Contains(item.Kod);
                        }
                    }
                    break;

                // Every other caller compares the codes with Kod.
                default:
                    foreach (var item in gridItemList)
                    {
                        item.Secim = item.Kod == null ? false : kodListe.Contains(item.Kod);
                    }
                    break;
            }
        }

        /// <summary>
        /// Null until the save button is pressed, then a List&lt;object&gt; of the obj values of
        /// the ticked rows, in gridItemList order.
        /// </summary>
        public object Sonuc { get; set; }

        /// <summary>
        /// Makes every column read-only except the one second from the end. When the columns follow
        /// SecimListGridListItem's properties in order (Kod, Adi, ekAlan1, Secim, obj), that is
        /// index 3, the Secim check column. With nothing bound there are no columns and the loop
        /// does nothing.
        /// </summary>
        void kolonEditDuzenle()
        {
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                if (i != gridView1.Columns.Count - 2)
                    gridView1.Columns[i].OptionsColumn.AllowEdit = false;
            }
        }

        /// <summary>
        /// Builds gridItemList for the kind in tip, sets the window title and binds the rows to the
        /// grid ordered by Kod. Each row keeps its source record in obj so the save button can
        /// return it.
        /// </summary>
        private void listeYukle()
        {
            try
            {
                switch (tip)
                {
                    case ListeTipi.Magaza:
                        this.Text = "MAĞAZA LİSTESİ";

                        var magazaListe = dataYonetim.GetStores();
                        gridItemList = new List<SecimListGridListItem>();
                        // The list is built in name order while the grid shows it sorted by code;
                        // Sonuc keeps this name order.
                        foreach (var item in magazaListe.OrderBy(x => x.isim))
                        {
                            gridItemList.Add(new SecimListGridListItem()
                            {
                                obj = item,
                                Kod = item.kod,
                                Adi = item.isim,
                                Secim = false
                            });
                        }

                        if (gridItemList.Count > 0)
                        {
                            // The grid receives the same row objects, only reordered, so ticks
                            // made in the grid change the entries of gridItemList. An empty list
                            // leaves the grid unbound.
                            gcTumunusSec.DataSource = gridItemList.OrderBy(x => x.Kod);
                        }
                        break;

                    case ListeTipi.Kasa:
                        this.Text = "KASA LİSTESİ";

                        List<mdlKasa> kasaListe = new List<mdlKasa>();

                        // With a store list, only safes whose magaza_no equals a store's kod are
                        // kept, fetching all safes once per store; a store repeated in the list
                        // adds its safes twice and an empty list gives no safes. Any other kosul,
                        // or none, lists all safes.
                        if (kosul != null && kosul is List<mdlMagaza>)
                        {
                            var magazaKoslar = (kosul as List<mdlMagaza>).Cast<mdlMagaza>().ToList();

                            foreach (var magaza in magazaKoslar)
                            {
                                kasaListe.AddRange(
                                dataYonetim.GetSafes().Where(x => x.magaza_no == magaza.kod));
                            }
                        }
                        else
                        {
                            kasaListe = dataYonetim.GetSafes();
                        }

                        gridItemList = new List<SecimListGridListItem>();
                        foreach (var item in kasaListe.OrderBy(x => x.no))
                            gridItemList.Add(new SecimListGridListItem()
                            {
                                obj = item,
                                Kod = item.no,
                                Adi = item.isim,
                                Secim = false
                            });

                        if (gridItemList.Count > 0)
                        {
                            gcTumunusSec.DataSource = gridItemList.OrderBy(x => x.Kod);
                        }
                        break;

                    case ListeTipi.Kasiyer:
                        this.Text = "KASIYER LİSTESİ";
                        // Cashiers and sales reps come from the same user list, split by
                        // kullaniciTipi.
                        var kisilerKasiyer = dataYonetim.GetUsers().Where(x => x.kullaniciTipi == KullaniciTipi.Kasiyer);
                        gridItemList = new List<SecimListGridListItem>();
                        foreach (var item in kisilerKasiyer.OrderBy(x => x.no))
                            gridItemList.Add(new SecimListGridListItem()
                            {
                                obj = item,
                                Kod = item.no,
                                Adi = item.isim,
                                Secim = false
                            });

                        if (gridItemList.Count > 0)
                        {
                            gcTumunusSec.DataSource = gridItemList.OrderBy(x => x.Kod);
                        }

                        break;

                    case ListeTipi.Plasiyer:
                        this.Text = "PLASIYER LİSTESİ";

                        var kisilerPlasiyer = dataYonetim.GetUsers().Where(x => x.kullaniciTipi == KullaniciTipi.Plasiyer);
                        gridItemList = new List<SecimListGridListItem>();
                        foreach (var item in kisilerPlasiyer.OrderBy(x => x.no))
                            gridItemList.Add(new SecimListGridListItem()
                            {
                                obj = item,
                                Kod = item.no,
                                Adi = item.isim,
                                Secim = false
                            });

                        if (gridItemList.Count > 0)
                        {
                            gcTumunusSec.DataSource = gridItemList.OrderBy(x => x.Kod);
                        }

                        break;

                    case ListeTipi.AnaGrup:
                        this.Text = "STOK ANAGRUP LİSTESİ";

                        var anaGrupList = dataYonetim.GetAnaGrup();

                        gridItemList = new List<SecimListGridListItem>();
                        foreach (var item in anaGrupList.OrderBy(x => x.isim))
                        {
                            gridItemList.Add(new SecimListGridListItem()
                            {
                                obj = item,
                                Kod = item.kodu,
                                Adi = item.isim,
                                Secim = false
                            });
                        }

                        if (gridItemList.Count > 0)
                        {
                            gcTumunusSec.DataSource = gridItemList.OrderBy(x => x.Kod);
                        }

                        break;

                    case ListeTipi.AltGrup:
                        this.Text = "STOK ALTGRUP LİSTESİ";

                        // kosul must be a List<string> of main group codes here or the cast
                        // throws, which the catch below records. A null or empty list leaves
                        // gridItemList unset, so loadData would meet a null list.
                        var bagliaAnaGrupListe = (List<string>)kosul;

                        if (bagliaAnaGrupListe != null && bagliaAnaGrupListe.Count > 0)
                        {
                            var altGrupList = dataYonetim.GetAltGrup();

                            gridItemList = new List<SecimListGridListItem>();
                            // Keeps only sub groups whose anagrup_kod is one of the passed main
                            // group codes; codes ["01"] keep just the sub groups under main group
                            // 01.
                            foreach (var item in altGrupList.Where(x => bagliaAnaGrupListe.Contains(x.anagrup_kod)).OrderBy(x => x.isim))
                            {
                                gridItemList.Add(new SecimListGridListItem()
                                {
                                    obj = item,
                                    Kod = item.kodu,
                                    Adi = item.isim,
                                    Secim = false
                                });
                            }
                            if (gridItemList.Count > 0)
                            {
                                gcTumunusSec.DataSource = gridItemList.OrderBy(x => x.Kod);
                            }
                        }

                        break;

                    case ListeTipi.Reyon:
                        this.Text = "REYON LİSTESİ";
                        var reyonlarList = dataYonetim.GetReyon();
                        gridItemList = new List<SecimListGridListItem>();
                        foreach (var item in reyonlarList.OrderBy(x => x.isim))
                        {
                            gridItemList.Add(new SecimListGridListItem()
                            {
                                obj = item,
                                Kod = item.kodu,
                                Adi = item.isim,
                                Secim = false
                            });
                        }

                        if (gridItemList.Count > 0)
                        {
                            gcTumunusSec.DataSource = gridItemList.OrderBy(x => x.Kod);
                        }

                        break;

                    case ListeTipi.Stok:
                        this.Text = "STOKLAR";
                        gridItemList = new List<SecimListGridListItem>();

                        List<mdlStokArama> liste = new List<mdlStokArama>();
                        // The context is disposed at the end of the block, so each query is run by
                        // ToList inside it.
                        using (FSContext context = new FSContext())
                        {
                            if (kosul == null)
                            {
                                // Inner join with barcodes, so stocks without a barcode are left
                                // out; grouping by stock and barcode gives one row per distinct
                                // stock and barcode pair, so a stock with two barcodes yields two
                                // rows sharing one Kod.
                                liste.AddRange(
                                    (from Stok in context.Stoklar
                                     join Barkod in context.Barkodlar on Stok.kod equals Barkod.stokkodu
                                     group Stok by new { Stok, Stok.kod, Stok.isim, Barkod.barkodu }
                                         into gcs
                                     select new mdlStokArama
                                     {
                                         barkod = gcs.Key.barkodu,
                                         isim = gcs.Key.isim,
                                         kod = gcs.Key.kod
                                     })
                                    .ToList());
                            }
                            else
                            {
                                // filtrelemeTipi picks the column that must contain kosul's text:
                                // with isim and "SU", only stocks whose name contains "SU" remain,
                                // each with all its barcodes, while with barkod only the matching
                                // barcode rows remain. A filter value other than these three lets
                                // no row through.
                                liste.AddRange(
                                    (from Stok in context.Stoklar
                                     join Barkod in context.Barkodlar on Stok.kod equals Barkod.stokkodu
                                     where kosul == null
                                           || (filtrelemeTipi == FiltrelemeTipi.kod
                                               && Stok.kod.Contains(kosul.ToString()))
                                           || (filtrelemeTipi == FiltrelemeTipi.isim
                                               && Stok.isim.Contains(kosul.ToString()))
                                           || (filtrelemeTipi == FiltrelemeTipi.barkod
                                               && Barkod.barkodu.Contains(kosul.ToString()))
                                     group Stok by new { Stok, Stok.kod, Stok.isim, Barkod.barkodu }
                                         into gcs
                                     select new mdlStokArama
                                     {
                                         barkod = gcs.Key.barkodu,
                                         isim = gcs.Key.isim,
                                         kod = gcs.Key.kod
                                     }).ToList());
                            }
                        }

                        foreach (var item in liste.OrderBy(x => x.kod))
                        {
                            gridItemList.Add(new SecimListGridListItem()
                            {
                                obj = item,
                                Kod = item.kod,
                                Adi = item.isim,
                                ekAlan1 = item.barkod,
                                Secim = false
                            });
                        }
                        if (gridItemList.Count > 0)
                        {
                            gcTumunusSec.DataSource = gridItemList.OrderBy(x => x.Kod);
                            // Relies on ekAlan1 being the third column; for stocks it holds the
                            // barcode, so only its caption changes.
                            gridView1.Columns[2].Caption = "Barkod";

                        }
                        break;

                    // TusGrup, Barkod, the template types and the e-invoice types load nothing,
                    // leaving gridItemList null; loading preselected codes would then throw.
                    case ListeTipi.TusGrup:
                        break;

                    case ListeTipi.Cari:
                        this.Text = "CARİ HESAPLİSTESİ";
                        var cariHesaplarList = dataYonetim.GetCustomers();
                        gridItemList = new List<SecimListGridListItem>();
                        // obj is the Musteri record itself rather than the wrapper returned by
                        // GetCustomers, and ekAlan1 shows unvan2.
                        foreach (var item in cariHesaplarList.OrderBy(x => x.Musteri.kodu))
                        {
                            gridItemList.Add(new SecimListGridListItem()
                            {
                                obj = item.Musteri,
                                Kod = item.Musteri.kodu,
                                Adi = item.Musteri.unvan1,
                                ekAlan1 = item.Musteri.unvan2,
                                Secim = false
                            });
                        }

                        if (gridItemList.Count > 0)
                        {
                            gcTumunusSec.DataSource = gridItemList.OrderBy(x => x.Kod);
                        }
                        break;

                    case ListeTipi.Barkod:
                        break;

                    case ListeTipi.KasaSablon:
                        break;

                    case ListeTipi.KullaniciSablon:
                        break;

                    case ListeTipi.EFaturaKullanici:
                        break;

                    case ListeTipi.EArsivKullanici:
                        break;

                    default:
                        break;
                }
            }
            catch (Exception err)
            {
                // A failure while loading is only recorded; the form still opens with whatever was
                // bound before the exception.
                LorneRex.Database.Helpers.ExceptionHelpers.ErrorRegister(err);
            }
        }

        /// <summary>
        /// Collects the obj of every ticked row into Sonuc and sets DialogResult to Yes, which
        /// closes the form when it was shown with ShowDialog. With no list loaded the result is an
        /// empty list.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            List<object> secililer = new List<object>();

            foreach (var item in gridItemList ?? new List<SecimListGridListItem>())
            {
                if (item.Secim)
                {
                    secililer.Add(item.obj);
                }
            }

            this.Sonuc = secililer;

            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// One grid row: Kod and Adi identify the record, ekAlan1 is an extra column whose content
        /// depends on the list (barcode for stocks, unvan2 for customers), Secim is the tick box
        /// and obj the source record returned on save. Captions come from the resource entries
        /// named in the Display attributes.
        /// </summary>
        private class SecimListGridListItem
        {
            [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "Kod")]
            public string Kod { get; set; }

            [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "Isim")]
            public string Adi { get; set; }

            [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "EkAlan1")]
            public string ekAlan1 { get; set; }

            [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "Secim")]
            public bool Secim { get; set; }

            public object obj { get; set; }
        }

        /// <summary>
        /// Writes the box's state into Secim through the view so the grid shows the change;
        /// DataRowCount counts the rows the view currently holds, so a value typed into the
        /// auto-filter row narrows which rows change.
        /// </summary>
        private void ceTumunuSec_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                gridView1.SetRowCellValue(i, "Secim", ceTumunuSec.Checked);
            }
        }

        /// <summary>
        /// Codes to tick when the form loads: barcodes for stocks opened from the key-group caller,
        /// record codes otherwise; null means nothing is ticked.
        /// </summary>
        List<string> kodListe;
    }
}
