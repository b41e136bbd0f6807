using LorneRex.Database;
using LorneRex.Database.EntityMain;
using System;
using System.Configuration;
using System.Windows.Forms;

namespace LorneRex
{
    static class Program
    {
        /// <summary>
        /// Reads the four connection strings, creates or opens the program's own database and shows
        /// the main window.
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

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmAnaMenu());
        }
    }
}
