/*
 * Maps the STOK_ACIKLAMALARI table and gives each row its own persistence methods through
 * IInsertUpdateHelper. Rows are found by kodu: Set inserts the instance or, when a row with the
 * same non-blank kodu exists, hands off to Update, which copies fields onto the stored row. The
 * instance methods that query the database each open and dispose their own FSContext, log any
 * exception through ErrorRegister, and return false, null or a default instead of throwing. T is
 * ignored by Set, Update and Delete and is only a cast target in the Get methods. The static
 * grupKullaniyorMu reports whether any row carries a given grup_kodu.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorneRex.Database.EntityMain;
using System.Collections.Generic;
using System.Linq;
using LorneRex.Database.Helpers;

namespace LorneRex.Database.Model.Urun
{
    [Table("STOK_ACIKLAMALARI")]
    [FS(Version = "v1.a", Tag = "sac_")]
    public class mdlAciklama : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Declared as a unique index and used as the lookup key by Set, Update, Delete, GetFirst
        /// and GetKodAll; Update and Delete act on the first match.
        /// </summary>
        [StringLength(25)]
        [Index("NDX_STOK_ACIKLAMALARI_00", 1, IsUnique = true)]
        [Display(ResourceType = typeof(Properties.Resources), Name = nameof(Properties.Resources.Kod))]
        public string kodu { get; set; }

        [StringLength(50)]
        [Index("NDX_STOK_ACIKLAMALARI_01", 1, IsUnique = false)]
        [Display(ResourceType = typeof(Properties.Resources), Name = nameof(Properties.Resources.Isim))]
        public string aciklama { get; set; }

        /// <summary>
        /// Compared against the code given to grupKullaniyorMu.
        /// </summary>
        [StringLength(25)]
        [Index("NDX_STOK_ACIKLAMALARI_02", 1, IsUnique = false)]
        [Display(ResourceType = typeof(Properties.Resources), Name = nameof(Properties.Resources.Kod))]
        public string grup_kodu { get; set; }

        /// <summary>
        /// Returns aciklama, which may be null.
        /// </summary>
        public override string ToString()
        {
            return this.aciklama;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            var itm = obj as mdlAciklama;
            if (itm == null)
            {
                return false;
            }

            // Equality uses only kodu, and GetHashCode is derived from kodu as well.
            if (this.kodu == itm.kodu)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A null kodu hashes to 0, and two instances with null kodu compare equal.
        /// </summary>
        public override int GetHashCode()
        {
            return kodu == null ? 0 : kodu.GetHashCode();
        }


        public bool Set<T>(List<T> items)
        {
            return false;
        }
        /// <summary>
        /// A blank kodu skips the existence check and always inserts; otherwise a matching row
        /// routes the call to Update, which runs in its own context and whose result is returned.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(kodu))
                        if (_fs.Aciklama.Where(x => x.kodu == kodu).Count() > 0)
                            return this.Update<mdlAciklama>();

                    // default(DateTime) has year 1, so an unset date becomes the current local
                    // time before the insert.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    if (GuidNo == Guid.Empty) GuidNo = Guid.NewGuid();

                    // The calling instance itself is added to this context, not a copy.
                    _fs.Aciklama.Add(this);
                    _fs.SaveChanges();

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
        /// Only the fields copied below change on the row found by kodu; when no row matches,
        /// nothing is written and true is still returned.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    mdlAciklama instObj = _fs.Aciklama.Where(x => x.kodu == this.kodu).FirstOrDefault();

                    if (instObj != null)
                    {
                        instObj.GuidNo = this.GuidNo;
                        instObj.TempID = this.TempID;
                        instObj.aciklama = this.aciklama;
                        instObj.kodu = this.kodu;
                        instObj.grup_kodu = this.grup_kodu;

                        // Copied as given, so unlike the insert path, an unset date is not
                        // replaced here.
                        instObj.lastup_date = this.lastup_date;
                        _fs.SaveChanges();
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
        /// Removes the first row with this kodu; returns true even when no such row exists.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    mdlAciklama instObj = _fs.Aciklama.Where(x => x.kodu == this.kodu).FirstOrDefault();

                    if (instObj != null)
                    {
                        _fs.Aciklama.Remove(instObj);
                        _fs.SaveChanges();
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
        /// The row is cast to T through object, so T must be mdlAciklama or a type it converts to
        /// by reference; a wrong T throws, is logged and yields default(T), and a missing row also
        /// gives default(T) for reference types.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            T _isim = default(T);
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    _isim = (T)(object)_fs.Aciklama.Where(x => x.kodu == kod).FirstOrDefault();
                }
                return _isim;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _isim;
            }
        }

        /// <summary>
        /// List&lt;T&gt; is invariant, so the cast succeeds only when T is exactly mdlAciklama; any
        /// other T is logged and yields null.
        /// </summary>
        public  List<T> GetAll<T>()
        {
            List<T> _stok = null;
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    _stok = (List<T>)(object)_fs.Aciklama.ToList();
                }
                return _stok;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _stok;
            }
        }

        /// <summary>
        /// Same cast rule as GetAll, filtered by kodu; a code with no rows gives an empty list.
        /// </summary>
        public  List<T> GetKodAll<T>(string kod)
        {
            List<T> _stok = null;
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    _stok = (List<T>)(object)_fs.Aciklama.Where(x => x.kodu == kod).ToList();
                }
                return _stok;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _stok;
            }
        }

        /// <summary>
        /// An empty table yields default(DateTime), year 1, not the 1900 start value, which is
        /// returned only after an exception.
        /// </summary>
        public  DateTime GetSingleLastUpdate<T>()
        {
            DateTime _lastup = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    _lastup = (DateTime)Convert.ChangeType(_fs.Aciklama.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault(), typeof(DateTime));
                }
                return _lastup;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _lastup;
            }
        }

        /// <summary>
        /// Queries this table for descriptions with the given group code, and loads every
        /// match just to test for any.
        /// </summary>
        public static bool grupKullaniyorMu(string ackGrupKod)
        {
            using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
            {
                var _sonuc = _fs.Aciklama.Where(x => x.grup_kodu == ackGrupKod).ToList();
                if (_sonuc != null)
                    if (_sonuc.Count() > 0)
                        return true;
            }
            return false;
        }
    }
}
