/*
 * Resolves and loads report layout files (.frx) for a document type. The layouts sit in a
 * DesingSablon folder under the current directory, each named by design group description and
 * document type. The database-backed GetReport first calls CreateReportTemplates, which looks up
 * the design group and its stored templates, deletes the old file and writes the matching
 * template's bytes. It then loads that file. Failures are logged through ExceptionHelpers instead
 * of thrown.
 */
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Dizayn;
using LorneRex.Database.Tasarim;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace LorneRex.Database.Tasarim
{
    public class ReportTemplate
    {
        DataYonetim dataYonetim = new DataYonetim();
        public static string Ayarlar { get; private set; }
        /// <summary>
        /// Uses Environment.CurrentDirectory, so the folder follows the process's working
        /// directory. The folder is created on first use.
        /// </summary>
        public static string GetPath()
        {
            string path = string.Format(@"{0}\DesingSablon", Environment.CurrentDirectory);
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            return path;
        }

        public static string GetPath(string desingGroupAciklama, EvrakTipi reportType)
        {
            // A group description A and type T give <current dir>\DesingSablon\A-T.frx, with T
            // written as the enum member name.
            return string.Format(@"{0}\{1}-{2}.frx", GetPath(), desingGroupAciklama, reportType);
        }

        /// <summary>
        /// Returns an empty Report when no file exists yet, but null if building the path or
        /// loading the file throws.
        /// </summary>
        public static FastReport.Report GetReport(string desingGroupAciklama, EvrakTipi reportType)
        {
            FastReport.Report report = null;
            try
            {
                var path = GetPath(desingGroupAciklama, reportType);
                if (File.Exists(path))
                    report = FastReport.Report.FromFile(path);
                else
                    report = new FastReport.Report();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            return report;
        }
        public static FastReport.Report GetReport(EvrakTipi evrakTipi, string depono, string dizaynGrup)
        {
            FastReport.Report report = null;
            try
            {
                mdlDizaynGrup group = mdlDizaynGrup.getDesignGroup(depono, evrakTipi, dizaynGrup);
                if (group != null)
                {
                    string path = GetPath(group.aciklama, evrakTipi);
                    // The file is rewritten from the database before loading. If no template
                    // matches, the file has been deleted and not rewritten, so FromFile throws and
                    // the catch returns an empty Report. A missing group returns null.
                    CreateReportTemplates(evrakTipi, depono, dizaynGrup);
                    report = FastReport.Report.FromFile(path);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                report = new FastReport.Report();
            }
            return report;
        }
        public static void CreateReportTemplates(EvrakTipi evrakTipi, string depoNo, string dizaynGrup)
        {
            try
            {
                DataYonetim dataYonetim = new DataYonetim();
                mdlDizaynGrup group = mdlDizaynGrup.getDesignGroup(depoNo, evrakTipi, dizaynGrup);
                if (group != null)
                {
                    List<mdlDizaynSablon> sablonlar = mdlDizaynSablon.getDesignSablon(dizaynGrup, evrakTipi);
                    if (sablonlar.Count > 0)
                    {
                        // Deletes the same path that GetPath(group.aciklama, evrakTipi) builds.
                        // File.Delete does nothing when the file is absent.
                        File.Delete(GetPath() + "\\" + group.aciklama + "-" + evrakTipi.ToString() + ".frx");
                        // Template rows store the type as a byte, so the enum is cast for the
                        // comparison.
                        var tip = (byte)evrakTipi;
                        var sablon = sablonlar.Where(x => x.tip == tip && x.grup_no == dizaynGrup).FirstOrDefault();

                        if (sablon != null)
                        {
                            File.WriteAllBytes(GetPath(group.aciklama, (EvrakTipi)sablon.tip), sablon.data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
        }

        public void CreateFile()
        {
            try
            {

            }
            catch (Exception)
            {

            }
        }
    }
}
