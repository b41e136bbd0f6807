/*
 * Keeps a log of deleted records in SILINEN_KAYITLAR_LOG, each entry naming the removed record's
 * number, Guid, code, name, store, till and kind. Set treats kodu, adi and kayit_turu together as
 * the identity of an entry: a repeat goes to Update, which refreshes the stored entry, while a new
 * one is inserted. The list form of Set and Delete work by kodu alone, replacing or removing every
 * entry with that code whatever its kind. The interface's lookup methods throw
 * NotSupportedException here.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Silinen_Kayit
{
    [Table("SILINEN_KAYITLAR_LOG")]
    [FS(Version = "v1.a", Tag = "skl_")]
    public partial class mdlSilinenKayit : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// These are the number and Guid of the deleted record itself, not of this log entry, which
        /// has its own RECno and GuidNo.
        /// </summary>
        public int kayit_recNo { get; set; }
        public Guid kayit_Guid { get; set; }
        public string kodu { get; set; }
        public string adi { get; set; }
        public string depo_no { get; set; }
        public string kasa_no { get; set; }
        public string bagli_oldugu_kayit { get; set; }
        public SilinenKayitTur kayit_turu { get; set; }

        public bool Delete<T>()
        {
            try
            {
                using (FSContext ctx = new FSContext())
                {
                    // Matches kodu only, so entries of every kayit_turu that share the code are
                    // removed together.
                    var a = ctx.Silinen_Kayitlar.Where(x => x.kodu == this.kodu).ToList();

                    if (a != null)
                    {
                        ctx.Silinen_Kayitlar.RemoveRange(a);
                        ctx.SaveChanges();
                    }
                    ctx.Silinen_Kayitlar.RemoveRange(ctx.Silinen_Kayitlar.Where(x => x.kodu == this.kodu));
                    ctx.SaveChanges();
                }

                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }
        public bool Set<T>()
        {
            try
            {
                using (FSContext Fsctx = new FSContext())
                {
                    // Counts entries with the same kodu, adi and kayit_turu; any match sends the
                    // call to Update, which applies its own date default.
                    var cnt = Fsctx.Silinen_Kayitlar.Where(x => (x.kodu == this.kodu && x.adi == this.adi && x.kayit_turu == this.kayit_turu)).Count();
                    if (cnt > 0)
                        return Update<mdlSilinenKayit>();


                    this.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;
                    // An entry without a Guid gets a new one before it is inserted.
                    if (GuidNo == Guid.Empty)
                    {
                        GuidNo = Guid.NewGuid();
                    }
                    Fsctx.Silinen_Kayitlar.Add(this);
                    Fsctx.SaveChanges();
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
        /// Refreshes the stored entry that has the same kodu, adi and kayit_turu as Set uses, so a
        /// record deleted again is logged with the new deletion time. Returns true even when no
        /// row matches.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext Fsctx = new FSContext())
                {
                    var kayit = Fsctx.Silinen_Kayitlar.Where(x => (x.kodu == this.kodu && x.adi == this.adi && x.kayit_turu == this.kayit_turu)).FirstOrDefault();
                    if (kayit != null)
                    {
                        // kodu, adi and kayit_turu are the lookup key and stay as stored; the
                        // other fields take the caller's values.
                        kayit.kayit_recNo = kayit_recNo;
                        kayit.kayit_Guid = kayit_Guid;
                        kayit.depo_no = depo_no;
                        kayit.kasa_no = kasa_no;
                        kayit.bagli_oldugu_kayit = bagli_oldugu_kayit;
                        // A lastup_date set by the caller is kept; one before 1900, such as an
                        // unset value, becomes the current time.
                        kayit.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;
                        kayit.lastup_user = lastup_user;
                        Fsctx.SaveChanges();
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
        /// Single and list lookups and the last-update query are not provided for this log; each
        /// throws NotSupportedException.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public List<T> GetKodAll<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public List<T> GetAll<T>()
        {
            throw new NotSupportedException();
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Deletes every row whose kodu equals this instance's kodu, then inserts all items,
        /// replacing that group. The delete and the insert run in one transaction, so if the insert
        /// fails the deleted rows are kept.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            try
            {
                List<mdlSilinenKayit> ExistItems = new List<mdlSilinenKayit>();

                using (FSContext _dbContext = new FSContext())
                using (var _tx = _dbContext.Database.BeginTransaction())
                {
                    // Removes by this instance's kodu, not by the items' codes, so items with
                    // another code are added beside the entries that remain.
                    _dbContext.Silinen_Kayitlar.RemoveRange(_dbContext.Silinen_Kayitlar.Where(x => x.kodu == this.kodu));
                    _dbContext.SaveChanges();
                    // If T is not mdlSilinenKayit, the as cast gives null and the loop throws. The
                    // catch then returns false, and the uncommitted transaction leaves the removed
                    // rows in place.
                    foreach (var item in (items as List<mdlSilinenKayit>))
                    {
                        if (item.GuidNo == Guid.Empty)
                            item.GuidNo = Guid.NewGuid();
                        if (item.GuidNo != Guid.Empty)
                            if (_dbContext.Silinen_Kayitlar.Where(x => x.GuidNo == item.GuidNo).Count() > 0)
                                ExistItems.Add(item);
                        item.lastup_date = item.lastup_date.Year < 1900 ? DateTime.Now : item.lastup_date;
                        _dbContext.Silinen_Kayitlar.Attach(item);
                        _dbContext.Silinen_Kayitlar.Add(item);
                    }

                    _dbContext.SaveChanges();
                    // The commit happens only after the inserts are saved; any earlier exception
                    // disposes the transaction uncommitted.
                    _tx.Commit();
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
