/*
 * Prints product or shelf labels for one scanned barcode with FastReport. etiketYaz looks up,
 * through FSContext, the barcode for the depot, its stock record, the shelf section and the tax
 * rate. It picks one of four design names by label kind and barcode length and loads that design
 * with GetReport2, which finds it in the DesingSablon folder under the current directory via
 * GetPathFile and GetPath. The loaded report is kept in the report field, filled with miktar
 * identical rows registered as "Evrak", printed and then disposed by etiketYaz. Design, printing
 * and save errors are shown in message boxes rather than thrown.
 */
using DevExpress.XtraEditors;
using FastReport;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Tasarim;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex.Database
{
    public class EtiketYazHelper
    {
        /// <summary>
        /// Returns without printing or any message when the scanned barcode has no row for depoID
        /// or stokKod has no stock row. miktar sets how many identical rows the report receives,
        /// and 0 or less adds none.
        /// </summary>
        public void etiketYaz(bool RafEtiketi, string ean13Raf, string ean8Raf, string ean13Urun, string ean8Urun,
                              string depoID, string printerName, string okunanBarkod, string stokKod, int miktar)
        {
            var myReport = new BindingList<Etiket>();
            decimal kgfiyati = 0;
            using (FSContext context = new FSContext())
            {
                // The barcode must match both the scanned text and the depot, so a barcode known
                // only in another depot counts as missing.
                mdlBarkod barkod = context.Barkodlar.Where(x => x.barkodu == okunanBarkod && x.depono == depoID).FirstOrDefault();
                mdlStok stok = context.Stoklar.Where(x => x.kod == stokKod).FirstOrDefault();
                mdlReyon reyon = null;
                if (stok != null)
                {
                    reyon = context.Reyonlar.Where(x => x.kodu == stok.reyon_kodu).FirstOrDefault();
                }
                if (barkod == null || stok == null)
                {
                    return;
                }
                var MenseiDegeri = context.Stoklar.Where(x => x.kod == stok.kod).Select(x => x.mensei).FirstOrDefault();
                DateTime? SonGuncDate = context.Stoklar.Where(x => x.kod == stok.kod).Select(x => x.lastup_date).FirstOrDefault();
                // per_vergi is the number of the tax definition; the label shows its rate.
                double kdvOrani = context.Vergiler.Where(x => x.no == stok.per_vergi).Select(x => x.oran).FirstOrDefault();
                // Price per unit weight from the first price: birim_fiyat1 12.50 with
                // birim_agirlik 0.25 gives 50. A zero or negative weight gives 0 instead of
                // dividing.
                if (barkod.birim_agirlik > 0)
                {
                    kgfiyati = (decimal)barkod.birim_fiyat1 / (decimal)barkod.birim_agirlik;
                }
                else
                    kgfiyati = 0;
                // Barcodes of 13 or more characters use the EAN-13 design and shorter ones the
                // EAN-8 design; for example, an 8-character barcode on a shelf label loads
                // ean8Raf.
                if (RafEtiketi == true)
                {
                    if (barkod.barkodu.Length >= 13)
                        report = GetReport2(ean13Raf);
                    else
                        report = GetReport2(ean8Raf);

                }
                else
                {
                    if (barkod.barkodu.Length >= 13)
                        report = GetReport2(ean13Urun);
                    else
                        report = GetReport2(ean8Urun);

                }

                for (int i = 0; i < miktar; i++)
                {
                    // reyon is null when the stock's section code has no match, and ReyonIsmi is
                    // then empty; a missing last-update date falls back to a fixed default date.
                    myReport.Add(new Etiket()
                    {
                        Adi = stok.isim,
                        Barkod = barkod.barkodu,
                        BirimAdi = barkod.birim_ad,
                        Fiyat1 = (decimal)barkod.birim_fiyat1,
                        Fiyat2 = (decimal)barkod.birim_fiyat2,
                        Fiyat3 = (decimal)barkod.birim_fiyat3,
                        Fiyat4 = (decimal)barkod.birim_fiyat4,
                        Fiyat5 = (decimal)barkod.birim_fiyat5,
                        KdvOrani = (decimal)kdvOrani,
                        Kodu = stok.kod,
                        NetAgirlik = (decimal)barkod.birim_agirlik,
                        KgFiyati = kgfiyati,
                        MagazaAdi = "",
                        MagazaKodu = "",
                        DovizCinsi = "",
                        ReyonKodu = stok != null ? stok.reyon_kodu : "",
                        ReyonIsmi = reyon != null ? reyon.isim : "",
                        UrunMesei = MenseiDegeri,
                        SonGuncellemeTarihi = SonGuncDate ?? new DateTime(1900, 01, 01)
                    });
                }

                try
                {
                    // Disposes the report loaded by GetReport2 once printing ends or fails. If
                    // GetReport2 returned null, any use of report below throws and the catch shows
                    // the message.
                    using (report)
                    {
                        // With no printer name, printing goes ahead only when at least one printer
                        // is installed; otherwise a warning is shown.
                        if (string.IsNullOrEmpty(printerName))
                        {

                            if (PrinterSettings.InstalledPrinters.Count > 0)
                            {
                                var bs = new BindingSource();
                                bs.DataSource = myReport;
                                report.RegisterData(bs, "Evrak", 10); ////Dataye liste göreli
                                report.GetDataSource("Evrak").Enabled = true;          ////Dataye gönderilen liste kullanılmalı
                                report.PrintSettings.Printer = printerName;
                                report.PrintSettings.ShowDialog = false;
                                // Prepare builds the pages from the registered rows, and Print
                                // then sends them without a printer dialog.
                                report.Prepare();
                                report.Print();
                            }
                            else
                                XtraMessageBox.Show("Tanımlı Yazıcı bulunamadı", "Uyarı!", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        }
                        else
                        {




                            var bs = new BindingSource();
                            bs.DataSource = myReport;
                            report.RegisterData(bs, "Evrak", 10); ////Dataye liste göreli
                            report.GetDataSource("Evrak").Enabled = true;

                            // Printed by name through the report's own settings, as in the branch
                            // above: a PrinterSettings given a name looks the printer up at once,
                            // which throws under Mono for a printer that CUPS does not list.
                            report.PrintSettings.Printer = printerName;
                            report.PrintSettings.ShowDialog = false;
                            report.Prepare();
                            report.Print();

                        }
                    }
                }
                catch (Exception ex)
                {
                    // A missing design, a null report and a printing error all end here and are
                    // shown as the same design-not-found warning.
                    XtraMessageBox.Show("Tasarım Bulunamadı! " + ex.Message, "Uyarı!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }


                myReport.Clear();

                try
                {
                    if (barkod != null)
                    {
                        // Writes any entity changes this context tracks; a failure is shown in a
                        // message box instead of being thrown.
                        context.SaveChanges();
                    }
                }
                catch (Exception e)
                {
                    XtraMessageBox.Show(e.Message, "Uyarı!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        /// <summary>
        /// Set by etiketYaz through GetReport2 and disposed by its using block, so between calls it
        /// holds an already disposed report.
        /// </summary>
        private Report report = null;
        /// <summary>
        /// Loads the design file named etiketDizayn from the design folder. Returns null after a
        /// warning when the name is empty or whitespace, or when loading throws, for example
        /// because the file does not exist.
        /// </summary>
        public FastReport.Report GetReport2(string etiketDizayn)
        {
            FastReport.Report result = null;
            try
            {



                var file = "";
                // GetPathFile returns "-1" for a blank name; any other name yields a full path
                // even when no file exists there.
                if ((file = GetPathFile(etiketDizayn)) == "-1")
                {
                    XtraMessageBox.Show("Tasarım Seçilmedi", "Uyarı!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    result = Report.FromFile(file);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Tasarım Bulunamadı " + ex.Message, "Uyarı!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return result;
            }
            return result;
        }
        public string GetPathFile(string etiketDizayn)
        {
            if (string.IsNullOrWhiteSpace(etiketDizayn))
            {
                return "-1";
            }
            // Example: "Raf13.frx" becomes "<current directory>\DesingSablon\Raf13.frx". The name
            // is appended as given, so it must include its extension.
            return string.Format("{0}\\{1}", GetPath(), etiketDizayn);

        }
        /// <summary>
        /// Resolved against Environment.CurrentDirectory, so the folder moves if the process's
        /// working directory changes.
        /// </summary>
        public string GetPath()
        {
            // The design folder of the documents and reports (ReportTemplate.GetPath), created the
            // first time it is needed, so the path always exists even when it holds no files.
            string path = string.Format("{0}\\DesingSablon", Environment.CurrentDirectory);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

    }

}
