/*
 * Builds the objects the report designs bind to, reading everything through FSContext. EvrakGetir
 * splits a document number into series and sequence, loads the matching header and its store,
 * customer, till, cashier, sale lines and payments, and maps them into an Evrak with its product
 * and payment lists. KasaRaporGetir and KasiyerRaporGetir create an empty report and hand it to
 * Doldur. Doldur loads one day's documents of a till once and computes every total in memory.
 * Doldur takes the report as dynamic, so a missing member only fails at run time. Each public
 * method opens and disposes its own context.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Rapor;
using LorneRex.Database.Tasarim;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace LorneRex.Database.Tasarım
{
   /// <summary>
   /// Fills from the database the objects the designs bind to: a saved document (Evrak) and the
   /// till and cashier reports of a day (KasaRapor, KasiyerRapor).
   /// </summary>
   public class Rapor
    {
        /// <summary>
        /// The last saved document whose series and number, written together, are evrakNo
        /// ("FIS12" is series FIS, number 12), with its sale lines and payments; null when there is
        /// none.
        /// </summary>
        public static Evrak EvrakGetir(string evrakNo, out EvrakTipi evrakTipi)
        {
            // An out parameter must be set before any return, so the early null returns below
            // still hand back Fis.
            evrakTipi = EvrakTipi.Fis;
            evrakNo = (evrakNo ?? string.Empty).Trim();
            // Takes the run of trailing digits: "A7B0034" gives "0034", so sira is 34 and seri is
            // "A7B". Digits inside the series stay in it.
            string no = new string(evrakNo.Reverse().TakeWhile(char.IsDigit).Reverse().ToArray());
            // A number with no trailing digits, such as "FIS", or a digit run too long for an int,
            // fails the parse and yields null.
            if (!int.TryParse(no, out int sira)) return null;
            string seri = evrakNo.Substring(0, evrakNo.Length - no.Length);

            using (var context = new FSContext())
            {
                // If several headers share the series and sequence, the one with the highest RECno
                // is used.
                var ust = context.EvrakUstBilgileri.Where(x => x.belge_no_seri == seri && x.belge_no_sira == sira).OrderByDescending(x => x.RECno).FirstOrDefault();
                if (ust == null) return null;
                // From here the out value is the stored document type, not the Fis default.
                evrakTipi = ust.belge_tur;
                var magaza = context.Magazalar.FirstOrDefault(x => x.kod == ust.magaza_kod);
                var cari = context.Cariler.FirstOrDefault(x => x.kodu == ust.cari_kod);
                var kasa = context.Kasalar.FirstOrDefault(x => x.no == ust.kasa_no);
                var kasiyer = context.Kullanicilar.FirstOrDefault(x => x.no == ust.kasiyer_no);
                // Only sale lines are read, so cancelled lines appear neither in Products nor in
                // the VAT group totals below. Those totals cover only the rates 1, 8 and 18; lines
                // at any other rate are left out of all three.
                var satirlar = context.EvrakHareketBilgileri.Where(x => x.evrak_rec_id == ust.RECno && x.satir_tip == SatirTip.Satis).OrderBy(x => x.RECno).ToList();
                var odemeler = context.EvrakOdemeBilgileri.Where(x => x.evrak_rec_id == ust.RECno).OrderBy(x => x.RECno).ToList();
                // Payment types are limited to the document's store, so a code defined only for
                // another store falls back to its raw code below.
                var odemeTipleri = context.Odemeler.Where(x => x.magazano == ust.magaza_kod).ToList();

                var evrak = new Evrak
                {
                    UstBilgiler = new EvrakUstBilgi
                    {
                        MagazaNo = ust.magaza_kod,
                        MağazaAdi = magaza?.isim,
                        MagazaAdres = magaza?.adres,
                        BelgeNo = ust.belge_no_seri + ust.belge_no_sira,
                        EBelgeNo = ust.ebelge_seri_sira,
                        FisNo = ust.fis_no,
                        Tarih = ust.evrak_tarih,
                        Toplam = ust.toplam,
                        Iskonto = ust.toplam_inidirim_tutar,
                        Arttirim = ust.toplam_arttirim_tutar,
                        AraToplam = ust.aratoplam,
                        KdvToplam = ust.vergi_tutar,
                        Yekun = ust.yekun,
                        ParaUstu = ust.para_ustu,
                        KDVDahil = ust.kdv_dahil,
                        YaziIleTutar = ((decimal)ust.yekun).ToYaziyaCevir(),
                        temp_musteri_unvan = ust.temp_musteri_unvan,
                        temp_musteri_adres = ust.temp_musteri_adres,
                        temp_musteri_vergi_no = ust.temp_musteri_vergi_no,
                        temp_musteri_vergi_daire = ust.temp_musteri_vergi_daire,
                        SadakatKartNo = ust.sadakat_kart_no,
                        Aciklama = ust.aciklama
                    },
                    Customer = cari == null ? null : new Customer { Kodu = cari.kodu, Unvan1 = cari.unvan1, Unvan2 = cari.unvan2, VergiDairesi = cari.vdaire_adi, VergiNumarasi = cari.vdaire_no, IndirimOrani = cari.indirim_oran, Efatura = cari.efatura },
                    Cash = new CashRegister { Kodu = ust.kasa_no, Tanim = kasa?.isim },
                    Cashier = new Cashier { Code = ust.kasiyer_no, Name = kasiyer?.isim },
                    KdvGrupToplamlari = new KdvGrupToplamlari
                    {
                        Yuzde1KdvToplamlari = satirlar.Where(x => x.kdv_oran == 1).Sum(x => x.kdv_tutar),
                        Yuzde8KdvToplamlari = satirlar.Where(x => x.kdv_oran == 8).Sum(x => x.kdv_tutar),
                        Yuzde18KdvToplamlari = satirlar.Where(x => x.kdv_oran == 18).Sum(x => x.kdv_tutar)
                    }
                };

                foreach (var satir in satirlar)
                {
                    // Stock and barcode records are fetched once per sale line, inside the same
                    // open context.
                    var stok = context.Stoklar.FirstOrDefault(x => x.kod == satir.stok_kodu);
                    // A barcode is matched only in the depot whose number equals the store code;
                    // without a match, BirimAdi is null and BirimKatsayi is 1.
                    var barkod = context.Barkodlar.FirstOrDefault(x => x.barkodu == satir.barkod && x.depono == ust.magaza_kod);
                    // ToplamTutar is quantity times unit price before any discount, while
                    // SatirToplam is the total stored on the line. KdvHaricFiyat divides the price
                    // by one plus the rate over 100 only when the document's prices include VAT.
                    evrak.Products.Add(new ProductListItem
                    {
                        Barkod = satir.barkod,
                        StokKodu = satir.stok_kodu,
                        UrunIsmi = stok?.isim,
                        UrunKisaIsmi = stok?.kisa_ismi,
                        BirimAdi = barkod?.birim_ad,
                        BirimKatsayi = barkod?.birim_katsayi ?? 1,
                        Miktar = satir.miktar,
                        Miktar2 = satir.miktar2,
                        BirimFiyat = satir.fiyat,
                        KdvHaricFiyat = ust.kdv_dahil ? satir.fiyat / (1 + satir.kdv_oran / 100) : satir.fiyat,
                        ToplamTutar = satir.miktar * satir.fiyat,
                        SatirIndirimOrani = satir.satir_indirim_oran1,
                        SatirIndirimTutari = satir.satir_iskonto_tutar1,
                        AraToplamIndirimOrani = satir.aratoplam_indirim_oran,
                        KdvOrani = satir.kdv_oran,
                        SatirToplam = satir.yekun
                    });
                }

                foreach (var odeme in odemeler)
                {
                    var tip = odemeTipleri.FirstOrDefault(x => x.kod == odeme.odeme_kod);
                    // For an unknown payment code, the name is the code itself and the type is the
                    // enum's default value.
                    evrak.OdemeTipleri.Add(new OdemeDetay { Adi = tip?.aciklama ?? odeme.odeme_kod, Tip = tip?.tip ?? default(Model.Sablon_Yetkileri.OdemeTip), Tutar = odeme.tutar, DovizNo = odeme.doviz_no, DovizKur = odeme.doviz_kur, AlinanTutar = odeme.alinan_tutar });
                }
                return evrak;
            }
        }

        /// <summary>
        /// The till report of the day: the receipts, invoices, returns, collections and payments
        /// of till kasaNo dated on tarih, with their payments, taxes, discounts and cancelled lines,
        /// and the payments of each cashier.
        /// </summary>
        public static KasaRapor KasaRaporGetir(DateTime tarih, string kasaNo)
        {
            var rapor = new KasaRapor();
            Doldur(rapor, tarih, kasaNo, null);
            return rapor;
        }

        /// <summary>
        /// The same figures for the documents of one cashier on till kasaNo.
        /// </summary>
        public static KasiyerRapor KasiyerRaporGetir(DateTime tarih, string kasaNo, string kasiyerNo)
        {
            // KasiyerKodu is set before filling, since Doldur neither reads nor writes it.
            var rapor = new KasiyerRapor { KasiyerKodu = kasiyerNo };
            Doldur(rapor, tarih, kasaNo, kasiyerNo);
            return rapor;
        }

        /// <summary>
        /// Fills the members KasaRapor and KasiyerRapor share. Receipts and invoices are the sales;
        /// returns count against them in the net payments and the cash in the till.
        /// </summary>
        private static void Doldur(dynamic rapor, DateTime tarih, string kasaNo, string kasiyerNo)
        {
            using (var context = new FSContext())
            {
                // The day is the half-open range from midnight to the next midnight, so a document
                // stamped exactly at the next midnight belongs to the next day.
                DateTime baslangic = tarih.Date, bitis = tarih.Date.AddDays(1);
                // The first ToList runs the till-and-date query on the database. The cashier
                // filter then runs in memory, and a null kasiyerNo keeps every cashier.
                var evraklar = context.EvrakUstBilgileri.Where(x => x.kasa_no == kasaNo && x.evrak_tarih >= baslangic && x.evrak_tarih < bitis).ToList()
                    .Where(x => kasiyerNo == null || x.kasiyer_no == kasiyerNo).ToList();
                var recler = evraklar.Select(x => x.RECno).ToList();
                // Lines and payments are fetched once for all of the day's documents. The helpers
                // below only filter these lists.
                var satirlar = context.EvrakHareketBilgileri.Where(x => recler.Contains(x.evrak_rec_id)).ToList();
                var odemeler = context.EvrakOdemeBilgileri.Where(x => recler.Contains(x.evrak_rec_id)).ToList();
                // All payment types and users are loaded without filtering. The payment lookup
                // below matches each payment's store itself.
                var odemeTipleri = context.Odemeler.ToList();
                var kullanicilar = context.Kullanicilar.ToList();

                // Picks the day's documents whose type is in the given set. Collection and payment
                // receipts are only read through it for their totals.
                Func<EvrakTipi[], List<mdlEvrakUstBilgi>> belgeler = tipler => evraklar.Where(x => tipler.Contains(x.belge_tur)).ToList();
                var fis = belgeler(new[] { EvrakTipi.Fis });
                var fatura = belgeler(new[] { EvrakTipi.SatisFaturasi });
                var iade = belgeler(new[] { EvrakTipi.SatisIade });
                var satis = belgeler(new[] { EvrakTipi.Fis, EvrakTipi.SatisFaturasi });
                var hepsi = belgeler(new[] { EvrakTipi.Fis, EvrakTipi.SatisFaturasi, EvrakTipi.SatisIade });

                // Lines of one line type belonging to any document in the given list.
                Func<List<mdlEvrakUstBilgi>, SatirTip, List<mdlEvrakHareketBilgi>> hareketler = (liste, tip) =>
                    satirlar.Where(h => h.satir_tip == tip && liste.Any(e => e.RECno == h.evrak_rec_id)).ToList();
                // One Vergi per VAT rate in ascending order. A rate of 18 is labelled "%18", and
                // Ciro sums the stored line totals at that rate.
                Func<List<mdlEvrakUstBilgi>, BindingList<Vergi>> kdvler = liste => new BindingList<Vergi>(hareketler(liste, SatirTip.Satis)
                    .GroupBy(h => h.kdv_oran).OrderBy(g => g.Key)
                    .Select(g => new Vergi { VergiTanim = "%" + g.Key, Oran = g.Key, KdvTutari = g.Sum(h => h.kdv_tutar), Ciro = g.Sum(h => h.yekun) }).ToList());
                // Returns count negative when net is asked for.
                Func<List<mdlEvrakUstBilgi>, bool, BindingList<Odeme>> odemeListe = (liste, net) => new BindingList<Odeme>((
                    from o in odemeler
                    join e in liste on o.evrak_rec_id equals e.RECno
                    let tip = odemeTipleri.FirstOrDefault(t => t.kod == o.odeme_kod && t.magazano == e.magaza_kod)
                    group (net && e.belge_tur == EvrakTipi.SatisIade ? -o.tutar : o.tutar) by new { o.odeme_kod, Adi = tip?.aciklama ?? o.odeme_kod, Tip = tip?.tip.ToString() } into g
                    orderby g.Key.odeme_kod
                    select new Odeme { Adi = g.Key.Adi, Tip = g.Key.Tip, Adet = g.Count(), Tutari = g.Sum() }).ToList());
                // Returns null when no user has that number.
                Func<string, string> isim = no => kullanicilar.Where(x => x.no == no).Select(x => x.isim).FirstOrDefault();

                rapor.Tarih = tarih.Date;
                rapor.KasaNo = kasaNo;
                // The Z number is the highest one on the day's documents; with no documents it
                // falls back to zNoGetir. That call is an argument, so it runs even when documents
                // exist.
                rapor.ZNo = evraklar.Select(x => x.zno).DefaultIfEmpty(RaporYonetim.Instance.zNoGetir(kasaNo)).Max();

                rapor.GenelToplamFisAdedi = fis.Count;
                rapor.GenelToplamFisCiro = fis.Sum(x => x.yekun);
                rapor.GenelToplamFisKdvTutari = fis.Sum(x => x.vergi_tutar);
                rapor.GenelToplamFaturaAdedi = fatura.Count;
                rapor.GenelToplamFaturaCiro = fatura.Sum(x => x.yekun);
                rapor.GenelToplamFaturaKdvTutari = fatura.Sum(x => x.vergi_tutar);
                rapor.GenelToplamIadeAdedi = iade.Count;
                rapor.GenelToplamIadeCiro = iade.Sum(x => x.yekun);
                rapor.GenelToplamIadeKdvTutari = iade.Sum(x => x.vergi_tutar);
                // These receipts feed only these two sums and the per-type totals. They are not in
                // hepsi, so their payments are left out of every payment list.
                rapor.TahsilatTutari = belgeler(new[] { EvrakTipi.TahsilatMakbuzu }).Sum(x => x.yekun);
                rapor.TediyeTutari = belgeler(new[] { EvrakTipi.TediyeMakbuzu }).Sum(x => x.yekun);

                // One entry per document type present that day, ordered by enum value and named by
                // the enum name.
                foreach (var g in evraklar.GroupBy(x => x.belge_tur).OrderBy(g => g.Key))
                    rapor.BelgeToplamlari.Add(new BelgeToplam { Adi = g.Key.ToString(), Adet = g.Count(), IndirimTutari = g.Sum(x => x.toplam_inidirim_tutar), Tutari = g.Sum(x => x.yekun) });

                rapor.FisKdvler = kdvler(fis);
                rapor.FaturaKdvler = kdvler(fatura);
                rapor.IadeKdvler = kdvler(iade);

                // Discounts and increases come only from the sale lines of receipts and invoices;
                // returns do not reduce them.
                var satisSatirlari = hareketler(satis, SatirTip.Satis);
                rapor.SatirIndirimToplami = satisSatirlari.Sum(h => h.satir_iskonto_tutar1);
                rapor.AraToplamIndirimToplami = satisSatirlari.Sum(h => h.aratoplam_iskonto_tutar);
                // rapor is dynamic, so this addition is resolved at run time on whatever types the
                // two totals have.
                rapor.IndirimToplami = rapor.SatirIndirimToplami + rapor.AraToplamIndirimToplami;
                rapor.ArttirimToplami = satisSatirlari.Sum(h => h.aratoplam_arttirim_tutar);

                // Cancelled lines are counted for receipts and invoices only; lines cancelled on
                // returns are not reported.
                var fisIptal = hareketler(fis, SatirTip.Iptal);
                var faturaIptal = hareketler(fatura, SatirTip.Iptal);
                rapor.FisSatirIptal = new FisSatirIptal { Adet = fisIptal.Count, Tutar = fisIptal.Sum(h => h.yekun) };
                rapor.FaturaSatirIptal = new FaturaSatirIptal { Adet = faturaIptal.Count, Tutar = faturaIptal.Sum(h => h.yekun) };

                // Odemeler is gross sales, while OdemelerNet also includes returns as negatives.
                // For 100 in cash on receipts and a 30 cash refund, Odemeler shows 100 cash and
                // OdemelerNet shows 70.
                rapor.Odemeler = odemeListe(satis, false);
                rapor.FisOdemeler = odemeListe(fis, false);
                rapor.FaturaOdemeler = odemeListe(fatura, false);
                rapor.IadeOdemeler = odemeListe(iade, false);
                rapor.OdemelerNet = odemeListe(hepsi, true);
                // The cast is needed because extension methods such as Sum cannot be bound on a
                // dynamic value.
                rapor.OdemelerToplami = ((IEnumerable<Odeme>)rapor.Odemeler).Sum(x => x.Tutari);
                // Tip holds the enum name as a string. Payments whose type was not found have a
                // null Tip, so they count as outside the open-account type and stay in this total.
                rapor.OdemelerToplamiAcikHesapHaric = ((IEnumerable<Odeme>)rapor.Odemeler).Where(x => x.Tip != Model.Sablon_Yetkileri.OdemeTip.AcikHesap.ToString()).Sum(x => x.Tutari);
                rapor.OdemelerToplamiNet = ((IEnumerable<Odeme>)rapor.OdemelerNet).Sum(x => x.Tutari);
                // The cash in the till is net cash plus collections minus payments: 70 net cash,
                // 50 collected and 20 paid out gives 100.
                rapor.KasaNakitMevcudu = ((IEnumerable<Odeme>)rapor.OdemelerNet).Where(x => x.Tip == Model.Sablon_Yetkileri.OdemeTip.Nakit.ToString()).Sum(x => x.Tutari)
                    + rapor.TahsilatTutari - rapor.TediyeTutari;

                // Only sale documents with a salesperson number are grouped. A number with no
                // matching user gets a null name.
                foreach (var g in satis.Where(x => !string.IsNullOrEmpty(x.plasiyer_no)).GroupBy(x => x.plasiyer_no).OrderBy(g => g.Key))
                    rapor.Plasiyerler.Add(new Plasiyer { PlasiyerAdi = isim(g.Key), Tutar = g.Sum(x => x.yekun) });

                // A cashier report only gets the cashier's name. A till report gets one
                // KasiyerDetay per cashier and payment group, so two cashiers each taking cash and
                // card give four entries.
                if (rapor is KasiyerRapor)
                    rapor.KasiyerAdi = isim(kasiyerNo);
                else
                    foreach (var g in satis.GroupBy(x => x.kasiyer_no).OrderBy(g => g.Key))
                        foreach (Odeme odeme in odemeListe(g.ToList(), false))
                            rapor.KasiyerDetails.Add(new KasiyerDetay { KasiyerKodu = g.Key, KasiyerAdi = isim(g.Key), Odeme = odeme });
            }
        }
    }
}
