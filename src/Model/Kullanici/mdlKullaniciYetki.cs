/*
 * Keeps permission definitions in table KULLANICI_YETKILERI, which has a unique index on kod, and
 * implements IInsertUpdateHelper for them over FSContext. Delete and GetFirst find records by kod,
 * Update finds them by GuidNo, and Set checks both keys before it chooses between update and
 * insert. Deleting a definition also deletes its mdlKullaniciYetkiHareket rows, fetched through
 * that class's GetKodAll with the definition's GuidNo as text. After that it files an
 * mdlSilinenKayit entry through DataYonetim. Errors are registered with ExceptionHelpers and
 * returned as false or as default values.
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

namespace LorneRex.Database.Model.Kullanici
{
    [Serializable]
    [Table("KULLANICI_YETKILERI")]
    [EntityMain.FS(Version = "v1.a", Tag = "ky_")]
    public class mdlKullaniciYetki : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// The index is unique on kod and the length is capped at 50, so saving a second record
        /// with an existing kod or a longer value fails and the calling method returns false.
        /// </summary>
        [Index("NDX_KULLANICI_YETKILERI_00", IsUnique = true, Order = 1)]
        [StringLength(50)]
        public String kod { get; set; }
        public String aciklama { get; set; }

        /// <summary>
        /// Matches the record by kod, not by GuidNo; when no kod matches, nothing is deleted and
        /// the method still returns true.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (FSContext _db = new FSContext())
                {
                    var _item = _db.KullaniciYetkileri.Where(x => x.kod == kod).FirstOrDefault();
                    if (_item != null)
                    {
                        _db.KullaniciYetkileri.Remove(_item);

                        // GetKodAll runs in its own context and returns null on failure, and
                        // ToList on null throws ArgumentNullException, so the catch returns false
                        // before anything has been saved.
                        var _yetkiHareketleri = new mdlKullaniciYetkiHareket().GetKodAll<mdlKullaniciYetkiHareket>(_item.GuidNo.ToString()).ToList();
                        foreach ( var _yetkiHareketi in _yetkiHareketleri)
                        {
                            // The returned rows are new instances this context does not track, so
                            // each one must be attached before Remove can mark it for deletion.
                            _db.KullaniciYetkiHareketleri.Attach(_yetkiHareketi);
                            _db.KullaniciYetkiHareketleri.Remove(_yetkiHareketi);
                        }

                        // A single SaveChanges removes the definition together with all of its
                        // linked rows.
                        _db.SaveChanges();

                        //modele atama işlemi
                        var _silinenKayit = new mdlSilinenKayit
                        {
                            kayit_recNo = _item.RECno,
                            kayit_Guid = _item.GuidNo,
                            kodu = _item.kod,
                            adi = _item.aciklama,
                            depo_no = string.Empty,
                            kasa_no = string.Empty,
                            bagli_oldugu_kayit = string.Empty,
                            kayit_turu = SilinenKayitTur.KullaniciYetkiTanimlari,
                        };
                        // The deletion log is written only after the save succeeded, in a separate
                        // call, using the values still held by _item.
                        var _dy = new DataYonetim();
                        _dy.SetSilinenKayit(_silinenKayit);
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
        /// Returns all rows only when T is mdlKullaniciYetki; any other T makes Convert.ChangeType
        /// throw, and the method then returns null.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> Items = default(List<T>);
            try
            {
                using (FSContext _db = new FSContext())
                {
                    Items = (List<T>)Convert.ChangeType(_db.KullaniciYetkileri.ToList(), typeof(List<T>));
                }
                return Items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return Items;
            }
        }

        /// <summary>
        /// The parameter kod shadows the property, so the lookup uses the argument; when no record
        /// matches, the result is null, because Convert.ChangeType passes null through for
        /// reference types.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            T Item = default(T);
            try
            {
                using (FSContext _db = new FSContext())
                {
                    Item = (T)Convert.ChangeType(_db.KullaniciYetkileri.Where(x => x.kod == kod).FirstOrDefault(), typeof(T));
                }
                return Item;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return Item;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // 1900-01-01 is returned when the lookup or the conversion throws.
            DateTime _date = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (FSContext _db = new FSContext())
                {
                    _date = (DateTime)Convert.ChangeType(_db.KullaniciYetkileri.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault(), typeof(DateTime));
                }
                return _date;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _date;
            }
        }

        public bool Set<T>()
        {
            try
            {
                using (FSContext _db = new FSContext())
                {
                    // An empty GuidNo is replaced with a new one; a set one is kept.
                    if (GuidNo == Guid.Empty)
                        GuidNo = Guid.NewGuid();

                    // An existing kod or GuidNo routes to Update. Update matches by GuidNo, so a record with
                    // a known kod but a different GuidNo changes nothing and still returns true.
                    if ((!string.IsNullOrWhiteSpace(kod) && _db.KullaniciYetkileri.Where(x => x.kod == kod).Count() > 0)
                        || _db.KullaniciYetkileri.Where(x => x.GuidNo == GuidNo).Count() > 0)
                    {
                        // Update opens a second context, and its result is returned as the result
                        // of Set.
                        return Update<mdlKullaniciYetki>();
                    }
                    else
                    {
                        // A blank kod with an unknown GuidNo goes to Add, where the unique index
                        // decides whether the insert succeeds.
                        _db.KullaniciYetkileri.Add(this);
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
        /// Finds the row by GuidNo and overwrites kod and aciklama; renaming kod to a value that
        /// another row holds breaks the unique index, so SaveChanges throws and the method returns
        /// false.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext _db = new FSContext())
                {
                    var _item = _db.KullaniciYetkileri.Where(x => x.GuidNo == GuidNo).FirstOrDefault();
                    if (_item != null)
                    {
                        // The row was matched on this same GuidNo, so this assignment leaves the
                        // value unchanged.
                        _item.GuidNo = GuidNo;
                        _item.kod = kod;
                        _item.aciklama = aciklama;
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
