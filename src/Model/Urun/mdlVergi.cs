/*
 * Maps rows of VERGI_TANIMLARI keyed by the byte no, and implements IInsertUpdateHelper around
 * that key. Equals and GetHashCode use only no, so two objects with the same number are equal
 * whatever their oran or aciklama, and ToString shows only oran. Set inserts or hands off to
 * Update, and Update hands off to Delete when aciklama is blank, so saving an existing record with
 * an empty aciklama removes it. Every method opens its own FSContext and logs exceptions instead
 * of throwing.
 */
using LorneRex.Database.EntityMain;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Urun
{
    [Table("VERGI_TANIMLARI")]
    [FS(Version = "v1.a", Tag = "vergi_")]
    [Serializable]
    public class mdlVergi : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// no is the key for Equals, GetHashCode and every lookup, and as a byte it ranges from 0
        /// to 255.
        /// </summary>
        public byte no { get; set; }

        public string aciklama { get; set; }

        public double oran { get; set; }

        public override string ToString()
        {
            // Formats with the current culture, so 0.5 prints as 0,5 under a culture that uses a
            // decimal comma.
            return oran.ToString();
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            mdlVergi item = obj as mdlVergi;
            if (item == null)
            {
                return false;
            }

            if (this.no == item.no)
                return true;

            return false;
        }

        public override int GetHashCode()
        {
            // Hashing on no alone gives equal objects equal hashes, which keeps it in step with
            // Equals.
            return no.GetHashCode();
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
                    // An existing no goes to Update. Otherwise this object is inserted, and no
                    // GuidNo is assigned on this path.
                    if (ctx.Vergiler.Where(x => x.no == this.no).Count() > 0)
                        return Update<T>();
                    else
                    {
                        // A date before 1900 becomes the current time before the insert.
                        lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                        ctx.Vergiler.Add(this);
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
                    var im = ctx.Vergiler.Where(x => x.no == this.no).FirstOrDefault();
                    if (im != null)
                    {
                        // A blank aciklama on an existing row deletes it instead of updating it.
                        // Delete opens its own context, and this one is disposed without saving.
                        if (string.IsNullOrWhiteSpace(this.aciklama))
                            return Delete<T>();

                        // Writing no back changes nothing, because the row was found by the same
                        // no.
                        im.no = this.no;
                        im.oran = this.oran;
                        im.aciklama = this.aciklama;
                        // Dates before 1900 are replaced with the current time, as on insert.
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

        public bool Delete<T>()
        {
            try
            {
                using (var ctx = new FSContext())
                {
                    // Only the first row with this no is removed. When none is found, the method
                    // still returns true.
                    var im = ctx.Vergiler.Where(x => x.no == this.no).FirstOrDefault();
                    if (im != null)
                    {
                        ctx.Vergiler.Remove(im);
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

        public T GetFirst<T>(string kod)
        {
            T item = default(T);
            try
            {
                using (var ctx = new FSContext())
                {
                    // kod must be a decimal number from 0 to 255, and a null kod converts to 0.
                    // Other text throws a FormatException or OverflowException, which is logged
                    // and leaves item at default(T).
                    byte no = Convert.ToByte(kod);
                    item = (T)(object)ctx.Vergiler.Where(x => x.no == no).FirstOrDefault();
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
                    items = (List<T>)(object)ctx.Vergiler.ToList();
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
                    byte no = Convert.ToByte(kod);
                    // kod follows the same conversion rules as in GetFirst. A bad value is logged
                    // and the result is null.
                    items = (List<T>)(object)ctx.Vergiler.Where(x => x.no == no).ToList();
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
                    lastup = ctx.Vergiler.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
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
