using LorneRex.Database.Model;
using LorneRex.Database.Model.Kullanici;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;
using System.ServiceModel.Configuration;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// Starts the e-document stand-in (stubs/EBelge) on a free port, points the
    /// program's client endpoints at it, and writes the e-invoice and e-archive user rows with
    /// the stand-in's account, as the program reads them.
    /// </summary>
    public sealed class EBelgeSunucu : IDisposable
    {
        public readonly string BelgeKlasoru = Path.Combine(Path.GetTempPath(), "lornerex-ebelge-" + Guid.NewGuid().ToString("N"));
        private readonly Process sunucu;
        public readonly mdlKullaniciEFatura EFatura = new mdlKullaniciEFatura { GuidNo = Guid.NewGuid(), unvan = "Satici Gida A.S.", vergi_kimlik_no = "1234567890", alias = "urn:mail:defaultgb@satici.com.tr", kullanici_adi = "lorne", sifre = "lorne123" };
        public readonly mdlKullaniciEArsiv EArsiv = new mdlKullaniciEArsiv { GuidNo = Guid.NewGuid(), unvan = "Satici Gida A.S.", vergiKimlikNo = "1234567890", kullaniciAdi = "lorne", sifre = "lorne123" };

        public EBelgeSunucu()
        {
            string kok = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(kok, "stubs", "EBelge"))) kok = Path.GetDirectoryName(kok);

            var dinleyici = new TcpListener(IPAddress.Loopback, 0);
            dinleyici.Start();
            int port = ((IPEndPoint)dinleyici.LocalEndpoint).Port;
            dinleyici.Stop();

            sunucu = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"",
                Path.Combine(kok, "stubs", "EBelge", "bin", "Debug", "net48", "EBelge.exe"), port, Path.Combine(kok, "stubs", "EBelge", "Veri"), BelgeKlasoru))
            { UseShellExecute = false, RedirectStandardError = true });
            // The stand-in writes its first line once every service is open.
            sunucu.StandardError.ReadLine();
            sunucu.StandardError.ReadToEndAsync();
            var istemci = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            foreach (ChannelEndpointElement uc in istemci.Endpoints)
                uc.Address = new Uri(uc.Address.ToString().Replace(":14331/", ":" + port + "/"));
        }

        /// <summary>Writes both user rows naming the integrator, with the given password.</summary>
        public void Entegrator(string firma, string sifre = "lorne123")
        {
            EFatura.efatura_entegrator_firma = EArsiv.eArsivEntagratorFirma = firma;
            EFatura.sifre = EArsiv.sifre = sifre;
            // The program keeps one row of each and reads the first: this one is written over it.
            EFatura.GuidNo = new DataYonetim().GetKullaniciEFatura().Select(x => x.GuidNo).DefaultIfEmpty(EFatura.GuidNo).First();
            EArsiv.GuidNo = new DataYonetim().GetKullaniciEArsiv().Select(x => x.GuidNo).DefaultIfEmpty(EArsiv.GuidNo).First();
            new DataYonetim().SetKullaniciEFatura(EFatura);
            new DataYonetim().SetKullaniciEArsiv(EArsiv);
        }

        public void Dispose()
        {
            if (!sunucu.HasExited) sunucu.Kill();
            try { Directory.Delete(BelgeKlasoru, true); } catch (IOException) { }
        }
    }
}
