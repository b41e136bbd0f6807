/*
 * Maps currency rows in STOK_DOVIZ_CINSLERI, keyed by the short field no, which carries a unique
 * index, together with three strings of up to 50 characters and two doubles. Each operation opens
 * its own FSContext, logs exceptions through ExceptionHelpers.ErrorRegister and returns a fallback
 * rather than rethrowing. Set inserts a new row or defers to Update when a row with the same no
 * already exists. Update, Delete and GetFirst all find the stored row by no, with GetFirst parsing
 * it from a string.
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
    [FS(Version = "v1.a", Tag = "dvz_")]
    [Serializable]
    [Table("STOK_DOVIZ_CINSLERI")]
    public class mdlDovizCins : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// The unique index allows at most one row per number, which is why every lookup here
        /// treats no as the key.
        /// </summary>
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "No")]
        [Index("NDX_STOK_DOVIZ_CINSLERI_00", 1, IsUnique = true)]
        public short no { get; set; }
        [StringLength(50)]
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "Isim")]
        public string isim { get; set; }
        [StringLength(50)]
        [Display(ResourceType = typeof(LorneRex.Database.Properties.Resources), Name = "Isim")]
        public string orj_isim { get; set; }
        [StringLength(50)]
        public string sembol { get; set; }
        public double alis_tutar { get; set; }
        public double satis_tutar { get; set; }

        public bool Delete<T>()
        {
            try
            {
                using (FSContext c = new FSContext())
                {
                    // Removes the row with this number and returns true even when none existed.
                    mdlDovizCins a = c.DovizCinsleri.Where(x => x.no == no).FirstOrDefault();
                    if (a != null)
                    {
                        c.DovizCinsleri.Remove(a);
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

        public List<T> GetAll<T>()
        {
            List<T> a = null;
            try
            {
                using (FSContext c = new FSContext())
                {
                    // Rows are ordered by no; the cast to List<T> works only when T is exactly
                    // mdlDovizCins, and any other T is logged and yields null.
                    a = (List<T>)(object)c.DovizCinsleri.OrderBy(x => x.no).ToList();
                }
                return a;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return a;
            }
        }

        public T GetFirst<T>(string kod)
        {
            T a = default(T);
            try
            {
                using (FSContext c = new FSContext())
                {
                    // Convert.ToInt16 throws on text outside the short range, for example "40000",
                    // or on non-numeric text; the exception is logged and default(T) is returned.
                    // A null kod becomes 0.
                    short DovizNo = Convert.ToInt16(kod);
                    a = (T)(object)c.DovizCinsleri.Where(x => x.no == DovizNo).FirstOrDefault();
                }
                return a;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return a;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // This 1900-01-01 value is returned only when the query throws.
            DateTime lastUpdate = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (FSContext c = new FSContext())
                {
                    lastUpdate = (DateTime)(object)c.DovizCinsleri.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
                return lastUpdate;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return lastUpdate;
            }
        }

        public bool Set<T>()
        {
            try
            {
                using (FSContext c = new FSContext())
                {
                    // A short always renders as digits, so the blank test never stops the lookup;
                    // whether a row with this no exists alone decides between Update and insert,
                    // including for no = 0.
                    if (!string.IsNullOrWhiteSpace(no.ToString()) && c.DovizCinsleri.Where(x => x.no == no).Count() > 0)
                        return this.Update<mdlDovizCins>();
                    // A date before 1900, such as an unset DateTime, becomes the current time on
                    // insert.
                    lastup_date = (lastup_date.Year < 1900 ? DateTime.Now : lastup_date);
                    // An empty GuidNo is replaced with a new one; a set one is kept.
                    if (GuidNo == Guid.Empty)
                        GuidNo = Guid.NewGuid();
                    c.DovizCinsleri.Add(this);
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

        public bool Set<T>(List<T> items)
        {
            return false;
        }

        public List<T> GetKodAll<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public bool Update<T>()
        {
            try
            {
                using (FSContext c = new FSContext())
                {
                    // no is the match key and is not copied. Unlike Set's insert path, GuidNo is
                    // copied from the instance as is, and lastup_date is not checked for pre-1900
                    // values.
                    mdlDovizCins a = c.DovizCinsleri.Where(x => x.no == no).FirstOrDefault();
                    if (a != null)
                    {
                        a.lastup_date = lastup_date;
                        a.lastup_user = lastup_user;
                        a.GuidNo = GuidNo;
                        a.isim = isim;
                        a.orj_isim = orj_isim;
                        a.sembol = sembol;
                        a.TempID = TempID;
                        a.alis_tutar = alis_tutar;
                        a.satis_tutar = satis_tutar;
                        c.SaveChanges();
                    }
                }
                // Returns true even when no row with this number was found and nothing was saved.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }
    }
}
