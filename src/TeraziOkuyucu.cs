using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Terazi;
using LorneRex.Database.Model.Tools;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace LorneRex.Database
{
    /// <summary>
    /// Reads this till's scale: the ITerazi class of the definition's type, on the definition's port.
    /// The text gathered every portOkumaSuresi ms is handed to veriAl until it gives a reading.
    /// </summary>
    public static class TeraziOkuyucu
    {
        /// <summary>
        /// Cas and SnowRex have no class (YonetimTerazi reads them), Esit21 none at all: null.
        /// </summary>
        public static ITerazi TeraziOlustur(Teraziler tip)
        {
            switch (tip)
            {
                case Teraziler.Genel: return new GenelTerazi();
                case Teraziler.TTB15: return new TTB15Terazi();
                case Teraziler.Densi: return new DensiTerazi();
                case Teraziler.CasPD2: return new CasPd2Terazi();
                case Teraziler.IsCale: return new IsScaleTerazi();
                case Teraziler.CasSw: return new CasSw();
                case Teraziler.CasErJr: return new CasErJrTerazi();
                case Teraziler.DIGI: return new DIGI();
                case Teraziler.TEM: return new TEM();
                case Teraziler.AClassTS6: return new AClassTs6();
                case Teraziler.CasED15: return new CasEd15Terazi();
                case Teraziler.AClasPS1: return new AClasPS1();
                case Teraziler.Seles: return new Seles();
                default: return null;
            }
        }

        /// <summary>
        /// The definition named by the setting db_AgirlikOkunacakTerazi for this till (KasaNo).
        /// </summary>
        public static mdlTerazi KasaTerazisi()
        {
            string kod = AyarHelper.satisAyarGetir(AyarSatis.db_AgirlikOkunacakTerazi);
            string kasaNo = Program.KasaNo;
            using (var context = new FSContext())
                return context.TeraziTanimlari.FirstOrDefault(x => x.kodu == kod && x.KasaNo == kasaNo);
        }

        public static decimal KgOku(mdlTerazi tanim)
        {
            ITerazi terazi = TeraziOlustur(tanim.teraziTip);
            if (terazi == null)
                return new YonetimTerazi(new TeraziTanim { TeraziKodu = tanim.kodu, TeraziTipi = tanim.teraziTip, TeraziPort = tanim.teraziPort }).KgVerisi();

            string sonuc = "";
            using (SerialPort port = PortAc(tanim))
            {
                string veri;
                for (int i = 0; i < 10 && port.IsOpen && (sonuc == "" || sonuc == "0"); i++)
                {
                    // Nothing received: null on the first pass, "" after it (the classes poll on
                    // one or the other).
                    Thread.Sleep((int)tanim.portOkumaSuresi);
                    veri = port.BytesToRead > 0 ? port.ReadExisting() : (i == 0 ? null : "");
                    sonuc = terazi.veriAl(port, veri);
                }
            }
            // Of several lines the last is the newest reading.
            string satir = sonuc.Split('\r', '\n').LastOrDefault(x => x.Trim() != "") ?? "";
            return Conversion.Parse<decimal>(satir.Replace('.', ',').HarfTemizle());
        }

        public static void DaraGonder(mdlTerazi tanim)
        {
            using (SerialPort port = PortAc(tanim))
                TeraziOlustur(tanim.teraziTip)?.daraGonder(port);
        }

        static SerialPort PortAc(mdlTerazi tanim)
        {
            var port = new SerialPort(tanim.teraziPort) { ReadTimeout = 3000, WriteTimeout = 3000 };
            port.Open();
            return port;
        }
    }
}
