/*
 * Stores product main groups keyed by a unique code and provides save, update, delete and lookup
 * over the AnaGruplar set of FSContext, plus static checks for stock rows and subgroups that refer
 * to a main group. Each method uses its own short-lived FSContext. Set checks whether the code
 * already exists and then either hands off to Update or inserts the object itself. The instance
 * methods log failures through ExceptionHelpers.ErrorRegister and return false, null or a default
 * value, while the two static checks let database errors propagate.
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
    [Table("STOK_ANAGRUPLARI")]
    [LorneRex.Database.EntityMain.FS(Version = "v1.a", Tag = "san_")]
    public class mdlAnaGrup : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// kodu alone carries the unique index, unlike subgroups, whose code is unique only within
        /// its main group.
        /// </summary>
        [Index("NDX_STOK_ANAGRUPLARI_00", 1, IsUnique = true)]
        [Display(ResourceType = typeof(Resources), Name = "Kod")]
        [StringLength(25)]
        public string kodu { get; set; }

        [Index("NDX_STOK_ANAGRUPLARI_01", 1, IsUnique = false)]
        [Display(ResourceType = typeof(Resources), Name = "Isim")]
        [StringLength(50)]
        public string isim { get; set; }

        public override string ToString()
        {
            return isim;
        }

        /// <summary>
        /// Two main groups are equal when their kodu values match, two null codes included;
        /// GetHashCode returns 0 for a null kodu to stay consistent with that.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            mdlAnaGrup objAsPart = obj as mdlAnaGrup;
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
                        // A code that already exists turns the call into Update, which runs in its
                        // own context while this one is still open.
                        if (conn.AnaGruplar.Where(x => x.kodu == this.kodu).Count() > 0)
                            return this.Update<mdlAnaGrup>();
                    }

                    // An unset lastup_date, year 1 and so below 1900, is stamped with the current
                    // local time before the insert.
                    this.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;
                    if (this.GuidNo == Guid.Empty)
                        this.GuidNo = Guid.NewGuid();
                    conn.AnaGruplar.Add(this);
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
        /// Copies GuidNo, TempID, isim, kodu and lastup_date onto the stored row with the same
        /// kodu; with no such row nothing changes and true is still returned.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (var conn = new FSContext())
                {
                    mdlAnaGrup readyOne = conn.AnaGruplar.Where(x => x.kodu == this.kodu).FirstOrDefault();
                    if (readyOne != null)
                    {
                        readyOne.GuidNo = this.GuidNo;
                        readyOne.TempID = this.TempID;
                        readyOne.isim = this.isim;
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
        /// Deletes the row with this kodu, returning true also when no row exists. Subgroups and
        /// stock rows pointing at the code are not touched here; bagliAltGrupVarMi and
        /// stokKullaniyorMu report them.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (var conn = new FSContext())
                {
                    mdlAnaGrup readyOne = conn.AnaGruplar.Where(x => x.kodu == this.kodu).FirstOrDefault();
                    if (readyOne != null)
                    {
                        conn.AnaGruplar.Remove(readyOne);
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
        /// The cast through object works when T is mdlAnaGrup or a type it converts to by
        /// reference; a failed cast is logged and default(T) returned.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            T retObj = default(T);
            try
            {
                using (var conn = new FSContext())
                {
                    retObj = (T)(object)conn.AnaGruplar.Where(x => x.kodu == kod).FirstOrDefault();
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
        /// Succeeds only for T equal to mdlAnaGrup, since a List&lt;mdlAnaGrup&gt; cannot be cast
        /// to another list type; otherwise null comes back after logging.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> retList = null;
            try
            {
                using (var conn = new FSContext())
                {
                    retList = (List<T>)(object)conn.AnaGruplar.ToList();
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
        /// Filters on kodu itself, so given the unique index the list holds at most one row.
        /// </summary>
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> retList = null;
            try
            {
                using (var conn = new FSContext())
                {
                    retList = (List<T>)(object)conn.AnaGruplar.Where(x => x.kodu == kod).ToList();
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
        /// An empty table yields default(DateTime), 0001-01-01; the 1900 value is returned only
        /// when the query throws.
        /// </summary>
        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime retDateTime = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (var conn = new FSContext())
                {
                    retDateTime = (DateTime)Convert.ChangeType(conn.AnaGruplar.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault(), typeof(DateTime));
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
        /// True when any stock row has this main-group code, whatever its subgroup; all matching
        /// rows are loaded and then counted.
        /// </summary>
        public static bool stokKullaniyorMu(string anaGrupKod)
        {
            using (var conn = new FSContext())
            {
                List<mdlStok> stks = conn.Stoklar.Where(x => x.ana_grup_kodu == anaGrupKod).ToList();
                if (stks != null && stks.Count() > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when at least one subgroup has this code as its anagrup_kod.
        /// </summary>
        public static bool bagliAltGrupVarMi(string anaGrupKodu)
        {
            using (var conn = new FSContext())
            {
                List<mdlAltGrup> altGrps = conn.AltGruplar.Where(x => x.anagrup_kod == anaGrupKodu).ToList();
                if (altGrps != null && altGrps.Count() > 0)
                    return true;
            }
            return false;
        }

    }

}
