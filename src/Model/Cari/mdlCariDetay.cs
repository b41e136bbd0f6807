/*
 * Stores per-account settings keyed by cari_kod: a balance-limit check flag and the limit value.
 * Each operation opens its own FSContext, works on the CariDetaylari set, and disposes the context
 * before returning. Set chooses between inserting the row and delegating to Update, depending on
 * whether the code already exists. Delete also records the removed row through DataYonetim. Every
 * method catches exceptions, passes them to ExceptionHelpers.ErrorRegister, and returns false,
 * null or its default value instead of throwing.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Silinen_Kayit;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Cari
{
    [Serializable]
    [Table("CARI_ADRES_DETAYLARI")]
    [FS(Version = "v1.a", Tag = "caridt_")]
    public class mdlCariDetay : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// The unique index allows at most one row per cari_kod, so the code-based lookups in Set,
        /// Update, Delete and GetFirst each address a single row.
        /// </summary>
        [Index("NDX_CARI_HESAPLAR_00", 1, IsUnique = true)]
        [StringLength(25)]
        [Display(Name = "Kod", ResourceType = typeof(Resources))]
        public string cari_kod { get; set; }

        [Display(Name = "AcikHesapBakiyeLimitKontrol", ResourceType = typeof(Resources))]
        public bool acik_hesap_bakiye_limit_kontrol { get; set; }

        [Display(Name = "AcikHesapBakiyeLimiti", ResourceType = typeof(Resources))]
        public double acik_hesap_bakiye_limiti { get; set; }

        public bool Set<T>(List<T> items)
        {
            return false;
        }
        /// <summary>
        /// A non-blank code that already has a row is routed to Update, and that call's result is
        /// returned. A blank code or a new code falls through to the insert path.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(cari_kod) && db.CariDetaylari.Where(x => x.cari_kod == cari_kod).Count() > 0)
                    {
                        var sonuc = Update<mdlCari>();
                        return sonuc;
                    }
                    else
                    {
                        // An unset GuidNo gets a fresh value before insert, while a
                        // caller-supplied GuidNo is kept.
                        if (GuidNo == Guid.Empty)
                        {
                            GuidNo = Guid.NewGuid();
                        }
                        // Year 1 means the DateTime was never assigned (DateTime.MinValue), so it
                        // is stamped with the current time. This keeps GetSingleLastUpdate from
                        // treating new rows as the oldest.
                        lastup_date = lastup_date.Year == 1 ? DateTime.Now : lastup_date;
                        db.CariDetaylari.Add(this);
                        db.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception ex) { ExceptionHelpers.ErrorRegister(ex); return false; }
        }

        /// <summary>
        /// Loads the stored row by cari_kod and overwrites TempID, GuidNo and both limit fields on
        /// that tracked entity. No other columns change. The method returns true even when no row
        /// matches and nothing is saved.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    var eskiDeger = db.CariDetaylari.Where(x => x.cari_kod == this.cari_kod).FirstOrDefault();
                    if (eskiDeger != null)
                    {
                        eskiDeger.TempID = this.TempID;
                        eskiDeger.GuidNo = this.GuidNo;
                        eskiDeger.acik_hesap_bakiye_limit_kontrol = acik_hesap_bakiye_limit_kontrol;
                        eskiDeger.acik_hesap_bakiye_limiti = acik_hesap_bakiye_limiti;
                        db.SaveChanges();
                    }
                    return true;
                }
            }
            catch (Exception ex) { ExceptionHelpers.ErrorRegister(ex); return false; }
        }

        public bool Delete<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // The row is removed and saved first. Its code, RECno and GuidNo are then read
                    // from the loaded entity to build the deletion record.
                    var sonuc = db.CariDetaylari.Where(x => x.cari_kod == this.cari_kod).FirstOrDefault();
                    if (sonuc != null)
                    {
                        db.CariDetaylari.Remove(sonuc);
                        db.SaveChanges();

                        mdlSilinenKayit rec = new mdlSilinenKayit()
                        {
                            bagli_oldugu_kayit = string.Empty,
                            depo_no = string.Empty,
                            kasa_no = string.Empty,
                            adi = string.Empty,
                            kodu = sonuc.cari_kod,
                            kayit_recNo = sonuc.RECno,
                            kayit_Guid = sonuc.GuidNo,
                            kayit_turu = SilinenKayitTur.CariDetay

                        };
                        // The deletion record is written only when a row was actually removed. The
                        // method still returns true when no row matched.
                        var yonetim = new DataYonetim();
                        yonetim.SetSilinenKayit(rec);

                    }
                }
                return true;
            }
            catch (Exception ex) { ExceptionHelpers.ErrorRegister(ex); return false; }
        }


        public T GetFirst<T>(string kod)
        {
            T result = default(T);
            try
            {
                using (FSContext db = new FSContext())
                {
                    // The double cast through object succeeds only when T is mdlCariDetay or a
                    // type it converts to. Otherwise the resulting exception is logged and
                    // default(T) is returned.
                    result = (T)(object)db.CariDetaylari.Where(x => x.cari_kod == kod).FirstOrDefault();
                }
                return result;
            }
            catch (Exception ex) { ExceptionHelpers.ErrorRegister(ex); return result; }
        }

        public List<T> GetAll<T>()
        {
            List<T> items = null;
            try
            {
                using (FSContext db = new FSContext())
                {
                    var tempList = db.CariDetaylari;
                    // A List<mdlCariDetay> casts only to List<T> where T is exactly mdlCariDetay.
                    // Any other T throws here, and the method then returns null.
                    items = (List<T>)(object)tempList.ToList();
                }
                return items;
            }
            catch (Exception ex) { ExceptionHelpers.ErrorRegister(ex); return items; }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            List<T> items = null;
            try
            {
                using (FSContext db = new FSContext())
                {
                    items = (List<T>)(object)db.CariDetaylari.Where(x => x.cari_kod == kod).ToList();
                }
                return items;
            }
            catch (Exception ex) { ExceptionHelpers.ErrorRegister(ex); return items; }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // The 1900 value is returned only if the query throws. On an empty table,
            // FirstOrDefault yields DateTime.MinValue instead.
            DateTime date = new DateTime(1900, 1, 1, 00, 00, 00);
            try
            {
                using (FSContext db = new FSContext())
                {
                    date = (DateTime)(object)db.CariDetaylari.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
                return date;
            }
            catch (Exception ex) { ExceptionHelpers.ErrorRegister(ex); return date; }
        }


    }
}
