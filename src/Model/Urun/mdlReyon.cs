/*
 * Defines the stock record mapped to STOK_REYONLARI, made of a unique kodu and a name, together
 * with its own save, update, delete and read methods. Each method opens and disposes its own
 * FSContext and finds rows by kodu alone. Set decides between an insert and a call to Update.
 * Every exception is passed to ExceptionHelpers.ErrorRegister and turned into false, null,
 * default(T) or a fallback date.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Properties;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Urun
{
    /// <summary>
    /// The unique index on kodu matches Equals and GetHashCode, which also treat kodu as the
    /// record's identity.
    /// </summary>
    [Table("STOK_REYONLARI")]
    //Version Notes
    //v1.a (01-05-2021) İlk Versiyon
    [FS(Version = "v1.a", Tag = "ryn_")]
    public class mdlReyon : mdlBase, IInsertUpdateHelper
    {
        /// <summary> Reyon Kodu</summary>
        [StringLength(maximumLength: 25)]
        [Index("NDX_STOK_ReyonlarI_00", IsUnique = true, Order = 1)]
        [Display(ResourceType = typeof(Resources), Name = "Kod")]
        public string kodu { get; set; }
        /// <summary> Reyon isim</summary>
        [StringLength(maximumLength: 50)]
        [Index("NDX_STOK_ReyonlarI_01", IsUnique = false, Order = 1)]
        [Display(ResourceType = typeof(Resources), Name = "Isim")]
        public string isim { get; set; }

        /// <summary>
        /// Lists and combo boxes show the name, so a record whose isim is null shows as empty text.
        /// </summary>
        public override string ToString()
        {
            return isim;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            // Equality ignores isim and GuidNo, so two instances with the same kodu and different
            // names count as equal, and two null kodus also match.
            var customer = obj as mdlReyon;
            if (customer == null)
                return false;
            else
                if (kodu == customer.kodu) return true; else return false;
        }

        /// <summary>
        /// The hash comes from kodu, matching Equals.
        /// </summary>
        public override int GetHashCode()
        {
            // A null kodu gives 0, so records that Equals calls equal also share a hash.
            return kodu == null ? 0 : kodu.GetHashCode();
        }

        /// <summary>
        /// The list overload returns false without touching the database.
        /// </summary>
        public bool Set<T>(System.Collections.Generic.List<T> items) { return false; }

        public bool Set<T>()
        {
            var sonuc = false;
            {
                try
                {
                    using (var context = new FSContext())
                    {
                        // The existence check runs only for a non-blank kodu, so a blank kodu
                        // always goes straight to insert.
                        if (!string.IsNullOrWhiteSpace(kodu))
                            if (context.Reyonlar.Where(x => x.kodu == kodu).Count() > 0)
                            {
                                // default(DateTime) has year 1, so a record that never had its
                                // date set is stamped with the current time before it is saved.
                                lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                                // Update opens a second context while this one is still open, and
                                // its result becomes Set's result.
                                sonuc = Update<mdlReyon>();
                                return sonuc;
                            }

                        lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                        // A GuidNo supplied by the caller is kept, and only an empty one is
                        // replaced.
                        if (GuidNo == Guid.Empty) GuidNo = Guid.NewGuid();
                        // The instance itself is attached and saved, so the caller's object
                        // becomes the stored entity.
                        context.Reyonlar.Add(this);
                        context.SaveChanges();
                    }

                    sonuc = true;
                }
                catch (Exception exc)
                {
                    ExceptionHelpers.ErrorRegister(exc);
                    sonuc = false;
                }
            }
            return sonuc;
        }

        public bool Update<T>()
        {
            var sonuc = false;
            try
            {
                using (var context = new FSContext())
                {
                    // Fields are copied onto the first stored row with the same kodu, and the
                    // row's change tracking writes them. If no row matches, nothing is saved, but
                    // the method still returns true.
                    var result = context.Reyonlar.Where(x => x.kodu == kodu).FirstOrDefault();
                    if (result != null)
                    {
                        result.GuidNo = GuidNo;
                        result.TempID = TempID;
                        result.isim = isim;
                        result.kodu = kodu;
                        // lastup_date is copied unchanged here, so a direct call to Update skips
                        // the year-below-1900 stamping that Set does.
                        result.lastup_date = lastup_date; 
                        context.SaveChanges();
                    }
                }

                sonuc = true;
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
                sonuc = false;
            }
            return sonuc;
        }

        public bool Delete<T>()
        {
            var sonuc = false;
            try
            {
                using (var context = new FSContext())
                {
                    // Only the first match is removed. When nothing matches, the method still
                    // returns true.
                    var result = context.Reyonlar.Where(x => x.kodu == kodu).FirstOrDefault();
                    if (result != null)
                    {
                        context.Reyonlar.Remove(result);
                        context.SaveChanges();
                    }
                }

                sonuc = true;
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
                sonuc = false;
            }
            return sonuc;
        }

        public T GetFirst<T>(string kod)
        {
            T list = default(T);

            try
            {
                using (var context = new FSContext())
                {
                    // The stored entity is cast through object to T. A T that does not fit throws,
                    // and the catch returns default(T).
                    list = (T)(object)context.Reyonlar.Where(x => x.kodu == kod).FirstOrDefault();
                }

                return list;
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
                return list;
            }
        }

        public System.Collections.Generic.List<T> GetAll<T>()
        {
            System.Collections.Generic.List<T> list = null;
            try
            {
                using (var context = new FSContext())
                {
                    // Convert.ChangeType hands back a List<mdlReyon> as is when T is mdlReyon. For
                    // any other T it throws, so the result is null.
                    list = (System.Collections.Generic.List<T>)Convert.ChangeType(context.Reyonlar.ToList(), typeof(System.Collections.Generic.List<T>));
                }
                return list;
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
                return list;
            }
        }

        public System.Collections.Generic.List<T> GetKodAll<T>(string kod)
        {
            System.Collections.Generic.List<T> list = null;
            try
            {
                using (var context = new FSContext())
                {
                    // Like GetAll, but limited to rows with the given kod. A failure leaves the
                    // result null.
                    list = (System.Collections.Generic.List<T>)Convert.ChangeType(context.Reyonlar.Where(x => x.kodu == kod).ToList(), typeof(System.Collections.Generic.List<T>));
                }
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
            }
            return list;
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // The 1900-01-01 fallback is returned only when the query throws. An empty table gives
            // default(DateTime) from FirstOrDefault instead.
            var sonuc = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (var context = new FSContext())
                {
                    // Sorting by lastup_date in descending order and taking the first value gives
                    // the newest change time in the table.
                    sonuc = (DateTime)Convert.ChangeType(context.Reyonlar.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault(), typeof(DateTime));
                }
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
            }
            return sonuc;
        }
    }
}
