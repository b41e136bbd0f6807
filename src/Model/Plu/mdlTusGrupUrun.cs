/*
 * Maps a product of a key group in TUS_GRUP_URUNLERI, linked to its group by tus_grup_kodu and
 * identified within it by stok_barkod. Each IInsertUpdateHelper method opens its own FSContext and
 * logs exceptions through ExceptionHelpers.ErrorRegister, returning false, null or a default
 * instead of throwing. Set inserts a new pair or hands an existing one to Update. The bulk Set
 * swaps the whole product list of one group, and the static method clears that list without
 * inserting.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Plu
{
    [Serializable]
    [Table("TUS_GRUP_URUNLERI")]
    [FS(Version = "v1.a", Tag = "pluhar_")]
    public partial class mdlTusGrupUrun : mdlBase,IInsertUpdateHelper
    {
        /// <summary>
        /// Holds the kod of a mdlTusGrup; mdlTusGrup.Delete and the static method below remove
        /// product rows by this value.
        /// </summary>
        public string tus_grup_kodu { get; set; }
        public string stok_barkod { get; set; }
        public int sira { get; set; }

        #region IInsertUpdateHelper

        public bool Delete<T>()
        {
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // All rows with this group code and barcode are removed, not just the first.
                    var grupUrunList = fsc.TusGrupUrunleri.Where(x => x.tus_grup_kodu == tus_grup_kodu && x.stok_barkod == stok_barkod).ToList();
                    if (grupUrunList != null)
                    {
                        fsc.TusGrupUrunleri.RemoveRange(grupUrunList);
                        fsc.SaveChanges();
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
            List<T> List = null;
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // The cast goes through object, so T must be mdlTusGrupUrun; any other T
                    // throws, the error is logged and null is returned.
                    List = (List<T>)(object)fsc.TusGrupUrunleri.ToList();
                }
                return List;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return List;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            List<T> List = null;
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // Lists the products of one group code; the same cast rule applies, and any
                    // failure returns null.
                    List = (List<T>)(object)fsc.TusGrupUrunleri.Where(x => x.tus_grup_kodu == kod).ToList();
                }
                return List;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return List;
            }
        }

        /// <summary>
        /// no is the row's RECno as text; text that is not a number is logged and default(T) is
        /// returned.
        /// </summary>
        public T GetFirst<T>(string no)
        {
            T t = default(T);
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    int recNo = Convert.ToInt32(no);
                    // RECno is inherited from mdlBase; with no match a reference T comes back
                    // null.
                    t = (T)(object)fsc.TusGrupUrunleri.Where(x => x.RECno == recNo).FirstOrDefault();
                }
                return t;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return t;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime dt = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // Stays 1900-01-01 only when the query throws; an empty table gives
                    // default(DateTime).
                    dt = (DateTime)(object)fsc.TusGrupUrunleri.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
                return dt;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return dt;
            }
        }

        public bool Set<T>()
        {
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // The group code and barcode pair decides between Update and insert.
                    if (fsc.TusGrupUrunleri.Where(x => x.tus_grup_kodu == tus_grup_kodu && x.stok_barkod == stok_barkod).Count() > 0)
                        return Update<mdlTusGrupUrun>();

                    // A date before 1900, such as an unset one with year 1, becomes the current
                    // time.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    if (GuidNo == Guid.Empty)
                    {
                        GuidNo = Guid.NewGuid();
                    }
                    fsc.TusGrupUrunleri.Add(this);
                    fsc.SaveChanges();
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
        /// Matches on the same group kod and barcode pair as Set. Returns true even when no row
        /// matches.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    var grupUrun = fsc.TusGrupUrunleri.Where(x => x.tus_grup_kodu == tus_grup_kodu && x.stok_barkod == stok_barkod).FirstOrDefault();
                    if (grupUrun != null)
                    {
                        grupUrun.GuidNo = GuidNo;
                        grupUrun.sira = sira;
                        grupUrun.TempID = TempID;
                        // Unlike mdlTusGrup.Update, a date before 1900 is replaced with the
                        // current time here as well.
                        grupUrun.lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                        grupUrun.lastup_user = lastup_user;
                        fsc.SaveChanges();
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
        /// Replaces every product of this group with the given items. The old rows are removed
        /// in the same context and saved together with the new items.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            List<mdlTusGrupUrun> EmptyGuidRecords, kodSahipTumTusFiyat;
            try
            {
                EmptyGuidRecords = new List<mdlTusGrupUrun>();
                using (FSContext fsc = new FSContext())
                {
                    // The group code comes from this instance, not from the items, so the
                    // instance's tus_grup_kodu must name the group being replaced.
                    kodSahipTumTusFiyat = fsc.TusGrupUrunleri.Where(x => x.tus_grup_kodu == tus_grup_kodu).ToList();
                    foreach (var tumTusFiyat in kodSahipTumTusFiyat)
                    {
                        // Remove only marks the rows; they are deleted by the same SaveChanges
                        // that inserts the new items, which Entity Framework runs in one
                        // transaction.
                        fsc.TusGrupUrunleri.Remove(tumTusFiyat);
                    }

                    foreach (mdlTusGrupUrun item in (items as List<mdlTusGrupUrun>))
                    {
                        if (item.GuidNo == Guid.Empty)
                            item.GuidNo = Guid.NewGuid();
                        if (item.GuidNo != Guid.Empty && fsc.TusGruplari.Where(x => x.GuidNo == item.GuidNo).Count() > 0)
                            EmptyGuidRecords.Add(item);

                        item.lastup_date = item.lastup_date.Year < 1900 ? DateTime.Now : item.lastup_date;
                        // Add after Attach leaves the item in the Added state, so SaveChanges
                        // inserts every item.
                        fsc.TusGrupUrunleri.Attach(item);
                        fsc.TusGrupUrunleri.Add(item);
                    }

                    fsc.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Girilen grup koduna göre tüm kasayadaki grupun gruba ait ürünleri tus grup ürünleri silinir
        /// </summary>
        /// <param name="grupKodu"></param>
        /// <returns></returns>
        public static bool GrupKodunaGoreTumTusUrunleriSil(string grupKodu)
        {
            List<mdlTusGrupUrun> mdls;
            using (var ctx = new FSContext())
            {
                try
                {
                    // Runs in one SaveChanges; a group code with no products saves nothing and
                    // still returns true.
                    mdls = ctx.TusGrupUrunleri.Where(x => x.tus_grup_kodu == grupKodu).ToList();
                    ctx.TusGrupUrunleri.RemoveRange(mdls);
                    ctx.SaveChanges();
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
}
