using LorneRex.Database.DbComapare;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Aktarim;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using Xunit;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// The till (FSConnection) against the head office (FSYonetimConnection).
    /// </summary>
    [Collection("Veritabani")]
    public class AktarimTests
    {
        private readonly DbDataCompare dbDataCompare = new DbDataCompare();
        private readonly DataYonetim dataYonetim = new DataYonetim();

        [Fact]
        public void KasaKuyruktakiOtomatikVeTumBilgileriMerkezdenAlir()
        {
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            Assert.True(dataYonetim.SetStock(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-J5K", isim = "Kasada", per_vergi = 3, top_vergi = 3 }));
            using (var merkez = new FSContext(FSContext.FSYonetimConnection))
            {
                merkez.Stoklar.Add(new mdlStok { GuidNo = Guid.NewGuid(), kod = "STK-J5", isim = "Merkez", per_vergi = 3, top_vergi = 3, aktif_pasif = true });
                merkez.Barkodlar.Add(new mdlBarkod { GuidNo = Guid.NewGuid(), barkodu = "2900000000051", stokkodu = "STK-J5", depono = "1", birim_fiyat1 = 7 });
                merkez.Cariler.Add(new mdlCari { GuidNo = Guid.NewGuid(), kodu = "C-J5", unvan1 = "Merkez Cari", vdaire_no = "1" });
                merkez.Aktarim_Hareketleri.Add(new mdlAktarimHareket { GuidNo = Guid.NewGuid(), kasa_no = "1", tip = (byte)AktarimHareketTur.Stok });
                merkez.Aktarim_Hareketleri.Add(new mdlAktarimHareket { GuidNo = Guid.NewGuid(), kasa_no = "J5", tip = (byte)AktarimHareketTur.Stok });
                merkez.SaveChanges();
            }

            // The queue entry of this till is taken once; another till's stays.
            dbDataCompare.DataCompare("1", "1");
            Assert.Equal("Merkez", dataYonetim.GetStockCode("STK-J5").isim);
            Assert.Equal(7, dataYonetim.GetStockBarcodes("STK-J5").Single().birim_fiyat1);
            using (var merkez = new FSContext(FSContext.FSYonetimConnection))
            {
                Assert.True(merkez.Aktarim_Hareketleri.Where(x => x.kasa_no == "1").All(x => x.veri_alindi_mi));
                Assert.False(merkez.Aktarim_Hareketleri.Single(x => x.kasa_no == "J5").veri_alindi_mi);
                var stok = merkez.Stoklar.Single(x => x.kod == "STK-J5");
                stok.isim = "Merkez 2";
                stok.lastup_date = DateTime.Now.AddSeconds(1);
                merkez.SaveChanges();
            }
            dbDataCompare.DataCompare("1", "1");
            Assert.Equal("Merkez", dataYonetim.GetStockCode("STK-J5").isim);

            // The automatic update runs only while the head office's setting 10 says so.
            dbDataCompare.DataCompareOto("1", "1");
            Assert.Equal("Merkez", dataYonetim.GetStockCode("STK-J5").isim);
            Program.AyarlariYukle(new NameValueCollection { { "AyarYonetim.db_OtomatikBilgiAktarimi", bool.TrueString } });
            dbDataCompare.DataCompareOto("1", "1");
            Program.AyarlariYukle(ConfigurationManager.AppSettings);
            Assert.Equal("Merkez 2", dataYonetim.GetStockCode("STK-J5").isim);

            Assert.Null(dataYonetim.GetCustomerKod("C-J5"));
            Assert.True(dbDataCompare.kasaBilgiAl(AktarimHareketTur.CariTanimlari, false, "1", "1"));
            Assert.Equal("Merkez Cari", dataYonetim.GetCustomerKod("C-J5").unvan1);

            // The full reload empties the till's tables and fills them from the head office.
            dbDataCompare.tumBilgiAl("1", "1");
            Assert.Null(dataYonetim.GetStockCode("STK-J5K"));
            Assert.Equal("Merkez 2", dataYonetim.GetStockCode("STK-J5").isim);
            Assert.Single(dataYonetim.GetStockBarcodes("STK-J5"));
            using (var kasa = new FSContext())
            {
                Assert.Equal("1", kasa.Kasalar.Single().no);
                Assert.Equal(2, kasa.Kullanicilar.Count());
                Assert.Equal("Merkez Cari", kasa.Cariler.Single(x => x.kodu == "C-J5").unvan1);
            }
        }
    }
}
