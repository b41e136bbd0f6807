/*
 * Maps store records to the MAGAZA_TANIMLARI table and gives each instance its own data-access
 * methods, all keyed by the kod field rather than by a database key. Every method opens a fresh
 * FSContext, runs one query or save, and disposes it, so no context is shared between calls. Set
 * acts as an upsert: when a row with the same kod already exists it hands off to Update, otherwise
 * it inserts this instance. Failures are passed to ExceptionHelpers.ErrorRegister and turned into
 * false, null or a default value instead of being rethrown.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Magaza
{

    /// <summary>
    /// Store entity whose kod carries a unique index, so the kod lookups below expect at most one
    /// matching row, while isim is indexed without uniqueness.
    /// </summary>
    [Serializable]
    [Table("MAGAZA_TANIMLARI")]
    [FS(Version = "v1.a", Tag = "mgz_")]
    public class mdlMagaza : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Mağaza kodudur.
        /// </summary>
        [Display(Name = "Mağaza No", Description = "000000200277"), StringLength(25)]
        [Index("NDX_MAGAZA_00", 1, IsUnique = true)]
        public string kod { get; set; }

        /// <summary>
        /// Mağaza ismidir.
        /// </summary>
        [Display(Name = "Kasa İsmi", Description = "000000200278"), StringLength(100)]
        [Index("NDX_MAGAZA_01", 1, IsUnique = false)]
        public string isim { get; set; }

        /// <summary>
        /// Mağaza evrak gönderim tipidir.
        /// </summary>
        public MagazaEvrakGonderimTipi evrak_tipi { get; set; }

        /// <summary>
        /// Varsayılan Cari tipi
        /// </summary>
        public MagazaEvrakGonderimTipi varsayilan_cari_evrak_tipi { get; set; }

        /// <summary>
        /// Evrak Cinsi
        /// </summary>
        public MagazaEvrakCinsi magaza_evrak_cinsi { get; set; }

        /// <summary>
        /// Mağaza adresi
        /// </summary>
        [StringLength(500)]
        public string adres { get; set; }

        /// <summary>
        /// Copied onto the stored row by Update, together with firma_no and sube_no.
        /// </summary>
        public string proje_kodu { get; set; }
        // Muhasebe aktarım filtrelerinde kullanılacak alanlardır.
        public int firma_no { get; set; }
        public int sube_no { get; set; }

        /// <summary>
        /// Verilen değerleri tabloya ekler.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public bool Set<T>(List<T> items)
        {
            return false;
        }

        /// <summary>
        /// Verilen değeri tabloya ekler.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // A new record without an identifier gets a fresh Guid; an existing GuidNo is
                    // kept and is later copied over the stored row if Update runs.
                    if (GuidNo == Guid.Empty)
                        GuidNo = Guid.NewGuid();

                    // A blank kod skips the existence check and always goes to insert; a kod
                    // already present redirects to Update, whose result becomes Set's result and
                    // which opens a second context while this one is still open.
                    if(!string.IsNullOrWhiteSpace(this.kod))
                        if (db.Magazalar.Where(x => x.kod == this.kod).Count() > 0) return Update<mdlMagaza>();

                    // A date before year 1900, such as an unset DateTime.MinValue in year 1, is
                    // replaced by the current time; any later date is kept as given.
                    this.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;

                    // The instance itself is added rather than a copy of it.
                    db.Magazalar.Add(this);
                    db.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a duplicate kod rejected by the unique index, is logged
                // and reported only through the false return.
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Verilen değeri tabloda günceller.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public bool Update<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // The stored row is found by kod alone, so kod itself is never changed here,
                    // while every field listed below is overwritten from this instance.
                    var item = db.Magazalar.Where(x => x.kod == this.kod).FirstOrDefault();

                    if (item != null)
                    {
                        item.GuidNo = this.GuidNo;
                        item.adres = this.adres;
                        item.evrak_tipi = this.evrak_tipi;
                        item.varsayilan_cari_evrak_tipi = this.varsayilan_cari_evrak_tipi;
                        item.isim = this.isim;
                        // Same 1900 rule as Set, e.g. an unset lastup_date is saved as the current
                        // time.
                        item.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;
                        item.lastup_user = this.lastup_user;
                        item.magaza_evrak_cinsi = this.magaza_evrak_cinsi;
                        item.TempID = this.TempID;
                        item.proje_kodu = this.proje_kodu;
                        item.firma_no = this.firma_no;
                        item.sube_no = this.sube_no;

                        db.SaveChanges();
                    }
                }

                // Also returns true when no row had this kod and nothing was written, so true does
                // not prove that a row changed.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Verilen değeri siler.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public bool Delete<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // Deletes by kod rather than by this instance's own key; a kod with no row
                    // leaves the table unchanged and still returns true.
                    var item = db.Magazalar.Where(x => x.kod == this.kod).FirstOrDefault();

                    if (item != null)
                    {
                        db.Magazalar.Remove(item);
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
        /// Verilen koda ait ilk nesneyi getirir.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="kod"></param>
        /// <returns></returns>
        public T GetFirst<T>(string kod)
        {
            // Stays default(T), null for class types, when nothing matches or the query throws.
            T item = default(T);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // The double cast through object compiles for any T but succeeds at run time
                    // only when T is mdlMagaza or a type it derives from; any other T throws, is
                    // logged, and yields default.
                    item = (T)(object)db.Magazalar.Where(x => x.kod == kod).FirstOrDefault();
                }

                return item;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return item;
            }
        }

        /// <summary>
        /// Tablodaki tüm kayıtları getirir.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public List<T> GetAll<T>()
        {
            // Null is returned only on failure; an empty table yields an empty list.
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    // List<T> is not covariant, so this cast succeeds only when T is exactly
                    // mdlMagaza; e.g. GetAll<mdlBase>() throws InvalidCastException, which is
                    // logged, and the method returns null.
                    items = (List<T>)(object)db.Magazalar.ToList();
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
        /// Tablodaki verilen koda (kod alanı) sahip tüm kayıtları getirir.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="kod"></param>
        /// <returns></returns>
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    // Same cast rule as GetAll; because kod is unique, this list holds at most one
                    // row.
                    items = (List<T>)(object)db.Magazalar.Where(x => x.kod == kod).ToList();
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
        /// Tabledaki son Güncelleme Tarihini Getirir.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public DateTime GetSingleLastUpdate<T>()
        {
            // The 1 January 1900 value is what callers receive when the query throws.
            DateTime date = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // Sorting descending and taking the first value yields the newest lastup_date
                    // in the table; the cast here only unboxes a DateTime and cannot fail.
                    date = (DateTime)(object)db.Magazalar.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }

                return date;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return date;
            }
        }
    }
}
