/*
 * Maps barcode rows in STOK_BARKOD_TANIMLARI and wraps their reads and writes against FSContext.
 * Each database method opens its own short-lived context, so an instance is detached and writes
 * find the stored row again by barcode and warehouse number. Set either inserts a new row or, when
 * that pair already exists, hands off to Update, which copies the instance's fields onto the
 * stored row; Delete removes by the same pair. Read methods return the generic T by casting
 * through object. The database methods catch exceptions, log them through
 * ExceptionHelpers.ErrorRegister and return false, null or a fallback value instead of rethrowing.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Urun
{
    #region Barkod İşlemleri...

    [FS(Version = "v1.a", Tag = "bar_")]
    [Serializable]
    [Table("STOK_BARKOD_TANIMLARI")]
    public class mdlBarkod : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Two unique composite indexes constrain rows: barcode, stock code and warehouse
        /// (NDX_STOK_BARKODLARI_00), and barcode, batch code, lot number and warehouse
        /// (NDX_STOK_BARKODLARI_05). The same barcode may therefore appear in several rows as long
        /// as the other key columns differ.
        /// </summary>
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "Barkod")]
        [StringLength(50)]
        [Index("NDX_STOK_BARKODLARI_00", 1, IsUnique = true)]
        [Index("NDX_STOK_BARKODLARI_05", 1, IsUnique = true)]
        public string barkodu { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "StokKod")]
        [StringLength(50)]
        [Index("NDX_STOK_BARKODLARI_00", 2, IsUnique = true)]
        public string stokkodu { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "DepoNo")]
        [StringLength(50)]
        [Index("NDX_STOK_BARKODLARI_00", 3, IsUnique = true)]
        [Index("NDX_STOK_BARKODLARI_05", 4, IsUnique = true)]
        public string depono { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "PartiKodu")]
        [StringLength(100)]
        [Index("NDX_STOK_BARKODLARI_05", 2, IsUnique = true)]
        public string parti_kodu { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "LotNo")]
        [Index("NDX_STOK_BARKODLARI_05", 3, IsUnique = true)]
        public int lot_no { get; set; }
        /// <summary>
        /// tip, icerik, baglanti and birim_ad each carry a non-unique single-column index for
        /// filtering; they take no part in the uniqueness rules.
        /// </summary>
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "Tip")]
        [Index("NDX_STOK_BARKODLARI_01", 1, IsUnique = false)]
        public byte tip { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "Icerik")]
        [Index("NDX_STOK_BARKODLARI_02", 1, IsUnique = false)]
        public byte icerik { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "Baglanti")]
        [Index("NDX_STOK_BARKODLARI_03", 1, IsUnique = false)]
        public byte baglanti { get; set; }
        [StringLength(10)]
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "BirimAd")]
        [Index("NDX_STOK_BARKODLARI_04", 1, IsUnique = false)]
        public string birim_ad { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "BirimPntr")]
        public byte birim_pntr { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "BirimAgirlik")]
        public double birim_agirlik { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "BirimKatsayi")]
        public double birim_katsayi { get; set; }

        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "BirimFiyat1")]
        public double birim_fiyat1 { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "BirimFiyat2")]
        public double birim_fiyat2 { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "BirimFiyat3")]
        public double birim_fiyat3 { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "BirimFiyat4")]
        public double birim_fiyat4 { get; set; }
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "BirimFiyat5")]
        public double birim_fiyat5 { get; set; }

        public override string ToString()
        {
            return barkodu;
        }
        /// <summary>
        /// Two barcodes are equal when barcode, stock code and warehouse match, the same columns as
        /// the NDX_STOK_BARKODLARI_00 unique index; prices, units and the other fields are ignored.
        /// Two null strings compare as equal here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                mdlBarkod c = obj as mdlBarkod;
                if (c == null)
                {
                    return false;
                }
                else if (barkodu == c.barkodu && stokkodu == c.stokkodu && depono == c.depono)
                    return true;
                else
                    return false;
            }
        }
        /// <summary>
        /// The hash comes from the same fields Equals compares: barcode, stock code and warehouse.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing. For
            // example, with all three fields null the result is ((17*31)*31)*31 = 506447.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (barkodu == null ? 0 : barkodu.GetHashCode());
                hash = hash * 31 + (stokkodu == null ? 0 : stokkodu.GetHashCode());
                hash = hash * 31 + (depono == null ? 0 : depono.GetHashCode());
                return hash;
            }
        }

        public bool Set<T>(List<T> items)
        {
            return false;
        }

        public bool Set<T>()
        {
            try
            {
                using (FSContext c = new FSContext())
                {
                    // A blank barcode skips the lookup and always inserts. The existence check
                    // uses only barcode and warehouse, not stock code. A stored row with the same
                    // pair but a different stock code is therefore updated, and its stock code
                    // overwritten, rather than a new row being added.
                    if (!string.IsNullOrWhiteSpace(barkodu) && c.Barkodlar.Where(x => x.barkodu == barkodu && x.depono == depono).Count() > 0)
                        return this.Update<mdlBarkod>();
                    // A date before 1900, such as an unset DateTime in year 1, is replaced with
                    // the current time; a real date is kept.
                    lastup_date = (lastup_date.Year < 1900 ? DateTime.Now : lastup_date);
                    // An empty GuidNo is replaced with a new one; a set one is kept.
                    if (GuidNo == Guid.Empty)
                        GuidNo = Guid.NewGuid();
                    c.Barkodlar.Add(this);
                    c.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        public bool Update<T>()
        {
            try
            {
                using (FSContext c = new FSContext())
                {
                    // The stored row is found by barcode and warehouse only; if several rows
                    // match, the first one the query returns is the one changed.
                    mdlBarkod a = c.Barkodlar.Where(x => x.barkodu == barkodu && x.depono == depono).FirstOrDefault();
                    // When no row matches, nothing is saved, but the method still returns true.
                    if (a != null)
                    {
                        // barkodu is the lookup key and is not copied; GuidNo is also left as
                        // stored.
                        a.TempID = TempID;
                        a.baglanti = baglanti;
                        a.birim_ad = birim_ad;
                        a.birim_agirlik = birim_agirlik;
                        a.birim_fiyat1 = birim_fiyat1;
                        a.birim_fiyat2 = birim_fiyat2;
                        a.birim_fiyat3 = birim_fiyat3;
                        a.birim_fiyat4 = birim_fiyat4;
                        a.birim_fiyat5 = birim_fiyat5;
                        a.birim_katsayi = birim_katsayi;
                        a.birim_pntr = birim_pntr;
                        a.depono = depono;
                        a.icerik = icerik;
                        a.lot_no = lot_no;
                        a.parti_kodu = parti_kodu;
                        a.stokkodu = stokkodu;
                        a.tip = tip;
                        a.lastup_user = lastup_user;
                        // Same rule as Set: a pre-1900 date becomes the current time.
                        a.lastup_date = (lastup_date.Year < 1900 ? DateTime.Now : lastup_date);
                        c.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        public bool Delete<T>()
        {
            try
            {
                using (FSContext c = new FSContext())
                {
                    // Removes only the first row with this barcode and warehouse, and returns true
                    // whether or not a row was found.
                    mdlBarkod a = c.Barkodlar.Where(x => x.barkodu == barkodu && x.depono == depono).FirstOrDefault();
                    if (a != null)
                    {
                        c.Barkodlar.Remove(a);
                        c.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Matches on barcode alone, so when the same barcode exists in several warehouses,
        /// whichever row the query returns first comes back; GetDepoNoGoreBarkod pins the
        /// warehouse. T must be mdlBarkod or a type it is assignable to; otherwise the cast throws,
        /// is logged, and default(T) is returned.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            T a = default(T);
            try
            {
                using (FSContext c = new FSContext())
                {
                    a = (T)(object)c.Barkodlar.Where(x => x.barkodu == kod).FirstOrDefault();
                }
                return a;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return a;
            }
        }

        /// <summary>
        /// The runtime cast to List&lt;T&gt; succeeds only when T is exactly mdlBarkod, because a
        /// List of one element type never converts to a List of another. For any other T, the
        /// exception is logged and null is returned. The whole table is loaded without ordering.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> a = null;
            try
            {
                using (FSContext c = new FSContext())
                {
                    a = (List<T>)(object)c.Barkodlar.ToList();
                }
                return a;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return a;
            }
        }

        /// <summary>
        /// Returns every barcode row for the given stock code, across all warehouses.
        /// </summary>
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> a = null;
            try
            {
                using (FSContext c = new FSContext())
                {
                    a = (List<T>)(object)c.Barkodlar.Where(x => x.stokkodu == kod).ToList();
                }
                return a;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return a;
            }
        }

        /// <summary>
        /// Returns the newest lastup_date in the table; 1900-01-01 is returned only when the query
        /// throws.
        /// </summary>
        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime lastUpdate = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (FSContext c = new FSContext())
                {
                    lastUpdate = (DateTime)(object)c.Barkodlar.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
                return lastUpdate;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return lastUpdate;
            }
        }

        /// <summary>
        /// FirstOrDefault runs the query before the using block disposes the context, so the
        /// returned entity is detached. null means either no match or a logged error.
        /// </summary>
        public static mdlBarkod GetDepoNoGoreBarkod(string barkod, string depoNo)
        {
            try
            {
                using (FSContext c = new FSContext())
                {
                    return c.Barkodlar.Where(x => x.barkodu == barkod && x.depono == depoNo).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return null;
            }
        }
        /// <summary>
        /// Looks up by stock code and warehouse; a stock code with several barcodes in that
        /// warehouse yields just the first row the query returns.
        /// </summary>
        public static mdlBarkod GetStokKodunaGoreBarkod(string stokKod, string depoNo)
        {
            try
            {
                using (FSContext c = new FSContext())
                {
                    return c.Barkodlar.Where(x => x.stokkodu == stokKod && x.depono == depoNo).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return null;
            }
        }
        #endregion Barkod İşlemleri...
    }
}
