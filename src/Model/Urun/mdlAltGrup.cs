/*
 * Stores product subgroups, each keyed by its own code paired with a main-group code, and provides
 * save, update, delete and lookup over the AltGruplar set of FSContext. Every method opens its own
 * FSContext and disposes it before returning, so returned entities are no longer tracked by a live
 * context. Set checks whether the code pair already exists and either hands off to Update or
 * inserts the object itself. The instance methods log failures through
 * ExceptionHelpers.ErrorRegister and return false, null or a default value, while stokKullaniyorMu
 * lets database errors reach the caller.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;


namespace LorneRex.Database.Model.Urun
{
    [Table("STOK_ALTGRUPLARI")]
    [LorneRex.Database.EntityMain.FS(Version = "v1.a", Tag = "alt_")]
    public class mdlAltGrup : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// kodu and anagrup_kod together form the unique index NDX_STOK_ALTGRUPLARI_00, so one
        /// subgroup code may recur under different main groups but only once within each.
        /// </summary>
        [Index("NDX_STOK_ALTGRUPLARI_00", 1, IsUnique = true)]
        [Display(ResourceType = typeof(Resources), Name = "Kod")]
        [StringLength(25)]
        public string kodu { get; set; }

        [Index("NDX_STOK_ALTGRUPLARI_00", 2, IsUnique = true)]
        [Display(ResourceType = typeof(Resources), Name = "AnaGrupKod")]
        [StringLength(25)]
        public string anagrup_kod { get; set; }

        [Index("NDX_STOK_ALTGRUPLARI_01", 1, IsUnique = false)]
        [Display(ResourceType = typeof(Resources), Name = "Isim")]
        [StringLength(50)]
        public string isim { get; set; }

        public override string ToString()
        {
            return isim;
        }

        /// <summary>
        /// Equality compares only kodu, so subgroups with the same code under different main groups
        /// count as equal here although the database keeps them apart; GetHashCode follows the same
        /// rule, giving 0 for a null kodu.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            mdlAltGrup objAsPart = obj as mdlAltGrup;
            if (objAsPart == null) return false;
            else if (this.kodu == objAsPart.kodu) return true;
            else return false;
        }

        public override int GetHashCode()
        {
            return this.kodu == null ? 0 : this.kodu.GetHashCode();
        }


        public bool Set<T>(List<T> items)
        {
            return false;
        }

        public bool Set<T>()
        {
            try
            {
                using (var conn = new FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(this.kodu))//Insert yapıyorsak kodu BOŞ gelecek, burasa sorun olmaz, ama biri güncelleme yapıyorsak kodu hazpoluyor,önceden kaydettiiyse veri tabamındaki hazır kodu buraya setliyoruz
                    {
                        // The existing row must match both kodu and anagrup_kod, so a code already
                        // used under another main group falls through to an insert. Update opens a
                        // second context while this one is still open.
                        if (conn.AltGruplar.Where(x => x.kodu == this.kodu && x.anagrup_kod == this.anagrup_kod).Count() > 0)
                            return this.Update<mdlAltGrup>();
                    }

                    // An unset DateTime has year 1, below 1900, so it is stamped with the current
                    // local time; any later value is kept.
                    this.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;
                    if (this.GuidNo == Guid.Empty)
                    {
                        this.GuidNo = Guid.NewGuid();
                    }
                    conn.AltGruplar.Add(this);
                    conn.SaveChanges();
                }
                return true;
            }
            catch (Exception exp)
            {
                ExceptionHelpers.ErrorRegister(exp);
                return false;
            }
        }

        /// <summary>
        /// Finds the stored row by the kodu and anagrup_kod pair and copies GuidNo, isim, TempID,
        /// kodu and lastup_date onto it, leaving anagrup_kod as matched. With no matching row
        /// nothing is written and true is still returned.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (var conn = new FSContext())
                {
                    mdlAltGrup readyOne = conn.AltGruplar.Where(x => x.kodu == this.kodu && x.anagrup_kod==this.anagrup_kod).FirstOrDefault();
                    if (readyOne != null)
                    {
                        readyOne.GuidNo = this.GuidNo;
                        readyOne.isim = this.isim;

                        readyOne.TempID = this.TempID;
                        readyOne.kodu = this.kodu;
                        readyOne.lastup_date = this.lastup_date;
                        conn.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                ExceptionHelpers.ErrorRegister(exp);
                return false;
            }
        }

        /// <summary>
        /// Removes the row matching the kodu and anagrup_kod pair; a missing row still yields true.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (var conn = new FSContext())
                {
                    mdlAltGrup readyOne = conn.AltGruplar.Where(x => x.kodu == this.kodu && x.anagrup_kod == this.anagrup_kod).FirstOrDefault();
                    if (readyOne != null)
                    {
                        conn.AltGruplar.Remove(readyOne);
                        conn.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                ExceptionHelpers.ErrorRegister(exp);
                return false;
            }
        }


        /// <summary>
        /// Matches on kodu alone, so when the code exists under several main groups the first row
        /// the query yields is returned; the two-argument overload narrows to one main group. If
        /// the cast to T fails, the error is logged and default(T) returned.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            T retObj = default(T);
            try
            {
                using (var conn = new FSContext())
                {
                    retObj = (T)(object)conn.AltGruplar.Where(x => x.kodu == kod).FirstOrDefault();
                }
                return retObj;
            }
            catch (Exception exp)
            {
                ExceptionHelpers.ErrorRegister(exp);
                return retObj;
            }
        }

        public T GetFirst<T>(string kod, string anaGrupKod)
        {
            T retObj = default(T);
            try
            {
                using (var conn = new FSContext())
                {
                    retObj = (T)(object)conn.AltGruplar.Where(x => x.kodu == kod && x.anagrup_kod == anaGrupKod).FirstOrDefault();
                }
                return retObj;
            }
            catch (Exception exp)
            {
                ExceptionHelpers.ErrorRegister(exp);
                return retObj;
            }
        }

        /// <summary>
        /// The cast succeeds only when T is exactly mdlAltGrup, since a List&lt;mdlAltGrup&gt;
        /// cannot be cast to a list of another element type; otherwise the error is logged and null
        /// returned.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> retList = null;
            try
            {
                using (var conn = new FSContext())
                {
                    retList = (List<T>)(object)conn.AltGruplar.ToList();
                }
                return retList;
            }
            catch (Exception exp)
            {
                ExceptionHelpers.ErrorRegister(exp);
                return retList;
            }
        }

        /// <summary>
        /// Returns every subgroup whose anagrup_kod equals the argument, with the same casting rule
        /// as GetAll.
        /// </summary>
        public List<T> GetKodAll<T>(string anaGrupKod)
        {
            List<T> retList = null;
            try
            {
                using (var conn = new FSContext())
                {
                    retList = (List<T>)(object)conn.AltGruplar.Where(x => x.anagrup_kod == anaGrupKod).ToList();
                }
                return retList;
            }
            catch (Exception exp)
            {
                ExceptionHelpers.ErrorRegister(exp);
                return retList;
            }
        }

        /// <summary>
        /// With an empty table the query yields default(DateTime), 0001-01-01, not the 1900 value,
        /// which comes back only when the query throws.
        /// </summary>
        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime retDateTime = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (var conn = new FSContext())
                {
                    retDateTime = (DateTime)Convert.ChangeType(conn.AltGruplar.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault(), typeof(DateTime));
                }
                return retDateTime;
            }
            catch (Exception exp)
            {
                ExceptionHelpers.ErrorRegister(exp);
                return retDateTime;
            }
        }


        /// <summary>
        /// True when any stock row carries this exact main-group and subgroup code pair; matching
        /// rows are loaded in full and then counted.
        /// </summary>
        public static bool stokKullaniyorMu(string anaGrupKod, string altGrupKod)
        {
            using (var conn = new FSContext())
            {
                List<mdlStok> stks = conn.Stoklar.Where(x => x.ana_grup_kodu == anaGrupKod && x.alt_grup_kodu == altGrupKod).ToList();
                if (stks != null && stks.Count() > 0)
                    return true;
            }
            return false;
        }


    }

}
