/*
 * Stores named report definitions, each a kodu, an isim and a sorgu text, in the
 * KDM_RAPOR_TANIMLARI table, and provides the IInsertUpdateHelper insert, update, lookup and
 * delete calls over it. Every method opens its own FSContext, so no tracked state carries from one
 * call to the next. Set inserts this object unless a row with the same kodu exists, in which case
 * it calls Update. Delete removes the row and then logs it as a deleted record through
 * DataYonetim. Failures go to ExceptionHelpers.ErrorRegister and come back as false, null or a
 * date instead of an exception.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Silinen_Kayit;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;

namespace LorneRex.Database.Model.KDMerkezi
{
    [Serializable]
    [Table("KDM_RAPOR_TANIMLARI")]
    [FS(Version = "v1.a", Tag = "kdm_rpr_")]
    public class mdlKDMSorgu : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// kodu is the key used by Set, Update, Delete, GetFirst and GetKodAll, and the unique
        /// index allows each value on at most one row.
        /// </summary>
        [Display(Name = "Rapor Kodu", Description = "Rapor Kodu")]
        [StringLength(25)]
        [Index("NDX_KDM_RAPOR_TANIMLARI_00", 1, IsUnique = true)]
        public string kodu { get; set; }

        [Display(Name = "Rapor İsmi", Description = "Rapor İsmi")]
        [StringLength(100)]
        [Index("NDX_KDM_RAPOR_TANIMLARI_01", 1, IsUnique = false)]
        public string isim { get; set; }

        [Display(Name = "Rapor Sorgu", Description = "Rapor Sorgu")]
        public string sorgu { get; set; }

        /// <summary>
        /// The row with this object's kodu is removed and committed before the deleted-record entry
        /// is written. If writing that entry throws, the row is already gone but the method returns
        /// false. When no row matches, nothing is written and the result is still true.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    mdlKDMSorgu line = db.KDMSorgu.Where(x => x.kodu == this.kodu).FirstOrDefault();

                    if (line != null)
                    {
                        db.KDMSorgu.Remove(line);
                        db.SaveChanges();

                        // The entry is filled from the stored row, not from this object, so RECno
                        // and GuidNo are the database values.
                        mdlSilinenKayit silinenKayit = new mdlSilinenKayit()
                        {
                            kayit_recNo = line.RECno,
                            kayit_Guid = line.GuidNo,
                            kodu = line.kodu,
                            adi = line.isim,
                            depo_no = string.Empty,
                            kasa_no = string.Empty,
                            bagli_oldugu_kayit = string.Empty,
                            kayit_turu = SilinenKayitTur.KDMSorgu
                        };

                        DataYonetim data = new DataYonetim();
                        data.SetSilinenKayit(silinenKayit);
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
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    // The cast through object succeeds only when T is mdlKDMSorgu, since
                    // List<mdlKDMSorgu> converts to no other List<T>. Any other T throws inside
                    // the try, is logged and gives null.
                    items = (List<T>)(object)db.KDMSorgu.ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        public T GetFirst<T>(string kod)
        {
            T item = default(T);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // This returns the first row whose kodu equals kod, or default(T) when none
                    // matches. T may be mdlKDMSorgu or any type it derives from or implements.
                    item = (T)(object)db.KDMSorgu.Where(x => x.kodu == kod).FirstOrDefault();
                }

                return item;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return item;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    // Because kodu is unique, this list holds zero or one row, and the same
                    // List<T> cast rule as in GetAll applies.
                    items = (List<T>)(object)db.KDMSorgu.Where(x => x.kodu == kod).ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime tarih = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // On an empty table FirstOrDefault gives DateTime.MinValue, not the 1900 start
                    // value. The 1900 value is returned only when the query throws.
                    tarih = db.KDMSorgu.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }

                // Converting a DateTime to DateTime returns the same value.
                return (DateTime)Convert.ChangeType(tarih, typeof(DateTime));
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return (DateTime)Convert.ChangeType(tarih, typeof(DateTime));
            }
        }

        /// <summary>
        /// This overload writes nothing and always returns false.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            return false;
        }

        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // A blank or whitespace kodu skips the existence check and always takes the
                    // insert path.
                    if (!string.IsNullOrWhiteSpace(kodu) && db.KDMSorgu.Where(x => x.kodu == kodu).Count() > 0)
                    {
                        return this.Update<mdlKDMSorgu>();
                    }
                    else
                    {
                        // A date before year 1900, such as an unset DateTime whose year is 1,
                        // becomes the current time. A year of 1900 or later is kept.
                        lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                        // An existing GuidNo is kept. A new one is generated only when it is the
                        // empty GUID.
                        GuidNo = GuidNo == Guid.Empty ? Guid.NewGuid() : GuidNo;

                        db.KDMSorgu.Add(this);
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
        /// Finds the row by kodu and overwrites its GuidNo, lastup_date, lastup_user, isim and
        /// sorgu with this object's values. It returns true even when no row matches and nothing
        /// changes.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    mdlKDMSorgu line = db.KDMSorgu.Where(x => x.kodu == this.kodu).FirstOrDefault();

                    if (line != null)
                    {
                        line.GuidNo = GuidNo;
                        // lastup_date is copied as given, because the year-1900 replacement runs
                        // only on Set's insert path.
                        line.lastup_date = lastup_date;
                        line.lastup_user = lastup_user;
                        // Because the row was matched on kodu, this assignment cannot change its
                        // value.
                        line.kodu = kodu;
                        line.isim = isim;
                        line.sorgu = sorgu;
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
    }
}
