/*
 * Holds rows that belong to a permission definition through yetkiGuidNo, each carrying a no and a
 * deger value, in table KULLANICI_YETKI_HAREKETLERI. GetKodAll is the lookup by owner: it takes
 * the owner's GuidNo as a string and returns copies of the matching rows, which
 * mdlKullaniciYetki.Delete attaches and removes. Set either inserts a row or, for a known GuidNo,
 * defers to Update, and each operation uses its own FSContext. Delete is not supported here, so
 * the rows are removed by the owner's Delete instead.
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
    [Table("KULLANICI_YETKI_HAREKETLERI")]
    [EntityMain.FS(Version = "v1.a", Tag = "kyh_")]
    public class mdlKullaniciYetkiHareket : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Holds the GuidNo of the owning mdlKullaniciYetki record; GetKodAll filters on this
        /// value.
        /// </summary>
        public Guid yetkiGuidNo { get; set; }
        public int no { get; set; }
        public string deger { get; set; }

        /// <summary>
        /// Throws to the caller; mdlKullaniciYetki.Delete removes these rows directly through its
        /// own context.
        /// </summary>
        public bool Delete<T>()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Loads the rows of every owner at once, and returns null when T is not
        /// mdlKullaniciYetkiHareket, because the cast then throws.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> Items = default(List<T>);
            try
            {
                using (FSContext _db = new FSContext())
                {
                    Items = (List<T>)Convert.ChangeType(_db.KullaniciYetkiHareketleri.ToList(), typeof(List<T>));
                }
                return Items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return Items;
            }
        }

        public T GetFirst<T>(string kod)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The kod argument must be a GUID string, such as the value an owner's GuidNo.ToString()
        /// produces.
        /// </summary>
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> Items = default(List<T>);
            try
            {
                using (FSContext _db = new FSContext())
                {
                    // A malformed or null kod makes Guid.Parse throw, so the method registers the
                    // error and returns null.
                    Guid yetkiGuid = Guid.Parse(kod);
                    // The filter runs in the database, and nothing is loaded until the ToList
                    // below.
                    var s2_ = _db.KullaniciYetkiHareketleri.Where(YetkiHareketleri => YetkiHareketleri.yetkiGuidNo == yetkiGuid);            
                    var s3_ = s2_.Select(YetkiHareketleri => new
                    {
                        YetkiHareketleri = YetkiHareketleri
                    });
                    // Each loaded row is copied, inherited fields included, into a new instance,
                    // so callers receive objects no context tracks; this is why they must be
                    // attached to another context before they can be removed.
                    Items = (List<T>)Convert.ChangeType(s3_
                                 .ToList()
                                 .Select(x => new mdlKullaniciYetkiHareket
                                 {
                                     RECno = x.YetkiHareketleri.RECno,
                                     TempID = x.YetkiHareketleri.TempID,
                                     create_date = x.YetkiHareketleri.create_date,
                                     lastup_date = x.YetkiHareketleri.lastup_date,
                                     create_user = x.YetkiHareketleri.create_user,
                                     lastup_user = x.YetkiHareketleri.lastup_user,
                                     GuidNo = x.YetkiHareketleri.GuidNo,
                                     yetkiGuidNo = x.YetkiHareketleri.yetkiGuidNo,
                                     no = x.YetkiHareketleri.no,
                                     deger = x.YetkiHareketleri.deger
                                 })
                             .ToList(), typeof(List<T>));
                }
                return Items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return Items;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime _date = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (FSContext _db = new FSContext())
                {
                    // Taking the first value in descending lastup_date order gives the latest
                    // update time across the rows of all owners.
                    _date = (DateTime)Convert.ChangeType(_db.KullaniciYetkiHareketleri.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault(), typeof(DateTime));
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
        /// Inserts this instance unless a row with its GuidNo already exists, in which case Update
        /// overwrites that row.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext _db = new FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(GuidNo.ToString()) && _db.KullaniciYetkiHareketleri.Where(x => x.GuidNo == GuidNo).Count() > 0)
                    {
                        return Update<mdlKullaniciYetkiHareket>();
                    }
                    else
                    {
                        if (string.IsNullOrWhiteSpace(GuidNo.ToString()))
                            GuidNo = Guid.NewGuid();
                        _db.KullaniciYetkiHareketleri.Add(this);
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
        /// Overwrites yetkiGuidNo, no and deger on the row matched by GuidNo, so changing
        /// yetkiGuidNo here moves the row to another owner.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext _db = new FSContext())
                {
                    var _item = _db.KullaniciYetkiHareketleri.Where(x => x.GuidNo == GuidNo).FirstOrDefault();
                    if (_item != null)
                    {
                        _item.GuidNo = GuidNo;
                        _item.yetkiGuidNo = yetkiGuidNo;
                        _item.no = no;
                        _item.deger = deger;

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
