// Stand-in for the integrators' e-document services: what they keep. The accounts and taxpayers
// are read from the data folder; sessions and documents are kept while the stand-in runs, and
// every document received is also written, unpacked, to the documents folder as <id>.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Linq;

namespace EBelgeHizmetleri
{
    public class Belge
    {
        public string Id;
        public string Numara;
        public bool Arsiv;
        public bool Iptal;
        public DateTime Tarih;
        public string Xml;
    }

    public static class Depo
    {
        private static readonly object kilit = new object();
        private static Dictionary<string, string> kullanicilar = new Dictionary<string, string>();
        private static List<string[]> mukellefler = new List<string[]>();
        private static readonly Dictionary<string, string> oturumlar = new Dictionary<string, string>();
        private static readonly Dictionary<string, Belge> belgeler = new Dictionary<string, Belge>();
        private static string belgeKlasoru;

        public static void Yukle(string veriKlasoru, string belgeKlasor)
        {
            Func<string, IEnumerable<string[]>> oku = ad => File.ReadAllLines(Path.Combine(veriKlasoru, ad))
                .Where(x => x.Trim() != "" && !x.StartsWith("#")).Select(x => x.Split(';'));
            kullanicilar = oku("kullanicilar.txt").ToDictionary(x => x[0], x => x[1]);
            mukellefler = oku("mukellefler.txt").ToList();
            belgeKlasoru = belgeKlasor;
            Directory.CreateDirectory(belgeKlasoru);
        }

        public static bool Dogrula(string kullanici, string sifre)
        {
            string kayitli;
            return kullanici != null && kullanicilar.TryGetValue(kullanici, out kayitli) && kayitli == sifre;
        }

        /// <summary>A new session for a known account, or null.</summary>
        public static string OturumAc(string kullanici, string sifre)
        {
            if (!Dogrula(kullanici, sifre)) return null;
            string oturum = Guid.NewGuid().ToString("N");
            lock (kilit) oturumlar[oturum] = kullanici;
            return oturum;
        }

        public static bool Oturum(string oturum)
        {
            lock (kilit) return oturum != null && oturumlar.ContainsKey(oturum);
        }

        /// <summary>Tax number, registered name and alias (empty: no e-invoice user), or null.</summary>
        public static string[] Mukellef(string vergiNo)
        {
            return mukellefler.FirstOrDefault(x => x[0] == vergiNo);
        }

        public static IList<string[]> Mukellefler { get { return mukellefler; } }

        /// <summary>
        /// Keeps a document under its id (its cbc:UUID when none is given); the number is its
        /// cbc:ID unless given.
        /// </summary>
        public static Belge Kaydet(string id, bool arsiv, string xml, string numara = null)
        {
            XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
            var belge = new Belge
            {
                Id = id ?? XDocument.Parse(xml).Root.Element(cbc + "UUID").Value, Arsiv = arsiv, Tarih = DateTime.Now, Xml = xml,
                Numara = numara ?? XDocument.Parse(xml).Root.Element(cbc + "ID").Value,
            };
            lock (kilit) belgeler[belge.Id] = belge;
            File.WriteAllText(Path.Combine(belgeKlasoru, belge.Id + ".xml"), xml);
            return belge;
        }

        public static Belge Bul(string id)
        {
            Belge belge;
            lock (kilit) return id != null && belgeler.TryGetValue(id, out belge) ? belge : null;
        }

        public static Belge NumaraIleBul(string numara)
        {
            lock (kilit) return belgeler.Values.FirstOrDefault(x => x.Numara == numara);
        }

        /// <summary>The text of the first file in a zip.</summary>
        public static string ZiptenAc(byte[] zip)
        {
            using (var arsiv = Ionic.Zip.ZipFile.Read(new MemoryStream(zip)))
            using (var okuyucu = new StreamReader(arsiv.First().OpenReader()))
                return okuyucu.ReadToEnd().TrimStart('\uFEFF');
        }

        public static string Md5(byte[] veri)
        {
            using (var md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(veri).Select(x => x.ToString("x2")));
        }

        /// <summary>An object as the XML the XmlSerializer makes of it.</summary>
        public static string Xml(object nesne)
        {
            var yazi = new StringWriter();
            new System.Xml.Serialization.XmlSerializer(nesne.GetType()).Serialize(yazi, nesne);
            return yazi.ToString();
        }
    }
}
