// Stand-in for GIB's identity service (KDS) and taxpayer information service: only the operations
// the program calls. An account of the data folder gets a document number; a look-up with a
// number given out answers from the taxpayer list.
using System.Collections.Generic;
using Kds = LorneRex.Database.KDSService;
using LorneRex.Database.GIBBilgiServisiReference;

namespace EBelgeHizmetleri
{
    public class Gib
    {
        private static readonly HashSet<long> belgeNolari = new HashSet<long>();
        private static long sonBelgeNo = 1000;

        public Kds.ServisHataHeader DisKullaniciKimlikDogrula2(Kds.DisKullaniciKimlik kimlik, Kds.NPSIslemTipi islemTipi, Kds.Zaman zaman, out long NPSBELGENO)
        {
            NPSBELGENO = -1;
            if (!Depo.Dogrula(kimlik.KimlikNO, kimlik.Sifre))
                return new Kds.ServisHataHeader { ServisHata = new Kds.ServisHata { Kod = "401", Mesaj = "Kimlik numarası veya şifre hatalı." } };
            lock (belgeNolari) belgeNolari.Add(NPSBELGENO = ++sonBelgeNo);
            return new Kds.ServisHataHeader();
        }

        public ServisHataHeader GercekSahisMukellefMerkezBilgiSorgu(BilgiServisHeader bilgiServisHeader, NoterlikKimlikHeader noterlikKimlikHeader, long tckn, out MerkezBilgiSorguSonuc sonuc)
        {
            return Sorgula(bilgiServisHeader, tckn.ToString(), out sonuc);
        }

        public ServisHataHeader TuzelSahisMukellefMerkezBilgiSorgu(BilgiServisHeader bilgiServisHeader, NoterlikKimlikHeader noterlikKimlikHeader, string vkn, out MerkezBilgiSorguSonuc sonuc)
        {
            return Sorgula(bilgiServisHeader, vkn, out sonuc);
        }

        private static ServisHataHeader Sorgula(BilgiServisHeader baslik, string vergiNo, out MerkezBilgiSorguSonuc sonuc)
        {
            sonuc = null;
            lock (belgeNolari)
                if (!belgeNolari.Contains(baslik.NPSBelgeNO))
                    return new ServisHataHeader { ServisHata = new ServisHata { Kod = "403", Mesaj = "Belge numarası geçersiz." } };
            string[] mukellef = Depo.Mukellef(vergiNo);
            sonuc = mukellef == null
                ? new MerkezBilgiSorguSonuc { SonucKod = 404, SonucAciklama = vergiNo + " numaralı mükellef bulunamadı." }
                : new MerkezBilgiSorguSonuc { SonucKod = 201, SonucAciklama = mukellef[1] };
            return new ServisHataHeader();
        }
    }
}
