/*
 * Saves and reads discount definition rows. Set matches rows by GuidNo and either inserts this
 * instance or updates the stored row. GetFirst reads by kod and GetAll reads the whole table. Each
 * call uses its own FSContext, and failures are logged and answered with false, default or null
 * rather than thrown.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace LorneRex.Database.Model
{
    /// <summary>
    /// A discount definition row; a definition is the group of rows sharing kod.
    /// </summary>
    [Serializable]
    [FS(Version = "v1.a", Tag = "it_")]
    public class mdlIskontoTanim : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Entity Framework checks this length on SaveChanges, so a longer kod makes Set log the
        /// error and return false.
        /// </summary>
        [StringLength(25)]
        public string kod { get; set; }

        /// <summary>
        /// Rows are matched by GuidNo, since one kod has several rows.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // Unlike mdlGenelBilgi.Set, no GuidNo is generated here, so the lookup uses
                    // the caller's GuidNo exactly as it is.
                    var satir = db.IskontoTanimlari.Where(x => x.GuidNo == GuidNo).FirstOrDefault();
                    if (satir == null)
                        db.IskontoTanimlari.Add(this);
                    else
                    {
                        satir.kod = kod;
                        satir.lastup_date = lastup_date;
                        satir.lastup_user = lastup_user;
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

        public T GetFirst<T>(string kod)
        {
            try
            {
                // There is no ordering, so when several rows share one kod, which row comes back
                // is not fixed; no match gives null.
                using (FSContext db = new FSContext())
                    return (T)(object)db.IskontoTanimlari.Where(x => x.kod == kod).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return default(T);
            }
        }

        public List<T> GetAll<T>()
        {
            try
            {
                // The cast holds only when T is mdlIskontoTanim. Any other T throws, the catch
                // returns null, and callers must check for null.
                using (FSContext db = new FSContext())
                    return (List<T>)(object)db.IskontoTanimlari.ToList();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return null;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime lastup = new DateTime(1900, 1, 1);
            try
            {
                // An empty table yields DateTime.MinValue; the 1900 value stays only when the
                // query throws.
                using (FSContext db = new FSContext())
                    lastup = db.IskontoTanimlari.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            return lastup;
        }

        public bool Set<T>(List<T> items) { return false; }
        public bool Delete<T>() { throw new NotSupportedException(); }
        public List<T> GetKodAll<T>(string kod) { throw new NotSupportedException(); }
    }
}
