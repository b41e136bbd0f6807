/*
 * Checks the data layer against the shared test database: the initial seed, saving, finding and
 * deleting taxes, stock cards, users, stores and key groups, stock quantities, costs and loyalty
 * points derived from saved documents, and settings loaded from configuration. Each test writes
 * records under codes no other test uses, so tests can share one database without clearing it.
 * Documents are built by the Evrak helper from records the seed provides: customer "0", store "1",
 * till "1" and user "2". The settings test leaves the configured settings loaded again when it
 * ends.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Cari.CustomModels;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Model.Kullanici;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Plu;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Tasarim;
using LorneRex.Yonetim.ProgramAkisParametreleri;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so this class and the print tests
    /// do not write to the shared database at the same time.
    /// </summary>
    [Collection("Veritabani")]
    public class VeriKatmaniTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own DataYonetim.
        /// </summary>
        private readonly DataYonetim dataYonetim = new DataYonetim();

        /// <summary>
        /// Whichever test runs first creates and seeds the database, so these counts are the seed's
        /// counts.
        /// </summary>
        [Fact]
        public void YeniVeritabaniBirKezTohumlanirVeFonksiyonlariKurulur()
        {
            using (var context = new FSContext())
            {
                // The seed has exactly two users, ordered by no: the administrator and the general
                // cashier that the document helpers use as user "2".
                Assert.Equal(new[] { "Administrator", "Kasiyer Genel" }, context.Kullanicilar.OrderBy(x => x.no).Select(x => x.isim).ToArray());
                Assert.Equal(169, context.DovizCinsleri.Count());
                Assert.Equal("1", context.Kasalar.Single().no);
                // Counts the SQL Server catalog objects whose type description contains
                // "function", which covers scalar and table-valued kinds. The stock cost, quantity
                // and point queries in the later tests go through these functions.
                Assert.Equal(5, (int)DbHelper.GetLayer.ExecScalar("Select Count(*) From sys.objects WHERE type_desc like '%function%'"));

                // A second start finds the database and adds no default records again.
                context.Database.Initialize(true);
                // Initialize(true) runs the initializer again even though it has already run. The
                // counts stay at the seed's values, so no default records were added twice.
                Assert.Equal(2, context.Kullanicilar.Count());
                Assert.Equal(5, context.Vergiler.Count());
            }
        }

        /// <summary>
        /// The second SetTax with the same no updates the first record instead of adding another,
        /// so the lookup by the string "40" finds rate 5.
        /// </summary>
        [Fact]
        public void VergiKaydedilirGuncellenirBulunurSilinir()
        {
            Assert.True(dataYonetim.SetTax(new mdlVergi { no = 40, aciklama = "Test", oran = 4 }));
            Assert.True(dataYonetim.SetTax(new mdlVergi { no = 40, aciklama = "Test", oran = 5 }));
            Assert.Equal(5, dataYonetim.GetTaxNo("40").oran);

            // Only the no is filled in, so deletion is by key.
            Assert.True(dataYonetim.DeleteTax(new mdlVergi { no = 40 }));
            Assert.Null(dataYonetim.GetTaxNo("40"));
        }

        /// <summary>
        /// Saves a stock card with two barcodes and reads it back through each lookup.
        /// </summary>
        [Fact]
        public void StokKartiBarkodlariylaKaydedilirVeListelenir()
        {
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-D2", isim = "Deneme", per_vergi = 3, top_vergi = 3, aktif_pasif = true }));
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "8690000000011", stokkodu = "STK-D2", depono = "1", birim_fiyat1 = 12.5 }));
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "8690000000028", stokkodu = "STK-D2", depono = "1", birim_fiyat1 = 20 }));

            Assert.Equal("Deneme", dataYonetim.GetStockCode("STK-D2").isim);
            Assert.Equal(2, dataYonetim.GetStockBarcodes("STK-D2").Count);
            // GetStocks returns each stock with a Barkod; the second barcode must be reachable
            // through it.
            Assert.Contains(dataYonetim.GetStocks(), x => x.Barkod != null && x.Barkod.barkodu == "8690000000028");

            Assert.True(dataYonetim.DeleteStock(dataYonetim.GetStockCode("STK-D2")));
            Assert.Null(dataYonetim.GetStockCode("STK-D2"));
            // Deleting the stock card also removes its barcodes, so the barcode list is empty, not
            // null.
            Assert.Empty(dataYonetim.GetStockBarcodes("STK-D2"));
        }

        [Fact]
        public void KullaniciKaydedilirVeBulunur()
        {
            Assert.True(dataYonetim.SetUser(new mdlKullanici { GuidNo = Guid.NewGuid(), no = "77", isim = "Deneme Kasiyer", sifre = "7", kullaniciTipi = KullaniciTipi.Kasiyer, yetkiTanımKodu = "000" }));
            Assert.Equal("Deneme Kasiyer", dataYonetim.GetUserID("77").isim);
        }

        /// <summary>
        /// Store D11 and key group TG-D11 are used only here.
        /// </summary>
        [Fact]
        public void VarolanMagazaVeTusGrubuYenidenKaydedilir()
        {
            // A store saved again without a change date takes the current time.
            Assert.True(dataYonetim.SetStore(new mdlMagaza { kod = "D11", isim = "Eski", adres = string.Empty }));
            // lastup_date is left at default(DateTime) on purpose; the save must still succeed and
            // replace the name.
            Assert.True(dataYonetim.SetStore(new mdlMagaza { kod = "D11", isim = "Yeni", adres = string.Empty, lastup_date = default(DateTime) }));
            Assert.Equal("Yeni", dataYonetim.GetStoreNo("D11")?.isim);

            // A bulk save of key groups that fails (the same group twice) keeps the groups it was
            // to replace.
            Assert.True(dataYonetim.SetListTusGrup(new List<mdlTusGrup> { new mdlTusGrup { kod = "TG-D11", aciklama = "Eski", magaza_no = "1", kasa_no = "1" } }));
            // The list holds the same code twice, so the bulk save fails and returns false.
            Assert.False(dataYonetim.SetListTusGrup(new List<mdlTusGrup> { new mdlTusGrup { kod = "TG-D11", aciklama = "Yeni", magaza_no = "1", kasa_no = "1" }, new mdlTusGrup { kod = "TG-D11", aciklama = "Yeni", magaza_no = "1", kasa_no = "1" } }));
            // The failed save replaced nothing, so the group saved at first still has its old
            // description.
            Assert.Equal("Eski", dataYonetim.GetKodTusGrup("TG-D11")?.aciklama);
        }

        /// <summary>
        /// The warehouse quantity is not stored on the stock card. It is derived from document
        /// lines: 10 received into the warehouse minus 3 sold on a receipt gives 7.
        /// </summary>
        [Fact]
        public void DepoMiktariEvraklarinHareketlerindenGelir()
        {
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-D4", isim = "Miktar", per_vergi = 2, top_vergi = 2 }));
            Assert.True(dataYonetim.DocumentSave(Evrak(EvrakTipi.DepoGiris, "STK-D4", 10)));
            Assert.True(dataYonetim.DocumentSave(Evrak(EvrakTipi.Fis, "STK-D4", 3)));

            // The cut-off is a minute ahead, so both documents, dated DateTime.Now, are counted.
            Assert.Equal(7, mdlStok.stokDepoMiktarGetir(ErisimTipi.Yonetim, "STK-D4", "1", DateTime.Now.AddMinutes(1)));
            Assert.Equal(7, mdlStok.stokEldekiMiktarGetir(ErisimTipi.Yonetim, "STK-D4"));
        }

        /// <summary>
        /// Cost and last purchase price come from the two purchase invoices. Loyalty points come
        /// from the sale made with the card.
        /// </summary>
        [Fact]
        public void MaliyetSonAlisFiyatiVeSadakatPuaniFonksiyonlardanGelir()
        {
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-MAL", isim = "Maliyet", per_vergi = 3, top_vergi = 3 }));
            Assert.True(dataYonetim.DocumentSave(Evrak(EvrakTipi.AlisFaturasi, "STK-MAL", 10, 2)));
            Assert.True(dataYonetim.DocumentSave(Evrak(EvrakTipi.AlisFaturasi, "STK-MAL", 30, 4)));

            // 3.5 is the quantity-weighted average of the invoices: (10×2 + 30×4) / (10 + 30) =
            // 140 / 40.
            Assert.Equal(3.5, mdlStok.stokMaliyetGetir(ErisimTipi.Yonetim, "1", DateTime.Now.AddMinutes(1), stokKod: "STK-MAL"));
            // 4 is the price on the later invoice.
            Assert.Equal(4, mdlStok.stokSonAlisFiyatGetir("STK-MAL", false));

            // The card's point window runs from today to tomorrow, so a sale dated now falls
            // inside it. cari_kod "0" is the seeded customer that Evrak also uses.
            var kart = new mdlMusteriSadakatKarti { GuidNo = Guid.NewGuid(), kod = "SK1", kart_no = "9000000000001", puan_orani = 10, cari_kod = "0", puan_hesap_baslangic_tarih = DateTime.Today, puan_hesap_btis_tarih = DateTime.Today.AddDays(1) };
            Assert.True(dataYonetim.SetMusteriSadakatKarti(kart));
            Fis satis = Evrak(EvrakTipi.Fis, "STK-MAL", 1, 200);
            satis.Yekun = 200;
            satis.SadakatKartNo = kart.kart_no;
            Assert.True(dataYonetim.DocumentSave(satis));
            // A total of 200 at a puan_orani of 10 gives 200 × 10 / 100 = 20 points.
            Assert.Equal(20, mdlMusteriSadakatKarti.PuanTutarGetir(ErisimTipi.Yonetim, kart));
        }

        /// <summary>
        /// The settings are read back through the same helpers the program uses after start-up.
        /// </summary>
        [Fact]
        public void BaslangicYapilandirmadakiAyarlariYazarVeYukler()
        {
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            Assert.Equal("RafEtiketiEan13.frx", AyarHelper.yonetimAyarGetir(AyarYonetim.db_VarsayilanEan13RafEtiketi, ErisimTipi.Yonetim));
            Assert.False(AyarHelper.entegreMi(ErisimTipi.Yonetim));
            Assert.Equal(bool.FalseString, AyarHelper.satisAyarGetir(AyarSatis.db_PLUKasadaBelirlensin));
            // The flow parameter reads "1", the value it has under the configuration.
            Assert.Equal("1", ProgramAkisParametreleriYonetimi.Instance.programAkisParametreGetir(ProgramAkisParametre.KisaStokTanimKartiGirisEvrakDepo));

            // A value changed in the configuration replaces the stored one at the next start;
            // another till's settings are not this till's.
            Program.AyarlariYukle(new NameValueCollection { { "KasaNo", "1" }, { "AyarYonetim.db_VarsayilanEan13RafEtiketi", "Yeni.frx" }, { "AyarSatis.db_PLUKasadaBelirlensin", bool.TrueString }, { "ProgramAkisParametre.KisaStokTanimKartiGirisEvrakDepo", "2" } });
            // Keys are "enum type.member name". KasaNo picks the till the following values belong
            // to, so this call stores a printer setting for till 9 only.
            Program.AyarlariYukle(new NameValueCollection { { "KasaNo", "9" }, { "AyarSatis.db_KasaFisYazici", "Fis" } });
            Assert.Equal("Yeni.frx", AyarHelper.yonetimAyarGetir(AyarYonetim.db_VarsayilanEan13RafEtiketi, ErisimTipi.Yonetim));
            // Till 9 is now current, and it has no value of its own for this setting, so it reads
            // empty even though till 1 set it to True.
            Assert.Equal(string.Empty, AyarHelper.satisAyarGetir(AyarSatis.db_PLUKasadaBelirlensin));
            Assert.Equal("Fis", AyarHelper.satisAyarGetir(AyarSatis.db_KasaFisYazici));
            Program.AyarlariYukle(new NameValueCollection { { "KasaNo", "1" } });
            // Back on till 1, both values stored by the earlier call are still there. The call
            // that gave only KasaNo did not clear them.
            Assert.Equal(bool.TrueString, AyarHelper.satisAyarGetir(AyarSatis.db_PLUKasadaBelirlensin));
            Assert.Equal("2", ProgramAkisParametreleriYonetimi.Instance.programAkisParametreGetir(ProgramAkisParametre.KisaStokTanimKartiGirisEvrakDepo));
            // Reloads the configured settings so other tests do not see the values changed here.
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
        }

        /// <summary>
        /// Builds a one-line document of the given type from records read in a context that is
        /// disposed on return. fiyat defaults to 1 for tests that only check quantities.
        /// </summary>
        private static Fis Evrak(EvrakTipi tip, string stokKod, double miktar, double fiyat = 1)
        {
            using (var context = new FSContext())
            {
                var stok = context.Stoklar.Single(x => x.kod == stokKod);
                // The line's tax record is found by the stock card's per_vergi number, so that tax
                // must exist in the seed.
                var vergi = context.Vergiler.Single(x => x.no == stok.per_vergi);
                return new Fis
                {
                    BelgeTuru = tip,
                    Tarih = DateTime.Now,
                    Musteri = new mdlMusteriInfo { Musteri = context.Cariler.Single(x => x.kodu == "0"), MusteriAdres = new Model.Cari.mdlCariAdres() },
                    Magaza = context.Magazalar.Single(x => x.kod == "1"),
                    Kasa = context.Kasalar.Single(x => x.no == "1"),
                    Kasiyer = context.Kullanicilar.Single(x => x.no == "2"),
                    FisHareketleri = new List<FisHareket> { new FisHareket { barkod = stokKod, miktar = miktar, fiyat = fiyat, stok = stok, vergi_tanim = vergi } },
                };
            }
        }
    }
}
