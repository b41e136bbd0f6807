using DevExpress.XtraEditors;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Kasa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity.Core.Mapping;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace LorneRex.Database.Model.Tools
{
    /// <summary>
    /// Extension methods used across the till screens for amount-to-words text, two-place rounding
    /// and truncation, fixed-width text, device amount strings and input checks. Most formatting
    /// and parsing here follows the current culture.
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// Each word keeps a trailing space, so pieces can be joined directly. Index 0 is empty so
        /// that zero digits add nothing.
        /// </summary>
        static string[] birler = { "", "BİR ", "İKİ ", "ÜÇ ", "DÖRT ", "BEŞ ", "ALTI ", "YEDİ ", "SEKİZ ", "DOKUZ " };
        static string[] onlar = { "", "ON ", "YİRMİ ", "OTUZ ", "KIRK ", "ELLİ ", "ALTMIŞ ", "YETMİŞ ", "SEKSEN ", "DOKSAN " };
        /// <summary>
        /// Group names for 10^0 to 10^12. A number above 15 digits would index past this array.
        /// </summary>
        static string[] binler = { "", "BİN ", "MİLYON ", "MİLYAR ", "TRİLYON " };

        /// <summary>
        /// Spells out one three-digit group, 0 to 999. A hundreds digit of 1 gives "YÜZ" without
        /// "BİR", so 150 gives "YÜZ ELLİ ".
        /// </summary>
        static string binlik(int x)
        {
            return (x >= 100 ? (x >= 200 ? birler[x / 100] : "") + "YÜZ " : "") +
              (x % 100 >= 10 ? onlar[(x % 100) / 10] : "") + birler[x % 10];
        }

        /// <summary>
        /// Splits the digits into groups of three from the left. For example, 1250 gives s "1250",
        /// g 2 and st 1, so the leading group is "1" and the next is "250", giving "BİN İKİ YÜZ
        /// ELLİ ". Expects a non-negative value.
        /// </summary>
        static string yaziIleEx(long x)
        {
            string y = "";
            string s = "" + x;
            int sl = s.Length;
            int g = (int)Math.Ceiling((decimal)sl / 3);
            int st = ((sl % 3) > 0 ? (sl % 3) : 3);
            for (int i = g - 1; i >= 0; i--)
            {
                if (i == g - 1)
                {
                    int ix;
                    string sx = s.Substring(0, st);
                    ix = int.Parse(sx);
                    // A leading 1 in the thousands group is dropped, giving "BİN" rather than "BİR
                    // BİN". For millions and above the "BİR" is kept.
                    y += (i == 1 && ix == 1) ? "" : binlik(ix);
                    y += binler[i];
                }
                else
                {
                    // Picks the following three-digit group after the leading one of st digits. A
                    // zero group adds neither words nor a group name, so 1000000 gives "MİLYON "
                    // only.
                    int ix = int.Parse(s.Substring((g - i - 2) * 3 + st, 3));
                    y += binlik(ix) + (ix > 0 ? binler[i] : "");
                }
            }
            if (x == 0) y = "sifir";

            return y;
        }

        static string yaziIle(decimal value)
        {
            // tl is the fractional part. Floor(tl * 100) is exact only when the value has at most
            // two decimals, which ToYaziyaCevir ensures by rounding first.
            var tl = value - Math.Floor(value);
            if (tl > 0)
                return yaziIleEx((long)(Math.Floor(value))) + " TL " + yaziIleEx((long)Math.Floor(tl * 100)) + " KRŞ";
            else
                return yaziIleEx((long)(Math.Floor(value))) + " TL ";
        }

        public static decimal TwoDecimalFormat(this decimal value)
        {
            var x = value;
            // Truncates toward zero rather than rounding. For example, 1.239 gives 1.23 and -1.239
            // gives -1.23.
            var c = (Math.Truncate(x * 100)) / 100;
            return c;
        }
        public static double TwoDoubleFormat(this double value)
        {
            var x = value;
            // Same truncation on double, so binary representation can make a value such as 0.29
            // come out one cent lower.
            var c = (Math.Truncate(x * 100)) / 100;
            return c;
        }
        public static DateTime ToDatetime(this string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Expects "day-month-year hour:minute:second", the shape ToFormattedString writes.
                // Input without a space-separated time part throws.
                string[] dateSplit = (value.Split(' '))[0].Split('-');
                string[] timeSplit = (value.Split(' '))[1].Split(':');
                return new DateTime(dateSplit[2].ToInt(), dateSplit[1].ToInt(), dateSplit[0].ToInt(), timeSplit[0].ToInt(), timeSplit[1].ToInt(), timeSplit[2].ToInt());
            }
            else
            {
                return new DateTime(1900, 1, 1);
            }
        }
        /// <summary>
        /// Yazıya çevirir
        /// </summary>
        /// <param name="value">Decimal içerik</param>
        /// <returns>Yazıya çevrilmiş hali döndürür</returns>
        public static string ToYaziyaCevir(this decimal value)
        {
            // decimal.Round defaults to banker's rounding, so 1.005 becomes 1.00 and 1.015 becomes
            // 1.02 before spelling.
            return "YALNIZ " + yaziIle(decimal.Round(value, 2));
        }
        /// <summary>
        /// Yazı içerisindeki boşlukları temizler
        /// </summary>
        /// <param name="input">yazı içerik</param>
        /// <returns>Yazı içeriğini boşluklardan arındırarak döndürür</returns>
        public static string RemoveWhitespace(this string input)
        {
            return new string(input.ToCharArray()
                .Where(c => !Char.IsWhiteSpace(c))
                .ToArray());
        }
        /// <summary>
        /// Decimal olarak dönüştürür
        /// </summary>
        /// <param name="ObjectToConvert">Obje içeriği</param>
        /// <returns>Decimal içeriği döndürür</returns>
        public static decimal ToDecimal(this object ObjectToConvert)
        {
            try
            {
                // Convert.ToDecimal turns null into 0, so only non-numeric input reaches the
                // catch. The original exception is replaced by a generic message.
                return Convert.ToDecimal(ObjectToConvert);
            }
            catch
            {
                throw new Exception("Object cannot be converted to decimal");
            }
        }
        /// <summary>
        /// Telefon numarasını 0 ile başlayan 11 haneli şekilde doğrular
        /// </summary>
        /// <param name="input">Telefon içeriği</param>
        /// <returns></returns>
        public static bool IsPhoneNumber(this string input)
        {
            // Exactly eleven digits starting with 0, with no spaces or separators. A null input
            // throws from Regex.Match.
            string pattern = @"^(0(\d{3})(\d{3})(\d{2})(\d{2}))$";
            var m = Regex.Match(input, pattern, RegexOptions.IgnoreCase);
            return m.Success;
        }
        /// <summary>
        /// Türkçe karakterlerin İngilizce kateringeri ile değiştirerek döndürür
        /// </summary>
        /// <param name="value">Metin içeriği</param>
        /// <returns>Metni İngilizce kateringeri ile dönüştürerek döndürür</returns>
        public static string RemoveTurkis(this string value)
        {
            // Both the capital dotted İ and the lowercase dotless ı map to plain ASCII letters.
            return value.Replace('İ', 'I').Replace('Ü', 'U').Replace('Ç', 'C').Replace('Ş', 'S').Replace('Ö', 'O').Replace('Ğ', 'G').
                Replace('ı', 'i').Replace('ü', 'u').Replace('ç', 'c').Replace('ş', 's').Replace('ö', 'o').Replace('ğ', 'g');
        }
        //Girilen metni belirlenen karakter aralığı kadar alır
        /// <summary>
        /// Metni belirlenen karakter aralığında kadar alır
        /// </summary>
        /// <param name="value">Metin içeriği</param>
        /// <param name="start">Metnin alınacağı konum bilgisi</param>
        /// <param name="len">Metnin kaç karakter alacağı bilgisi</param>
        /// <returns>Konum bilgisinde, karakter kadar metin döndürür</returns>
        public static string Mid(this string value, int start, int len)
        {
            // When start + len reaches the end, the rest of the string is returned. A start past
            // the end throws.
            if (value.Length > (start + len))
            {
                return value.Substring(start, len);
            }

            else
            {
                return value.Substring(start);
            }
        }
        public static byte ToByte(this object strInteger)
        {
            return Convert.ToByte(strInteger);
        }
        /// <summary>
        /// Tarih ve saati karakterize halini döndürür
        /// </summary>
        /// <param name="value">Tarih içeriği</param>
        /// <returns>Gün-ay-yıl saat:dakika:saniye şeklinde döndürür</returns>
        public static string ToFormattedString(this DateTime value)
        {
            // Fields are not zero-padded, so 9:05:07 is written as "9:5:7". ToDatetime reads this
            // back because it parses each part as an integer.
            return string.Format("{0}-{1}-{2} {3}:{4}:{5}", value.Day, value.Month, value.Year, value.Hour, value.Minute, value.Second);
        }
        /// <summary>
        /// Stringi, Integer çevirir
        /// </summary>
        /// <param name="value">Integer içeriği</param>
        /// <returns></returns>
        public static int ToInt(this string value)
        {
            return Convert.ToInt32(value);
        }
        /// <summary>
        /// Sayıyı direk dönüştürür.
        /// </summary>
        /// <param name="value">Sayı içerik</param>
        /// <returns>Decimal olarak alır ve virgülden sonra rakam sayısını 2 hane gösterir</returns>
        public static string DecimalFormat(this string value)
        {
            // Empty or whitespace input yields zero formatted with two decimals rather than an
            // exception.
            if (!string.IsNullOrWhiteSpace(value))
                return Convert.ToDecimal(value).ToString("n2");
            return Convert.ToDecimal(0).ToString("n2");
        }
        /// <summary>
        /// Sayıyı string olarak dönüştürür
        /// </summary>
        /// <param name="value">Sayı içeriği</param>
        /// <returns>Sayıyı string dönüştürerek döndürür</returns>
        public static string ToStringDecimal(this decimal value)
        {
            return value.ToString("n2");
        }
        /// <summary>
        /// Sayıyı string olarak dönüştürür
        /// </summary>
        /// <param name="value">Sayı içeriği</param>
        /// <returns>Sayıyı string olarak dönüştürür</returns>
        public static string ToStringDouble(this double value)
        {
            return value.ToString("n2");
        }
        /// <summary>
        /// Sayı virgülden sonra 2 yerine kadar döndürür
        /// </summary>
        /// <param name="value">Sayı içerik</param>
        /// <returns>Sayı döndürür</returns>
        public static decimal DecimalFormat(this decimal value)
        {
            // Rounds to two places by formatting with group separators and parsing back. Both
            // steps use the current culture, so the separators are read back the same way.
            return Convert.ToDecimal(value.ToString("n2"));
        }
        public static decimal TeraziFormat(this decimal value)
        {
            return Convert.ToDecimal(value.ToString("n2"));
        }
        /// <summary>
        /// Sayı virgülden sonra 2 yerine kadar düşürür
        /// </summary>
        /// <param name="value">Sayı içerik</param>
        /// <returns>Sayı döndürür</returns>
        public static decimal DecimalFormat(this double value)
        {
            return Convert.ToDecimal(value.ToString("n2"));
        }
        /// <summary>
        /// Sayı virgülden sonra 2 yerine kadar düşürür
        /// </summary>
        /// <param name="value">Sayı içerik</param>
        /// <returns>Sayı döndürür</returns>
        public static double DoubleFormat(this double value)
        {
            return Convert.ToDouble(value.ToString("n2"));
        }
        /// <summary>
        /// Burüt tutarı alır ve 5 adet ayrı ayrı iskontu hesaplayıp tutarı hesaplar.
        /// </summary>
        /// <param name="burutTutar">Burüt tutar içerik</param>
        /// <param name="isk1">1.Skonto içerik</param>
        /// <param name="isk2">2.Skonto içerik</param>
        /// <param name="isk3">3.Skonto içerik</param>
        /// <param name="isk4">4.Skonto içerik</param>
        /// <param name="isk5">5.Skonto içerik</param>
        /// <returns></returns>
        public static decimal NetFiyatHesapla(this decimal burutTutar, decimal isk1, decimal isk2, decimal isk3, decimal isk4, decimal isk5)
        {
            decimal NetFiyat = 0;
            // Each discount multiplies by (1 - isk/100), so the order affects only intermediate
            // rounding. For example, 100 with isk2 = 20 and isk1 = 10 gives 80 and then 72.
            NetFiyat = burutTutar - (burutTutar * isk2) / 100;
            NetFiyat = NetFiyat - (NetFiyat * isk1) / 100;
            NetFiyat = NetFiyat - (NetFiyat * isk3) / 100;
            NetFiyat = NetFiyat - (NetFiyat * isk4) / 100;
            NetFiyat = NetFiyat - (NetFiyat * isk5) / 100;
            return NetFiyat;
        }
        /// <summary>
        /// Belirlenen miktara göre boşluk ataması yapar.
        /// </summary>
        /// <param name="value">Metin sayısı</param>
        /// <param name="len">Boşluk miktarı(maksimum)</param>
        /// <returns>Belirlenen miktara göre boşluk ekler ve döndürür</returns>
        public static string Assign(this string value, int len)
        {
            // Always returns exactly len characters, cutting longer text or right-padding shorter
            // text for fixed-width output.
            if (value.Length > len)
            {
                return value.Substring(0, len);
            }
            else
            {
                return value + value.Space(len - value.Length);
            }
        }
        /// <summary>
        /// Boşluk ekler
        /// </summary>
        /// <param name="value">Metin içeriği</param>
        /// <param name="count">Boşluk sayısı</param>
        /// <returns>Boşluk eklenmiş şekilde döndürür</returns>
        public static string Space(this string value, int count)
        {
            // Builds count spaces and ignores value. A count of zero or less gives an empty
            // string.
            string newValue = "";
            for (int i = 0; i < count; i++)
            {
                newValue += " ";
            }
            return newValue;
        }
        /// <summary>
        /// Dizilimde yeri değiştirlilen bilgiyi tekrar dizilimdeki yeri ile değiştirir.
        /// Girdi dizilimine ekleme ve azaltma işlemi için
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="array">Dizilim bilgisi</param>
        /// <param name="oldIndex">Eski konum bilgisi</param>
        /// <param name="newIndex">Yeni konum bilgisi</param>
        public static void ShiftElement<T>(this T[] array, int oldIndex, int newIndex)
        {
            
              try
            {
                // Moves one element and slides the elements between the two positions by one. For
                // example, [A,B,C,D] with old 3 and new 1 becomes [A,D,B,C]. Array.Copy handles
                // the overlapping ranges.
                T temp = array[oldIndex];
                if (newIndex < oldIndex)
                    Array.Copy(array, newIndex, array, newIndex + 1, oldIndex - newIndex);
                else
                    Array.Copy(array, oldIndex + 1, array, oldIndex, newIndex - oldIndex);
                array[newIndex] = temp;
            }
            catch (Exception ex)
            {
                // Out-of-range indices are logged rather than thrown to the caller.
                Helpers.ExceptionHelpers.ErrorRegister(ex);
            }
        }
        /// <summary>
        /// YN Terazi 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="barkod"></param>
        /// <returns></returns>
        public static string CleanAmount(this decimal value, string barkod)
        {
            // Strips both '.' and ',', so the digits depend on the value's stored scale: 12.50
            // gives "1250" but 12.5 gives "125".
            string tmp = value.ToString();
            tmp = tmp.Replace(".", string.Empty);
            tmp = tmp.Replace(",", string.Empty);

            return tmp;
        }
        public static string TeraziCleanAmount(this decimal value, string barkod)
        {
            // TeraziFormat fixes the scale at two places first, so 12.5 gives "1250" and 1234.5
            // gives "123450".
            string tmp = value.TeraziFormat().ToString();
            tmp = tmp.Replace(".", string.Empty);
            tmp = tmp.Replace(",", string.Empty);

            return tmp;
        }
        public static string CleanTotal(this decimal value)
        {
            // n2 always writes two decimals plus group separators, and both are removed. For
            // example, 1234.5 gives "123450".
            string tmp = value.ToString("n2");
            tmp = tmp.Replace(".", string.Empty);
            tmp = tmp.Replace(",", string.Empty);

            return tmp;
        }
        public static string IngenicoCleanTotal(this decimal value)
        {
            // Decimal multiplication keeps the input scale, so 12.50 gives "12500" while 12.5
            // gives "1250".
            string tmp = (value * 10).ToString();
            tmp = tmp.Replace(".", string.Empty);
            tmp = tmp.Replace(",", string.Empty);

            return tmp;
        }
        public static T ToAnonymousType<T>(this Object obj, T prototype) where T : class
        {
            return obj as T;
        }

        /// <summary>
        /// The prototype only supplies T, which lets anonymous types be named.
        /// </summary>
        public static List<T> CastToList<T>(this object obj, T prototype) where T : class
        {
            List<T> result = new List<T>();

            // Eleman tipi List<T> türüne benziyorsa
            if (obj is IEnumerable<T>)
            {
                result.AddRange(obj as IEnumerable<T>);
                return result;
            }

            // IEnumerable tipine benziyorsa
            IEnumerable ie = obj as IEnumerable;
            // A non-enumerable object gives null, not an empty list.
            if (ie == null)
                return null;

            // IEnumerable'daki her bir eleman belirlene anaonim tipe benziyorsa
            // Listeye ekliyor. Çok performanslı değil
            foreach (var item in ie)
            {
                T tv = item.ToAnonymousType(prototype);
                if (tv == null)
                {
                    // A single element of another type empties the result, so callers get all
                    // elements or none.
                    result.Clear();
                    return result;
                }

                result.Add(tv);
            }
            return result;
        }
        /// <summary>
        /// Belirtilen nesneyi klonlar
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="o">Kopyalanacak nesne</param>
        /// <returns></returns>
        public static T Clone<T>(this object o)
        {
            // Shallow copy: reference fields are shared with the source. The type needs a public
            // parameterless constructor, otherwise GetConstructor returns null and Invoke throws.
            object nesne = o.GetType().GetConstructor(new Type[] { }).Invoke(new object[] { });
            System.Reflection.FieldInfo[] fields = o.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic); foreach (System.Reflection.FieldInfo fi in fields)
            {
                fi.SetValue(nesne, fi.GetValue(o));
            }
            return (T)nesne;
        }

        public static T Cast<T>(T typeHolder, object x)
        {
            // typeHolder above is a throwaway parameter that gets us our type to 
            // cast to.
            return (T)x;
        }
        /// <summary>
        /// Resmi boyutlandırır
        /// </summary>
        /// <param name="b">Resim bilgisi</param>
        /// <param name="nWidth">En bilgisi</param>
        /// <param name="nHeight">Boy bilgisi</param>
        /// <returns>Boyutlandırılmış resim bilgisi döndürür</returns>
        public static Image ResizeBitmap(this Image b, int nWidth, int nHeight)
        {
            // Stretches to the given size without keeping the aspect ratio. The caller owns both
            // the source and the new bitmap.
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage((Image)result))
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            return result;
        }
        public static bool Like(this string s, string pattern, RegexOptions options = RegexOptions.IgnoreCase)
        {
            // Replace the * wildcard with %, then escape the pattern so regex characters are taken literally
            pattern = Regex.Escape(pattern.Replace('*', '%'));
            // now replace all "placeholder" with appropriate regex-term
            pattern = pattern.Replace("%", ".*?").Replace("_", ".");
            // unescape [, ] and ^ again so they are interpreted as regex character classes
            pattern = pattern.Replace(@"\[", "[").Replace(@"\]", "]").Replace(@"\^", "^");
            // Now we have a valid regex expression; check if the tested string matches at least once
            return Regex.IsMatch(s, pattern, options);
        }
        /// <summary>
        /// İp Adresinin doğruluğunu kontrol ediyor.
        /// </summary>
        /// <param name="address">İp istenen adres içeriği</param>
        /// <returns></returns>
        public static bool IsIpAddressValid(this string address)
        {
            //Regular expression for an IP
            bool valid = false;
            // Uses word boundaries rather than ^ and $, so a dotted quad inside longer text, such
            // as "1.2.3.4.5", also passes.
            string expression = @"\b(?:(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.){3}(?:25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b";
            Regex regex = new Regex(expression);
            valid = regex.IsMatch(address);
            return valid;
        }
        /// <summary>
        /// Harf içeriğini kontrol eder
        /// </summary>
        /// <param name="filtre">filtre içerik</param>
        /// <returns></returns>
        static bool HarfKontrol(string filtre)
        {
            // True when any character is neither a digit nor a comma. Converting the count to bool
            // maps any non-zero count to true.
            return Convert.ToBoolean(filtre.ToCharArray().Where(x => !Char.IsNumber(x) && x != ',').Count());
        }
        /// <summary>
        /// Harfleri temizler
        /// </summary>
        /// <param name="filtre">filtre içerik</param>
        /// <returns></returns>
        public static string HarfTemizle(this string filtre)
        {
            if (HarfKontrol(filtre))
            {
                var newStr = new StringBuilder();
                // Keeps digits and the comma decimal separator, so "12,5 kg" becomes "12,5".
                // Char.IsNumber also keeps non-ASCII numeric characters.
                newStr.Append(filtre.ToCharArray().Where(x => Char.IsNumber(x) || x == ',').ToArray());
                return newStr.ToString();
            }
            return filtre;
        }
        /// <summary>
        /// Megabyte bilgisini GigaByte dönüştürür
        /// </summary>
        /// <param name="megabytes">MegaByte içeriği</param>
        /// <returns></returns>
        public static double ConvertMegabytesToGigabytes(double megabytes)
        {
            // These conversions use binary 1024 factors, not 1000.
            return (megabytes / 1024.0);
        }
        /// <summary>
        /// Megabyte bilgisini Terabyte bilgisine dönüştürür
        /// </summary>
        /// <param name="megabytes">MegaByte içeriği</param>
        /// <returns></returns>
        public static double ConvertMegabytesToTerabytes(double megabytes)
        {
            return (megabytes / Math.Pow(1024.0, 2.0));
        }

        /// <summary>
        /// Gigabyte bilgisini Megabyte bilgisine dönüştürür
        /// </summary>
        /// <param name="gigabytes">GigaByte içeriği</param>
        /// <returns></returns>
        public static double ConvertGigabytesToMegabytes(double gigabytes)
        {
            return (gigabytes * 1024.0);
        }

        /// <summary>
        /// Gigabyte bilgisini Terabyte bilgisine dönüştürür
        /// </summary>
        /// <param name="gigabytes">GigaByte içeriği</param>
        /// <returns></returns>
        public static double ConvertGigabytesToTerabytes(double gigabytes)
        {
            return (gigabytes / 1024.0);
        }

        /// <summary>
        ///Terabyte bilgisini Megabyte bilgisine dönüştürür
        /// </summary>
        /// <param name="terabytes">TeraByte içeriği</param>
        /// <returns></returns>
        public static double ConvertTerabytesToMegabytes(double terabytes)
        {
            return (terabytes * Math.Pow(1024.0, 2.0));
        }

        /// <summary>
        ///Terabyte bilgisini Gigabyte bilgisine dönüştürür
        /// </summary>
        /// <param name="terabytes">TeraByte içeriği</param>
        /// <returns></returns>
        public static double ConvertTerabytesToGigabytes(double terabytes)
        {
            return (terabytes * 1024.0);
        }
        /// <summary>
        /// TC kimlik numarasını doğrular
        /// </summary>
        /// <param name="tcKimlikNo">tc kimlik içerik</param>
        /// <returns></returns>
        public static bool TcDogrulaV2(this string tcKimlikNo)
        {
            bool sonuc = false;
            // Non-digit input of length eleven makes long.Parse throw.
            if (tcKimlikNo.Length == 11)
            {
                long b1, b2;
                long t = long.Parse(tcKimlikNo);
                // b1 and b2 drop the last two check digits. The loop below takes the first nine
                // digits from right to left: c is the ninth digit and c8 the first.
                b1 = t / 100;
                b2 = t / 100;

                long c = b1 % 10;
                b1 = b1 / 10;
                long c1 = b1 % 10;
                b1 = b1 / 10;
                long c2 = b1 % 10;
                b1 = b1 / 10;
                long c3 = b1 % 10;
                b1 = b1 / 10;
                long c4 = b1 % 10;
                b1 = b1 / 10;
                long c5 = b1 % 10;
                b1 = b1 / 10;
                long c6 = b1 % 10;
                b1 = b1 / 10;
                long c7 = b1 % 10;
                b1 = b1 / 10;
                long c8 = b1 % 10;
                b1 = b1 / 10;
                long c9 = b1 % 10;
                b1 = b1 / 10;

                // The tenth digit must equal ten minus the value mod 10 of three times the
                // odd-position digits plus the even-position digits.
                long c10 = (10 - ((c + c2 + c4 + c6 + c8) * 3 + (c1 + c3 + c5 + c7)) % 10) % 10;
                // The eleventh digit uses the same rule, with the even digits and the tenth digit
                // weighted by three.
                long c11 = (10 - ((c1 + c3 + c5 + c7 + c10) * 3 + (c + c2 + c4 + c6 + c8)) % 10) % 10;
                // The number passes only when rebuilding it with the computed check digits
                // reproduces the input.
                sonuc = ((b2 * 100) + (c10 * 10) + c11) == t;
            }
            return sonuc;
        }

        /// <summary>
        /// Bilgi dosyaya yazma işlemini gerçekleştirir
        /// </summary>
        /// <param name="value">Bilgi içeriği</param>
        /// <param name="fileName">Dosya adı içeriği</param>
        /// <returns></returns>
        public static bool WriteFile(this object value, string fileName)
        {
            try
            {
                if (value == null)
                {
                    return false;
                }
                // An existing file is deleted before writing. A null value returns false and
                // leaves the file untouched.
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                // On .NET Framework, Encoding.Default is the system ANSI code page.
                File.WriteAllText(fileName, value.ToString(), Encoding.Default);
                return true;
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }
    }
}
