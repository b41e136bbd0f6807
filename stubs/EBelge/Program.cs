// Stand-in for the integrators' e-document services (Veriban e-invoice and e-archive, Uyumsoft,
// Hizli Sistem, Mikro, and GIB's KDS and taxpayer services). Usage: EBelge.exe port data-folder
// documents-folder. Each service is the program's own contract, served over basicHttpBinding on
// http://127.0.0.1:port/<name>; the data folder holds the accounts and the taxpayer list.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;

namespace EBelgeHizmetleri
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Baslat(int.Parse(args[0]), args[1], args[2]);
            Console.Error.WriteLine("EBelge: http://127.0.0.1:" + args[0] + "/");
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Opens every service on the port; the names are those App.config's endpoints use.</summary>
        public static List<ServiceHost> Baslat(int port, string veriKlasoru, string belgeKlasoru)
        {
            Depo.Yukle(veriKlasoru, belgeKlasoru);
            return new List<ServiceHost>
            {
                Hizmet.Ac(typeof(LorneRex.Database.VeribanEArsiv.IAppConnectService), new VeribanEArsiv(), port, "VeribanEArsiv"),
                Hizmet.Ac(typeof(LorneRex.Database.VeribanEFatura.ITransferDocumentService), new VeribanEFatura(), port, "VeribanEFatura"),
                Hizmet.Ac(typeof(LorneRex.Database.UyumsoftService.IIntegration), new Uyumsoft(), port, "Uyumsoft"),
                Hizmet.Ac(typeof(LorneRex.Database.HizliSistemService.IHizliService), new Hizli(), port, "Hizli"),
                Hizmet.Ac(typeof(LorneRex.Database.MikroEService.FirmboxSoap), new Mikro(), port, "Mikro"),
                Hizmet.Ac(typeof(LorneRex.Database.KDSService.ServiceSoap), new Gib(), port, "KDS"),
                Hizmet.Ac(typeof(LorneRex.Database.GIBBilgiServisiReference.GIBBilgiServisiSoap), new Gib(), port, "GIBBilgiServisi"),
            };
        }
    }
}
