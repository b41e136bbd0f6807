/*
 * Maps rows of STOK_YAZICI_GRUPLARI keyed by kodu, which has a unique index and drives Equals,
 * GetHashCode and every lookup, while ToString shows isim. Set inserts new groups or hands off to
 * Update when kodu is already stored. stokKullaniyorMu checks the Stoklar table for any stock row
 * that still carries a given group code. Each operation opens and disposes its own FSContext.
 * Every method except stokKullaniyorMu catches exceptions, logs them and returns false, null or a
 * default value.
 */
using LorneRex.Database.EntityMain;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Urun
{
    [Table("STOK_YAZICI_GRUPLARI")]
    [FS(Version = "v1.a", Tag = "yzc_")]
    public class mdlYaziciGrup : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// kodu is limited to 25 characters and declared with a unique index. Set looks up an
        /// existing code before inserting, so a stored code is updated rather than added again.
        /// </summary>
        [StringLength(25)]
        [Index("NDX_STOK_YAZICI_GRUPLARI_00", 1, IsUnique = true)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Kod")]
        public string kodu { get; set; }

        /// <summary>
        /// isim and yazici_isim have non-unique indexes, so repeated names are allowed.
        /// </summary>
        [StringLength(50)]
        [Index("NDX_STOK_YAZICI_GRUPLARI_01", 1, IsUnique = false)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "Isim")]
        public string isim { get; set; }

        [StringLength(200)]
        [Index("NDX_STOK_YAZICI_GRUPLARI_02", 1, IsUnique = false)]
        [Display(ResourceType = typeof(Properties.Resources), Name = "YaziciIsim")]
        public string yazici_isim { get; set; }

        public override string ToString()
        {
            // Returns the name as stored, which can be null.
            return this.isim;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            mdlYaziciGrup item = obj as mdlYaziciGrup;
            if (item == null)
            {
                return false;
            }

            if (this.kodu == item.kodu)
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            // A null kodu hashes to 0. Two objects with a null kodu are also equal under Equals,
            // which keeps hashing and equality in step.
            return kodu == null ? 0 : kodu.GetHashCode();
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
                    // A blank kodu skips the lookup and always inserts. A nonblank kodu that is
                    // already stored goes to Update, and its result is returned.
                    if (!string.IsNullOrWhiteSpace(this.kodu) && ctx.YaziciGrup.Where(x => x.kodu == this.kodu).Count() > 0)
                        return Update<T>();
                    else
                    {
                        // A date before 1900, such as an unset DateTime, becomes the current time
                        // on insert.
                        lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                        // An empty GuidNo is replaced with a new one; a set one is kept.
                        if (GuidNo == Guid.Empty)
                            this.GuidNo = Guid.NewGuid();
                        ctx.YaziciGrup.Add(this);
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
                    // Only the first row with this kodu is updated. When none is found, nothing is
                    // saved and the method returns true.
                    var im = ctx.YaziciGrup.Where(x => x.kodu == this.kodu).FirstOrDefault();
                    if (im != null)
                    {
                        im.GuidNo = this.GuidNo;
                        im.TempID = this.TempID;

                        im.isim = this.isim; 
                        im.kodu = this.kodu; 
                        im.yazici_isim = this.yazici_isim; 
                        // lastup_date is copied as given. Dates before 1900 are not replaced here
                        // as they are on insert.
                        im.lastup_date = this.lastup_date;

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

        public bool Delete<T>()
        {
            try
            {
                using (var ctx = new FSContext())
                {
                    // No usage check is made before removal, because stokKullaniyorMu is a
                    // separate call. A missing row still gives true.
                    var im = ctx.YaziciGrup.Where(x => x.kodu == this.kodu).FirstOrDefault();
                    if (im != null)
                    {
                        ctx.YaziciGrup.Remove(im);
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

        /// <summary>
        /// Answers whether any Stoklar row has yazici_grup_kodu equal to the given code, loading
        /// all matching rows to count them. Unlike the other methods, exceptions here are not
        /// caught and reach the caller.
        /// </summary>
        public static bool stokKullaniyorMu(string yzcGrupKod)
        {
            using (FSContext ctx = new FSContext())
            {
                var Stok = ctx.Stoklar.Where(x => x.yazici_grup_kodu == yzcGrupKod).ToList();

                if (Stok != null && Stok.Count() > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public T GetFirst<T>(string kod)
        {
            T item = default(T);
            try
            {
                using (var ctx = new FSContext())
                {
                    // Returns null when no group has this code, or after a logged failure.
                    item = (T)(object)ctx.YaziciGrup.Where(x => x.kodu == kod).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return item;
            }
            return item;
        }

        public List<T> GetAll<T>()
        {
            List<T> items = null;

            try
            {
                using (var ctx = new FSContext())
                {
                    // The cast through object only works when T is mdlYaziciGrup. Any other T is
                    // logged as a failure and gives null.
                    items = (List<T>)(object)ctx.YaziciGrup.ToList();
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return items;
            }

            return items;

        }

        public List<T> GetKodAll<T>(string kod)
        {
            List<T> items = null;
            try
            {
                using (var ctx = new FSContext())
                {
                    items = (List<T>)(object)ctx.YaziciGrup.Where(x => x.kodu == kod).ToList();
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
                    // On an empty table this yields DateTime.MinValue. The 1900 value is returned
                    // only after a logged failure.
                    lastup = ctx.YaziciGrup.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
                return lastup;
            }
            return lastup;
        }
    }
}
