/*
 * Stores layout templates in EVRAK_TASARIM_SABLONU, each a byte array (data) keyed by a group code
 * (grup_no) and a document-type byte (tip). Set inserts a template, or calls Update when that
 * grup_no and tip pair already exists; Update replaces the stored bytes. getDesignSablon returns
 * the templates of one group for one EvrakTipi, the same grup_no and tip match that
 * mdlDizaynGrup.getDesignGroup relies on. Each database method opens its own FSContext and logs
 * exceptions through ExceptionHelpers.ErrorRegister instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Tasarim;

namespace LorneRex.Database.Model.Dizayn
{
    [Serializable]
    [Table("EVRAK_TASARIM_SABLONU"),FS(Version = "v1.a",Tag = "dzs_")]
    public class mdlDizaynSablon : mdlBase, IInsertUpdateHelper
    {
        #region Prop
        /// <summary>
        /// Matched against mdlDizaynGrup.kod by getDesignGroup's template check; together with tip
        /// it is the key that Set and Update match on.
        /// </summary>
        public string grup_no { get; set; }

        /// <summary>
        /// Byte value of an EvrakTipi, cast the same way getDesignSablon does.
        /// </summary>
        public byte tip { get; set; }

        /// <summary>
        /// Raw template bytes, replaced as a whole by Update.
        /// </summary>
        public byte[] data { get; set; }

        #endregion

        #region Methods
        public bool Set<T>(List<T> items)
        {
            return false;
        }

        /// <summary>
        /// Calls Update when grup_no is non-blank and a row with the same grup_no and tip exists;
        /// otherwise it inserts, so a blank grup_no always inserts. Returns false only after a
        /// logged exception.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (var ent = new FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(grup_no)
                        && ent.DizaynSablonlari.Where(x => x.grup_no == grup_no && x.tip == tip).Count() > 0)
                    {
                        return Update<mdlDizaynSablon>();
                    }
                    // Unlike mdlDizaynGrup.Set, lastup_date is always set to now here, and GuidNo
                    // is not assigned.
                    lastup_date = DateTime.Now;
                    ent.DizaynSablonlari.Add(this);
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
        /// Copies lastup_date (as now), lastup_user and data onto the first row with this grup_no
        /// and tip. Returns true even when no row matched.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (var ent = new FSContext())
                {
                    mdlDizaynSablon firstObj = ent.DizaynSablonlari.Where(x => x.grup_no == grup_no && x.tip == tip).FirstOrDefault();
                    if (firstObj != null)
                    {
                        firstObj.lastup_date = DateTime.Now;
                        firstObj.lastup_user = lastup_user;
                        firstObj.data = data;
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
                using (var ent = new FSContext())
                {
                    // tip is not part of the match, and each call removes only the first row with
                    // this grup_no, so a group holding templates for three types takes three calls
                    // to empty.
                    mdlDizaynSablon designTempl = ent.DizaynSablonlari.Where(x => x.grup_no == grup_no).FirstOrDefault();
                    if (designTempl != null)
                    {
                        ent.DizaynSablonlari.Remove(designTempl);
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
                    // The argument is matched against grup_no. When a group has several tips,
                    // which row comes back is not ordered. A failed cast for another T is logged
                    // and default(T) is returned.
                    returnValue = (T)(object)ent.DizaynSablonlari.Where(x=>x.grup_no == kod).FirstOrDefault();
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
                    // Loads every template together with its data bytes; gives null unless T is
                    // mdlDizaynSablon, or after a logged exception.
                    returnValue = (ent.DizaynSablonlari.ToList() as List<T>);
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
                    // Returns the templates of every tip in one group; null when T is not
                    // mdlDizaynSablon or after a logged exception.
                    result = (ent.DizaynSablonlari.Where(x => x.grup_no == kod).ToList() as List<T>);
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
                    value = (ent.DizaynSablonlari.OrderByDescending(x => x.lastup_date)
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

        public static List<mdlDizaynSablon> getDesignSablon
            (string dizaynGrupKodu, EvrakTipi evrakTipi)
        {
            // Starts as an empty list, so both a group without matches and a logged exception
            // return an empty list rather than null.
            List<mdlDizaynSablon> retVal = new List<mdlDizaynSablon>();
            try
            {
                using (var ent = new FSContext())
                {
                    byte evrakTip = (byte)evrakTipi;
                    retVal = ent.DizaynSablonlari.Where(x => x.grup_no == dizaynGrupKodu
                            && x.tip == evrakTip).ToList();
                }
                
                return retVal;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return retVal;
            }
        }

        #endregion
    }
}
