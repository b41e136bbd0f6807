/*
 * Generates and checks EAN-13 and EAN-8 barcodes and draws them in a DevExpress BarCodeControl.
 * BarkodOlustur pads a numeric prefix with random digits and appends a check digit from
 * ean13DigitHesapla or ean8DigitHesapla. While the result already exists in Barkodlar, it calls
 * itself again. barkodGoruntuCiz validates a barcode through ean13Dogrula or ean8Dogrula, which
 * share eanBarkodDogrula, before passing it to the control.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.BarCode;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model.Tools;
using System;
using System.Data.Entity;
using System.Linq;

namespace LorneRex.Database.Helpers
{
    public class BarkodHelper
    {
        /// <summary>
        /// Builds a random barcode that starts with kod and is not yet in Barkodlar. Returns empty
        /// when kod is too long (7 or more characters for Ean13 or Ean8) or for any
        /// other type. kod must be all digits, or the check-digit step throws FormatException.
        /// </summary>
        public static string BarkodOlustur(string kod, BarkodCins barkodCinsi)
        {
            var etiketBarkod = "";

            int mod = 0;
            var format = "";
            var modeGenerate = "";


            if (barkodCinsi == BarkodCins.Ean13)
            {
                // The random part has n = 7 - kod.Length digits: format becomes n zeros and
                // modeGenerate n ones. The random number is therefore drawn from 11…1 up to, but
                // excluding, 99…9, and always has n digits.
                for (mod = 0; mod < (7 - kod.Length); mod++)
                {
                    format += "0";
                    modeGenerate += "1";
                }
                if (string.IsNullOrEmpty(modeGenerate))
                {
                    etiketBarkod =  "";
                }
                else
                {
                    int minRange = int.Parse(modeGenerate);
                    modeGenerate = "";
                    for (mod = 0; mod < 7 - kod.Length; mod++)
                    {
                        modeGenerate += "9";
                    }

                    int maxRange = int.Parse(modeGenerate);

                    var janw = new Random().Next(minRange, maxRange).ToString(format);

                    using (FSContext context = new FSContext())
                    {
                        string kode = string.Empty;
                        string yeniBarkod;




                        // kod, five zeros and the n random digits make 12 digits, and the check
                        // digit is the 13th. Example: kod "123" gives n = 4; with random 4821 the
                        // body is 123000004821 and the result is 1230000048217.
                        yeniBarkod = kod + "00000" +  janw + (ean13DigitHesapla(kod + "00000" + janw)).ToString() ;
                        kode = context.Barkodlar.Where(x => x.barkodu == yeniBarkod).Select(x => x.barkodu).FirstOrDefault();
                        if (string.IsNullOrWhiteSpace(kode))
                        {
                            etiketBarkod =  kod + "00000" +  janw + (ean13DigitHesapla(kod + "00000" + janw)).ToString();

                        }
                        else {                            
                            // On a collision the whole method reruns with the same arguments and
                            // draws a new random number.
                            etiketBarkod = BarkodOlustur(kod, barkodCinsi);
                            }
                    }

                }
            }
            else if (barkodCinsi == BarkodCins.Ean8)
            {
                for (mod = 0; mod < (7 - kod.Length); mod++)
                {
                    format += "0";
                    modeGenerate += "1";
                }
                if (string.IsNullOrEmpty(modeGenerate))
                {
                    etiketBarkod =  "";
                }
                else
                {
                    int minRange = int.Parse(modeGenerate);
                    modeGenerate = "";
                    for (mod = 0; mod < 7 - kod.Length; mod++)
                    {
                        modeGenerate += "9";
                    }

                    int maxRange = int.Parse(modeGenerate);

                    var janw = new Random().Next(minRange, maxRange).ToString(format);
                    using (FSContext context = new FSContext()  )
                    {
                        string kode = string.Empty;
                        string yeniBarkod;
                        // There is no zero filler here: kod plus the n random digits is 7 digits.
                        // Example: kod "12" with random 34567 gives 1234567, whose check digit is
                        // 0, so the result is 12345670.
                        yeniBarkod = kod + janw + (ean8DigitHesapla(kod + janw)).ToString();
                        kode = context.Barkodlar.Where(x => x.barkodu == yeniBarkod).Select(x => x.barkodu).FirstOrDefault();
                        if (string.IsNullOrWhiteSpace(kode))
                        {
                            etiketBarkod =  kod + janw + (ean8DigitHesapla(kod + janw)).ToString();
                        }
                        else {
                            etiketBarkod = BarkodOlustur(kod, barkodCinsi);
                        }
                    }

                }
            }
            else
                etiketBarkod = "";

            return etiketBarkod;
        }

        /// <summary>
        /// Weights each digit by its 1-based position from the left: even positions count 3, odd
        /// positions count 1. For 123000004821 the odd positions sum to 10 and the even positions
        /// to 11 × 3 = 33, a total of 43, so (10 - 3) % 10 = 7.
        /// </summary>
        private static int ean13DigitHesapla(string barkod)
        {
            string barcode = barkod;
            int oddtotal = 0;
            for (int i = barcode.Length; i >= 1; i--)
            {
                int t = Convert.ToInt32(barcode.Substring(i - 1, 1));
                if (i % 2 == 0)
                    oddtotal += t * 3;
                else
                    oddtotal += t;
            }
            return (10 - (oddtotal % 10)) % 10;
        }

        private static int ean8DigitHesapla(string barkod)
        {
            // Sums char codes, not digit values. The '0' offset adds 48 × (3 + 3 × 4) = 720, a
            // multiple of 10, so the check digit equals the one computed from digit values.
            // Indexes 0, 2, 4 and 6 carry weight 3, and at least 7 characters are needed.
            int oddTotal = barkod[1] + barkod[3] + barkod[5];
            int evenTotal = 3 * (barkod[0] + barkod[2] + barkod[4] + barkod[6]);
            int ab = oddTotal + evenTotal;
            int cd = 10 - (ab % 10);
            if (cd == 10)
                cd = 0;
            return cd;
        }

        public static void barkodGoruntuCiz(BarCodeControl barkodKontrol, string barkod, BarkodCins barkodCins)
        {



            barkodKontrol.Size = new System.Drawing.Size(150,150);
            barkodKontrol.AutoModule = true;

            if (barkodCins == BarkodCins.Ean13)
            {
                var gene = new EAN13Generator();
                barkodKontrol.Symbology = gene;
                if (!ean13Dogrula(barkod))
                {
                    barkodKontrol.Text = string.Empty;
                    return;
                }
            }
            else if (barkodCins == BarkodCins.Ean8)
            {
                var gene = new EAN8Generator();
                barkodKontrol.Symbology = gene;
                if (!ean8Dogrula(barkod))
                {
                    barkodKontrol.Text = string.Empty;
                    return;
                }
            }


            // For a type other than Ean13 or Ean8, the symbology is left unchanged and the text is
            // set without validation.
            barkodKontrol.Text = barkod;
        }


        public static bool ean13Dogrula(string eanBarcode)
        {
            return eanBarkodDogrula(eanBarcode, 13);
        }
        public static bool ean8Dogrula(string eanBarcode)
        {
            return eanBarkodDogrula(eanBarcode, 8);
        }
        /// <summary>
        /// Length is checked first, so a wrong length returns false before parsing; a non-digit
        /// character makes int.Parse throw.
        /// </summary>
        private static bool eanBarkodDogrula(string eanBarcode, int length)
        {
            if (eanBarcode.Length != length)
                return false;
            int[] products = eanBarcode.Select(c => int.Parse(c.ToString(System.Globalization.CultureInfo.InvariantCulture))).ToArray();
            // Weights alternate from the left, starting with 3 for even lengths (8) and 1 for odd
            // lengths (13), so the digit just before the check digit always weighs 3. For 12345670
            // the first seven digits weigh 3,1,3,1,3,1,3 and sum to 60, so the check digit must be
            // 0.
            var counter = length % 2 == 0 ? 3 : 1;
            var counter2 = counter == 3 ? 1 : 3;

            var stylesSum = products.Take(length - 1).Select((c, ci) => c * (ci % 2 == 0 ? counter : counter2)).Sum();
            return products.Last() == (10 - stylesSum % 10) % 10;
        }


    }
}
