/*
 * Exercises the program's serial-device code through socat pseudo-terminal pairs whose far end is
 * the script cihaz.py. SeriCihaz builds one pair in a fresh temp folder, starts the script with
 * the arguments a test passes, and exposes both the program-side port path and the file where the
 * script records the bytes it received. The tests read a till's scale from its saved definition,
 * send the tare command, write two lines to a customer display, run the polling and line-picking
 * scale classes, and read a weight with every scale type. Fixed sleeps give the script time to
 * answer or record before a test checks anything.
 */
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Terazi;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// A socat pseudo-terminal pair with the device stand-in stubs/SeriPort/cihaz.py on one end;
    /// Port is the program's end, Kayit what the device was sent.
    /// </summary>
    sealed class SeriCihaz : IDisposable
    {
        private readonly Process socat, cihaz;
        private readonly string klasor;
        public readonly string Port, Kayit;

        public SeriCihaz(string cihazArgumanlari)
        {
            string kok = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(kok, "stubs", "SeriPort"))) kok = Path.GetDirectoryName(kok);
            // A fresh GUID folder per instance keeps the links and the record of parallel or
            // repeated runs apart.
            klasor = Path.Combine(Path.GetTempPath(), "lornerex-seri-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            Port = Path.Combine(klasor, "port");
            Kayit = Path.Combine(klasor, "kayit");
            // One socat pty is linked at Port for the program and the other at Port.cihaz for the
            // script; ignoreeof keeps socat running when a reader sees end of file.
            socat = Process.Start("socat", $"pty,raw,echo=0,link={Port},ignoreeof pty,raw,echo=0,link={Port}.cihaz");
            // Waits at most 50 × 100 ms = 5 s for socat to create the script-side link before
            // starting the script on it.
            for (int i = 0; i < 50 && !File.Exists(Port + ".cihaz"); i++) Thread.Sleep(100);
            cihaz = Process.Start("python3", $"{Path.Combine(kok, "stubs", "SeriPort", "cihaz.py")} {Port}.cihaz {Kayit} {cihazArgumanlari}");
            // A fixed half second for the script to open its end before any test writes to the
            // port.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Returns an empty string until the script has created the record file; code page 28591
        /// (Latin-1) gives one char per byte, so control and high bytes compare as written in the
        /// asserts.
        /// </summary>
        public string Gelen => File.Exists(Kayit) ? File.ReadAllText(Kayit, Encoding.GetEncoding(28591)) : "";

        public void Dispose()
        {
            cihaz.Kill();
            socat.Kill();
            // Waits for socat to exit before the folder holding its links and the record is
            // deleted.
            socat.WaitForExit();
            Directory.Delete(klasor, true);
        }
    }

    /// <summary>
    /// Shares an xUnit collection with the other database tests, so they don't run in parallel
    /// against the same data.
    /// </summary>
    [Collection("Veritabani")]
    public class CihazTests
    {
        [Fact]
        public void KasaninTerazisiAyardakiTanimdanOkunurVeDaraKomutuGider()
        {
            using (var terazi = new SeriCihaz("terazi IsCale 2.5"))
            {
                // The setting db_AgirlikOkunacakTerazi names the definition T1 of this till.
                new mdlTerazi { kodu = "T1", KasaNo = "1", teraziTip = Teraziler.IsCale, teraziPort = terazi.Port, portOkumaSuresi = 300 }.Set<mdlTerazi>();
                // Reloads the app settings so that KasaTerazisi sees the setting naming this
                // till's definition T1, which was saved just above.
                Program.AyarlariYukle(ConfigurationManager.AppSettings);
                mdlTerazi tanim = TeraziOkuyucu.KasaTerazisi();
                // The script was started with weight 2.5, so the IsCale reading must parse to
                // exactly 2.5m.
                Assert.Equal(2.5m, TeraziOkuyucu.KgOku(tanim));

                TeraziOkuyucu.DaraGonder(tanim);
                // Gives the script time to record the tare bytes before Gelen reads the file.
                Thread.Sleep(300);
                Assert.Equal("KEY17\u00af\r\n", terazi.Gelen);
                // A port path that does not exist must surface as an IOException from KgOku rather
                // than as a zero weight.
                tanim.teraziPort = terazi.Port + ".yok";
                Assert.Throws<IOException>(() => TeraziOkuyucu.KgOku(tanim));
            }
        }

        [Fact]
        public void MusteriGostergesineIkiSatirYazilir()
        {
            using (var gosterge = new SeriCihaz("gosterge"))
            {
                var display = new DisplayHelper(gosterge.Port);
                display.WriteFirstLine("Şeker Unu");
                display.WriteSecondLine("TOPLAM: 12,50");
                display.Dispose();
                Thread.Sleep(300);
                // Each line is right-aligned to 20 columns, e.g. 11 spaces + "Seker Unu" (9) = 20
                // and 7 spaces + "TOPLAM: 12,50" (13) = 20, and Ş arrives as plain S.
                Assert.Equal("\f\u001f\u0003\v           Seker Unu\v\n       TOPLAM: 12,50", gosterge.Gelen);
            }
        }

        [Fact]
        public void TeraziOkumasiKapaliPorttaVeOncekiSatirlarlaDaAgirligiVerir()
        {
            using (var terazi = new SeriCihaz("terazi Genel 12.345"))
            using (var port = new SerialPort(terazi.Port))
            {
                // On a closed port the polling classes open it and send their poll.
                Assert.Equal("12.345\r", new GenelTerazi().veriAl(port, "12.345\r"));
                // GenelTerazi left the port open; closing it lets TTB15Terazi take the closed-port
                // path as well.
                port.Close();
                Assert.Equal("12.345\r", new TTB15Terazi().veriAl(port, "12.345\r"));
                // One "$\n" poll per class, so both classes opened the port and polled.
                Assert.Equal("$\n$\n", terazi.Gelen);

                // An earlier line before the weight, a line without its CR yet, a leading '+'.
                Assert.Equal("S 12.345kg", new CasErJrTerazi().veriAl(port, "ST\r\nS 12.345kg\r\n"));
                Assert.Equal("S 12.345kg", new CasPd2Terazi().veriAl(port, "ST\r\nS 12.345kg\r\n"));
                // A line still without its CR yields an empty string instead of a partial weight.
                Assert.Equal("", new CasPd2Terazi().veriAl(port, "S 12.3"));
                // The leading '+' and zeros stay in the returned text; only the line is picked
                // here.
                Assert.Equal("+012.345kg", new TEM().veriAl(port, "+012.345kg"));
            }
        }

        [Theory]
        [InlineData(Teraziler.Genel)]
        [InlineData(Teraziler.TTB15)]
        [InlineData(Teraziler.Cas)]
        [InlineData(Teraziler.Densi)]
        [InlineData(Teraziler.SnowRex)]
        [InlineData(Teraziler.CasPD2)]
        [InlineData(Teraziler.IsCale)]
        [InlineData(Teraziler.CasSw)]
        [InlineData(Teraziler.CasErJr)]
        [InlineData(Teraziler.DIGI)]
        [InlineData(Teraziler.TEM)]
        [InlineData(Teraziler.AClassTS6)]
        [InlineData(Teraziler.CasED15)]
        [InlineData(Teraziler.AClasPS1)]
        [InlineData(Teraziler.Seles)]
        public void HerTeraziTipiKendiBicimindekiAgirligiOkur(Teraziler tip)
        {
            // Each type name goes to the script together with 12.345, and KgOku must parse that
            // type's answer back to exactly 12.345m.
            using (var terazi = new SeriCihaz("terazi " + tip + " 12.345"))
                Assert.Equal(12.345m, TeraziOkuyucu.KgOku(new mdlTerazi { teraziTip = tip, teraziPort = terazi.Port, portOkumaSuresi = 300 }));
        }
    }
}
