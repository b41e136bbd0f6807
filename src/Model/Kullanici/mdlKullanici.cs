/*
 * Stores user accounts in the KULLANICI_TANIMLARI table through FSContext, and every method opens
 * and disposes its own context rather than sharing one. Set works as an upsert keyed on the user
 * number: when a stored row has the same number, Set copies that row's RECno onto this instance
 * and hands off to Update, which rewrites the row found by RECno. Delete removes the row by RECno
 * and then records the removal through DataYonetim. Each method catches exceptions, passes them to
 * ExceptionHelpers.ErrorRegister and returns false, null or a default value instead of throwing.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Kullanici
{
    /// <summary>
    /// The generic T of the write methods is never used, so they always act on this instance; the
    /// read methods use T only in casts.
    /// </summary>
    [Serializable]
    [Table("KULLANICI_TANIMLARI")]
    [FS(Version = "v1.a", Tag = "kln_")]
    public class mdlKullanici : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Yetki Tanım Kodudur yetki yöneticisinden gelmektedir.
        /// </summary>
        public string yetkiTanımKodu { get; set; }

        /// <summary>
        /// Kullanıcı Kodudur.
        /// </summary>
        [Display(Name = "Kullanıcı No", Description = "000000200277"), StringLength(25)]
        [Index("NDX_KULLANICILAR_00", 1, IsUnique = true)]
        public string no { get; set; }

        /// <summary>
        /// Kullanıcı ismidir.
        /// </summary>
        [Display(Name = "Kullanıcı İsmi", Description = "000000200278"), StringLength(250)]
        [Index("NDX_KULLANICILAR_01", 1, IsUnique = false)]
        public string isim { get; set; }

        /// <summary>
        /// Kullanıcı tipidir.
        /// </summary>
        public KullaniciTipi kullaniciTipi { get; set; }

        /// <summary>
        /// Kullanıcının telefon numarasıdır.
        /// </summary>
        [StringLength(11)]
        public string tel { get; set; }

        /// <summary>
        /// Kullanıcının sisteme girebilmek için gerekli olan şifresidir.
        /// </summary>
        [StringLength(50)]
        public string sifre { get; set; }

        /// <summary>
        /// Kullanıcının çalıştığı magazanın kodu.
        /// Hangi mağazada çalışıyor çalışmıyor.  
        /// </summary>
        [StringLength(25)]
        public string magazaKod { get; set; }

        /// <summary>
        /// Kullanıcının çalıştığı kasanın kodu.
        /// </summary>
        [StringLength(25)]
        public string kasaNo { get; set; }

        /// <summary>
        /// Verilen değerleri tabloya ekler.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public bool Set<T>(List<T> items)
        {
            // Returns false without reading the list or writing anything.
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
                    // A new identity is assigned only when none was set, so a GuidNo set by the
                    // caller is kept on both the insert path and the Update path.
                    if (GuidNo == Guid.Empty)
                    {
                        GuidNo = Guid.NewGuid();
                    }

                    // Year 1 means lastup_date still holds DateTime's default value, so an unset
                    // stamp becomes DateTime.Now and a value set by the caller is kept.
                    lastup_date = lastup_date.Year == 1 ? DateTime.Now : lastup_date;

                    // A blank or whitespace number skips the lookup and goes straight to insert.
                    if (!string.IsNullOrWhiteSpace(no))
                    {
                        // The unique NDX_KULLANICILAR_00 index on no lets at most one row match
                        // here.
                        mdlKullanici mevcut = db.Kullanicilar.Where(x => x.no == no).FirstOrDefault();
                        if (mevcut != null)
                        {
                            // Update finds its row by RECno, so the stored key must be copied
                            // first; without it Update would find no row and still return true.
                            RECno = mevcut.RECno;
                            return Update<mdlKullanici>();
                        }
                    }

                    db.Kullanicilar.Add(this);
                    db.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                // A failure in the lookup, the insert or the save is logged and reported as false.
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
                    // The row is found by RECno, not by no, so a changed no on this instance
                    // renames the stored user.
                    mdlKullanici item = db.Kullanicilar.Where(x => x.RECno == this.RECno).FirstOrDefault();

                    // When no row has this RECno, nothing is written and the method still returns
                    // true.
                    if (item != null)
                    {
                        item.yetkiTanımKodu = this.yetkiTanımKodu;
                        item.isim = this.isim;
                        item.no = this.no;
                        item.sifre = this.sifre;
                        item.GuidNo = this.GuidNo;
                        item.tel = this.tel;
                        item.magazaKod = this.magazaKod;
                        item.kullaniciTipi = this.kullaniciTipi;
                        item.lastup_date = this.lastup_date;
                        item.lastup_user = this.lastup_user;
                        // TempID is always reset to 0 rather than copied from this instance, and
                        // RECno is never copied because it is the lookup key.
                        item.TempID = 0;
                        item.kasaNo = this.kasaNo;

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
                    // When no row has this RECno, the table is unchanged and true is returned with
                    // no deletion record.
                    mdlKullanici item = db.Kullanicilar.Where(x => x.RECno == this.RECno).FirstOrDefault();

                    if (item != null)
                    {
                        db.Kullanicilar.Remove(item);
                        // The save runs before the deletion record is built, so a delete that
                        // fails throws first and logs no removal.
                        db.SaveChanges();

                        // The removed entity can still be read after Remove, so its key, GuidNo,
                        // number and name fill the record; the store, till and parent fields are
                        // left empty.
                        LorneRex.Database.Model.Silinen_Kayit.mdlSilinenKayit silinenKayit = new LorneRex.Database.Model.Silinen_Kayit.mdlSilinenKayit()
                        {
                            kayit_recNo = item.RECno,
                            kayit_Guid = item.GuidNo,
                            kodu = item.no,
                            adi = item.isim,
                            depo_no = string.Empty,
                            kasa_no = string.Empty,
                            bagli_oldugu_kayit = string.Empty,
                            kayit_turu = LorneRex.Database.Model.Tools.SilinenKayitTur.KullaniciTanimlari
                        };
                        DataYonetim dataYonetim = new DataYonetim();
                        // This call runs after the save, so if it fails the user row is already
                        // gone while the method returns false.
                        dataYonetim.SetSilinenKayit(silinenKayit);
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
            T item = default(T);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // The double cast through object works only when T is mdlKullanici or one of
                    // its base types; any other T raises an InvalidCastException, which is caught
                    // and returns default(T).
                    item = (T)(object)db.Kullanicilar.Where(x => x.no == kod).FirstOrDefault();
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
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    // List<T> is not covariant, so this cast works only when T is exactly
                    // mdlKullanici; any other T ends in the catch and returns null.
                    items = (List<T>)(object)db.Kullanicilar.ToList();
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
                    // The same cast rule as GetAll applies; a kod that matches no row gives an
                    // empty list, not null.
                    items = (List<T>)(object)db.Kullanicilar.Where(x => x.no == kod).ToList();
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
            // The catch block returns this fixed fallback when the query fails.
            DateTime date = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // Sorting in descending order and taking the first value gives the newest
                    // lastup_date in the table.
                    date = (DateTime)(object)db.Kullanicilar.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }

                return date;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return date;
            }
        }

        /// <summary>
        /// Two users are equal when isim and sifre both match by ordinal comparison; RECno, no and
        /// GuidNo are ignored, so two different rows can compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            mdlKullanici ff = obj as mdlKullanici;
            if (ff == null)
            {
                return false;
            }
            else if (this.isim == ff.isim && this.sifre == ff.sifre)
                return true;
            else
                return false;
        }

        public override int GetHashCode()
        {
            // The hash XORs the same two fields, so it stays consistent with Equals; a null field
            // counts as 0.
            return (isim == null ? 0 : isim.GetHashCode()) ^ (sifre == null ? 0 : sifre.GetHashCode());
        }
    }
}
