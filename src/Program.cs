using LorneRex.Database;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Ayar;
using LorneRex.Database.Model.Tools;
using LorneRex.Yonetim.ProgramAkisParametreleri;
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex
{
    public static class Program
    {
        /// <summary>
        /// Reads the four connection strings, creates or opens the program's own database, writes the
        /// settings App.config names (also into the head office's database, FSYonetimConnection)
        /// and shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            FSContext.FSConnection = ConfigurationManager.ConnectionStrings["FSConnection"].ConnectionString;
            FSContext.FSYonetimConnection = ConfigurationManager.ConnectionStrings["FSYonetimConnection"].ConnectionString;
            FSContext.FSEntegreConnection = ConfigurationManager.ConnectionStrings["FSEntegreConnection"].ConnectionString;
            FSContext.FSEntegreWorkDataConnection = ConfigurationManager.ConnectionStrings["FSEntegreWorkDataConnection"].ConnectionString;

            using (FSContext context = new FSContext())
                context.Database.Initialize(false);
            AyarlariYukle(ConfigurationManager.AppSettings);
            // The ERP's scripts follow the ERP setting just written.
            using (FSContext context = new FSContext())
                FSContextSeeder.prosedurOlustur(context);

            // Mono's WCF client sometimes completes a call through the window's synchronization
            // context, which the waiting window thread never runs: the call then times out.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmAnaMenu());
        }

        /// <summary>
        /// This till: the "KasaNo" whose settings AyarlariYukle loaded last.
        /// </summary>
        public static string KasaNo { get; private set; }

        /// <summary>
        /// Writes each "AyarYonetim.name" setting as a general one (empty till number), each
        /// "AyarSatis.name" one as a setting of the till "KasaNo", and each
        /// "ProgramAkisParametre.name" as a program parameter; then loads this till's settings
        /// and the program parameters that the jobs read.
        /// </summary>
        public static void AyarlariYukle(NameValueCollection ayarlar)
        {
            var dataYonetim = new DataYonetim();
            string kasaNo = KasaNo = ayarlar["KasaNo"];
            foreach (string anahtar in ayarlar.AllKeys)
            {
                string[] ad = anahtar.Split('.');
                if (ad[0] == nameof(AyarYonetim))
                    dataYonetim.SetSafe(new mdlAyar { kasaNo = string.Empty, tipi = Convert.ToInt32(Enum.Parse(typeof(AyarYonetim), ad[1])), deger = ayarlar[anahtar] });
                else if (ad[0] == nameof(AyarSatis))
                    dataYonetim.SetSafe(new mdlAyar { kasaNo = kasaNo, tipi = Convert.ToInt32(Enum.Parse(typeof(AyarSatis), ad[1])), deger = ayarlar[anahtar] });
                else if (ad[0] == nameof(ProgramAkisParametre))
                    dataYonetim.SetProgramParametre(new mdlProgramParametre { tipi = Convert.ToInt32(Enum.Parse(typeof(ProgramAkisParametre), ad[1])), deger = ayarlar[anahtar] });
            }
            // The head office's database is created like this one where it is missing. A till reads
            // the general settings there (ErisimTipi.Kasa, DbDataCompare's automatic update), so
            // they are written there too. A head office that does not answer is skipped (a failure
            // logged); the till starts without it.
            try
            {
                if (ConnectionString.baglantiKontrol(new SqlConnectionStringBuilder(FSContext.FSYonetimConnection) { InitialCatalog = "master" }.ConnectionString))
                using (var yonetim = new FSContext(FSContext.FSYonetimConnection))
                {
                    yonetim.Database.Initialize(false);
                    foreach (string anahtar in ayarlar.AllKeys.Where(x => x.StartsWith(nameof(AyarYonetim) + ".")))
                    {
                        int tipi = Convert.ToInt32(Enum.Parse(typeof(AyarYonetim), anahtar.Split('.')[1]));
                        var ayar = yonetim.Ayarlar.FirstOrDefault(x => x.kasaNo == string.Empty && x.tipi == tipi) ?? yonetim.Ayarlar.Add(new mdlAyar { GuidNo = Guid.NewGuid(), tipi = tipi });
                        ayar.deger = ayarlar[anahtar];
                        ayar.lastup_date = DateTime.Now;
                    }
                    yonetim.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            using (var context = new FSContext())
                AyarHelper.ayarSatisListe = context.Ayarlar.Where(x => x.kasaNo == kasaNo).ToList().ToDictionary(x => (AyarSatis)x.tipi, x => x.deger);
            ProgramAkisParametreleriYonetimi.Instance.programAkisParametreListeyeYukle();
        }
    }
}
