/*
 * Checks the barcode helpers. A weighed-item barcode splits into an item code and a quantity, and
 * other barcodes pass through unchanged. Generated EAN-13 and EAN-8 codes are checked for valid
 * check digits.
 */
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using Xunit;

namespace LorneRex.Database.Tests
{
    [Collection("Veritabani")]
    public class BarkodTests
    {
        [Fact]
        public void TeraziBarkoduUrunKoduVeMiktaraAyrilirDigerBarkodlarAynenKalir()
        {
            // Flag 27 of the default barcode types: item code in 1-7, quantity in 8-12, multiplier 1000.
            BarkodVeri tartili = BarkodCevirim.Parse("2712345012503");
            Assert.Equal("2712345", tartili.Barkod);
            // The quantity digits 01250 divided by the 1000 multiplier give 1.25.
            Assert.Equal(1.25m, tartili.Miktar);

            BarkodVeri normal = BarkodCevirim.Parse("8690000000012");
            Assert.Equal("8690000000012", normal.Barkod);
            // A barcode with no matching weighed type keeps all 13 digits and reports quantity 0.
            Assert.Equal(0m, normal.Miktar);
        }

        [Fact]
        public void YeniEanBarkodlariDogruUzunluktaVeKontrolHanesiyleUretilir()
        {
            string ean13 = BarkodHelper.BarkodOlustur("869", BarkodCins.Ean13);
            Assert.StartsWith("86900000", ean13);
            Assert.True(BarkodHelper.ean13Dogrula(ean13));

            string ean8 = BarkodHelper.BarkodOlustur("12", BarkodCins.Ean8);
            Assert.StartsWith("12", ean8);
            Assert.True(BarkodHelper.ean8Dogrula(ean8));

            // From the left, weights 1 and 3 alternate: 8 + 18 + 9 + 3 = 38, so the check digit is
            // 10 - 8 = 2. The 7-digit body is weighed 3, 1, 3 and so on, which sums to 53 and
            // gives 7.
            Assert.Equal(2, BarkodCevirim.CalculateChecksumDigit("869000000001"));
            Assert.Equal(7, BarkodCevirim.CalculateChecksumDigit("5512345"));
            Assert.False(BarkodHelper.ean13Dogrula("8690000000011"));
        }
    }
}
