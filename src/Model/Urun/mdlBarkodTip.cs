/*
 * Maps barcode type rows in STOK_BARKOD_TIPLERI, each identified by the record number RECno and
 * carrying a unique bayrak of at most five characters, plus four int fields, a double and a byte.
 * Each operation opens its own FSContext and logs exceptions instead of rethrowing. Set chooses
 * between insert and Update by whether RECno is positive and already stored. Update, Delete and
 * the lookups all key on RECno, and string keys are converted to an int first.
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
    [FS(Version = "v1.a", Tag = "btip_")]
    [Serializable]
    [Table("STOK_BARKOD_TIPLERI")]
    public class mdlBarkodTip : mdlBase, IInsertUpdateHelper
    {
        [StringLength(5)]
        [Index("NDX_STOK_BARKOD_TIPLERI_00", 1, IsUnique = true)]
        public string bayrak { get; set; }
        public int plu_baslangic { get; set; }
        public int plu_bitis { get; set; }
        public int veri_baslangic { get; set; }
        public int veri_bitis { get; set; }
        public double carpan { get; set; }
        public byte birim_type { get; set; }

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
                    // A RECno of 0 always takes the insert path. A positive RECno with no stored
                    // row also goes to the insert path.
                    if (RECno > 0 && c.BarkodTipleri.Where(x => x.RECno == RECno).Count() > 0)
                        return this.Update<mdlBarkodTip>();
                    // No lastup_date default or GuidNo is assigned before the insert, so both are
                    // stored exactly as the instance holds them.
                    c.BarkodTipleri.Add(this);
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
                    // RECno is the match key and is not copied. lastup_date is copied as given,
                    // with no replacement of early dates; when no row matches, nothing is saved
                    // and true is still returned.
                    mdlBarkodTip a = c.BarkodTipleri.Where(x => x.RECno == RECno).FirstOrDefault();
                    if (a != null)
                    {
                        a.bayrak = bayrak;
                        a.carpan = carpan;
                        a.veri_baslangic = veri_baslangic;
                        a.veri_bitis = veri_bitis;
                        a.birim_type = birim_type;
                        a.plu_baslangic = plu_baslangic;
                        a.plu_bitis = plu_bitis;
                        a.lastup_user = lastup_user;
                        a.lastup_date = lastup_date;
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
                    // Returns true whether or not a row with this RECno existed.
                    mdlBarkodTip a = c.BarkodTipleri.Where(x => x.RECno == RECno).FirstOrDefault();
                    if (a != null)
                    {
                        c.BarkodTipleri.Remove(a);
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

        public T GetFirst<T>(string kod)
        {
            T a = default(T);
            try
            {
                using (FSContext c = new FSContext())
                {
                    // Convert.ToInt32 turns a null kod into 0 and throws on non-numeric text such
                    // as "A1"; the exception is logged and default(T) is returned.
                    int id = Convert.ToInt32(kod);
                    a = (T)(object)c.BarkodTipleri.Where(x => x.RECno == id).FirstOrDefault();
                }
                return a;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return a;
            }
        }

        public List<T> GetAll<T>()
        {
            List<T> a = null;
            try
            {
                using (FSContext c = new FSContext())
                {
                    // Rows come back ordered by RECno; the cast to List<T> works only when T is
                    // exactly mdlBarkodTip, and otherwise null is returned after logging.
                    a = (List<T>)(object)c.BarkodTipleri.OrderBy(x => x.RECno).ToList();
                }
                return a;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return a;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            List<T> a = null;
            try
            {
                using (FSContext c = new FSContext())
                {
                    // Uses the same string-to-int conversion as GetFirst, so a bad kod is logged
                    // and the result stays null.
                    int id = Convert.ToInt32(kod);
                    a = (List<T>)(object)c.BarkodTipleri.Where(x => x.RECno == id).ToList();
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
                    lastUpdate = (DateTime)(object)c.BarkodTipleri.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
                return lastUpdate;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return lastUpdate;
            }
        }
    }
}
