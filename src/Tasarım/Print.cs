/*
 * Sends sales documents and report data through FastReport templates. Each printing method fetches
 * a template with ReportTemplate.GetReport for a document type, a store or depot code and a design
 * group, then registers the data under the name "Evrak" and prepares the report. It then prints,
 * shows a preview, or, in DOS mode, exports the report as plain text and streams it to the
 * printer. EvrakYazdir can also print extra reports split by each stock item's printer group,
 * looking up stock records through FSContext. EvrakYazdir, EvrakOnIzlemeYap and RaporYazdir catch
 * any exception, pass it to ExceptionHelpers.ErrorRegister and return whatever result was set
 * before the failure.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Tasarim;
using FastReport;
using FastReport.Export.Text;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace LorneRex.Database.Tasarım
{
    public class Print
    {
        #region Singleton
        public Print()
        {
        }

        private static Print _instance;
        /// <summary>
        /// Instance builds one Print on first access and returns that same object afterwards. The
        /// constructor is public as well, so callers may still create their own instances.
        /// </summary>
        public static Print Instance
        {
            get { if (_instance == null) { _instance = new Print(); } return _instance; }
        }
        #endregion

        /// <summary>
        /// Prints one document and returns true once the main template has printed. In DOS mode the
        /// whole job goes to DosModdaYazdir. Otherwise the template chosen by evrakTip, the
        /// document's store number and dizaynGrup prints on printerName with no dialog. A missing
        /// template leaves result false, but group printing still runs. Because result is set
        /// before group printing, an exception there is logged while the method still returns true.
        /// </summary>
        public bool EvrakYazdir(Evrak evrak, string printerName, EvrakTipi evrakTip, string dizaynGrup, bool dosMod)
        {
            bool result = false;
            try
            {
                if (dosMod)
                {
                    result = DosModdaYazdir(evrak, printerName, evrakTip, dizaynGrup);
                    return result;
                }
                else
                {
                    // The using block disposes the report after printing. The 10 passed to
                    // RegisterData limits how deeply nested properties of the document are
                    // registered.
                    using (FastReport.Report report = ReportTemplate.GetReport(evrakTip, evrak.UstBilgiler.MagazaNo, dizaynGrup))
                    {
                        if (report != null)
                        {
                            report.RegisterData(new BindingSource { DataSource = evrak }, "Evrak", 10);
                            report.GetDataSource("Evrak").Enabled = true;
                            report.PrintSettings.Printer = printerName;
                            report.PrintSettings.ShowDialog = false;
                            report.Prepare();
                            report.Print();
                            result = true;
                        }
                    }
                    if (StokYaziciVarMi(evrak))
                    {
                        // Holds one entry per product in the same order, with null where no stock
                        // record has that code.
                        List<mdlStok> stoklistesi = new List<mdlStok>();
                        using (FSContext ctx = new FSContext())
                        {
                            foreach (ProductListItem item in evrak.Products)
                            {
                                stoklistesi.Add(ctx.Stoklar.Where(x => x.kod == item.StokKodu).FirstOrDefault());
                            }
                        }

                        // Stock items that share a printer group code land in the same group, and
                        // each group gets its own report on its printer group's printer (the
                        // document's printer for a code without a printer group). A product whose
                        // stock record is missing falls in the group without a code.
                        List<IGrouping<string, mdlStok>> gruplar = stoklistesi.GroupBy(x => x?.yazici_grup_kodu).ToList();
                        // Each group's report gets that group's stock records, not the document,
                        // as its "Evrak" data. For example, printer group codes A, A, B give two
                        // reports, one with two records and one with one.
                        foreach (IGrouping<string, mdlStok> item in gruplar)
                        {
                            var rapor = ReportTemplate.GetReport(evrakTip, evrak.UstBilgiler.MagazaNo, dizaynGrup);
                            rapor.RegisterData(new BindingSource { DataSource = item.ToList() }, "Evrak", 10);
                            rapor.GetDataSource("Evrak").Enabled = true;
                            rapor.PrintSettings.Printer = new DataYonetim().GetYaziciGrupKod(item.Key)?.yazici_isim ?? printerName;
                            rapor.PrintSettings.ShowDialog = false;
                            rapor.Prepare();
                            rapor.Print();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The exception is logged, not rethrown; callers see only the returned flag.
                ExceptionHelpers.ErrorRegister(ex);
            }
                return result;
        }

        /// <summary>
        /// Renders the report as plain text and sends the bytes to printerName. The text uses the
        /// ibm857 code page and scales the layout by 1.2 horizontally and 0.87 vertically; printer
        /// types and copies come from a default TextExport. Returns whether a template was found;
        /// any exception reaches EvrakYazdir's handler.
        /// </summary>
        private static bool DosModdaYazdir(Evrak evrak, string printerName, EvrakTipi evrakTip, string dizaynGrup)
        {
            using (FastReport.Report report = ReportTemplate.GetReport(evrakTip, evrak.UstBilgiler.MagazaNo, dizaynGrup))
            {
                if (report != null)
                {
                    report.RegisterData(new BindingSource { DataSource = evrak }, "Evrak", 10);
                    report.GetDataSource("Evrak").Enabled = true;
                    report.Prepare();
                    TextExport baseExport = new TextExport();

                    TextExport export = new TextExport()
                    {
                        PrinterTypes = baseExport.PrinterTypes,
                        Copies = baseExport.Copies,
                        PageBreaks = true,
                        EmptyLines = true,
                        Frames = true,
                        TextFrames = false,
                        DataOnly = false,
                        Encoding = Encoding.GetEncoding("ibm857"),
                        ScaleX = 1.2f,
                        ScaleY = 0.87f,
                        PrintAfterExport = true,
                        OpenAfterExport = false,
                        AvoidDataLoss = false
                    };

                    using (MemoryStream streamM = new MemoryStream())
                    {
                        report.Prepare();
                        report.Refresh();
                        export.Export(report, streamM);
                        // Two fixed bytes are appended after the exported text, before the stream
                        // is handed to TextExportPrint.PrintStream for one copy.
                        Byte[] endPodklad = new Byte[2] { 0x1B, 0x69 };
                        streamM.Write(endPodklad, 0, endPodklad.Length);
                        TextExportPrint.PrintStream(printerName, "Evrak", 1, streamM);
                    }
                }
                return report != null;
            }
        }

        /// <summary>
        /// Returns true as soon as one product's stock record has a non-null, non-empty printer
        /// group code. An empty product list, or products without a stock record, give false. Each
        /// product opens its own context.
        /// </summary>
        public bool StokYaziciVarMi(Evrak evrak)
        {
            foreach (ProductListItem item in evrak.Products)
            {
                string grup;
                using (FSContext ctx = new FSContext())
                {
                    grup = ctx.Stoklar.Where(x => x.kod == item.StokKodu).FirstOrDefault()?.yazici_grup_kodu;
                    if (grup != "" && grup != null) return true;
                }
            }
            return false;
        }

        public List<string> StokGruplama(Evrak evrak)
        {
            List<string> yazdirilanStoklar = new List<string>();
            return yazdirilanStoklar;
        }
 
        /// <summary>
        /// Opens a preview window for the document, using the same template lookup as EvrakYazdir.
        /// Returns true when a template was found and shown; errors are logged and give false.
        /// </summary>
        public bool EvrakOnIzlemeYap(Evrak evrak, string printerName, EvrakTipi evrakTip, string dizaynGrup)
        {
            bool result = false;            
            try
            {

                    using (FastReport.Report report = ReportTemplate.GetReport(evrakTip, evrak.UstBilgiler.MagazaNo, dizaynGrup))
                    {
                        if (report != null)
                        {
                            report.RegisterData(new BindingSource { DataSource = evrak }, "Evrak", 10);
                            report.GetDataSource("Evrak").Enabled = true;
                            report.PrintSettings.ShowDialog = true;
                            report.Prepare();
                            report.Show();
                            result = true;
                        }
                    }
                
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            return result;
        }

        /// <summary>
        /// Prints or previews caller-supplied bound data, looking up the template by depoKod. With
        /// onIzlemeYap true it shows a preview with the print dialog enabled; with false it prints
        /// straight to printerName without a dialog. The caller's BindingSource is registered as
        /// given.
        /// </summary>
        public bool RaporYazdir(BindingSource bindingSource, string printerName, EvrakTipi evrakTip, string dizaynGrup, string depoKod, bool onIzlemeYap)
        {
            bool result = false;
            try
            {

                using (FastReport.Report report = ReportTemplate.GetReport(evrakTip, depoKod, dizaynGrup))
                {
                    if (report != null)
                    {
                        report.RegisterData(bindingSource, "Evrak", 10);
                        report.GetDataSource("Evrak").Enabled = true;
                        report.PrintSettings.Printer = printerName;
                        report.PrintSettings.ShowDialog = onIzlemeYap;
                        report.Prepare();

                        if (onIzlemeYap) report.Show(); else report.Print();
                        result = true;

                    }
                }


            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

            return result;

        }
    }
}
