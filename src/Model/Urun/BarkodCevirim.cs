/*
 * Turns scanned barcode strings into a quantity and an item code using barcode types stored in
 * BarkodTipleri. Every lookup opens its own FSContext and matches the type by the string's first
 * two characters, the flag. Terazilimi and BarkodCarpan read only the type's carpan, while Parse
 * also uses the type's start and length settings to cut the item code and the quantity out of the
 * string. CalculateChecksumDigit works on the digits alone and does not touch the database.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorneRex.Database.EntityMain;
using System;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Evrak;
using System.Linq;
using LorneRex.Database.Tasarim;

namespace LorneRex.Database.Model.Urun
{
    /// <summary>
    /// Result of Parse; FiyatKullanildi is true only on the birim_type branch, where the quantity
    /// is not divided by carpan.
    /// </summary>
    public struct BarkodVeri
    {
        public decimal Miktar { get; set; }
        public string Barkod { get; set; }
        public bool FiyatKullanildi { get; set; }
    }

    public class BarkodCevirim
    {
        /// <summary>
        /// True only when a type exists for the flag and its carpan exceeds 1; a string of two
        /// characters or fewer is used whole as the flag, and a null barkod throws.
        /// </summary>
        public static bool Terazilimi(string barkod)
        {
            bool _sonuc = false;
            using (FSContext fs = new FSContext())
            {
                string _bayrak = barkod.Length > 2 ? barkod.Substring(0, 2) : barkod;
                var _result = fs.BarkodTipleri.Where(b => b.bayrak == _bayrak).FirstOrDefault();
                if (_result != null)
                {
                    if (_result.carpan > 1)
                        _sonuc = true;
                }
            }

            return _sonuc;
        }

        /// <summary>
        /// Returns the type's carpan when it is above 1, else 1, so with an unknown flag, dividing
        /// by the result leaves a value unchanged.
        /// </summary>
        public static decimal BarkodCarpan(string barkod)
        {
            decimal _sonuc = 1;
            using (FSContext fs = new FSContext())
            {
                string _bayrak = barkod.Length > 2 ? barkod.Substring(0, 2) : barkod;
                var _result = fs.BarkodTipleri.Where(b => b.bayrak == _bayrak).FirstOrDefault();
                if (_result != null)
                {
                    if (_result.carpan > 1)
                        _sonuc = (decimal)_result.carpan;
                }
            }

            return _sonuc;
        }

        /// <summary>
        /// A string of two characters or fewer, an unknown flag, a length mismatch or an exception
        /// (logged through ErrorRegister) all end in the fallback: Barkod is the input, Miktar 0
        /// and FiyatKullanildi false.
        /// </summary>
        public static BarkodVeri Parse(string veri)
        {
            mdlBarkodTip _tip = null;
            BarkodVeri _result;
            try
            {

                if (veri.Length > 2)
                {
                    string _bayrak = veri.Substring(0, 2);
                    using (FSContext fs = new FSContext())
                    {
                        _tip = fs.BarkodTipleri.Where(b => b.bayrak == _bayrak).FirstOrDefault();
                        if (_tip != null)
                        {
                            _result = new BarkodVeri();
                            if (Convert.ToBoolean(_tip.birim_type))
                            {
                                // The _baslangic settings are 1-based start positions and the
                                // _bitis settings are lengths; with plu_bitis 5 and veri_bitis 5,
                                // only an 11-character string is split.
                                if (veri.Length == _tip.plu_bitis + _tip.veri_bitis + 1)
                                {
                                    string _miktstr = veri.Substring(_tip.veri_baslangic - 1, _tip.veri_bitis);
                                    _result.Miktar = Math.Round(Convert.ToDecimal(_miktstr), 2, MidpointRounding.AwayFromZero);
                                    _result.Barkod = veri.Substring(_tip.plu_baslangic - 1, _tip.plu_bitis);
                                    _result.FiyatKullanildi = true;
                                    return _result;
                                }
                            }
                            else
                            {

                                if (veri.Length == _tip.plu_bitis + _tip.veri_bitis + 1)
                                {
                                    // With a parsed value of 1250 and carpan 1000, the quantity is
                                    // 1.25; a carpan of 0 throws and falls through to the logged
                                    // fallback.
                                    _result.Miktar = Conversion.Parse<decimal>(veri.Substring(_tip.veri_baslangic - 1, _tip.veri_bitis)) / (decimal)_tip.carpan;
                                    _result.Barkod = veri.Substring(_tip.plu_baslangic - 1, _tip.plu_bitis);
                                    _result.FiyatKullanildi = false;
                                    return _result;
                                }
                            }


                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            _result = new BarkodVeri() { Barkod = veri, Miktar = 0 };
            return _result;
        }

        /// <summary>
        /// Mod-10 check digit weighting the last digit and every second one before it by 3 and the
        /// others by 1, so 12 digits give the EAN-13 and 7 digits the EAN-8 check digit. For "12"
        /// the sum is 1 + 2*3 = 7, giving 3. Any non-digit character throws.
        /// </summary>
        public static int CalculateChecksumDigit(string barkod)
        {
            var digits = barkod;
            var sum = 0;
            var digit = 0;
            for (var i = digits.Length; i >= 1; i--)
            {
                digit = Convert.ToInt32(digits.Substring(i - 1, 1));
                if ((digits.Length - i) % 2 == 0)
                    sum += digit * 3;
                else
                    sum += digit;
            }

            // The outer modulo maps a sum ending in 0 to 0 instead of 10; an empty string gives 0.
            var result = (10 - (sum % 10)) % 10;

            return result;
        }
    }
}
