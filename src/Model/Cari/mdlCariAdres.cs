/*
 * Stores and reads customer addresses, each found by the pair of customer code and address number.
 * Set adds a new address or, when the pair exists, hands over to Update, which copies the address
 * and contact fields onto the stored row; Delete removes the row for the pair. GetFirst alone
 * looks a row up by RECno, while GetKodAll lists one customer's addresses in number order, the
 * same order mdlCari.GetAll uses to choose a customer's first address.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace LorneRex.Database.Model.Cari
{
    /// <summary>
    /// Customer address, keyed by customer code and address number; every operation opens its own
    /// FSContext and logs exceptions instead of throwing them.
    /// </summary>
    [Serializable]
    [FS(Version = "v1.a", Tag = "adr_")]
    public class mdlCariAdres : mdlBase, IInsertUpdateHelper
    {
        [StringLength(25)]
        public string cari_kodu { get; set; }
        public int no { get; set; }
        public string adres { get; set; }
        public string tic_sic_no { get; set; }
        public string ulke { get; set; }
        public string sehir { get; set; }
        public string ilce { get; set; }
        public string efatura_alias { get; set; }
        public string is_tel { get; set; }
        public string cep_tel { get; set; }
        public string mail { get; set; }

        public bool Set<T>(List<T> items)
        {
            return false;
        }

        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // An existing pair goes to Update, which opens its own context; a new number
                    // for the same customer is added as another address.
                    if (db.CariAdresler.Any(x => x.cari_kodu == cari_kodu && x.no == no))
                        return Update<T>();
                    if (GuidNo == Guid.Empty)
                        GuidNo = Guid.NewGuid();
                    db.CariAdresler.Add(this);
                    db.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        public bool Update<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // A missing pair writes nothing, yet the method still returns true.
                    var adr = db.CariAdresler.Where(x => x.cari_kodu == cari_kodu && x.no == no).FirstOrDefault();
                    if (adr != null)
                    {
                        // cari_kodu and no are the match keys and stay as stored; lastup_date
                        // comes from the caller, not the clock.
                        adr.adres = adres;
                        adr.tic_sic_no = tic_sic_no;
                        adr.ulke = ulke;
                        adr.sehir = sehir;
                        adr.ilce = ilce;
                        adr.efatura_alias = efatura_alias;
                        adr.is_tel = is_tel;
                        adr.cep_tel = cep_tel;
                        adr.mail = mail;
                        adr.lastup_date = lastup_date;
                        adr.lastup_user = lastup_user;
                        db.SaveChanges();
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

        public bool Delete<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // Only the first row found for the pair is removed; when none is found,
                    // success is still reported.
                    var adr = db.CariAdresler.Where(x => x.cari_kodu == cari_kodu && x.no == no).FirstOrDefault();
                    if (adr != null)
                    {
                        db.CariAdresler.Remove(adr);
                        db.SaveChanges();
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
        /// id is the address row's RECno.
        /// </summary>
        public T GetFirst<T>(string id)
        {
            try
            {
                // Text that is not a whole number throws FormatException, which is logged and
                // gives default(T); null converts to 0.
                int recNo = Convert.ToInt32(id);
                using (FSContext db = new FSContext())
                    return (T)(object)db.CariAdresler.Where(x => x.RECno == recNo).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return default(T);
            }
        }

        public List<T> GetAll<T>()
        {
            try
            {
                // Every address of every customer, in no set order; T must be mdlCariAdres.
                using (FSContext db = new FSContext())
                    return (List<T>)(object)db.CariAdresler.ToList();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return null;
            }
        }

        /// <summary>
        /// All addresses of the customer with code kod.
        /// </summary>
        public List<T> GetKodAll<T>(string kod)
        {
            try
            {
                // Ordered by number, so the first element is the address mdlCari.GetAll pairs with
                // the customer; an unknown code gives an empty list, not null.
                using (FSContext db = new FSContext())
                    return (List<T>)(object)db.CariAdresler.Where(x => x.cari_kodu == kod).OrderBy(x => x.no).ToList();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return null;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // The 1900 date remains only if the query throws; an empty table gives 0001-01-01.
            DateTime lastup = new DateTime(1900, 1, 1);
            try
            {
                using (FSContext db = new FSContext())
                    lastup = db.CariAdresler.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            return lastup;
        }
    }
}
