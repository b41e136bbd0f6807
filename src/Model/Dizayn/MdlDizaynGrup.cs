/*
 * Stores and looks up rows of EVRAK_TASARIM_GRUBU, each tying a group code (kod) to a depot
 * (depo_no) and a description (aciklama). Each method that touches the database opens and disposes
 * its own FSContext, so calls share no state beyond the table itself. Exceptions are logged
 * through ExceptionHelpers.ErrorRegister and turned into false, null or a default value. Set
 * chooses between inserting and calling Update by looking for an existing kod and depo_no pair.
 * getDesignGroup checks the templates in DizaynSablonlari so that it only returns a group that has
 * a layout for the requested document type.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Tasarim;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Dizayn
{
    [Table("EVRAK_TASARIM_GRUBU"),FS(Version = "v1.a",Tag = "dzn_")]
    public class mdlDizaynGrup : mdlBase, IInsertUpdateHelper
    {
        #region Prop
        /// <summary>
        /// Dizayn tanımlarında seçilen görünüm kodu
        /// </summary>
        [Display(Name = "Dizayn Kod", Description = "000000200277")]
        [StringLength(250)]
        public string kod { get; set; }

        /// <summary>
        /// Second half of the key that Set and Update match on, together with kod. getDesignGroup
        /// treats an empty depo_no as a group shared by every depot, so one kod can have both a
        /// depot's own row and a shared row.
        /// </summary>
        public string depo_no { get; set; }
        /// <summary>
        /// The only column Update copies apart from the timestamp; GetAll takes it from the first
        /// row of each kod group.
        /// </summary>
        public string aciklama { get; set; }
        #endregion

        #region Interface Metodlar
        public bool Set<T>(List<T> items)
        {
            return false;
        }

        /// <summary>
        /// Calls Update when kod is non-blank and a row with the same kod and depo_no already
        /// exists; otherwise it inserts this instance, so a blank kod always inserts. Returns false
        /// only after a logged exception.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (var ent = new FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(kod)
                        && ent.DizaynGruplari.Where(x => x.kod == kod && x.depo_no == depo_no).Count() > 0)
                    {
                        return Update<mdlDizaynGrup>();
                    }
                    // An unset lastup_date (the DateTime default, year 1) becomes now, while a
                    // caller-supplied date from 1900 on is kept.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    // Every insert gets a fresh GuidNo, replacing any value the caller set.
                    GuidNo = Guid.NewGuid();
                    ent.DizaynGruplari.Add(this);
                    ent.SaveChanges();
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return false;
            }
        }

        /// <summary>
        /// Takes the first row with this kod and depo_no and changes only aciklama and lastup_date,
        /// which becomes now. Returns true even when no row matched.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (var ent = new FSContext())
                {
                    mdlDizaynGrup firstObj = ent.DizaynGruplari.Where(x => x.kod == kod && x.depo_no == depo_no).FirstOrDefault();
                    if (firstObj != null)
                    {
                        firstObj.aciklama = aciklama;
                        firstObj.lastup_date = DateTime.Now;
                        ent.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return false;
            }
        }

        public bool Delete<T>()
        {
            try
            {
                List<mdlDizaynGrup> rows;
                using (var ent = new FSContext())
                {
                    // Matches on kod alone, so the group is removed for every depot, shared row
                    // included, in one SaveChanges; returns true also when nothing matched.
                    rows = ent.DizaynGruplari.Where(x => x.kod == kod).ToList();
                    if (rows.Count > 0)
                    {
                        foreach (mdlDizaynGrup item in rows)
                        {
                            ent.DizaynGruplari.Remove(item);
                        }
                        ent.SaveChanges();
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return false;
            }
        }

        public T GetFirst<T>(string kod)
        {
            T returnValue = default(T);
            try
            {
                using (var ent = new FSContext())
                {
                    // The argument is compared with depo_no, and among that depot's rows the
                    // highest kod comes first. For a T other than mdlDizaynGrup, a non-null result
                    // fails the cast; that is logged and default(T) is returned.
                    returnValue = (T)(object)ent.DizaynGruplari.OrderByDescending(x => x.kod).Where(x => x.depo_no == kod).FirstOrDefault();
                }
                return returnValue;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return returnValue;
            }
        }

        public List<T> GetAll<T>()
        {
            List<T> returnValue = null;
            try
            {
                using (var ent = new FSContext())
                {
                    // Merges rows that share a kod into one and orders them by kod. For example,
                    // rows (A, depot 01), (A, shared) and (B, depot 02) give A and B. Each result
                    // is a new object holding only kod and the aciklama of whichever row its group
                    // yields first, so depo_no stays unset.
                    var grouped = ent.DizaynGruplari.GroupBy(designGrp => designGrp.kod)
                        .OrderBy(grp => grp.Key).ToList();
                    List<mdlDizaynGrup> objVal = new List<mdlDizaynGrup>();
                    foreach (var item in grouped)
                    {
                        var firstElement = item.FirstOrDefault();
                        objVal.Add(new mdlDizaynGrup() { kod = item.Key, aciklama = firstElement.aciklama });
                    }
                    // The as conversion gives null unless T is mdlDizaynGrup.
                    returnValue = objVal as List<T>;
                }

                return returnValue;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return returnValue;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            List<T> result = null;
            try
            {
                using (var ent = new FSContext())
                {
                    // Returns every depot's row for one kod, the shared row included. Gives null
                    // when T is not mdlDizaynGrup or after a logged exception.
                    result = (ent.DizaynGruplari.Where(x => x.kod == kod).ToList() as List<T>);
                }
                return result;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return result;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime value = new DateTime(1900, 1, 1);
            try
            {
                using (var ent = new FSContext())
                {
                    // Newest lastup_date in the table. An empty table yields default(DateTime),
                    // whereas 1900-01-01 comes back only after an exception.
                    value = (ent.DizaynGruplari.OrderByDescending(x => x.lastup_date)
                        .Select(x => x.lastup_date).FirstOrDefault() as DateTime?).GetValueOrDefault();
                }
                return value;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return value;
            }
        }
        #endregion

        /// <summary>
        /// The group dizaynGrup of depot depoNo that holds a layout for evrakTipi, or null. Groups
        /// with an empty depo_no, such as the seeded ones, serve every depot; a depot's own group
        /// comes first.
        /// </summary>
        public static mdlDizaynGrup getDesignGroup(string depoNo, EvrakTipi evrakTipi, string dizaynGrup)
        {
            mdlDizaynGrup retVal = null;
            try
            {
                using (var ent = new FSContext())
                {
                    // Converted before the query so it is compared directly with the byte tip
                    // column of the templates.
                    byte evrakTip = (byte)evrakTipi;
                    // The Any subquery keeps only groups that have a template whose grup_no equals
                    // the group's kod and whose tip is this document type. Descending depo_no puts
                    // "02" ahead of "".
                    retVal = ent.DizaynGruplari.Where(x => x.kod == dizaynGrup
                            && (x.depo_no == depoNo || x.depo_no == "")
                            && ent.DizaynSablonlari.Any(s => s.grup_no == x.kod && s.tip == evrakTip))
                        .OrderByDescending(x => x.depo_no).FirstOrDefault();
                }
                return retVal;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return retVal;
            }
        }

    }
}
