/*
 * Stores one text value per type in the general-information table. Each method opens its own
 * FSContext and finds rows by tipi. On an exception it logs the error and returns false, default
 * or the fallback date instead of throwing. Only the single-row operations work; the list and
 * code-based members of IInsertUpdateHelper return false or throw.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorneRex.Database.Model
{
    /// <summary>
    /// One value per GenelBilgiTipi, kept as text.
    /// </summary>
    [Serializable]
    [FS(Version = "v1.a", Tag = "gb_")]
    public class mdlGenelBilgi : mdlBase, IInsertUpdateHelper
    {
        public GenelBilgiTipi tipi { get; set; }
        public string deger { get; set; }

        /// <summary>
        /// The stored row of that type, or null.
        /// </summary>
        public static T tipeGoreDegerGetir<T>(GenelBilgiTipi tipi)
        {
            try
            {
                // T must be mdlGenelBilgi or a type it converts to. Any other T makes the cast
                // throw, and the catch turns that into default(T).
                using (FSContext db = new FSContext())
                    return (T)(object)db.GenelBilgiler.Where(x => x.tipi == tipi).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return default(T);
            }
        }

        /// <summary>
        /// Replaces the value of the row of the same type, or adds the row.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // FirstOrDefault runs without ordering, so when one type has duplicate rows,
                    // only one of them is updated.
                    var bilgi = db.GenelBilgiler.Where(x => x.tipi == tipi).FirstOrDefault();
                    if (bilgi == null)
                    {
                        // A GuidNo already set by the caller is kept.
                        if (GuidNo == Guid.Empty)
                            GuidNo = Guid.NewGuid();
                        db.GenelBilgiler.Add(this);
                    }
                    else
                    {
                        // Only the value and the last-update fields are copied; the stored row
                        // keeps its GuidNo and creation fields.
                        bilgi.deger = deger;
                        bilgi.lastup_date = lastup_date;
                        bilgi.lastup_user = lastup_user;
                    }
                    db.SaveChanges();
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
            return Set<T>();
        }

        public bool Delete<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // Removes every row of this type, duplicates included. When there are none,
                    // SaveChanges does nothing and the method still returns true.
                    db.GenelBilgiler.RemoveRange(db.GenelBilgiler.Where(x => x.tipi == tipi));
                    db.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime lastup = new DateTime(1900, 1, 1);
            try
            {
                // Takes the newest lastup_date over the whole table, not just this type. An empty
                // table yields DateTime.MinValue, and the 1900 value stays only when the query
                // throws.
                using (FSContext db = new FSContext())
                    lastup = db.GenelBilgiler.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            return lastup;
        }

        /// <summary>
        /// Saving a list is not supported: this returns false without writing anything.
        /// </summary>
        public bool Set<T>(List<T> items) { return false; }
        public T GetFirst<T>(string kod) { throw new NotSupportedException(); }
        public List<T> GetKodAll<T>(string kod) { throw new NotSupportedException(); }
        public List<T> GetAll<T>() { throw new NotSupportedException(); }
    }
}
