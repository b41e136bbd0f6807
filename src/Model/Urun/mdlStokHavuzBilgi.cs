/*
 * Maps rows of the STOK_HAVUZ table and gives them database operations through
 * IInsertUpdateHelper, with barkod as the value that every lookup, update and delete matches on.
 * Each method opens its own FSContext, does one query or save, and disposes it, so no change
 * tracking is shared between calls. Set either inserts this object or hands off to Update for a
 * barkod already stored. Failures are logged through ExceptionHelpers and come back as false, null
 * or a default value instead of an exception.
 */
using LorneRex.Database.EntityMain;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Urun
{
    [Table("STOK_HAVUZ")]
    [FS(Version = "v1.a", Tag = "sh_")]
    [Serializable]
    public partial class mdlStokHavuzBilgi : mdlBase, IInsertUpdateHelper
    {
        [Display(ResourceType = typeof(Properties.Resources), Name = "Barkod")]
        public string barkod { get; set; }

        [Display(ResourceType = typeof(Properties.Resources), Name = "Isim")]
        public string isim { get; set; }

        [Display(ResourceType = typeof(Properties.Resources), Name = "StokPerVergi")]
        public byte per_vergi { get; set; }

        [Display(ResourceType = typeof(Properties.Resources), Name = "StokTopVergi")]
        public byte top_vergi { get; set; }

        /// <summary>
        /// Removes the first row whose barkod equals this object's. When none matches, nothing is
        /// saved and the result is still true, so true means no failure, not that a row was
        /// deleted.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (var ctx = new FSContext())
                {
                    var ims = ctx.StokHavuzBilgileri.Where(x => x.barkod == this.barkod).FirstOrDefault();
                    if (ims != null)
                    {
                        ctx.StokHavuzBilgileri.Remove(ims);
                        ctx.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        public List<T> GetAll<T>()
        {
            List<T> items = null;

            try
            {
                using (var ctx = new FSContext())
                {
                    // The double cast through object only succeeds when T is mdlStokHavuzBilgi.
                    // Any other T throws, and the catch turns that into a logged error and a null
                    // result.
                    items = (List<T>)(object)ctx.StokHavuzBilgileri.ToList();
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return items;
            }

            return items;

        }

        public T GetFirst<T>(string barkod)
        {
            T item = default(T);
            try
            {
                using (var ctx = new FSContext())
                {
                    // The parameter is matched, not this object's barkod. FirstOrDefault leaves
                    // item null when no row has that barkod.
                    item = (T)(object)ctx.StokHavuzBilgileri.Where(x => x.barkod == barkod).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return item;
            }
            return item;
        }

        public List<T> GetKodAll<T>(string barkod)
        {
            List<T> items = null;
            try
            {
                using (var ctx = new FSContext())
                {
                    // Gives an empty list when no row matches, and null only after a logged
                    // failure.
                    items = (List<T>)(object)ctx.StokHavuzBilgileri.Where(x => x.barkod == barkod).ToList();
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
            return items;
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime lastup = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (var ctx = new FSContext())
                {
                    // Sorting by lastup_date descending and taking the first gives the newest
                    // update time. On an empty table FirstOrDefault yields DateTime.MinValue, so
                    // the 1900 start value is returned only after an exception.
                    lastup = ctx.StokHavuzBilgileri.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return lastup;
            }
            return lastup;
        }

        public bool Set<T>(List<T> items)
        {
            return false;
        }

        public bool Set<T>()
        {
            try
            {
                using (var ctx = new FSContext())
                {
                    // A nonblank barkod already in the table sends the call to Update and returns
                    // its result. A blank barkod is never looked up, so it always inserts a new
                    // row.
                    if (!string.IsNullOrWhiteSpace(this.barkod) && ctx.StokHavuzBilgileri.Where(x => x.barkod == this.barkod).Count() > 0)
                        return Update<T>();
                    else
                    {
                        // A date before 1900, such as the 0001-01-01 of an unset DateTime, is
                        // replaced with the current time before the insert.
                        lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date; 
                        // An empty GuidNo is replaced with a new one; a set one is kept.
                        if (GuidNo == Guid.Empty)
                            this.GuidNo = Guid.NewGuid();
                        // This object itself is added to the context and saved, not a copy.
                        ctx.StokHavuzBilgileri.Add(this);
                        ctx.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
            return true;

        }

        public bool Update<T>()
        {
            try
            {
                using (var ctx = new FSContext())
                {
                    // Only the first row with this barkod is changed. When none exists, nothing is
                    // saved and the method still returns true.
                    var im = ctx.StokHavuzBilgileri.Where(x => x.barkod == this.barkod).FirstOrDefault();
                    if (im != null)
                    {
                        // Identity fields are copied as well, so the stored row takes this
                        // object's GuidNo and TempID.
                        im.GuidNo = this.GuidNo;
                        im.TempID = this.TempID;

                        im.isim = this.isim; 
                        im.barkod = this.barkod; 
                        im.per_vergi = this.per_vergi; 
                        im.top_vergi = this.top_vergi; 

                        // lastup_date is copied as given, except that a date before year 1900 is
                        // replaced with the current time, as on insert.
                        im.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;
                        ctx.SaveChanges();
                    }
                }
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
