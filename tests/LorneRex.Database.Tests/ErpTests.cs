/*
 * Runs the ERP integration end to end against the ERP company database and the program's own
 * database. Erp sends parameterized SQL to the ERP side, both to seed ERP rows and to read back
 * what the program wrote, while FSContext reads and edits the program's rows. One test seeds
 * master data and imports it with AktarimBaslat. Another saves local documents with DocumentSave
 * and sends them with ArkaOfiseEvrakGonder, and the third invoices ERP dispatch lines. Codes
 * starting with D13 keep these rows apart from other data, and the shared collection stops these
 * tests running in parallel with others in it.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Ayar;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Cari.CustomModels;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Sayim;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Tasarim;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// The ERP jobs against the stand-in's ERP company database: master data in, documents out,
    /// dispatch notes to one invoice.
    /// </summary>
    [Collection("Veritabani")]
    public class ErpTests : TurkceKultur
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so each test method gets its own
        /// DataYonetim.
        /// </summary>
        private readonly DataYonetim dataYonetim = new DataYonetim();

        [Fact]
        public void AnaBilgilerErpdenV15VeV16IleGelir()
        {
            // Parameters carry the Turkish names so their characters arrive unchanged. Depots 71
            // and 72 are expected to come back as stores with those codes.
            Erp("INSERT INTO DEPOLAR (dep_no, dep_isim, dep_proje_kodu) VALUES (71, @p0, 'P71'), (72, @p1, 'P72')", "Merkez", "Şube");
            Erp("INSERT INTO STOK_ANA_GRUPLARI (san_kodu, san_isim) VALUES ('D13AG', @p0)", "Gıda");
            Erp("INSERT INTO STOK_ALT_GRUPLARI (alt_kodu, alt_anagrup_kod, alt_isim) VALUES ('D13ALT', 'D13AG', @p0)", "Süt");
            Erp("INSERT INTO STOK_REYONLARI (ryn_kodu, ryn_isim) VALUES ('D13R', @p0)", "Soğuk");
            Erp("INSERT INTO STOKLAR (sto_kod, sto_isim, sto_per_vergi, sto_ana_grup_kodu, sto_alt_grup_kodu, sto_reyon_kodu) VALUES ('D13S1', @p0, 3, 'D13AG', 'D13ALT', 'D13R'), ('D13S2', @p1, 3, 'D13AG', 'D13ALT', 'D13R'), ('D13S3', @p2, 4, 'D13AG', 'D13ALT', 'D13R')", "Süt", "Peynir", "Deterjan");
            Erp("INSERT INTO BARKOD_TANIMLARI (bar_barkodu, bar_stokkodu) VALUES ('8691300000011', 'D13S1'), ('8691300000028', 'D13S2'), ('8691300000035', 'D13S3')");
            // Depot 0 holds the general price 25.5 and depot 72 its own price of 24. The check
            // below expects store 71 to get 25.5 and store 72 to get 24.
            Erp("INSERT INTO STOK_SATIS_FIYAT_LISTELERI (sfl_stok_kod, sfl_liste_no, sfl_depo_no, sfl_fiyat) VALUES ('D13S1', 1, 0, @p0), ('D13S1', 1, 72, @p1)", 25.5, 24);
            Erp("INSERT INTO CARI_HESAPLAR (cari_kodu, cari_unvan1) VALUES ('D13C1', @p0), ('D13C2', @p1)", "Ayşe", "Mehmet");
            Erp("INSERT INTO CARI_HESAP_ADRESLERI (adr_cari_kodu, adr_no, adr_sehir) VALUES ('D13C1', 1, @p0), ('D13C2', 1, @p1)", "Ankara", "İstanbul");
            // @p0 serves as both the document date and the start date, so the condition runs from
            // today for 30 days at gross price 110.
            Erp("INSERT INTO SATIS_SARTLARI (sat_stok_kod, sat_cari_kod, sat_evrak_seri, sat_evrak_sira, sat_belge_tarih, sat_baslangic_tarih, sat_bitis_tarih, sat_burut_fiyat, sat_depo_no) VALUES ('D13S2', 'D13C2', 'D13', 1, @p0, @p0, @p1, @p2, 0)", DateTime.Today, DateTime.Today.AddDays(30), 110);

            // The import returns true on success; the checks then read the imported rows by their
            // seeded codes.
            Assert.True(dataYonetim.AktarimBaslat(AktarimTipi.Mikro15));
            using (var context = new FSContext())
            {
                Assert.Equal(new[] { "Merkez", "Şube" }, context.Magazalar.Where(x => x.kod == "71" || x.kod == "72").OrderBy(x => x.kod).Select(x => x.isim).ToArray());
                Assert.Equal(3, context.Stoklar.Count(x => x.kod.StartsWith("D13S") && x.ana_grup_kodu == "D13AG" && x.alt_grup_kodu == "D13ALT" && x.reyon_kodu == "D13R"));
                Assert.Equal(new[] { 25.5, 24 }, context.Barkodlar.Where(x => x.barkodu == "8691300000011" && (x.depono == "71" || x.depono == "72")).OrderBy(x => x.depono).Select(x => x.birim_fiyat1).ToArray());
                Assert.Equal("Gıda", context.AnaGruplar.Single(x => x.kodu == "D13AG").isim);
                Assert.Equal("Süt", context.AltGruplar.Single(x => x.kodu == "D13ALT").isim);
                Assert.Equal("Soğuk", context.Reyonlar.Single(x => x.kodu == "D13R").isim);
                Assert.Equal(2, context.Cariler.Count(x => x.kodu == "D13C1" || x.kodu == "D13C2"));
                Assert.Equal("İstanbul", context.CariAdresler.Single(x => x.cari_kodu == "D13C2").sehir);
                Assert.Equal(110, context.SatisSartlari.Single(x => x.evrak_seri == "D13").burut_fiyat);
            }

            // Version 16 reads the same tables: a changed card is updated, nothing is doubled.
            Erp("UPDATE STOKLAR SET sto_isim = @p0 WHERE sto_kod = 'D13S1'", "Süt 1 L");
            Assert.True(dataYonetim.AktarimBaslat(AktarimTipi.Mikro16));
            using (var context = new FSContext())
            {
                Assert.Equal("Süt 1 L", context.Stoklar.Single(x => x.kod == "D13S1").isim);
                // Single fails if the second import added a copy of the address or subgroup
                // instead of updating it.
                Assert.Single(context.CariAdresler.Where(x => x.cari_kodu == "D13C1"));
                Assert.Single(context.AltGruplar.Where(x => x.kodu == "D13ALT"));
            }
        }

        [Fact]
        public void EvraklarErpyeBirKezGider()
        {
            // Loads the configuration's app settings into the program before any document is
            // saved.
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            // Evrak looks up this customer and this stock with Single, so each code must exist
            // exactly once in the local database.
            Assert.True(dataYonetim.SetCustomer(new mdlCari { GuidNo = Guid.NewGuid(), kodu = "D13C5", unvan1 = "Evrak", unvan2 = "", vdaire_adi = "", vdaire_no = "1", fiyat_no = 1 }));
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "D13S5", isim = "Süt", per_vergi = 3, top_vergi = 3 }));
            // Before the receipt, a purchase invoice with no till (as the quick stock card writes it) and no supplier.
            Assert.True(dataYonetim.DocumentSave(Evrak(EvrakTipi.AlisFaturasi, 1, 20, false)));
            using (var context = new FSContext())
            {
                var fatura = context.EvrakUstBilgileri.OrderByDescending(x => x.RECno).First();
                fatura.kasa_no = fatura.cari_kod = string.Empty;
                context.SaveChanges();
            }
            // The receipt from the main window, made this test's customer's.
            Assert.True(dataYonetim.SetBarcode(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "8691300000059", stokkodu = "D13S5", depono = "1" }));
            // The input names the barcode, 2 at 27 and a payment of 54, in the layout the
            // command's label gives. The single output line must start with Kaydedildi.
            Assert.StartsWith("Kaydedildi", Assert.Single(FiyatStokFormTests.AnaMenudenCalistir("Fiş Kaydet (satırlar|ödemeler|tip|guid)", giris: "8691300000059*2*27|1=54")));
            using (var context = new FSContext())
            {
                // The newest header is the receipt just saved. Giving it D13C5 puts it among the
                // rows that are sent and checked.
                context.EvrakUstBilgileri.OrderByDescending(x => x.RECno).First().cari_kod = "D13C5";
                context.SaveChanges();
            }
            // First a return of one unit at 27 with no payment, then a collection of 500 with no
            // lines, since a zero quantity adds none.
            Assert.True(dataYonetim.DocumentSave(Evrak(EvrakTipi.SatisIade, 1, 27, false)));
            Assert.True(dataYonetim.DocumentSave(Evrak(EvrakTipi.TahsilatMakbuzu, 0, 500, true)));
            using (var context = new FSContext())
            {
                // A count row for the barcode with quantity 7, which is expected to arrive in
                // SAYIM_SONUCLARI.
                context.Sayim.Add(new mdlSayim { GuidNo = Guid.NewGuid(), tarih = DateTime.Now, magaza = "1", evrakno = 913, barkod = "8691300000059", miktar = 7, aktarildimi = true });
                context.SaveChanges();
            }

            // The last argument is empty here, while the later call passes a document type number
            // in it.
            dataYonetim.ArkaOfiseEvrakGonder(AktarimTipi.Mikro16, "D13E", string.Empty);
            DataTable stok = Erp("SELECT sth_tip, sth_normal_iade, sth_miktar FROM STOK_HAREKETLERI WHERE sth_cari_kodu = 'D13C5' ORDER BY sth_RECno");
            DataTable cari = Erp("SELECT cha_tip, cha_normal_Iade, cha_evrak_tip, cha_meblag, cha_vergi3, cha_aratoplam FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = 'D13C5' ORDER BY cha_RECno");
            // Two stock rows are expected: the receipt's 2 units and the return's 1. The purchase
            // invoice has no customer and the collection has no lines.
            Assert.Equal(new[] { "1|0|2", "0|1|1" }, stok.Rows.Cast<DataRow>().Select(x => x[0] + "|" + x[1] + "|" + x[2]).ToArray());
            // The receipt (54 with 8 % VAT in it: 4 VAT), the return and the collection.
            Assert.Equal(new[] { "0|0|63|54|4", "1|1|0|27|2", "1|0|1|500|0" }, cari.Rows.Cast<DataRow>().Select(x => x[0] + "|" + x[1] + "|" + x[2] + "|" + x[3] + "|" + Math.Round(Convert.ToDouble(x[4]), 2)).ToArray());
            // 54 / 1.08 = 50 before VAT, and 54 - 50 = 4 VAT. The return's 27 splits the same way
            // into 25 and 2.
            Assert.Equal(50, Math.Round(Convert.ToDouble(cari.Rows[0]["cha_aratoplam"]), 2));
            Assert.Equal(7.0, Convert.ToDouble(Erp("SELECT sym_miktar1 FROM SAYIM_SONUCLARI WHERE sym_barkod = '8691300000059'").Rows[0][0]));
            using (var context = new FSContext())
                Assert.DoesNotContain(context.EvrakUstBilgileri.Where(x => x.cari_kod == "D13C5"), x => !x.arkaofis_aktarildimi);

            // A second run sends nothing again.
            dataYonetim.ArkaOfiseEvrakGonder(AktarimTipi.Mikro16, "D13E", string.Empty);
            // These counts must equal the first run's: 2 stock rows, 3 account rows and 1 count
            // row.
            Assert.Equal(2, Erp("SELECT sth_RECno FROM STOK_HAREKETLERI WHERE sth_cari_kodu = 'D13C5'").Rows.Count);
            Assert.Equal(3, Erp("SELECT cha_RECno FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = 'D13C5'").Rows.Count);
            Assert.Equal(1, Erp("SELECT sym_RECno FROM SAYIM_SONUCLARI WHERE sym_barkod = '8691300000059'").Rows.Count);

            // A wholesale customer's receipt as work data: its VAT group's base (2 x 25) stands beside its VAT (4).
            Assert.True(dataYonetim.SetCustomer(new mdlCari { GuidNo = Guid.NewGuid(), kodu = "D13C6", unvan1 = "Toptan", unvan2 = "", vdaire_adi = "", vdaire_no = "1", fiyat_no = 1, stok_satim_cinsi = (byte)MagazaEvrakCinsi.Toptan }));
            // Two units at 54 / 2 = 27, paid in cash. 27 / 1.08 = 25, giving a base of 2 x 25 = 50
            // and VAT of 4.
            Assert.True(dataYonetim.DocumentSave(Evrak(EvrakTipi.Fis, 2, 54, true)));
            using (var context = new FSContext())
            {
                // Evrak always names D13C5, so this header is moved to the wholesale customer
                // afterwards.
                context.EvrakUstBilgileri.OrderByDescending(x => x.RECno).First().cari_kod = "D13C6";
                context.SaveChanges();
            }
            dataYonetim.ArkaOfiseEvrakGonder(AktarimTipi.Mikro16, "D13E", ((byte)EvrakTipi.Fis).ToString());
            var work = new DataTable();
            // Work data is read through its own connection, not through the ERP layer used by Erp.
            new SqlDataAdapter("SELECT * FROM WORKDATA_EVRAKLAR WHERE CariKod = 'D13C6'", FSContext.FSEntegreWorkDataConnection).Fill(work);
            DataRow evrak = Assert.Single(work.Rows.Cast<DataRow>());
            // Finds the one VAT group of the ten with a nonzero amount; Single throws if none or
            // more than one is filled.
            int grup = Enumerable.Range(1, 10).Single(i => Convert.ToDecimal(evrak["Vergi" + i]) != 0);
            Assert.Equal(new[] { 4m, 50m }, new[] { evrak["Vergi" + grup], evrak["VergiMtrh" + grup] }.Select(x => Math.Round(Convert.ToDecimal(x), 2)).ToArray());
        }

        [Fact]
        public void IkiIrsaliyeTekFaturaOlur()
        {
            // Two dispatch notes: 10 x 175.83 at 8 % and 20 x 17.33 at 1 %, then 5 x 118.56 at 18 %.
            var guidler = new List<string>();
            // Note 1 holds the first two lines and note 2 the third. The last value is the VAT
            // pointer: 3 for 8 %, 2 for 1 % and 4 for 18 %.
            foreach (var (sira, miktar, fiyat, vergi) in new[] { (1, 10, 175.83, 3), (1, 20, 17.33, 2), (2, 5, 118.56, 4) })
            {
                guidler.Add(Guid.NewGuid().ToString());
                // Each line is a dispatch row of series D13I for stock D13S1 and customer D13C4,
                // with amount = quantity x price. Its Guid is kept so that exactly these rows get
                // invoiced.
                Erp("INSERT INTO STOK_HAREKETLERI (sth_Guid, sth_tip, sth_cins, sth_normal_iade, sth_evraktip, sth_evrakno_seri, sth_evrakno_sira, sth_satirno, sth_tarih, sth_stok_kod, sth_cari_kodu, sth_miktar, sth_fiyat, sth_tutar, sth_vergi_pntr) " +
                    "VALUES (@p0, 1, 1, 0, 4, 'D13I', @p1, 0, @p2, 'D13S1', 'D13C4', @p3, @p4, @p5, @p6)", guidler.Last(), sira, DateTime.Now, miktar, fiyat, miktar * fiyat, vergi);
            }

            // The start installs the ERP's scripts of the version the setting names.
            dataYonetim.SetSafe(new mdlAyar { kasaNo = string.Empty, tipi = (int)AyarYonetim.db_ProgramTipi, deger = ((int)AktarimTipi.Mikro16).ToString() });
            try
            {
                // Runs the install here while the setting still names version 16.
                using (var context = new FSContext())
                    FSContextSeeder.prosedurOlustur(context);
                // Invoices only the collected Guids, under series D13F, for store 1 with its safe
                // number, for customer D13C4.
                new SatisAktarimYonetim().MikroIrsaliyeFaturalastir(AktarimTipi.Mikro16, "D13F", dataYonetim.GetStores().First(x => x.kod == "1"), "D13C4", dataYonetim.GetSafeNo("1"), guidler);
            }
            finally
            {
                // This runs even if the invoicing throws, so later tests see program type 0.
                dataYonetim.SetSafe(new mdlAyar { kasaNo = string.Empty, tipi = (int)AyarYonetim.db_ProgramTipi, deger = "0" });
            }

            DataTable fatura = Erp("SELECT cha_evrakno_sira, cha_evrak_tip, cha_aratoplam, cha_vergi2, cha_vergi3, cha_vergi4, cha_meblag FROM CARI_HESAP_HAREKETLERI WHERE cha_kod = 'D13C4' AND cha_evrakno_seri = 'D13F'");
            Assert.Equal(1, fatura.Rows.Count);
            // All three lines from both notes must end in a single account row of the invoice
            // type.
            Assert.Equal(63, Convert.ToInt32(fatura.Rows[0]["cha_evrak_tip"]));
            // The lines' amounts before VAT, the VATs by rate in their pointers' columns, the total.
            Assert.Equal(new[] { 2697.70, 3.47, 140.66, 106.70, 2948.53 }, fatura.Rows[0].ItemArray.Skip(2).Select(x => Math.Round(Convert.ToDouble(x), 2)));
            // Every dispatch line of D13C4 must carry the new invoice's series and number, so only
            // one distinct pair remains.
            Assert.Equal(new[] { "D13F-" + fatura.Rows[0]["cha_evrakno_sira"] }, Erp("SELECT sth_fat_seri, sth_fat_sira FROM STOK_HAREKETLERI WHERE sth_cari_kodu = 'D13C4'").Rows.Cast<DataRow>().Select(x => x[0] + "-" + x[1]).Distinct().ToArray());
        }

        /// <summary>
        /// Builds a VAT-inclusive document for customer D13C5 in store 1, till 1 and user 2. A
        /// positive quantity adds one line priced yekun / miktar with VAT definition 3, for example
        /// 54 / 2 = 27. nakit adds a payment of kind 1 for the whole amount.
        /// </summary>
        private static Fis Evrak(EvrakTipi tip, double miktar, double yekun, bool nakit)
        {
            using (var context = new FSContext())
            {
                var fis = new Fis
                {
                    BelgeTuru = tip,
                    Tarih = DateTime.Now,
                    KDVDahil = true,
                    Yekun = yekun,
                    Musteri = new mdlMusteriInfo { Musteri = context.Cariler.Single(x => x.kodu == "D13C5"), MusteriAdres = new mdlCariAdres() },
                    Magaza = context.Magazalar.Single(x => x.kod == "1"),
                    Kasa = context.Kasalar.Single(x => x.no == "1"),
                    Kasiyer = context.Kullanicilar.Single(x => x.no == "2"),
                };
                if (miktar > 0)
                    fis.FisHareketleri.Add(new FisHareket { barkod = "8691300000059", miktar = miktar, fiyat = yekun / miktar, stok = context.Stoklar.Single(x => x.kod == "D13S5"), vergi_tanim = context.Vergiler.Single(x => x.no == 3) });
                if (nakit)
                    fis.FisOdemeler.Add(new FisOdeme { Odeme = context.Odemeler.Single(x => x.kod == "1" && x.magazano == "1"), Tutar = yekun });
                return fis;
            }
        }

        /// <summary>Runs SQL on the ERP company database, values as @p0, @p1 ...</summary>
        private static DataTable Erp(string sorgu, params object[] degerler)
        {
            // Each value is named @p plus its position, so a query can use one name more than once
            // for the same value, as the sales condition does with @p0.
            return DbEntegreHelper.GetLayer.FillData(sorgu, degerler.Select((x, i) => new SqlParameter("@p" + i, x)).ToArray());
        }
    }
}
