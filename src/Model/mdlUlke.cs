/*
 * Maps country rows of ULKELER, each with a code (kodu) and a name (adi), and makes kodu the
 * instance's identity. Equals and GetHashCode both use only kodu, so two instances with the same
 * code compare equal and fall into the same hash bucket. ToString gives the name, which suits
 * display in lists. The database helpers match rows on kodu too: Set updates an existing code or
 * inserts a new one, and every helper opens and disposes its own FSContext, logs errors and
 * reports them as false, null, default or a 1900 date.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model
{
    [Table("ULKELER")]
    [FS(Version = "v1.a", Tag = "ulke_")]
    public class mdlUlke : mdlBase, IInsertUpdateHelper
    {
        #region Properties

        public string kodu { get; set; }

        public string adi { get; set; }

        #endregion

        #region Class Inherited

        /// <summary>
        /// Returns null when adi has not been set.
        /// </summary>
        public override string ToString()
        {
            return adi;
        }

        /// <summary>
        /// Equality depends only on kodu, so two instances that both have a null kodu are equal
        /// whatever their names.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            mdlUlke item = obj as mdlUlke;

            if ((object)item == null)
            {
                return false;
            }

            if (kodu == item.kodu) return true;

            return false;
        }

        public override int GetHashCode()
        {
            // Null kodu hashes to 0, which agrees with Equals treating all null codes as equal.
            return kodu == null ? 0 : kodu.GetHashCode();
        }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Removes only the first row whose kodu matches, and returns true even when no row was
        /// found.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    mdlUlke ulke = db.Ulkeler.Where(x => x.kodu == kodu).FirstOrDefault();

                    if (ulke != null)
                    {
                        db.Ulkeler.Remove(ulke);
                        db.SaveChanges();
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
        /// T must be mdlUlke; any other T makes the cast through object fail, and the failure is
        /// logged and returned as null.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    items = (List<T>)(object)db.Ulkeler.ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        /// <summary>
        /// Matches on the kod argument, not on this instance's kodu. No match gives default(T).
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            T items = default(T);

            try
            {
                using (FSContext db = new FSContext())
                {
                    items = (T)(object)db.Ulkeler.Where(x => x.kodu == kod).FirstOrDefault();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    items = (List<T>)(object)db.Ulkeler.Where(x => x.kodu == kod).ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        /// <summary>
        /// Returns 0001-01-01 on an empty table, since FirstOrDefault yields default(DateTime); the
        /// 1900 value is returned only when the query fails.
        /// </summary>
        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime lastUpdatedItem = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext db = new FSContext())
                {
                    lastUpdatedItem = db.Ulkeler.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault<DateTime>();
                }

                return lastUpdatedItem;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return lastUpdatedItem;
            }
        }

        /// <summary>
        /// A blank kodu always leads to an insert. A non-blank kodu that is already stored leads to
        /// Update instead.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    //Güncelleme
                    if (!string.IsNullOrWhiteSpace(kodu) && db.Ulkeler.Where(x => x.kodu == kodu).Count() > 0)
                        return Update<mdlUlke>();

                    // An unset lastup_date (year 1) is replaced with the current time only on this
                    // insert path.
                    lastup_date = (lastup_date.Year < 1900) ? DateTime.Now : lastup_date;

                    if (GuidNo == Guid.Empty) GuidNo = Guid.NewGuid();

                    db.Ulkeler.Add(this);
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

        /// <summary>
        /// Returns false at once without touching the database.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            return false;
        }

        /// <summary>
        /// Writes kodu, TempID, adi and lastup_date onto the first row with this kodu. lastup_date
        /// is copied unchanged, without the 1900 check that Set applies on insert.
        /// </summary>
        public bool Update<T>()
        {
            mdlUlke item;

            try
            {
                using (FSContext db = new FSContext())
                {
                    item = db.Ulkeler.Where(x => x.kodu == kodu).FirstOrDefault();

                    if (item != null)
                    {
                        item.kodu = kodu;
                        item.TempID = TempID;
                        item.adi = adi;
                        item.lastup_date = lastup_date;

                        db.SaveChanges();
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

        #endregion
    }
}
