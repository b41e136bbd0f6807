/*
 * Creates a stock card from one window. It saves a stock record and writes one barcode row per
 * checked store. It can also book the entered quantity on a DepoGiris or AlisFaturasi document for
 * the day and print labels. The constructor fills every combo from the database and from enums,
 * then focuses the barcode box. Saving from the button or Alt+K goes through btnKaydet_ItemClick,
 * which refuses codes or barcodes that already exist before calling Kaydet, and Kaydet writes
 * stock, barcodes, document and labels in that order. After a completed save the form closes and
 * reopens itself, so nothing carries over to the next record.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting.BarCode;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Ayar;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Properties;
using LorneRex.Database.Tasarim;
using LorneRex.Yonetim.ProgramAkisParametreleri;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex.Database.Kartlar
{
    public partial class FrmKisaStokTanim : FrmBaseMain, IFormIslem
    {
        //Değişkenler
        string depoGirisSeri = string.Empty;
        /// <summary>
        /// Shared by the lookups, the duplicate checks and the stock and barcode writes.
        /// </summary>
        DataYonetim dataYonetim = new DataYonetim();
        /// <summary>
        /// Built by magazaListeAta; each item's Value is an mdlMagaza, which seciliMagazaListeGetir
        /// reads back when saving.
        /// </summary>
        List<ComboBoxItem> magazaList = new List<ComboBoxItem>();
        /// <summary>
        /// Each item's Value is an mdlVergi. The same items feed both tax combos, so an index in
        /// this list is also the index in each combo.
        /// </summary>
        List<ComboBoxItem> vergiList = new List<ComboBoxItem>();
        /// <summary>
        /// Null until Kaydet first runs, which creates it with TempID -1 and fills it from the
        /// controls.
        /// </summary>
        mdlStok SeciliStok
        {
            get;
            set;
        }
        /// <summary>
        /// Store code written as magaza_kod of the document header and passed as the depot when
        /// printing labels; set once by girisEvrakDepoKodAta.
        /// </summary>
        string girisEvrakDepoKodu;

        /// <summary>
        /// Stored as the Value of the cbEtiketTipi items; etiketYaz compares the selection with Raf
        /// to choose between the Raf and Urun design and printer settings.
        /// </summary>
        private enum ComboBoxEtiketTipi : int
        {
            Raf = 0,
            Urun = 1,
        }

        //Constructor
        public FrmKisaStokTanim()
        {            
            // Must run first, because every step below fills or reads controls it creates.
            InitializeComponent();            

            // The two lists are built before the combo fillers below, which copy their items from
            // them.
            magazaListeAta();
            vergiListeAta();

            cbKdvOranVerileriAta();
            cbMagazalarVerileriAta();
            cbBarkodTipVerileriAta();
            cbBarkodCinsVerileriAta();
            cbAnaGrupListeAta();
            cbReyonListeAta();
            cbEtiketTipListeAta();
            // Read once here; both the document code and etiketYaz reuse the stored value.
            girisEvrakDepoKodAta();

            txtBarkod.Select();
            // The account box starts with the cari_kodu of the first safe from GetSafes;
            // cariListeAc can replace it later.
            beCari.Text = dataYonetim.GetSafes().FirstOrDefault().cari_kodu;
        }

        //Metodlar
        private void cbMagazalarVerileriAta()
        {            
            // Every store is added already checked, so a save writes barcodes for all stores
            // unless the user unchecks some.
            foreach (var item in magazaList)
                cbMagazlar.Properties.Items.Add(item,true);
        }

        private void cbKdvOranVerileriAta()
        {
            // Both combos get the same items in the same order, which lets a single IndexOf serve
            // both.
            cbToptanKDV.Properties.Items.AddRange(vergiList.ToArray());
            cbPerakendeKDV.Properties.Items.AddRange(vergiList.ToArray());

            // Preselects the entry whose rate equals 18 when one exists. Otherwise neither tax
            // combo has a selection, and Kaydet reads both selections.
            var xVergi = vergiList.Where(x => ((mdlVergi)x.Value).oran == 18).FirstOrDefault();

            if (xVergi != null)
            {
                cbToptanKDV.SelectedIndex = vergiList.IndexOf(xVergi);
                cbPerakendeKDV.SelectedIndex = vergiList.IndexOf(xVergi);
            }
        }

        private void cbBarkodTipVerileriAta()
        {
            // Names and values come from the same helper and are paired by index in the loop, so
            // both lists must have the same length and order.
            var displayNames = EnumHelperMain<BarkodTip>.GetDisplayNames(BarkodTip.Kod);
            var barkodTipleri = EnumHelperMain<BarkodTip>.GetValues(BarkodTip.Kod);

            for (int i = 0; i < displayNames.Count; i++)
                cbBarkodTipi.Properties.Items.Add(new ComboBoxItem() { Value = barkodTipleri[i], DisplayItem = displayNames[i] });

            // The first enum value becomes the default selection.
            cbBarkodTipi.SelectedIndex = 0;

        }

        private void cbBarkodCinsVerileriAta()
        {
            // Same index pairing as for the barcode types.
            var displayNames = EnumHelperMain<BarkodCins>.GetDisplayNames(BarkodCins.Ean13);
            var barkodCinsleri = EnumHelperMain<BarkodCins>.GetValues(BarkodCins.Ean13);

            for (int i = 0; i < displayNames.Count; i++)
                cbBarkodCinsi.Properties.Items.Add(new ComboBoxItem() { Value = barkodCinsleri[i], DisplayItem = displayNames[i] });

            // Selecting an item changes EditValue, so the wired cbBarkodCinsi_EditValueChanged
            // handler redraws the barcode image with the text present at that moment.
            cbBarkodCinsi.SelectedIndex = 0; 
        }

        /// <summary>
        /// Each item carries the group kodu as Value. Kaydet saves it as ana_grup_kodu, and
        /// cbAnaGrup_SelectedIndexChanged passes it on to load sub-groups.
        /// </summary>
        private void cbAnaGrupListeAta()
        {
            using (FSContext ctx = new FSContext())
            {
                List<mdlAnaGrup> liste = ctx.AnaGruplar.ToList();
                if (liste != null)
                {
                    foreach (mdlAnaGrup item in liste)
                    {
                        cbAnaGrup.Properties.Items.Add(new ComboBoxItem() { DisplayItem = item.isim, Value = item.kodu });
                    }
                }
            }
        }

        /// <summary>
        /// Appends only the sub-groups whose anagrup_kod equals the given code. The caller clears
        /// the combo first, so repeated calls do not pile up items.
        /// </summary>
        private void cbAltGrupListeAta(string anaGrupKod)
        {
            using (FSContext ctx = new FSContext())
            {
                List<mdlAltGrup> liste =  ctx.AltGruplar.Where(x => x.anagrup_kod == anaGrupKod).ToList();
                if (liste != null)
                {
                    foreach (mdlAltGrup item in liste)
                    {
                        cbAltGrup.Properties.Items.Add(new ComboBoxItem() { DisplayItem = item.isim, Value = item.kodu });
                    }
                }
            }
        }

        /// <summary>
        /// Each item carries the reyon kodu as Value, which Kaydet saves as reyon_kodu.
        /// </summary>
        private void cbReyonListeAta()
        {
            using (FSContext ctx = new FSContext())
            {
                List<mdlReyon> liste = ctx.Reyonlar.ToList();
                if (liste != null)
                {
                    foreach (mdlReyon item in liste)
                    {
                        cbReyon.Properties.Items.Add(new ComboBoxItem() { DisplayItem = item.isim, Value = item.kodu });
                    }
                }
            }
        }

        /// <summary>
        /// Two fixed items. Index 0 makes Raf the default type.
        /// </summary>
        private void cbEtiketTipListeAta()
        {
            cbEtiketTipi.Properties.Items.Add(new ComboBoxItem() { DisplayItem = "Raf", Value = ComboBoxEtiketTipi.Raf });
            cbEtiketTipi.Properties.Items.Add(new ComboBoxItem() { DisplayItem = "Ürün", Value = ComboBoxEtiketTipi.Urun });

            cbEtiketTipi.SelectedIndex = 0;
        }

        private void magazaListeAta()
        {
            foreach (mdlMagaza item in dataYonetim.GetStores())
                magazaList.Add(new ComboBoxItem() { DisplayItem = item.isim, Value = item });
        }

        private void vergiListeAta()
        {
            // Uses its own DataYonetim instance rather than the shared field.
            foreach (mdlVergi item in new Model.DataYonetim().GetTaxs())
                vergiList.Add(new ComboBoxItem()
                {
                    DisplayItem = item.oran.ToString(),
                    Value = item,
                });
        }

        /// <summary>
        /// True when GetStockCode returns a stock for the typed code. Used when leaving the code
        /// box and again before saving.
        /// </summary>
        private bool kayitMevcutStokKod()
        {
            mdlStok stok = dataYonetim.GetStockCode(txtStokKod.Text);

            if (stok != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Same check for the typed barcode through GetBarcode.
        /// </summary>
        private bool kayitMevcutBarkod()
        {
            mdlBarkod barkod = dataYonetim.GetBarcode(txtBarkod.Text);

            if (barkod != null)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads the value of the settings row with an empty kasaNo and tipi 13. The text "0" gives
        /// false; any other value gives true, which makes Kaydet refuse to save.
        /// </summary>
        public bool entegreMi()
        {
            using (FSContext ctx = new FSContext())
            {
                var sonuc = ctx.Ayarlar.Where(x => x.kasaNo == string.Empty && x.tipi == 13).Select(x => x.deger).First();

                if (sonuc == 0.ToString())
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }           
        }

        /// <summary>
        /// Checks fields in a fixed order and stops at the first gap, marking only that control.
        /// Price 1 may stay blank while ceFiyatKasadaBelirlensin is checked. Once a cost is typed,
        /// quantity and account become required; for example, cost "10" with a blank quantity flags
        /// txtMiktar.
        /// </summary>
        private bool zorunluAlanKontrol()
        {
            if (string.IsNullOrWhiteSpace(txtStokKod.Text))
            {
                dxErrorProvider1.SetError(txtStokKod, Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtStokIsim.Text))
            {
                dxErrorProvider1.SetError(txtStokIsim, Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtBarkod.Text))
            {
                dxErrorProvider1.SetError(txtBarkod, Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtFiyat1.Text) && !ceFiyatKasadaBelirlensin.Checked)
            {
                dxErrorProvider1.SetError(txtFiyat1, Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(txtBirim.Text))
            {
                dxErrorProvider1.SetError(txtBirim, Resources.EksikBilgiGirisi);
                return false;
            }
            else if (string.IsNullOrWhiteSpace(cbMagazlar.Text))
            {
                // The checked-combo text is blank when no store is checked, which is how an empty
                // store selection is caught.
                dxErrorProvider1.SetError(cbMagazlar, Resources.EksikBilgiGirisi);
                return false;
            }
            else if(!string.IsNullOrEmpty(txtMaliyet.Text) && string.IsNullOrWhiteSpace(txtMiktar.Text))
            {
                // The cost test uses IsNullOrEmpty, so a cost made only of spaces still counts as
                // entered here.
                dxErrorProvider1.SetError(txtMiktar, Resources.EksikBilgiGirisi);
                return false;   
            }
            else if (!string.IsNullOrEmpty(txtMaliyet.Text) && string.IsNullOrWhiteSpace(beCari.Text))
            {
                dxErrorProvider1.SetError(beCari, Resources.EksikBilgiGirisi);
                return false;

            }
            else
                return true;
        }

        /// <summary>
        /// The list-box item Value is the ComboBoxItem added in cbMagazalarVerileriAta, and that
        /// item's Value is the mdlMagaza. Returns an empty list when nothing is checked.
        /// </summary>
        private List<mdlMagaza> seciliMagazaListeGetir()
        {
            List<mdlMagaza> mgzList = new List<mdlMagaza>();

            for (int i = 0; i < cbMagazlar.Properties.Items.Count; i++)
            {
                if (cbMagazlar.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    mgzList.Add((mdlMagaza)((cbMagazlar.Properties.Items[i] as DevExpress.XtraEditors.Controls.ListBoxItem).Value as ComboBoxItem).Value);
                }
            }           
                                        
            return mgzList;
        }

        /// <summary>
        /// Casts the selected item's Value back to the enum stored by cbBarkodCinsVerileriAta,
        /// which selects index 0 so a selection exists.
        /// </summary>
        private BarkodCins seciliBarkoCinsiniGetir()
        {
            return (BarkodCins)((ComboBoxItem)cbBarkodCinsi.SelectedItem).Value;            
        }

        /// <summary>
        /// Same unwrapping for the type chosen in cbBarkodTipi.
        /// </summary>
        private BarkodTip seciliBarkodTipGetir()
        {
            return (BarkodTip)((ComboBoxItem)cbBarkodTipi.SelectedItem).Value;
        }       

        private void girisEvrakDepoKodAta()
        {
            // The flow parameter is used when it is not blank. Otherwise the kod of the first row
            // in Magazalar is taken.
            string xDepoKodu = ProgramAkisParametreleriYonetimi.Instance.programAkisParametreGetir(ProgramAkisParametre.KisaStokTanimKartiGirisEvrakDepo);

            if (!string.IsNullOrWhiteSpace(xDepoKodu))
                girisEvrakDepoKodu = xDepoKodu;
            else
            {
                using (FSContext ctx = new FSContext())
                {
                    var mgzDefault = ctx.Magazalar.FirstOrDefault();
                    girisEvrakDepoKodu = mgzDefault.kod;
                }
            }            
        }

        #region IFormIslem Members

        public void Kaydet()
        {
            // Saving is refused while entegreMi returns true, before any field is checked.
            if (entegreMi())
            {
                XtraMessageBox.Show(Resources.EntegreKayitKapali, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                if (zorunluAlanKontrol())
                {
                    // Nothing is written unless the user confirms.
                    if (XtraMessageBox.Show(Resources.KaydetSoru, "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // SeciliStok is still null here after a reopen, so every save from a fresh
                        // form creates a new stock with TempID -1.
                        if (SeciliStok == null)
                        {
                            SeciliStok = new mdlStok();
                            SeciliStok.TempID = -1;
                        }

                        SeciliStok.alt_grup_kodu = string.Empty;
                        SeciliStok.kisa_ismi = string.Empty;
                        SeciliStok.yabanci_ismi = string.Empty;
                        SeciliStok.mensei = string.Empty;
                        SeciliStok.ana_grup_kodu = string.Empty;
                        SeciliStok.reyon_kodu = string.Empty;
                        // The tax numbers come from the mdlVergi held by each tax combo's selected
                        // item.
                        SeciliStok.per_vergi = ((cbPerakendeKDV.SelectedItem as ComboBoxItem).Value as mdlVergi).no;
                        SeciliStok.top_vergi = ((cbToptanKDV.SelectedItem as ComboBoxItem).Value as mdlVergi).no;
                        SeciliStok.lastup_date = DateTime.Now;
                        SeciliStok.isim = txtStokIsim.Text;
                        SeciliStok.kod = txtStokKod.Text;
                        // Each group code is empty when nothing is chosen; otherwise it is the
                        // Value code of the chosen item.
                        SeciliStok.ana_grup_kodu = cbAnaGrup.SelectedItem == null || string.IsNullOrWhiteSpace(cbAnaGrup.SelectedItem.ToString()) ? string.Empty : (cbAnaGrup.SelectedItem as ComboBoxItem).Value.ToString();
                        SeciliStok.alt_grup_kodu = cbAltGrup.SelectedItem == null || string.IsNullOrWhiteSpace(cbAltGrup.SelectedItem.ToString()) ? string.Empty : (cbAltGrup.SelectedItem as ComboBoxItem).Value.ToString();
                        SeciliStok.reyon_kodu = cbReyon.SelectedItem == null || string.IsNullOrWhiteSpace(cbReyon.SelectedItem.ToString()) ? string.Empty : (cbReyon.SelectedItem as ComboBoxItem).Value.ToString();
                        SeciliStok.kasada_fiyat_belirlensin = ceFiyatKasadaBelirlensin.Checked;

                        // When SetStock reports failure, no barcode or document is written and the
                        // form keeps its data.
                        if (!dataYonetim.SetStock(SeciliStok))
                        {
                            XtraMessageBox.Show(string.Format("{0} {1}",SeciliStok.isim, Resources.Kaydedilemedi));
                            return;
                        }
                        else
                        {
                            // Every stored barcode row with the same text is deleted first,
                            // whatever its stock or store, so the rows written below replace them.
                            List<mdlBarkod> deleteList = dataYonetim.GetBarcodes().Where(x=>x.barkodu == txtBarkod.Text).ToList();
                            
                            foreach (var del in deleteList)
                            {
                                dataYonetim.DeleteBarcode(del);
                            }
                            
                            foreach (mdlMagaza item in seciliMagazaListeGetir())
                            {
                                if (!dataYonetim.SetBarcode(new mdlBarkod()
                                {
                                    stokkodu = SeciliStok.kod,
                                    barkodu = txtBarkod.Text,
                                    birim_ad = txtBirim.Text,
                                    icerik = Convert.ToByte(seciliBarkoCinsiniGetir()),
                                    depono = item.kod,
                                    birim_fiyat1 = Convert.ToDouble(string.IsNullOrWhiteSpace(txtFiyat1.Text) ? "0" : txtFiyat1.Text),
                                    birim_fiyat2 = Convert.ToDouble(string.IsNullOrWhiteSpace(txtFiyat2.Text) ? "0" : txtFiyat2.Text),
                                    birim_fiyat3 = Convert.ToDouble(string.IsNullOrWhiteSpace(txtFiyat3.Text) ? "0" : txtFiyat3.Text),
                                    birim_fiyat4 = Convert.ToDouble(0),
                                    birim_fiyat5 = Convert.ToDouble(0),
                                    birim_katsayi = Convert.ToDouble(string.IsNullOrWhiteSpace(txtKatsayi.Text) ? 1.ToString() : txtKatsayi.Text),
                                    birim_agirlik = Convert.ToDouble(1),
                                    parti_kodu = string.Empty,
                                    lastup_date = DateTime.Now,
                                    TempID = 0,
                                    tip = Convert.ToByte(seciliBarkodTipGetir())
                                }))
                                    XtraMessageBox.Show(string.Format("Barkod:{0}, {1}", SeciliStok.isim, Resources.Kaydedilemedi));
                            }
                        }

                        // The document and label steps run after the stock and barcode writes,
                        // and only when SetStock succeeded.
                        grisEvrakiOlustur(depoGirisSeri);

                        // Reached only when the document step did not throw; an exception there
                        // skips this message, the labels and the reset.
                        XtraMessageBox.Show(Resources.KaydetmeIslemiTamamlandi);

                        if (ceEtiketYazdir.Checked)
                            etiketYaz();

                        // Reopens a blank form in place of this one.
                        Yeni();
                    }
                }
            }
            catch (Exception exception)
            {
                // Every error ends in one generic message. Nothing here undoes the stock or
                // barcode writes made before the failure.
                ExceptionHelpers.ErrorRegister(exception);

                XtraMessageBox.Show(Resources.Hata);
            }
        }

        /// <summary>
        /// The new instance reruns the constructor, so all lists are reloaded from the database and
        /// every field starts empty.
        /// </summary>
        public void Yeni()
        {
            Close();
            FrmKisaStokTanim frm = new FrmKisaStokTanim();
            frm.Show();            
        }

        /// <summary>
        /// Records are not deleted from this form; it only shows a warning.
        /// </summary>
        public void Sil()
        {
            XtraMessageBox.Show(Resources.KayitSilmeIslemiIcınStokKartiKullanin, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #endregion

        /// <summary>
        /// Prints txtEtiketMiktar labels (at least one) of the chosen type for the saved barcode
        /// of the receipt depot, with the default designs and printer of the head-office settings.
        /// </summary>
        private void etiketYaz()
        {
            // Casts back to the enum stored in the item by cbEtiketTipListeAta.
            bool rafEtiketi = (ComboBoxEtiketTipi)((ComboBoxItem)cbEtiketTipi.SelectedItem).Value == ComboBoxEtiketTipi.Raf;
            int miktar;
            // Example counts: "4" prints 4 labels; "0", blank or "abc" fall back to 1.
            if (!int.TryParse(txtEtiketMiktar.Text, out miktar) || miktar < 1)
                miktar = 1;

            // All four design settings are read and passed. The printer setting is the Raf printer
            // or the Urun printer, depending on the chosen type.
            new EtiketYazHelper().etiketYaz(rafEtiketi,
                yonetimDizaynAyarGetir(AyarYonetim.db_VarsayilanEan13RafEtiketi),
                yonetimDizaynAyarGetir(AyarYonetim.db_VarsayilanEan8RafEtiketi),
                yonetimDizaynAyarGetir(AyarYonetim.db_VarsayilanEan13UrunEtiketi),
                yonetimDizaynAyarGetir(AyarYonetim.db_VarsayilanEan8UrunEtiketi),
                girisEvrakDepoKodu,
                yonetimDizaynAyarGetir(rafEtiketi ? AyarYonetim.db_RafEtiketYazici : AyarYonetim.db_UrunEtiketYazici),
                txtBarkod.Text, txtStokKod.Text, miktar);
        }

        /// <summary>
        /// Returns early while no barcode kind is selected. Otherwise it draws the current barcode
        /// text into barkodKontrol using the selected kind.
        /// </summary>
        private void barkodGoruntuCiz()
        {
            if (cbBarkodCinsi.SelectedItem == null)
                return;

            BarkodHelper.barkodGoruntuCiz(barkodKontrol, txtBarkod.Text, (BarkodCins)(cbBarkodCinsi.SelectedItem as ComboBoxItem).Value);
        }

        /// <summary>
        /// A document is booked only when the quantity parses to more than zero. Header and line
        /// are written in one transaction, and any failure rolls both back and is thrown on to the caller.
        /// </summary>
        private bool grisEvrakiOlustur(string seri)
        {
            // Example: "5" books a line of 5, while "0", "-2", blank or unparseable text book
            // nothing and return false. Kaydet ignores the result.
            if (double.TryParse(txtMiktar.Text, out double miktar) && miktar > 0)
            {
                using (FSContext ctx = new FSContext())
                {
                    using (var tran = ctx.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                    {
                        try
                        {
                            // Looks for a header from today with the same series, store and type.
                            // For AlisFaturasi the account must match as well.
                            mdlEvrakUstBilgi evrakUstBilgi = buGunOlusturumusGirisEvrakUstBilgiGetir(ctx, depoGirisSeri, girisEvrakDepoKodu, beCari.Text, olusacakEvrakTipiGetir());

                            //Bu güne ait evrak üst bilgisi mevcut değilse hemen oluşturalım
                            if (evrakUstBilgi == null)
                            {
                                // The new header is saved first, and the lookup below reloads it
                                // so its RECno is known for the line.
                                ctx.EvrakUstBilgileri.Add(girisIcinEvrakUstBilgiGetir(olusacakEvrakTipiGetir()));
                                ctx.SaveChanges();
                                evrakUstBilgi = buGunOlusturumusGirisEvrakUstBilgiGetir(ctx, depoGirisSeri, girisEvrakDepoKodu, beCari.Text, olusacakEvrakTipiGetir());
                            }

                            ctx.EvrakHareketBilgileri.Add(depoGirisIcinEvrakHareketBilgiGetir(evrakUstBilgi.RECno));
                            ctx.SaveChanges();

                            tran.Commit();

                            return true;
                        }
                        catch (Exception exception)
                        {
                            ExceptionHelpers.ErrorRegister(exception);
                            // The rethrown exception reaches Kaydet's catch, which shows the
                            // generic error.
                            tran.Rollback();
                            throw;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Cost "12.5" gives AlisFaturasi. Blank, unparseable, zero or negative cost gives
        /// DepoGiris. The header lookup, the header itself and the sequence number all use this
        /// result.
        /// </summary>
        private EvrakTipi olusacakEvrakTipiGetir()
        {
            double maliyet = double.TryParse(txtMaliyet.Text, out maliyet) ? maliyet : 0;

            if (maliyet > 0)
                return EvrakTipi.AlisFaturasi;
            else
                return EvrakTipi.DepoGiris;
        }

        private mdlEvrakUstBilgi buGunOlusturumusGirisEvrakUstBilgiGetir(FSContext ctx, string seri, string magazaKod, string cariKod, EvrakTipi evrakTip)
        {
            // The window runs from today 00:00 inclusive to tomorrow 00:00 exclusive.
            DateTime sonTarih = DateTime.Today.AddDays(1);

            // The account is compared only for AlisFaturasi; a DepoGiris header matches whatever
            // its account. Returns null when no header matches.
            mdlEvrakUstBilgi retVal = ctx.EvrakUstBilgileri.Where(x => x.evrak_tarih >= DateTime.Today && x.evrak_tarih < sonTarih &&
            x.belge_no_seri == seri && x.magaza_kod == magazaKod && x.belge_tur == evrakTip &&
            ((evrakTip == EvrakTipi.AlisFaturasi && x.cari_kod.Equals(cariKod)) ||
            (evrakTip == EvrakTipi.DepoGiris))).FirstOrDefault();

            if (retVal == null)
                return retVal;
            else
                return retVal;
        }

        /// <summary>
        /// Next sequence number for a series and type. None stored gives 1; stored numbers 3 and 7
        /// give 8. It opens its own context, so it runs outside the caller's transaction.
        /// </summary>
        public static int evrakUstBilgiMaxSiraNoGetir(string evrakSeri, EvrakTipi evrakTipi)
        {
            using (FSContext ctx = new FSContext())
            {
                int maxSiraNo = ctx.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == evrakTipi).OrderByDescending(x => x.belge_no_sira).FirstOrDefault() == null ? 1 :
                ctx.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == evrakTipi).Max(x => x.belge_no_sira) + 1;
                return maxSiraNo;
            }
        }

        /// <summary>
        /// Totals are quantity times cost with no tax; for example, quantity 5 and cost 2.5 give
        /// 12.5 for aratoplam, toplam and yekun.
        /// </summary>
        private mdlEvrakUstBilgi girisIcinEvrakUstBilgiGetir(EvrakTipi evrakTipi)
        {
            double miktar = double.TryParse(txtMiktar.Text, out miktar) ? miktar : 0;
            double maliyet = double.TryParse(txtMaliyet.Text, out maliyet) ? maliyet : 0;

            return new mdlEvrakUstBilgi()
            {
                belge_no_seri = depoGirisSeri,
                belge_no_sira = evrakUstBilgiMaxSiraNoGetir(depoGirisSeri, evrakTipi),
                magaza_kod = girisEvrakDepoKodu,
                cikis_magaza_kod = string.Empty,
                kasa_no = string.Empty,
                kasiyer_no = string.Empty,
                plasiyer_no = string.Empty,
                evrak_tarih = DateTime.Now,
                cari_kod = !string.IsNullOrEmpty(beCari.Text) ? beCari.Text : string.Empty,
                belge_tur = evrakTipi,
                ebelge_seri = string.Empty,
                ebelge_seri_sira = string.Empty,
                ebelge_hata = string.Empty,
                ebelge_sendOkc_guid_no = Guid.Empty.ToString(),
                ebelge_send_guid_no = Guid.Empty.ToString(),
                proje_kodu = string.Empty,
                firma_no = 0,
                sube_no = 0,
                lastup_date = DateTime.Now,
                create_date = DateTime.Now,
                ebelge_kaydetme_tarihi = DateTime.Now,
                aratoplam = miktar * maliyet,
                vergi_tutar = 0,
                toplam = miktar * maliyet,
                yekun = miktar * maliyet
            };
        }

        /// <summary>
        /// The line points at its header through evrak_rec_id. fiyat is the cost, yekun is cost
        /// times quantity, and all tax fields are 0.
        /// </summary>
        private mdlEvrakHareketBilgi depoGirisIcinEvrakHareketBilgiGetir(int ustBilgiId)
        {
            double miktar = double.TryParse(txtMiktar.Text, out miktar) ? miktar : 0;
            double maliyet = double.TryParse(txtMaliyet.Text, out maliyet) ? maliyet : 0;

            return new mdlEvrakHareketBilgi()
            {
                evrak_rec_id = ustBilgiId,
                stok_kodu = txtStokKod.Text,
                barkod = txtBarkod.Text,
                miktar = miktar,
                fiyat = maliyet,
                yekun = maliyet * miktar,
                kdv_no = 0,
                kdv_oran = 0,
                kdv_tutar = 0,
                create_date = DateTime.Now,
                lastup_date = DateTime.Now
            };
        }

        /// <summary>
        /// Opens the account list filtered by code with the box's current text. Only an OK result
        /// carrying an mdlCari writes its kodu back; cancelling leaves the box unchanged.
        /// </summary>
        private void cariListeAc(object sender)
        {
            string filterText = (sender as ButtonEdit).Text;

            FiltrelemeTipi filter = FiltrelemeTipi.kod;

            FrmDetayListMain frmDetayList = new FrmDetayListMain(FrmDetayListMain.ListeTipi.Cari, filterText, filter);

            if (frmDetayList.ShowDialog() == DialogResult.OK)
            {
                mdlCari sonuc = frmDetayList.Sonuc as mdlCari;

                if (sonuc != null)
                {
                    beCari.Text = sonuc.kodu;                    
                }
            }            
        }

        //Events
        private void beStokKod_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        private void btnKaydet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // The duplicate check for code and barcode is done here, not inside Kaydet. The Alt+K
            // shortcut comes through here too.
            if (!kayitMevcutStokKod() && !kayitMevcutBarkod())
            {
                Kaydet();
            }
            else
            {

                // Shown when either the code or the barcode already exists; Kaydet is not called.
                XtraMessageBox.Show(Resources.KayitMevcutStokKartiKullanin, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnYeniKayit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Yeni();
        }

        private void btnSil_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Sil();
        }

        /// <summary>
        /// A stock code that already exists triggers a warning and is cleared when focus leaves the
        /// box. A blank code skips the lookup.
        /// </summary>
        private void txtStokKod_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtStokKod.Text) && kayitMevcutStokKod())
            {
                XtraMessageBox.Show(Resources.KayitMevcutStokKartiKullanin, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtStokKod.Text = string.Empty;
            }
        }

        /// <summary>
        /// Same duplicate rule for the barcode. With the mirror box checked, clearing it also
        /// clears the stock code through txtBarkod_EditValueChanged.
        /// </summary>
        private void txtBarkod_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtBarkod.Text) && kayitMevcutBarkod())
            {
                XtraMessageBox.Show(Resources.KayitMevcutStokKartiKullanin, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBarkod.Text = string.Empty;
            }

            // Redraws in both cases, so after a duplicate the image shows the cleared text.
            barkodGoruntuCiz();
        }

        /// <summary>
        /// While the mirror box is checked, each barcode edit is copied into the stock code;
        /// txtStokKod_EditValueChanged does the reverse.
        /// </summary>
        private void txtBarkod_EditValueChanged(object sender, EventArgs e)
        {
            if (ceStokKodBarkodAyniOlsun.Checked)
            {
                txtStokKod.Text = txtBarkod.Text;
            }
        }

        /// <summary>
        /// Checking disables the code box and copies the current barcode into it. Unchecking
        /// enables the box again but keeps the copied text.
        /// </summary>
        private void ceStokKodBarkodAyniOlsun_CheckedChanged(object sender, EventArgs e)
        {
            if (ceStokKodBarkodAyniOlsun.Checked)
            {
                txtStokKod.Enabled = false;
                txtStokKod.Text = txtBarkod.Text;
            }
            else
            {
                txtStokKod.Enabled = true;
            }
        }

        private void txtBarkod_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+B replaces the text with BarkodHelper.BarkodOlustur's result for the current
            // text and the selected kind.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.B)
            {
                txtBarkod.Text = BarkodHelper.BarkodOlustur(txtBarkod.Text, seciliBarkoCinsiniGetir());
            }
        }

        /// <summary>
        /// Esc closes the form and Alt+Y reopens it. Alt+S only shows the delete warning. Alt+K
        /// goes through the duplicate check and passes null event args, which btnKaydet_ItemClick
        /// does not read.
        /// </summary>
        private void FrmKisaStokTanim_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.Alt && e.KeyCode == Keys.K)
            {
                btnKaydet_ItemClick(sender, null);
            }
            else if (e.Alt && e.KeyCode == Keys.S)
            {
                Sil();
            }
            else if (e.Alt && e.KeyCode == Keys.Y)
            {
                Yeni();
            }
        }

        private void cbAnaGrup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared before refilling so that sub-groups of the previous main group do not stay
            // in the list.
            cbAltGrup.Properties.Items.Clear();

            if (cbAnaGrup.SelectedItem != null)
            {
                object value = (cbAnaGrup.SelectedItem as ComboBoxItem).Value;

                if (value != null)
                {
                    cbAltGrupListeAta(value.ToString());
                }
            }
            // Resets the choice so no sub-group from another main group can be saved.
            cbAltGrup.EditValue = null;
        }

        /// <summary>
        /// Wired to both the barcode box and the code box. A '*' is swallowed and a dialog explains
        /// why.
        /// </summary>
        private void txtBarkod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                e.Handled = true;
                FrmMesajDialog frm = new FrmMesajDialog("Barkod ve Stokkodu * Karakteri İçeremez.");
                frm.ShowDialog();
            }
        }

        private void cbBarkodCinsi_EditValueChanged(object sender, EventArgs e)
        {
            barkodGoruntuCiz();
        }

        private void ceEtiketYazdir_CheckedChanged(object sender, EventArgs e)
        {
            // Type and count can be edited only while label printing is ticked.
            cbEtiketTipi.Enabled = ceEtiketYazdir.Checked;
            txtEtiketMiktar.Enabled = ceEtiketYazdir.Checked;
        }

        private void beCari_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            cariListeAc(sender);
        }

        /// <summary>
        /// Reads the value of the settings row with an empty kasaNo and tipi equal to the enum
        /// value. Any error is logged and swallowed, and a missing or blank value comes back as
        /// string.Empty.
        /// </summary>
        private string yonetimDizaynAyarGetir(AyarYonetim ayarYonetim)
        {
            string deger = string.Empty;

            try
            {
                using (FSContext ctx = new FSContext())
                {
                    deger = ctx.Ayarlar.Where(x => x.kasaNo.Equals(string.Empty) && x.tipi == (int)ayarYonetim).Select(x => x.deger).FirstOrDefault();
                }
            }
            catch (Exception exception)
            {
                ExceptionHelpers.ErrorRegister(exception);
            }

            return !string.IsNullOrWhiteSpace(deger) ? deger : string.Empty;
        }

        private void txtStokKod_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert takes the newest-created stock whose code starts with the typed text, or the
            // newest stock overall when the box is blank. The text is replaced by
            // CodeGenerator.getNewCode for that stock's code; with no match the text stays as
            // typed.
            if (e.KeyCode == Keys.Insert)
            {
                using (FSContext ctx = new FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(txtStokKod.Text))
                    {
                        var stok = ctx.Stoklar.Where(x => x.kod.StartsWith(txtStokKod.Text)).OrderByDescending(x => x.create_date).FirstOrDefault();

                        if (stok != null)
                            txtStokKod.Text = CodeGenerator.getNewCode(stok.kod);
                    }
                    else
                    {
                        var stok = ctx.Stoklar.OrderByDescending(x => x.create_date).FirstOrDefault();

                        if (stok != null)
                            txtStokKod.Text = CodeGenerator.getNewCode(stok.kod);
                    }
                }
            }
        }

        private void txtStokKod_EditValueChanged(object sender, EventArgs e)
        {
            // Mirrors the code into the barcode box while the mirror box is checked.
            if (ceStokKodBarkodAyniOlsun.Checked)
            {
                txtBarkod.Text = txtStokKod.Text;
            }
        }
    }
}
