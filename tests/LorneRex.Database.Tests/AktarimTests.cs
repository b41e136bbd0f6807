/*
 * Exercises the till database (FSContext's default, FSConnection) against the head office
 * (FSYonetimConnection). Pulls go to the till through DbDataCompare: the queued part, the
 * automatic run, one table, and the full reload. Receipts, invoices and counts go up to the head
 * office, and the tests check how they are numbered. Other tests save documents from DataYonetim
 * and the main window's entry, import IBM stock files, and build and test connection strings.
 * Tests that change settings through Program.AyarlariYukle reload ConfigurationManager.AppSettings
 * afterwards, so the next test starts from the configured values.
 */
using LorneRex.Database.DbComapare;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Aktarim;
using LorneRex.Database.Evraklar;
using LorneRex.Database.IBM;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Cari.CustomModels;
using LorneRex.Database.Model.Dizayn;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Model.Kullanici;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Sablon_Yetkileri;
using LorneRex.Database.Model.Rapor;
using LorneRex.Database.Model.Sayim;
using LorneRex.Database.Tasarim;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Linq;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// The till (FSConnection) against the head office (FSYonetimConnection).
    /// </summary>
    [Collection("Veritabani")]
    public class AktarimTests : TurkceKultur
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so these helpers are never shared
        /// between tests.
        /// </summary>
        private readonly DbDataCompare dbDataCompare = new DbDataCompare();
        private readonly DataYonetim dataYonetim = new DataYonetim();

        [Fact]
        public void KasaKuyruktakiOtomatikVeTumBilgileriMerkezdenAlir()
        {
            // Reloads the configured settings first, in case an earlier test left others in place.
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            // STK-D5K exists only at the till, so the full reload at the end must remove it.
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-D5K", isim = "Kasada", per_vergi = 3, top_vergi = 3 }));
            using (var merkez = new FSContext(FSContext.FSYonetimConnection))
            {
                merkez.Stoklar.Add(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-D5", isim = "Merkez", per_vergi = 3, top_vergi = 3, aktif_pasif = true });
                merkez.Barkodlar.Add(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "2900000000051", stokkodu = "STK-D5", depono = "1", birim_fiyat1 = 7 });
                merkez.Cariler.Add(new mdlCari { GuidNo = Guid.NewGuid(), kodu = "C-D5", unvan1 = "Merkez Cari", vdaire_no = "1" });
                // One queue entry is for this till ("1") and one for another till ("D5").
                merkez.Aktarim_Hareketleri.Add(new mdlAktarimHareket { GuidNo = Guid.NewGuid(), kasa_no = "1", tip = (byte)AktarimHareketTur.Stok });
                merkez.Aktarim_Hareketleri.Add(new mdlAktarimHareket { GuidNo = Guid.NewGuid(), kasa_no = "D5", tip = (byte)AktarimHareketTur.Stok });
                merkez.SaveChanges();
            }

            // The queue entry of this till is taken once; another till's stays.
            dbDataCompare.DataCompare("1", "1");
            Assert.Equal("Merkez", dataYonetim.GetStockCode("STK-D5").isim);
            Assert.Equal(7, dataYonetim.GetStockBarcodes("STK-D5").Single().birim_fiyat1);
            using (var merkez = new FSContext(FSContext.FSYonetimConnection))
            {
                // Every entry of till 1 is marked received; D5's entry is left as it was.
                Assert.True(merkez.Aktarim_Hareketleri.Where(x => x.kasa_no == "1").All(x => x.veri_alindi_mi));
                Assert.False(merkez.Aktarim_Hareketleri.Single(x => x.kasa_no == "D5").veri_alindi_mi);
                var stok = merkez.Stoklar.Single(x => x.kod == "STK-D5");
                stok.isim = "Merkez 2";
                // The one-second-later lastup_date makes the head-office row the newer one.
                stok.lastup_date = DateTime.Now.AddSeconds(1);
                merkez.SaveChanges();
            }
            // Till 1 has no new queue entry, so the newer name is not pulled yet.
            dbDataCompare.DataCompare("1", "1");
            Assert.Equal("Merkez", dataYonetim.GetStockCode("STK-D5").isim);

            // The automatic update runs only while the head office's setting 10 says so.
            dbDataCompare.DataCompareOto("1", "1");
            Assert.Equal("Merkez", dataYonetim.GetStockCode("STK-D5").isim);
            // Turns setting 10 on for this one call; the next line puts the configured values
            // back.
            Program.AyarlariYukle(new NameValueCollection { { "AyarYonetim.db_OtomatikBilgiAktarimi", bool.TrueString } });
            dbDataCompare.DataCompareOto("1", "1");
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            Assert.Equal("Merkez 2", dataYonetim.GetStockCode("STK-D5").isim);

            // The customer reaches the till only through the table pull of CariTanimlari.
            Assert.Null(dataYonetim.GetCustomerKod("C-D5"));
            Assert.True(dbDataCompare.kasaBilgiAl(AktarimHareketTur.CariTanimlari, false, "1", "1"));
            Assert.Equal("Merkez Cari", dataYonetim.GetCustomerKod("C-D5").unvan1);

            // A full reload of receipt designs drops the till's own receipt templates; a till
            // permission set of the head office replaces the till's set of the same code.
            Assert.True(dataYonetim.SetDesignSablon(new mdlDizaynSablon { GuidNo = Guid.NewGuid(), grup_no = "D5", tip = (byte)EvrakTipi.Fis, data = new byte[1] }));
            // true asks for the full reload of receipt designs that the comment above describes.
            Assert.True(dbDataCompare.kasaBilgiAl(AktarimHareketTur.FisTasrim, true, "1", "1"));
            Assert.True(dataYonetim.SetKasaSablon(new mdlKasaYetki { kod = "D5", aciklama = "Kasa" }));
            using (var merkez = new FSContext(FSContext.FSYonetimConnection))
            {
                // Its newer lastup_date lets the head office's set win over the till's set of code
                // D5.
                merkez.KasaYetkileri.Add(new mdlKasaYetki { GuidNo = Guid.NewGuid(), kod = "D5", aciklama = "Merkez", lastup_date = DateTime.Now.AddSeconds(1) });
                merkez.SaveChanges();
            }
            Assert.True(dbDataCompare.kasaBilgiAl(AktarimHareketTur.KasaYetkiTanimlari, false, "1", "1"));
            using (var kasa = new FSContext())
            {
                Assert.False(kasa.DizaynSablonlari.Any(x => x.grup_no == "D5"));
                Assert.Equal("Merkez", kasa.KasaYetkileri.Single(x => x.kod == "D5").aciklama);
            }

            // The full reload empties the till's tables and fills them from the head office.
            dbDataCompare.tumBilgiAl("1", "1");
            // The full reload removed STK-D5K, the till-only stock.
            Assert.Null(dataYonetim.GetStockCode("STK-D5K"));
            Assert.Equal("Merkez 2", dataYonetim.GetStockCode("STK-D5").isim);
            Assert.Single(dataYonetim.GetStockBarcodes("STK-D5"));
            using (var kasa = new FSContext())
            {
                // After the reload the till tables hold what the head office has: one till, "1",
                // and two users.
                Assert.Equal("1", kasa.Kasalar.Single().no);
                Assert.Equal(2, kasa.Kullanicilar.Count());
                Assert.Equal("Merkez Cari", kasa.Cariler.Single(x => x.kodu == "C-D5").unvan1);
            }
        }

        [Fact]
        public void FisSatirVeOdemeleriyleKaydedilirAlisFaturasiGuncellenirNumaralarIlerler()
        {
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-D3", isim = "Fis", per_vergi = 3, top_vergi = 3 }));
            using (var kasa = new FSContext())
            {
                // Makes sure till 1 has a Z number row, adding Zno 7 when it has none.
                if (!kasa.Znolar.Any(x => x.kasaID == "1")) kasa.Znolar.Add(new mdlZno { GuidNo = Guid.NewGuid(), kasaID = "1", Zno = 7 });
                kasa.SaveChanges();
            }
            // Both getters return the numbers the next receipt will take, as the asserts after the
            // save show.
            int fisNo = dataYonetim.GetMaxFisNo(), sira = dataYonetim.GetMaxBelgeNo("D3S");
            Fis fis = Evrak(EvrakTipi.Fis, "STK-D3", "D3S", sira);
            fis.FisNo = fisNo;
            Assert.True(dataYonetim.DocumentSave(fis));

            using (var kasa = new FSContext())
            {
                var ust = kasa.EvrakUstBilgileri.Single(x => x.GuidNo == fis.EvrakGuid);
                // The header gets the receipt number, the series number and the till's highest Z
                // number.
                Assert.Equal(new[] { fisNo, sira, kasa.Znolar.Where(x => x.kasaID == "1").Max(x => x.Zno) }, new[] { ust.fis_no, ust.belge_no_sira, ust.zno });
                // The two lines hold quantities 2 and 3, and the payments add up to 15 + 10 = 25.
                Assert.Equal(new[] { 2.0, 3.0 }, kasa.EvrakHareketBilgileri.Where(x => x.evrak_rec_id == ust.RECno).OrderBy(x => x.miktar).Select(x => x.miktar).ToArray());
                Assert.Equal(25, kasa.EvrakOdemeBilgileri.Where(x => x.evrak_rec_id == ust.RECno).Sum(x => x.tutar));
            }
            Assert.Equal(fisNo + 1, dataYonetim.GetMaxFisNo());
            Assert.Equal(sira + 1, dataYonetim.GetMaxBelgeNo("D3S"));

            // A purchase invoice is updated in place: header totals, its lines and payments replaced.
            Fis fatura = Evrak(EvrakTipi.AlisFaturasi, "STK-D3", "D3A", 1);
            Assert.True(dataYonetim.DocumentSave(fatura));
            // Changes the total to 99, drops the second payment and the second line, and sets a
            // rate of 1 on the first payment.
            fatura.Yekun = 99;
            fatura.FisOdemeler.RemoveAt(1);
            fatura.FisOdemeler[0].DovizKur = 1;
            fatura.FisHareketleri.RemoveAt(1);
            Assert.True(dataYonetim.DocumentUpdate(fatura));
            // A GUID that was never saved cannot be updated, so the update returns false.
            Assert.False(dataYonetim.DocumentUpdate(new Fis { EvrakGuid = Guid.NewGuid() }));
            using (var kasa = new FSContext())
            {
                var ust = kasa.EvrakUstBilgileri.Single(x => x.GuidNo == fatura.EvrakGuid);
                Assert.Equal(99, ust.yekun);
                // One line and one payment remain.
                Assert.Equal(new[] { 1, 1 }, new[] { kasa.EvrakHareketBilgileri.Count(x => x.evrak_rec_id == ust.RECno), kasa.EvrakOdemeBilgileri.Count(x => x.evrak_rec_id == ust.RECno) });
                // The newest payment row keeps the received amount of 20 and the new rate of 1.
                var odeme = kasa.EvrakOdemeBilgileri.Where(x => x.evrak_rec_id == ust.RECno).OrderByDescending(x => x.RECno).First();
                Assert.Equal(new[] { 20.0, 1.0 }, new[] { odeme.alinan_tutar, odeme.doviz_kur });
            }

            // From the main window: each line's VAT at its rate, in the price as the till says; a
            // return in the return series; an updated invoice shows the numbers it keeps.
            foreach (var (kod, vergi) in new (string, byte)[] { ("D3-8", 3), ("D3-18", 4), ("D3-1", 2) })
            {
                // Tax numbers 3, 4 and 2 go to the stocks named for 8, 18 and 1 %, each with a
                // barcode in depot 1.
                Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = kod, isim = kod, per_vergi = vergi, top_vergi = vergi }));
                Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = kod, stokkodu = kod, depono = "1" }));
            }
            // The input is lines as code*qty*price, then payments as code=amount, then the type,
            // then the GUID. Lines: 2 × 32.75 = 65.50, 3 × 12.40 = 37.20, 1.5 × 24.50 = 36.75,
            // total 139.45, paid 100 + 39.45. VAT taken out of the prices: 65.50 × 8/108 = 4.85,
            // 37.20 × 18/118 = 5.67 and 36.75 × 1/101 = 0.36, together 10.89. That leaves 139.45 −
            // 10.89 = 128.56.
            var satis = EvrakUst(AnaMenudenFis("D3-8*2*32,75;D3-18*3*12,40;D3-1*1,5*24,50|1=100;2=39,45"));
            // A sales return of one line, paid 32.75.
            var iade = EvrakUst(AnaMenudenFis("D3-8*1*32,75|1=32,75|SatisIade"));
            // A purchase invoice with an empty payment part is saved first. It is then updated
            // through its GUID to the price 12.
            string kayit = AnaMenudenFis("D3-8*1*10||AlisFaturasi"), guncelleme = AnaMenudenFis("D3-8*1*12||AlisFaturasi|" + GuidNo(kayit));
            Assert.Equal(new[] { 139.45, 10.89, 128.56 }, new[] { satis.yekun, satis.vergi_tutar, satis.aratoplam }.Select(x => Math.Round(x, 2)));
            using (var kasa = new FSContext())
                Assert.Equal(new[] { 0.36, 4.85, 5.67 }, kasa.EvrakHareketBilgileri.Where(x => x.evrak_rec_id == satis.RECno).OrderBy(x => x.kdv_oran).ToList().Select(x => Math.Round(x.kdv_tutar, 2)));
            Assert.Equal(new[] { "FIS", "IAD" }, new[] { satis.belge_no_seri, iade.belge_no_seri });
            var fatura2 = EvrakUst(kayit);
            // The update message shows the FAT series and the numbers the invoice was first saved
            // with.
            Assert.StartsWith("Kaydedildi: AlisFaturasi FAT-" + fatura2.belge_no_sira + ", fiş no " + fatura2.fis_no + ",", guncelleme);
        }

        [Fact]
        public void AnaPencereKasaNonunAdiniVerdigiKasaVeMagazasindaCalisir()
        {
            // A second till, of another store, whose prices are without VAT; removed afterwards.
            using (var kasa = new FSContext())
            {
                kasa.Magazalar.Add(new mdlMagaza { GuidNo = Guid.NewGuid(), kod = "D19", isim = "Ikinci Magaza", adres = string.Empty });
                // Till D19 has its own series, among them D19F for receipts.
                kasa.Kasalar.Add(new mdlKasa { GuidNo = Guid.NewGuid(), no = "D19", isim = "Ikinci Kasa", magaza_no = "D19", cari_kodu = "0", yetki_no = "000", fis_seri = "D19F", fatura_seri = "D19T", iade_seri = "D19I", earsiv_seri = string.Empty, efatura_seri = string.Empty });
                kasa.Odemeler.Add(new mdlOdeme { GuidNo = Guid.NewGuid(), magazano = "D19", kod = "1", tip = OdemeTip.Nakit, fiyat_no = 1, aciklama = "NAKIT", backoffice_kod = string.Empty });
                kasa.Stoklar.Add(new mdlStok { GuidNo = Guid.NewGuid(), kod = "D19-18", isim = "Ikinci", per_vergi = 4, top_vergi = 4 });
                kasa.Barkodlar.Add(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "D19-18", stokkodu = "D19-18", depono = "D19" });
                kasa.SaveChanges();
            }
            // Runs the main window as till D19.
            Program.AyarlariYukle(new NameValueCollection { { "KasaNo", "D19" } });
            try
            {
                var ust = EvrakUst(AnaMenudenFis("D19-18*2*50|1=118"));
                // The till's prices are without VAT: 2 × 50 = 100, plus 18 % gives 118.
                Assert.Equal(new object[] { "D19", "D19", "D19F", 118.0, 18.0, 100.0 }, new object[] { ust.kasa_no, ust.magaza_kod, ust.belge_no_seri, ust.yekun, ust.vergi_tutar, ust.aratoplam });
            }
            finally
            {
                // The settings come back first, then every row made for D19 is removed. Lines and
                // payments go before their headers, found through the headers' RECno values.
                Program.AyarlariYukle(ConfigurationManager.AppSettings);
                using (var kasa = new FSContext())
                {
                    var ustler = kasa.EvrakUstBilgileri.Where(x => x.kasa_no == "D19").ToList();
                    var recler = ustler.Select(x => x.RECno).ToList();
                    kasa.EvrakHareketBilgileri.RemoveRange(kasa.EvrakHareketBilgileri.Where(x => recler.Contains(x.evrak_rec_id)));
                    kasa.EvrakOdemeBilgileri.RemoveRange(kasa.EvrakOdemeBilgileri.Where(x => recler.Contains(x.evrak_rec_id)));
                    kasa.EvrakUstBilgileri.RemoveRange(ustler);
                    kasa.Barkodlar.RemoveRange(kasa.Barkodlar.Where(x => x.stokkodu == "D19-18"));
                    kasa.Stoklar.RemoveRange(kasa.Stoklar.Where(x => x.kod == "D19-18"));
                    kasa.Odemeler.RemoveRange(kasa.Odemeler.Where(x => x.magazano == "D19"));
                    kasa.Kasalar.RemoveRange(kasa.Kasalar.Where(x => x.no == "D19"));
                    kasa.Magazalar.RemoveRange(kasa.Magazalar.Where(x => x.kod == "D19"));
                    kasa.SaveChanges();
                }
            }
        }

        private static string AnaMenudenFis(string giris)
        {
            // Runs the main-menu save entry with the given input and expects exactly one message
            // back.
            return Assert.Single(FiyatStokFormTests.AnaMenudenCalistir("Fiş Kaydet (satırlar|ödemeler|tip|guid)", giris: giris));
        }

        /// <summary>The GUID a save message shows.</summary>
        private static Guid GuidNo(string mesaj)
        {
            // Takes the first lowercase-hex GUID in the message. If there is none, Guid.Parse gets
            // an empty string and throws.
            return Guid.Parse(Regex.Match(mesaj, "[0-9a-f]{8}(-[0-9a-f]{4}){3}-[0-9a-f]{12}").Value);
        }

        private static mdlEvrakUstBilgi EvrakUst(string mesaj)
        {
            // Fails unless the save message reports success, then loads the saved header by its
            // GUID.
            Assert.StartsWith("Kaydedildi", mesaj);
            Guid guid = GuidNo(mesaj);
            using (var kasa = new FSContext())
                return kasa.EvrakUstBilgileri.Single(x => x.GuidNo == guid);
        }

        [Fact]
        public void KasaEvraklariVeSayimlariMerkezeBirKezGider()
        {
            using (var merkez = new FSContext(FSContext.FSYonetimConnection))
            {
                // The head office already holds a D6S receipt numbered 40 and e-archive D6E 120.
                merkez.EvrakUstBilgileri.Add(new mdlEvrakUstBilgi { GuidNo = Guid.NewGuid(), belge_tur = EvrakTipi.Fis, belge_no_seri = "D6S", belge_no_sira = 40, evrak_tarih = DateTime.Now, ebelge_seri = "D6E", ebelge_sira = 120, ebelge_yili = DateTime.Now.Year, ebelge_kaydetme_tarihi = DateTime.Now });
                merkez.SaveChanges();
            }
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-D6", isim = "Gonderilen", per_vergi = 3, top_vergi = 3 }));
            Fis fis = Evrak(EvrakTipi.Fis, "STK-D6", "D6S", 1);
            fis.FisTempMusteriBilgi = new FisTempMusteriBilgi { AdSoyad = "Ali Veli", VergiNo = "1234567890" };
            Assert.True(dataYonetim.DocumentSave(fis));

            // One document a call, renumbered in the head office's series; a sent one is not sent again.
            for (int i = 0; i < 100 && dbDataCompare.EvrakYonetimeAktarim(); i++) { }
            Assert.False(dbDataCompare.EvrakYonetimeAktarim());
            using (var merkez = new FSContext(FSContext.FSYonetimConnection))
            using (var kasa = new FSContext())
            {
                var yerel = kasa.EvrakUstBilgileri.Single(x => x.GuidNo == fis.EvrakGuid);
                var ust = merkez.EvrakUstBilgileri.Single(x => x.GuidNo == fis.EvrakGuid);
                Assert.True(yerel.aktarildimi);
                // The head office renumbers the receipt 40 + 1 = 41, and TempID keeps the till's
                // RECno.
                Assert.Equal(new[] { 41, yerel.RECno }, new[] { ust.belge_no_sira, ust.TempID });
                Assert.Equal("1234567890", ust.temp_musteri_vergi_no);
                Assert.Equal(2, merkez.EvrakHareketBilgileri.Count(x => x.evrak_rec_id == ust.RECno));
                // The received amounts are 20 + 10 = 30.
                Assert.Equal(30, merkez.EvrakOdemeBilgileri.Where(x => x.evrak_rec_id == ust.RECno).Sum(x => x.alinan_tutar));
            }

            int sayimNo = dataYonetim.GetMaxSayimNo();
            using (var kasa = new FSContext())
            {
                // Two count rows under the next count number, with quantities 1 and 2.
                for (int satir = 1; satir <= 2; satir++)
                    kasa.Sayim.Add(new mdlSayim { GuidNo = Guid.NewGuid(), tarih = DateTime.Today, magaza = "1", evrakno = sayimNo, satirno = satir, barkod = "D6-" + satir, miktar = satir });
                kasa.SaveChanges();
            }
            Assert.Equal(sayimNo + 1, dataYonetim.GetMaxSayimNo());
            // The first transfer sends the counts; a second finds nothing to send.
            Assert.True(dbDataCompare.sayimEvrakAktar());
            Assert.False(dbDataCompare.sayimEvrakAktar());
            using (var merkez = new FSContext(FSContext.FSYonetimConnection))
                Assert.Equal(3, merkez.Sayim.Where(x => x.barkod.StartsWith("D6-")).Sum(x => x.miktar));

            // The e-archive number: one above the till's start, its own and (when connected) the head office's.
            fis.Kasa = new mdlKasa { no = "1", earsiv_seri = "D6E", earsiv_sira = 100 };
            // When connected the head office's D6E 120 counts, giving 121. Without it the till's
            // start of 100 gives 101.
            Assert.Equal(Tuple.Create("D6E", 121), dbDataCompare.EBelgeMaxSira(fis, true));
            Assert.Equal(Tuple.Create("D6E", 101), dbDataCompare.EBelgeMaxSira(fis, false));
            fis.FisOdemeler.RemoveAt(1);
            // With only one payment left, no series is given and the number is -1.
            Assert.Equal(Tuple.Create("", -1), dbDataCompare.EBelgeMaxSira(fis, true));
            // The program keeps one e-archive user row; the code reads the first.
            var eArsiv = dataYonetim.GetKullaniciEArsiv().FirstOrDefault() ?? new mdlKullaniciEArsiv { GuidNo = Guid.NewGuid(), unvan = "D6" };
            eArsiv.yonetimEvrakEArsivSeri = "D6Y";
            eArsiv.yonetimEvrakEArsivSira = 500;
            Assert.True(dataYonetim.SetKullaniciEArsiv(eArsiv));
            // 500 + 1 from the head office's own e-archive series.
            Assert.Equal(Tuple.Create("D6Y", 501), EvrakHelper.yonetimEvrakIcinEBelgeMaxSira(null, "0"));
        }

        /// <summary>
        /// Builds an unsaved document from the till's defaults: customer "0", store "1", till "1",
        /// user "2", and payment codes 1 and 2 of store 1. Single throws if any of them is missing.
        /// </summary>
        private static Fis Evrak(EvrakTipi tip, string stokKod, string seri, int sira)
        {
            using (var context = new FSContext())
            {
                var stok = context.Stoklar.Single(x => x.kod == stokKod);
                var vergi = context.Vergiler.Single(x => x.no == stok.per_vergi);
                var fis = new Fis
                {
                    BelgeTuru = tip,
                    Tarih = DateTime.Now,
                    BelgeNoSeri = seri,
                    BelgeNoSira = sira,
                    Yekun = 25,
                    Musteri = new mdlMusteriInfo { Musteri = context.Cariler.Single(x => x.kodu == "0"), MusteriAdres = new mdlCariAdres() },
                    Magaza = context.Magazalar.Single(x => x.kod == "1"),
                    Kasa = context.Kasalar.Single(x => x.no == "1"),
                    Kasiyer = context.Kullanicilar.Single(x => x.no == "2"),
                };
                // 2 × 5 = 10 and 3 × 5 = 15 make the total of 25.
                fis.FisHareketleri.Add(new FisHareket { barkod = stokKod, miktar = 2, fiyat = 5, yekun = 10, stok = stok, vergi_tanim = vergi });
                fis.FisHareketleri.Add(new FisHareket { barkod = stokKod, miktar = 3, fiyat = 5, yekun = 15, stok = stok, vergi_tanim = vergi });
                // Code 1 pays 15 of the 20 received, and code 2 pays 10.
                fis.FisOdemeler.Add(new FisOdeme { Odeme = context.Odemeler.Single(x => x.kod == "1" && x.magazano == "1"), Tutar = 15, AlinanTutar = 20 });
                fis.FisOdemeler.Add(new FisOdeme { Odeme = context.Odemeler.Single(x => x.kod == "2" && x.magazano == "1"), Tutar = 10, AlinanTutar = 10 });
                return fis;
            }
        }

        [Fact]
        public void IbmDosyalariStokVeBarkodOlarakAktarilirZamanliAktarimBirKezCalisir()
        {
            string klasor = Path.Combine(Path.GetTempPath(), "ibm" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(klasor);
            string noktali = Path.Combine(klasor, "STOK.TXT");
            // A semicolon file with record types 1 (stock), 3 (barcode), 4 (price 12.50) and 5
            // (group).
            File.WriteAllLines(noktali, new[] { "1;IBM-S1;Noktali Urun;;;;;;;;0;3", "3;1;2900000000914;;;1;ADET", "4;1;1;1;12.50", "5;1;IBMG;;;Ibm Grup" });
            var satirlar = new IbmImportHelper().ReadGeniusOpen(noktali, "1").ToList();
            Assert.Equal(new[] { "Record1", "Stok Aktarılıyor" }, satirlar.Take(2));
            Assert.Equal(3, dataYonetim.GetStockCode("IBM-S1").per_vergi);
            Assert.Equal("IBMG", dataYonetim.GetStockCode("IBM-S1").ana_grup_kodu);
            Assert.Equal(12.5, dataYonetim.GetStockBarcodes("IBM-S1").Single().birim_fiyat1);
            // A missing file gives a single message instead of an exception.
            Assert.Equal(new[] { "Dosya Bulunamadı" }, new IbmImportHelper().ReadGeniusOpen(noktali + "X", "1"));

            // The fixed-width file, on the path of the program parameters, is imported once and renamed.
            string gtf = Path.Combine(klasor, "STOK.GTF");
            // Insert adds characters rather than overwriting, so the record grows past 540
            // characters. Remove followed by Insert replaces text in place and keeps the length.
            var stok = new StringBuilder(new string(' ', 540)).Insert(0, "01").Insert(5, "IBM-G1").Insert(53, "Sabit Genislik");
            // Writes the price fields at 355, 370, 385, 400 and 415: 4,75 in the first and 0 in
            // the rest.
            for (int i = 355; i < 430; i += 15) stok.Remove(i, 4).Insert(i, i == 355 ? "4,75" : "0   ");
            stok.Remove(531, 6).Insert(531, "3  3  ");
            // A 90-character barcode record of type 02 for the same stock.
            var barkod = new StringBuilder(new string(' ', 90)).Insert(0, "02").Insert(29, "2900000000921").Remove(83, 3).Insert(83, "1 1");
            File.WriteAllLines(gtf, new[] { stok.ToString(), barkod.ToString() });
            // The import reads its file path from this program parameter.
            Program.AyarlariYukle(new NameValueCollection { { "ProgramAkisParametre.IbmStokIceAktarDosyaYolu", gtf } });
            new IbmImportHelper().ibmStokDosyaSonAktarimZamaninaGoreIceAktar();
            Assert.Equal("Sabit Genislik", dataYonetim.GetStockCode("IBM-G1").isim);
            Assert.Equal(4.75, dataYonetim.GetStockBarcodes("IBM-G1").Single(x => x.depono == "1").birim_fiyat1);
            // After the import the file is renamed with OK in its name.
            Assert.False(File.Exists(gtf));
            Assert.Single(Directory.GetFiles(klasor, "STOK-OK-*.GTF"));

            // A file no newer than the last import is left alone.
            File.WriteAllLines(gtf, new[] { stok.ToString().Replace("Sabit Genislik", "Eski Dosya    ") });
            // Back-dating the file by a day makes it older than the last import.
            File.SetLastWriteTime(gtf, DateTime.Now.AddDays(-1));
            new IbmImportHelper().ibmStokDosyaSonAktarimZamaninaGoreIceAktar();
            // Restores the configured settings before the asserts, so the override does not
            // outlive the test even if one fails.
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            Assert.True(File.Exists(gtf));
            Assert.Equal("Sabit Genislik", dataYonetim.GetStockCode("IBM-G1").isim);
        }

        [Fact]
        public void BaglantiCumlesiKurulurVeDenenir()
        {
            // Uses the server of the till's own connection.
            string sunucu = new SqlConnectionStringBuilder(FSContext.FSConnection).DataSource;
            string iyi = ConnectionString.connectionStringGetir(sunucu, "LorneRex", "SQL Server Authentication", "sa", "sa");
            // The built string asks for a 300-second connect timeout.
            Assert.Contains("Connect Timeout=300", iyi);
            Assert.True(ConnectionString.baglantiKontrol(iyi));
            Assert.True(ConnectionString.baglantiKontrol2(iyi));

            // A server at port 1 on the local machine, expected not to answer. Both checks must
            // return false rather than throw.
            string cevapsiz = ConnectionString.connectionStringGetir("127.0.0.1,1", "LorneRex", "SQL Server Authentication", "sa", "sa");
            Assert.False(ConnectionString.baglantiKontrol(cevapsiz));
            Assert.False(ConnectionString.baglantiKontrol2(cevapsiz));
        }
    }
}
