/*
 * Maps a key group row in TUS_GRUPLARI and carries its own data access through
 * IInsertUpdateHelper. Each method opens its own FSContext, works on this instance's fields or on
 * a list, and logs any exception through ExceptionHelpers.ErrorRegister before returning false,
 * null or a default. A group is identified by kod together with magaza_no and kasa_no, so one kod
 * can exist for several stores and tills. Set and Update match on all three, while Delete and the
 * bulk Set act on kod alone across every store and till. Delete also removes the group's
 * TusGrupUrunleri rows, found by tus_grup_kodu.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Plu
{
    [Serializable]
    [Table("TUS_GRUPLARI")]
    [FS(Version = "v1.a", Tag = "plugr_")]
    public class mdlTusGrup : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// kod, magaza_no and kasa_no form the unique index NDX_TUS_GRUPLARI_00 in that order, so a
        /// second row with the same three values fails on save.
        /// </summary>
        [StringLength(50)]
        [Display(ResourceType = typeof(Resources), Name = "Kod")]
        [Index("NDX_TUS_GRUPLARI_00", 1, IsUnique = true)]
        public string kod { get; set; }
        [Display(ResourceType = typeof(Resources), Name = "Aciklama")]
        public string aciklama { get; set; }
        [StringLength(50)]
        [Display(ResourceType = typeof(Resources), Name = "MagazaNo")]
        [Index("NDX_TUS_GRUPLARI_00", 2, IsUnique = true)]
        public string magaza_no { get; set; }
        [StringLength(50)]
        [Display(ResourceType = typeof(Resources), Name = "KasaNo")]
        [Index("NDX_TUS_GRUPLARI_00", 3, IsUnique = true)]
        public string kasa_no { get; set; }
        [Display(ResourceType = typeof(Resources), Name = "Sira")]
        public int sira { get; set; }

        #region IInsertUpdateHelper

        public bool Delete<T>()
        {
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // Matches on kod only, so the rows of every store and till with this kod are
                    // removed.
                    List<mdlTusGrup> mdls = fsc.TusGruplari.Where(x => x.kod == kod).ToList();
                    if (mdls != null)
                    {
                        fsc.TusGruplari.RemoveRange(mdls);
                        fsc.SaveChanges();
                    }

                    // The products are removed in a second SaveChanges; if that one throws, the
                    // groups are already deleted and false is returned.
                    var grupUrunList = fsc.TusGrupUrunleri.Where(x => x.tus_grup_kodu == kod).ToList();
                    fsc.TusGrupUrunleri.RemoveRange(grupUrunList);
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

        public List<T> GetAll<T>()
        {
            List<T> List = null;
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // The list of mdlTusGrup is cast to List<T> through object, so T must be
                    // mdlTusGrup; any other T throws, the error is logged and null is returned.
                    List = (List<T>)(object)fsc.TusGruplari.ToList();
                }
                return List;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return List;
            }
        }

        public T GetFirst<T>(string kod)
        {
            T t = default(T);
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // Returns the first row with this kod from any store or till; with no match a
                    // reference T comes back null.
                    t = (T)(object)fsc.TusGruplari.Where(x => x.kod == kod).FirstOrDefault();
                }
                return t;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return t;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // Stays 1900-01-01 only when the query throws; an empty table gives default(DateTime)
            // from FirstOrDefault instead.
            DateTime dt = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    dt = (DateTime)(object)fsc.TusGruplari.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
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
                    // An existing row with the same kod, till and store goes to Update, since
                    // inserting it again would break the unique index.
                    if (fsc.TusGruplari.Where(x => x.kod == kod && x.kasa_no == kasa_no && x.magaza_no == magaza_no).Count() > 0)
                        return Update<mdlTusGrupUrun>();

                    // Any date before 1900, such as an unset DateTime with year 1, is replaced
                    // with the current time; a real date is kept.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    if (GuidNo == Guid.Empty)
                    {
                        GuidNo = Guid.NewGuid();
                    }
                    fsc.TusGruplari.Add(this);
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
        /// Replaces every group that has the first item's kod, then inserts all the items in a
        /// single save; the delete and the save share one transaction, so a failed save keeps the
        /// old groups. An empty list throws on FirstOrDefault, and the error is logged.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            List<mdlTusGrup> EmptyGuidRecords;
            try
            {
                EmptyGuidRecords = new List<mdlTusGrup>();
                using (FSContext fsc = new FSContext())
                using (var tran = fsc.Database.BeginTransaction())
                {
                    // The raw DELETE runs inside the transaction and bypasses the change tracker;
                    // plugr_kod is the Tag prefix plugr_ followed by kod. The code comes from the
                    // first item only, so items with another kod are inserted without their old
                    // rows being deleted.
                    fsc.Database.ExecuteSqlCommand("DELETE FROM " + Tablolar.TUS_GRUPLARI + " WHERE plugr_kod = @p0", (items.FirstOrDefault() as mdlTusGrup).kod);

                    foreach (mdlTusGrup item in (items as List<mdlTusGrup>))
                    {
                        // An empty GuidNo is replaced with a new one; a set one is kept.
                        if (item.GuidNo == Guid.Empty)
                            item.GuidNo = Guid.NewGuid();
                        if (item.GuidNo != Guid.Empty && fsc.TusGruplari.Where(x => x.GuidNo == item.GuidNo).Count() > 0)
                            EmptyGuidRecords.Add(item);

                        // Same rule as in the single Set: a date before 1900 becomes the current
                        // time.
                        item.lastup_date = item.lastup_date.Year < 1900 ? DateTime.Now : item.lastup_date;
                        // Add after Attach leaves the item in the Added state, so SaveChanges
                        // inserts every item.
                        fsc.TusGruplari.Attach(item);
                        fsc.TusGruplari.Add(item);
                    }

                    fsc.SaveChanges();
                    tran.Commit();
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
        /// Matches on kod, store and till, so only the row of this store and till is updated.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    var tusGrup = fsc.TusGruplari.Where(x => x.kod == kod && x.kasa_no == kasa_no && x.magaza_no == magaza_no).FirstOrDefault();
                    // With no matching row nothing is saved and true is still returned.
                    if (tusGrup != null)
                    {
                        // Every field is copied from this instance; lastup_date is taken as given,
                        // without the before-1900 replacement that Set applies.
                        tusGrup.GuidNo = GuidNo;
                        tusGrup.kod = kod;
                        tusGrup.aciklama = aciklama;
                        tusGrup.magaza_no = magaza_no;
                        tusGrup.kasa_no = kasa_no;
                        tusGrup.lastup_date = lastup_date;
                        tusGrup.lastup_user = lastup_user;
                        tusGrup.TempID = TempID;
                        tusGrup.sira = sira;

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
        /// Deletes every group row with this kod but leaves their products alone, in its own
        /// context; the bulk Set deletes them inside its own transaction instead.
        /// </summary>
        bool DeleteUpdate<T>()
        {
            try
            {
                using (FSContext fsc = new FSContext())
                {
                    // RemoveRange enumerates this query, loading each matching row before marking
                    // it for deletion.
                    var mdls = fsc.TusGruplari.Where(x => x.kod == kod);
                    if (mdls != null)
                    {
                        fsc.TusGruplari.RemoveRange(mdls);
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

        #endregion

    }
}
