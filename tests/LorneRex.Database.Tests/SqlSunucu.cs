/*
 * Starts a SQL Server process from the stubs folder under mono, listening on a free local port
 * with a fresh temporary data folder. It points FSContext's four connection strings at that server
 * and waits until it accepts connections. It then initializes the database and loads the program's
 * settings. Dispose clears the connection pools, kills the process and deletes the folder. Through
 * the collection definition, every test class in the "Veritabani" collection shares one such
 * server.
 */
using LorneRex.Database.EntityMain;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a free port with an empty data folder and points the
    /// program's four connection strings at it, as Program.Main does from App.config.
    /// </summary>
    public sealed class SqlSunucu : IDisposable
    {
        private readonly Process sunucu;
        private readonly string klasor = Path.Combine(Path.GetTempPath(), "lornerex-test-" + Guid.NewGuid().ToString("N"));

        public SqlSunucu()
        {
            string kok = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(kok, "stubs", "SqlServer"))) kok = Path.GetDirectoryName(kok);
            string stub = Path.Combine(kok, "stubs", "SqlServer");

            // Binding port 0 makes the system pick a free port; the listener is stopped at once so
            // the server can take it.
            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();

            // Arguments are the port, the data folder and the two schema scripts, each path
            // quoted.
            sunucu = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" \"{3}\" \"{4}\"",
                Path.Combine(stub, "bin", "Debug", "net48", "SqlServer.exe"), port, klasor,
                Path.Combine(stub, "Schema", "MikroFirma.sql"), Path.Combine(stub, "Schema", "MikroWorkData.sql")))
            { UseShellExecute = false });

            Func<string, string> baglanti = db => "Data Source=127.0.0.1," + port + ";Initial Catalog=" + db + ";User ID=sa;Password=sa";
            FSContext.FSConnection = baglanti("LorneRex");
            FSContext.FSYonetimConnection = baglanti("LorneRexYonetim");
            FSContext.FSEntegreConnection = baglanti("MikroFirma");
            FSContext.FSEntegreWorkDataConnection = baglanti("MikroWorkData");

            // Retries up to 100 times, 200 ms apart, about 20 seconds in all; the next
            // SqlException propagates.
            for (int i = 0; ; i++)
            {
                try
                {
                    using (var cnn = new SqlConnection(baglanti("MikroFirma"))) cnn.Open();
                    break;
                }
                catch (SqlException) when (i < 100) { Thread.Sleep(200); }
            }
            // Initialize(false) runs the context's database initializer only if it has not already
            // run.
            using (var context = new FSContext())
                context.Database.Initialize(false);
            // As the start does before the main window.
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
        }

        public void Dispose()
        {
            // Pooled connections are dropped first so none stay tied to the process being killed.
            SqlConnection.ClearAllPools();
            if (!sunucu.HasExited) sunucu.Kill();
            try { Directory.Delete(klasor, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// xUnit creates one SqlSunucu for all classes marked with this collection and does not run
    /// them in parallel.
    /// </summary>
    [CollectionDefinition("Veritabani")]
    public class VeritabaniKoleksiyonu : ICollectionFixture<SqlSunucu>
    {
    }
}
