/*
 * Stores one e-invoice settings record per row of table CARI_EFATURA_AYARLARI and implements the
 * IInsertUpdateHelper operations over that table through FSContext. Each operation opens and
 * disposes its own context, so when Set hands off to Update the work runs in two separate contexts
 * rather than one. Records are matched by GuidNo, and the generic T never chooses the table; it is
 * only the target of a cast on the way out. Failures go to ExceptionHelpers.ErrorRegister and come
 * back as false, a null list or a fallback date. The three unsupported members throw
 * NotSupportedException straight to the caller.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Kullanici
{
    [Serializable]
    [Table("CARI_EFATURA_AYARLARI")]
    [EntityMain.FS(Version = "v1.a", Tag = "eft_")]
    public class mdlKullaniciEFatura : mdlBase, IInsertUpdateHelper
    {
        public String unvan { get; set; }
        public String vergi_kimlik_no { get; set; }
        public String vergi_dairesi { get; set; }
        public String web_adresi { get; set; }
        public String tel { get; set; }
        public String fax { get; set; }
        public String tic_sicil_no { get; set; }
        public String alias { get; set; }
        public String iban { get; set; }
        public String ulke { get; set; }
        public String sehir { get; set; }
        public String cadde_sokak_bulvar { get; set; }
        public String ilce_semt_mahalle { get; set; }
        public String bina_no { get; set; }
        public String kapi_no { get; set; }
        public String kullanici_adi { get; set; }
        public String sifre { get; set; }
        public bool efatura_kullanici { get; set; }
        public bool efatura_gonder { get; set; }
        public String efatura_entegrator_firma { get; set; }
        public String yonetim_evrak_efatura_seri { get; set; }
        public int yonetim_evrak_efatura_sira { get; set; }

        /// <summary>
        /// Removes the row whose GuidNo equals this instance's GuidNo; no other field of this
        /// instance is consulted.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (FSContext _db = new FSContext())
                {
                    var _item = _db.KullaniciEFatura.Where(x => x.GuidNo == GuidNo).FirstOrDefault();
                    if (_item != null)
                    {
                        _db.KullaniciEFatura.Remove(_item);
                        _db.SaveChanges();
                    }
                }
                // Returns true both after a delete and when no row matched, so true does not prove
                // a row was removed.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Loads every row of the table into memory in one query.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> Items = default(List<T>);
            try
            {
                using (FSContext _db = new FSContext())
                {
                    // Convert.ChangeType returns the list unchanged only when T is
                    // mdlKullaniciEFatura; for any other T it throws InvalidCastException, which
                    // is caught below.
                    Items = (List<T>)Convert.ChangeType(_db.KullaniciEFatura.ToList(), typeof(List<T>));
                }
                return Items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                // Items is still null when the query or the cast failed, so callers get null
                // rather than an empty list.
                return Items;
            }
        }

        /// <summary>
        /// Throws to the caller outside any try block, unlike the members that catch and register
        /// errors.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public List<T> GetKodAll<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // This is the fallback value, returned when the query or the conversion throws.
            DateTime _date = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (FSContext _db = new FSContext())
                {
                    // Sorting lastup_date in descending order and taking the first value yields
                    // the latest update time across all rows.
                    _date = (DateTime)Convert.ChangeType(_db.KullaniciEFatura.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault(), typeof(DateTime));
                }
                return _date;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _date;
            }
        }

        /// <summary>
        /// Acts as an upsert keyed on GuidNo: an existing row is overwritten field by field through
        /// Update; otherwise this instance itself is inserted.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext _db = new FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(GuidNo.ToString()) && _db.KullaniciEFatura.Where(x => x.GuidNo == GuidNo).Count() > 0)
                    {
                        // Update opens its own context while this one is still open, and its
                        // return value becomes the result of Set.
                        return Update<T>();
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(GuidNo.ToString()))
                            GuidNo = Guid.NewGuid();
                        // The object itself is added, not a copy, so after SaveChanges this
                        // instance is the tracked entity that was written.
                        _db.KullaniciEFatura.Add(this);
                        _db.SaveChanges();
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

        public bool Set<T>(List<T> items)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Looks up the stored row by GuidNo and copies this instance's values onto it; when no row
        /// matches, it returns true without writing anything.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext _db = new FSContext())
                {
                    var _item = _db.KullaniciEFatura.Where(x => x.GuidNo == GuidNo).FirstOrDefault();
                    if (_item != null)
                    {
                        // Every column property declared in this class is copied; GuidNo and the
                        // inherited audit fields such as lastup_date are not assigned here.
                        _item.unvan = unvan;
                        _item.vergi_kimlik_no = vergi_kimlik_no;
                        _item.vergi_dairesi = vergi_dairesi;
                        _item.web_adresi = web_adresi;
                        _item.alias = alias;
                        _item.tel = tel;
                        _item.fax = fax;
                        _item.tic_sicil_no = tic_sicil_no;
                        _item.iban = iban;
                        _item.ulke = ulke;
                        _item.sehir = sehir;
                        _item.cadde_sokak_bulvar = cadde_sokak_bulvar;
                        _item.ilce_semt_mahalle = ilce_semt_mahalle;
                        _item.bina_no = bina_no;
                        _item.kapi_no = kapi_no;
                        _item.kullanici_adi = kullanici_adi;
                        _item.sifre = sifre;
                        _item.efatura_kullanici = efatura_kullanici;
                        _item.efatura_gonder = efatura_gonder;
                        _item.efatura_entegrator_firma = efatura_entegrator_firma;
                        _item.yonetim_evrak_efatura_seri = yonetim_evrak_efatura_seri;
                        _item.yonetim_evrak_efatura_sira = yonetim_evrak_efatura_sira;

                        // Writes only the tracked changes of the single matched row.
                        _db.SaveChanges();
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
