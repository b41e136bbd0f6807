/*
 * Keeps the rows of the CARI_EARSIV_AYARLARI table, which hold address, contact, login and
 * e-archive document series fields, and reaches them through FSContext. Set, Update and Delete all
 * find their row by GuidNo. Set checks whether a row already holds this instance's GuidNo, then
 * either hands off to Update or inserts this instance. GetFirst, GetKodAll and the list overload
 * of Set return default, null and false without running a query. Exceptions go to
 * ExceptionHelpers.ErrorRegister and become a false or default return.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Kullanici
{
    /// <summary>
    /// Unlike mdlKullanici, rows here are found by GuidNo rather than by RECno, and Delete writes
    /// no deletion record.
    /// </summary>
    [Serializable]
    [Table("CARI_EARSIV_AYARLARI")]
    [FS(Version = "v1.a", Tag = "ear_")]
    public class mdlKullaniciEArsiv : mdlBase, IInsertUpdateHelper
    {
        public string unvan { get; set; }

        public string vergiKimlikNo { get; set; }

        public string vergiDairesi { get; set; }

        public string vergiAdresi { get; set; }

        public string webAdresi { get; set; }

        public string tel { get; set; }

        public string fax { get; set; }

        public string ticSicilNo { get; set; }

        public string alias { get; set; }

        public string iban { get; set; }

        public string ulke { get; set; }

        public string sehir { get; set; }

        public string caddeSokakBulvar { get; set; }

        public string ilceSemtMahalle { get; set; }

        public string binaNo { get; set; }

        public string kapiNo { get; set; }

        public string kullaniciAdi { get; set; }

        public string sifre { get; set; }

        public bool eArsivKullanici { get; set; }

        public bool eArsivGonder { get; set; }

        public string eArsivEntagratorFirma { get; set; }

        /// <summary>
        /// Update copies this series and the counter below along with the other settings, so each
        /// Set on an existing row overwrites both with this instance's values.
        /// </summary>
        public string yonetimEvrakEArsivSeri { get; set; }

        public int yonetimEvrakEArsivSira { get; set; }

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
                    // The row is found by GuidNo only; when no row matches, nothing is removed and
                    // the method still returns true.
                    mdlKullaniciEArsiv item = db.KullaniciEArsiv.Where(x => x.GuidNo == this.GuidNo).FirstOrDefault();

                    if (item != null)
                    {
                        db.KullaniciEArsiv.Remove(item);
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
                    // mdlKullaniciEArsiv; any other T is caught and returns null.
                    items = (List<T>)(object)db.KullaniciEArsiv.ToList();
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
        /// Verilen koda ait ilk nesneyi getirir.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="kod"></param>
        /// <returns></returns>
        public T GetFirst<T>(string kod)
        {
            // Returns default(T) without a query, whatever kod is, so reference-type callers
            // always get null.
            return default(T);
        }

        /// <summary>
        /// Tablodaki verilen koda (kod alanı) sahip tüm kayıtları getirir.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="kod"></param>
        /// <returns></returns>
        public List<T> GetKodAll<T>(string kod)
        {
            // Returns null without a query, whatever kod is.
            return null;
        }

        /// <summary>
        /// Tabledaki son Güncelleme Tarihini Getirir.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public DateTime GetSingleLastUpdate<T>()
        {
            // The catch block returns this fallback only when the query throws.
            DateTime date = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // Gives the newest lastup_date; neither Set nor Update here assigns that
                    // field, so the value is whatever the caller stored at insert time.
                    date = (DateTime)(object)db.KullaniciEArsiv.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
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

                    // A row that already holds this GuidNo sends the call to Update, and Update's
                    // result becomes Set's result, so repeated Set calls with one GuidNo add no
                    // duplicates.
                    if (!string.IsNullOrWhiteSpace(GuidNo.ToString()))
                        if (db.KullaniciEArsiv.Where(x => x.GuidNo == this.GuidNo).Count() > 0) return Update<mdlKullaniciEArsiv>();

                    if (string.IsNullOrWhiteSpace(GuidNo.ToString())) GuidNo = Guid.NewGuid();
                    // Inserts this instance as given, with its current GuidNo and lastup_date, and
                    // without the default stamping that the user entity's Set applies.
                    db.KullaniciEArsiv.Add(this);
                    db.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                // A failure in the count query or in the insert is logged and reported as false.
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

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
                    // The row is found by GuidNo; when no row matches, nothing is saved and true
                    // is still returned.
                    mdlKullaniciEArsiv item = db.KullaniciEArsiv.Where(x => x.GuidNo == this.GuidNo).FirstOrDefault();

                    if (item != null)
                    {
                        // Every settings field is copied, but lastup_date and lastup_user are not,
                        // so the stored row keeps its earlier stamp.
                        item.unvan = this.unvan;
                        item.vergiKimlikNo = this.vergiKimlikNo;
                        item.vergiDairesi = this.vergiDairesi;
                        item.vergiAdresi = this.vergiAdresi;
                        item.alias = this.alias;
                        item.iban = this.iban;
                        item.ulke = this.ulke;
                        item.sehir = this.sehir;
                        item.caddeSokakBulvar = this.caddeSokakBulvar;
                        item.ilceSemtMahalle = this.ilceSemtMahalle;
                        item.binaNo = this.binaNo;
                        item.kapiNo = this.kapiNo;
                        item.ticSicilNo = this.ticSicilNo;
                        item.tel = this.tel;
                        item.fax = this.fax;
                        item.webAdresi = this.webAdresi;
                        item.kullaniciAdi = this.kullaniciAdi;
                        item.sifre = this.sifre;
                        item.eArsivKullanici = this.eArsivKullanici;
                        item.eArsivGonder = this.eArsivGonder;
                        item.eArsivEntagratorFirma = this.eArsivEntagratorFirma;
                        item.yonetimEvrakEArsivSeri = this.yonetimEvrakEArsivSeri;
                        item.yonetimEvrakEArsivSira = this.yonetimEvrakEArsivSira;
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
