/*
 * Handles a smart card form's card setup, balance loading, single-card closing and end-of-day
 * batch closing. Each save path opens its own FSContext with a ReadCommitted transaction and runs
 * the card change and its voucher on that same context. It commits only when both steps report
 * success, and rolls back on a false result or an exception. The batch close reads card rows from
 * the gvGunSonu selection, writes a current-account debit voucher for each card and then closes
 * it. Card ID lookups use a short-lived context to fill the page's labels, and the tab-change
 * handler resets each page's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Sablon_Yetkileri;
using LorneRex.Database.Model.SmartCard;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Tasarim;
using LorneRex.Database.Helpers;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Navigation;
using System.Data.Entity;

namespace LorneRex.Database.SmartCard
{
    public partial class frmSmartCartTanim : XtraForm
    {
        /// <summary>
        /// Builds lightweight card records from the rows selected in gvGunSonu, carrying only the
        /// fields the batch close needs. If nothing is selected, the list is empty.
        /// </summary>
        List<mdlSmartCard> secilenKartListeGetir()
        {
            List<mdlSmartCard> listMdlSmartCard = new List<mdlSmartCard>();

            // Selected row handles come back in selection order, and the batch close processes
            // cards in that order.
            int[] selectedRowHandles = gvGunSonu.GetSelectedRows();
            foreach (int selectedRowHandle in selectedRowHandles)
            {
                // Each cell value is cast directly from object. The Bakiye and Depozito cells must
                // hold boxed doubles and GuidNo a boxed Guid, or the cast throws.
                mdlSmartCard sc = new mdlSmartCard
                {
                    Id = (string)gvGunSonu.GetRowCellValue(selectedRowHandle, gvGunSonu.Columns.ColumnByFieldName("Id")),
                    CariKod = (string)gvGunSonu.GetRowCellValue(selectedRowHandle, gvGunSonu.Columns.ColumnByFieldName("CariKod")),
                    Bakiye = (Double)gvGunSonu.GetRowCellValue(selectedRowHandle, gvGunSonu.Columns.ColumnByFieldName("Bakiye")),
                    Depozito = (Double)gvGunSonu.GetRowCellValue(selectedRowHandle, gvGunSonu.Columns.ColumnByFieldName("Depozito")),
                    GuidNo = (Guid)gvGunSonu.GetRowCellValue(selectedRowHandle, gvGunSonu.Columns.ColumnByFieldName("GuidNo")),
                };

                listMdlSmartCard.Add(sc);
            }

            return listMdlSmartCard;
        }

        /// <summary>
        /// Writes one current-account debit voucher for a card on the caller's context, so its
        /// writes join the caller's transaction. Returns false when the account check fails, and
        /// nothing is added in that case. Any exception is registered and rethrown so that the
        /// caller's catch can roll back.
        /// </summary>
        bool smartCardCariBorcDekontuOlustur(string kartId, Guid kartGuid, FSContext ctx)
        {
            string evrakSeri = "HKCB";
            // The sequence number is fixed before anything is written for this voucher. It is read
            // through ctx, so a voucher written earlier in the same transaction counts.
            int evrakSira = cariBorcEvrakSiraGetir(evrakSeri, ctx);
            string odemeKodu = string.Empty;

            try
            {
                // The backoffice code of the first cash-type payment method is the account that
                // hesapMevcutMuKontrol checks. If no cash method exists, the code is null.
                odemeKodu = ctx.Odemeler.Where(x => x.tip == OdemeTip.Nakit).Select(x => x.backoffice_kod).FirstOrDefault();
                if (hesapMevcutMuKontrol(odemeKodu))
                {
                    // The store is looked up by the form's magazaKod. Its project, company and
                    // branch numbers are copied into the voucher header.
                    mdlMagaza mag = ctx.Magazalar.Where(x => x.kod == magazaKod).FirstOrDefault();
                    ctx.EvrakUstBilgileri.Add(cariBorcEvrakUstBilgiGetir(evrakSeri, evrakSira, kartId, kartGuid, mag.proje_kodu, mag.firma_no, mag.sube_no));
                    // This first save must come before the lookup below. getFirstKodErisimTip
                    // finds the header by series, sequence, document type and access type, so the
                    // header has to be in the database first.
                    ctx.SaveChanges();
                    mdlEvrakUstBilgi ub = mdlEvrakUstBilgi.getFirstKodErisimTip(evrakSeri, evrakSira, EvrakTipi.CariBorcDekontu, ErisimTipi.Kasa, ctx);
                    // Payment lines are built from the saved header, so they refer to its stored
                    // identity. The second save writes them within the same transaction.
                    ctx.EvrakOdemeBilgileri.AddRange(evrakOdemeBilgiListeGetir(ub));
                    ctx.SaveChanges();
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Computes the next sequence number for a debit voucher in the given series.
        /// </summary>
        int cariBorcEvrakSiraGetir(string evrakSeri, FSContext ctx)
        {
            // Next number is the highest existing sequence for this series and document type,
            // plus one, or 1 when none exists. Existing 3, 4 and 9 give 10. It is read through
            // the caller's context, inside its transaction.
            int sira = ctx.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == EvrakTipi.CariBorcDekontu).OrderByDescending(x => x.belge_no_sira).FirstOrDefault() == null ?
                                            1 : ctx.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == EvrakTipi.CariBorcDekontu).Max(x => x.belge_no_sira) + 1;
            return sira;
        }

        /// <summary>
        /// Builds an unsaved voucher header for the card that matches both kartId and kartGuid. It
        /// returns null when no such card exists. The card is read through a separate new
        /// FSContext, not the caller's, so it reflects committed data only.
        /// </summary>
        mdlEvrakUstBilgi cariBorcEvrakUstBilgiGetir(string seri, int sira, string kartId, Guid kartGuid, string projeKodu, int firmaNo, int subeNo)
        {
            mdlEvrakUstBilgi ub = new mdlEvrakUstBilgi();
            mdlSmartCard sc = new mdlSmartCard();

            using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
            {
                sc = ctx.SmartCardlar.Where(x => x.Id == kartId && x.GuidNo == kartGuid).FirstOrDefault();
            }

            if (sc != null)
            {
                ub.belge_no_seri = seri;
                ub.belge_no_sira = sira;
                ub.magaza_kod = magazaKod;
                ub.kasiyer_no = kasiyerKod;
                ub.plasiyer_no = string.Empty;
                ub.evrak_tarih = DateTime.Now;
                ub.cari_kod = sc.CariKod;
                ub.belge_tur = EvrakTipi.CariBorcDekontu;
                ub.ebelge_seri = string.Empty;
                // E-document fields start blank. Their date is set to 1900-01-01 and their GUID
                // strings to the all-zero GUID in text form, so none of them are left null.
                ub.ebelge_kaydetme_tarihi = DateTime.Parse("1900-01-01");
                ub.ebelge_seri_sira = string.Empty;
                ub.ebelge_hata = string.Empty;
                ub.ebelge_sendOkc_guid_no = System.Guid.Empty.ToString();
                ub.ebelge_send_guid_no = System.Guid.Empty.ToString();
                ub.kasa_no = kasaKod;
                // The voucher total is the balance plus the deposit. For example, a balance of 50
                // and a deposit of 20 give 70 for both the subtotal and the total.
                ub.aratoplam = sc.Bakiye + sc.Depozito;
                ub.toplam = sc.Bakiye + sc.Depozito;
                // A store without a project code stores an empty string instead of null.
                ub.proje_kodu = projeKodu == null ? "" : projeKodu;
                ub.firma_no = firmaNo;
                ub.sube_no = subeNo;

            }
            else
            {
                return null;
            }
            return ub;
        }

        /// <summary>
        /// Opens the current-account picker dialog. The picked account's code goes into the button
        /// text and its first title line into txtAdi. A cancelled dialog, or a result that is not
        /// an mdlCari, leaves both fields unchanged. Errors are registered but not shown to the
        /// user.
        /// </summary>
        private void btnCariSec_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                FrmDetayListMain frm = new FrmDetayListMain(FrmDetayListMain.ListeTipi.Cari);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (frm.Sonuc is mdlCari)
                    {
                        btnCariSec.Text = (frm.Sonuc as mdlCari).kodu;
                        txtAdi.Text = (frm.Sonuc as mdlCari).unvan1;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

        }

        /// <summary>
        /// Adjusts the card-setup fields to the selected card type. String items are skipped, so
        /// only ComboBoxItem entries with an int Value are handled.
        /// </summary>
        private void cmbKartTipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbKartTipi.SelectedItem != null)
            {
                if (!(cmbKartTipi.SelectedItem is string))
                {
                    // For GunuBirlik cards, the account is taken from the cash register row whose
                    // number matches kasaKod and is locked. The name fields stay editable.
                    if ((int)(cmbKartTipi.SelectedItem as ComboBoxItem).Value == (int)SmartCardTipi.GunuBirlik)
                    {
                        using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                        {
                            btnCariSec.Text = ctx.Kasalar.Where(x => x.no == kasaKod).Select(x => x.cari_kodu).FirstOrDefault();
                        }
                        btnCariSec.Enabled = false;
                        txtAdi.Enabled = true;
                        txtSoyadi.Enabled = true;
                    }
                    else if ((int)(cmbKartTipi.SelectedItem as ComboBoxItem).Value == (int)SmartCardTipi.Diger)
                    {
                        btnCariSec.Text = string.Empty;
                        btnCariSec.Enabled = true;
                        txtAdi.Text = string.Empty;
                        txtSoyadi.Text = string.Empty;
                        txtAdi.Enabled = false;
                        txtSoyadi.Enabled = false;
                    }

                }

            }

        }

        #region Kart Tanım

        /// <summary>
        /// Saves a new card after the user confirms and the required-field check passes. The card
        /// and its collection voucher are written in one transaction, and the form closes only
        /// after a commit.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;
            result = XtraMessageBox.Show(Database.Properties.Resources.KaydetSoru, "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                if (zorunluAlanKontrol())
                {
                    mdlSmartCard sc = new mdlSmartCard();
                    sc.Id = txtKartId.Text;
                    // The item's Value is unboxed as an int before it is narrowed to byte and
                    // converted to the card type. The combo's values must therefore be boxed ints.
                    sc.Tip = (SmartCardTipi)(byte)(int)(cmbKartTipi.SelectedItem as ComboBoxItem).Value;
                    sc.CariKod = btnCariSec.Text;
                    sc.Adi = txtAdi.Text;
                    sc.Soyadi = txtSoyadi.Text;
                    // Balance and deposit are parsed with the current culture's number format.
                    // This happens before any transaction is opened.
                    sc.Bakiye = double.Parse(txtBakiye.Text);
                    sc.Depozito = double.Parse(txtDepozito.Text);

                    sc.GirisTarihi = DateTime.Now;
                    // New cards start active. The ID lookups on the other pages only find active
                    // cards.
                    sc.Aktif = true;

                    using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                    {
                        using (DbContextTransaction trn = ctx.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                        {
                            try
                            {
                                // If SetContext returns false, no voucher is written and the
                                // transaction rolls back. If smartCardTahsilatEvragiOlustur
                                // throws, the card insert is undone as well.
                                if (sc.SetContext<mdlSmartCard>(ctx))
                                {
                                    smartCardTahsilatEvragiOlustur(ctx);
                                    trn.Commit();

                                    XtraMessageBox.Show(Database.Properties.Resources.KaydetmeIslemiTamamlandi, "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Close();
                                }
                                else
                                {
                                    trn.Rollback();
                                    XtraMessageBox.Show(Database.Properties.Resources.Kaydedilemedi, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            catch (Exception ex)
                            {
                                XtraMessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                trn.Rollback();
                            }
                        }
                    }

                }
            }

        }
        #endregion Kart Tanım

        /// <summary>
        /// Pressing Enter in the balance-load ID box looks up an active card and shows its balance,
        /// account and name. If no active card is found, the box is cleared and re-enabled.
        /// </summary>
        private void txtBakiyeKartId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrWhiteSpace(txtBakiyeKartId.Text))
                {
                    mdlSmartCard sc = new mdlSmartCard();
                    using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                    {
                        sc = ctx.SmartCardlar.Where(x => x.Id.Equals(txtBakiyeKartId.Text) && x.Aktif == true).FirstOrDefault();
                    }
                    if (sc == null)
                    {
                        XtraMessageBox.Show("Aktif Kart Bilgisi Bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtBakiyeKartId.Text = string.Empty;
                        txtBakiyeKartId.Enabled = true;
                    }
                    else
                    {
                        if (sc.Aktif == true)
                        {
                            lblMevcutBakiye.Text = sc.Bakiye.ToString() + "  TL";
                            lblBakiyeCariKod.Text = sc.CariKod;
                            lblBakiyeAdSoyad.Text = sc.Adi + " " + sc.Soyadi;


                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the entered amount to the card's balance and writes a collection voucher in the
        /// same transaction. The commit happens only if both succeed.
        /// </summary>
        private void btnBakiyeYukle_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.None;
            result = XtraMessageBox.Show(Database.Properties.Resources.KaydetSoru, "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                if (bakiyeYukleZorunluAlanKontrol())
                {
                    using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                    {
                        using (DbContextTransaction trn = ctx.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                        {
                            try
                            {
                                // The card ID is taken from the lookup box as it stands. The
                                // amount is parsed with the current culture, and a parse failure
                                // lands in the catch and rolls back.
                                if (mdlSmartCard.SmartCardBakiyeYukle(txtBakiyeKartId.Text, double.Parse(txtYuklenecekBakiye.Text), ctx))
                                {
                                    smartCardTahsilatEvragiOlustur(ctx);
                                    trn.Commit();
                                    XtraMessageBox.Show("Bakiye Başarıyla Yüklendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Close();
                                }
                                else
                                {
                                    trn.Rollback();
                                    XtraMessageBox.Show("Bakiye Yüklemesi Başarısız!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            catch (Exception ex)
                            {
                                trn.Rollback();
                                XtraMessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Resets the fields of the page being entered. The page is matched by its caption text, so
        /// renaming a caption in the designer stops that page from being reset.
        /// </summary>
        private void tabPane1_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            if (e.Page.Caption == "Kart Tanımı")
            {
                txtKartId.Text = string.Empty;
                // Re-enabling is needed here because kartIdLeave disables an ID box when focus
                // leaves it.
                txtKartId.Enabled = true;
                txtKartId.Focus();
                cmbKartTipi.Text = string.Empty;
                btnCariSec.Enabled = true;
                btnCariSec.Text = string.Empty;
                txtAdi.Enabled = true;
                txtSoyadi.Enabled = true;
                txtAdi.Text = string.Empty;
                txtSoyadi.Text = string.Empty;
                txtBakiye.Text = string.Empty;
                txtDepozito.Text = string.Empty;
            }
            else if (e.Page.Caption == "Bakiye Yükle")
            {
                txtBakiyeKartId.Text = string.Empty;
                txtBakiyeKartId.Enabled = true;
                txtBakiyeKartId.Focus();
                lblMevcutBakiye.Text = string.Empty;
                lblBakiyeAdSoyad.Text = string.Empty;
                lblBakiyeCariKod.Text = string.Empty;
            }
            else if (e.Page.Caption == "Kart Kapanış")
            {
                txtKapanisKartId.Text = string.Empty;
                txtKapanisKartId.Enabled = true;
                txtKapanisKartId.Focus();
                lblKapaniscariKod.Text = string.Empty;
                lblKapanisAdSoyad.Text = string.Empty;
                lblKapanisBakiye.Text = string.Empty;
                lblKapanisDepozito.Text = string.Empty;
                lblKapanisOdenecekTutar.Text = string.Empty;
            }
        }

        /// <summary>
        /// Closes a single card by its entered ID and writes a payment voucher on the same
        /// transaction. With an empty ID, it only shows a warning.
        /// </summary>
        private void btnKartKapanis_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtKapanisKartId.Text))
            {
                DialogResult result = DialogResult.None;
                result = XtraMessageBox.Show("Kart Kapatılsın Mı?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                    {
                        using (DbContextTransaction trn = ctx.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                        {
                            try
                            {
                                // Unlike the batch close, a false result here rolls back and no
                                // payment voucher is written.
                                if (mdlSmartCard.SmartCardKapanis(txtKapanisKartId.Text, ctx))
                                {
                                    smartCardTediyeEvragiOlustur(ctx);
                                    trn.Commit();
                                    XtraMessageBox.Show("Kart Kapanışı Başarılı!", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    this.Close();
                                }
                                else
                                {
                                    trn.Rollback();
                                    XtraMessageBox.Show("Kart Kapanışı Başarısız!", "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            catch (Exception ex)
                            {
                                trn.Rollback();
                                XtraMessageBox.Show(ex.Message, "Hata", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                }
            }
            else
            {
                XtraMessageBox.Show("Kart ID Giriniz!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Pressing Enter in the closing ID box looks up an active card. It shows the amount to be
        /// paid out, which is the balance plus the deposit: a balance of 50 and a deposit of 20
        /// show 70, without the TL suffix the other labels have.
        /// </summary>
        private void txtKapanisKartId_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrWhiteSpace(txtKapanisKartId.Text))
                {
                    mdlSmartCard sc = new mdlSmartCard();
                    using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                    {
                        sc = ctx.SmartCardlar.Where(x => x.Id.Equals(txtKapanisKartId.Text) && x.Aktif == true).FirstOrDefault();
                    }
                    if (sc == null)
                    {
                        XtraMessageBox.Show("Aktif Kart Bilgisi Bulunamadı!", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtKapanisKartId.Text = string.Empty;
                        txtKapanisKartId.Enabled = true;
                    }
                    else
                    {
                        if (sc.Aktif == true)
                        {
                            lblKapaniscariKod.Text = sc.CariKod;
                            lblKapanisBakiye.Text = sc.Bakiye.ToString() + " TL";
                            lblKapanisAdSoyad.Text = sc.Adi + " " + sc.Soyadi;
                            lblKapanisDepozito.Text = sc.Depozito.ToString() + " TL";
                            lblKapanisOdenecekTutar.Text = (sc.Bakiye + sc.Depozito).ToString();
                            (sender as TextEdit).Enabled = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the open daily cards into the end-of-day grid, then applies its column
        /// visibility.
        /// </summary>
        private void btnGunSonuListe_Click(object sender, EventArgs e)
        {
            gunuBirlikAcikKartGetir();
            VisibleColumns();
        }

        /// <summary>
        /// Closes every selected daily card in a single transaction. After commit, the count shown
        /// is the number of selected rows, and the grid is reloaded so that closed cards drop out.
        /// </summary>
        private void btnGunSonuKapat_Click(object sender, EventArgs e)
        {
            DialogResult dr = DialogResult.None;
            dr = XtraMessageBox.Show("Seçilen Kartlar Kapatılsın Mı", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                using (FSContext ctx = new FSContext(FSContext.FSYonetimConnection))
                {
                    using (DbContextTransaction trn = ctx.Database.BeginTransaction(System.Data.IsolationLevel.ReadCommitted))
                    {
                        try
                        {
                            // The selection is read inside the try block, so a failed cell cast
                            // also lands in the catch and rolls back.
                            List<mdlSmartCard> listSecilenKart = secilenKartListeGetir();
                            foreach (mdlSmartCard item in listSecilenKart)
                            {
                                // For each card the debit voucher is written before the card is
                                // closed. The voucher reads the card's balance and deposit at that
                                // point. A voucher that was not written (its account check already
                                // showed why) rolls the whole batch back and closes no card.
                                if (!smartCardCariBorcDekontuOlustur(item.Id, item.GuidNo, ctx))
                                {
                                    trn.Rollback();
                                    return;
                                }
                                // The closing call's return value is not checked. Only an
                                // exception rolls the batch back.
                                mdlSmartCard.SmartCardKapanis(item.Id, ctx);
                            }
                            // The commit happens only after every selected card has both a debit
                            // voucher and a closing call.
                            trn.Commit();
                            XtraMessageBox.Show(listSecilenKart.Count().ToString() + " Adet Kart Başarıyla Kapatıldı.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            gunuBirlikAcikKartGetir();
                            gvGunSonu.RefreshData();
                        }
                        catch (Exception ex)
                        {
                            trn.Rollback();
                            XtraMessageBox.Show("Bir Hata Oluştu : "+ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Locks whichever ID box loses focus, so the looked-up card cannot be changed afterwards.
        /// The tab-change handler unlocks it again.
        /// </summary>
        private void kartIdLeave(object sender, EventArgs e)
        {
            (sender as TextEdit).Enabled = false;
        }

        /// <summary>
        /// Releases designer components before the base form disposes itself. This happens only on
        /// explicit disposal, when components has been created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
