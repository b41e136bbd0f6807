/*
 * Stores and reads customer cards, each found by kodu. Set adds a new card or, when the code
 * already exists, hands over to Update, which copies the editable fields onto the stored row;
 * Delete removes the card by code. Reads return the stored entities, except GetAll, which pairs
 * each customer with its lowest-numbered address as an mdlMusteriInfo. Each generic method casts
 * its result through object, so T must match the type actually returned, or the cast throws and
 * the logged failure gives the default or null.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Cari.CustomModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Cari
{
    /// <summary>
    /// Customer card, keyed by kodu; every operation opens its own FSContext and logs exceptions
    /// instead of throwing them.
    /// </summary>
    [Serializable]
    [FS(Version = "v1.a", Tag = "cari_")]
    public class mdlCari : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// The unique index means the database rejects a second card with the same kodu, which is
        /// why Set checks for the code before adding.
        /// </summary>
        [Index("NDX_CARI_HESAPLAR_00", 1, IsUnique = true)]
        [StringLength(25)]
        public string kodu { get; set; }
        public string unvan1 { get; set; }
        public string unvan2 { get; set; }
        public string vdaire_adi { get; set; }
        public string vdaire_no { get; set; }
        public double indirim_oran { get; set; }
        public int fiyat_no { get; set; }
        public double puan { get; set; }
        public double kredi_limit { get; set; }
        public bool efatura { get; set; }
        /// <summary>
        /// 0 sells both wholesale and retail; any other value is a MagazaEvrakCinsi.
        /// </summary>
        public byte stok_satim_cinsi { get; set; }
        public string cep_tel { get; set; }
        public bool kilit { get; set; }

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
                    // An existing code goes to Update, which opens a second context of its own;
                    // nothing is added through this one.
                    if (db.Cariler.Any(x => x.kodu == kodu))
                        return Update<T>();
                    // Keeps a GuidNo the caller already set; only an empty one gets a new value.
                    if (GuidNo == Guid.Empty)
                        GuidNo = Guid.NewGuid();
                    db.Cariler.Add(this);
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
                    // Matches by code only; when no card is stored, nothing is written and the
                    // method still returns true.
                    var cari = db.Cariler.Where(x => x.kodu == kodu).FirstOrDefault();
                    if (cari != null)
                    {
                        // kodu is the match key, so it stays as stored.
                        cari.unvan1 = unvan1;
                        cari.unvan2 = unvan2;
                        cari.vdaire_adi = vdaire_adi;
                        cari.vdaire_no = vdaire_no;
                        cari.indirim_oran = indirim_oran;
                        cari.fiyat_no = fiyat_no;
                        cari.puan = puan;
                        cari.kredi_limit = kredi_limit;
                        cari.efatura = efatura;
                        cari.stok_satim_cinsi = stok_satim_cinsi;
                        cari.cep_tel = cep_tel;
                        cari.kilit = kilit;
                        // The stamp is whatever the caller put in lastup_date, not the time of
                        // saving.
                        cari.lastup_date = lastup_date;
                        cari.lastup_user = lastup_user;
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
                    // A missing code leaves the table untouched and still reports success.
                    var cari = db.Cariler.Where(x => x.kodu == kodu).FirstOrDefault();
                    if (cari != null)
                    {
                        db.Cariler.Remove(cari);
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

        public T GetFirst<T>(string kod)
        {
            try
            {
                // No match gives null; T must be a type an mdlCari converts to by reference, or
                // the cast throws and default(T) is returned.
                using (FSContext db = new FSContext())
                    return (T)(object)db.Cariler.Where(x => x.kodu == kod).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return default(T);
            }
        }

        /// <summary>
        /// Every customer with its first address (null when it has none), ordered by code.
        /// </summary>
        public List<T> GetAll<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // All addresses are loaded once, so each customer's address is picked in
                    // memory instead of by a query per customer.
                    var adresler = db.CariAdresler.ToList();
                    // ToList before Select ends the database query, since the projection reads the
                    // in-memory address list; T must be mdlMusteriInfo. For example, customer C1
                    // with addresses numbered 3 and 1 gets address 1.
                    return (List<T>)(object)db.Cariler.OrderBy(x => x.kodu).ToList().Select(x => new mdlMusteriInfo
                    {
                        Musteri = x,
                        MusteriAdres = adresler.Where(a => a.cari_kodu == x.kodu).OrderBy(a => a.no).FirstOrDefault()
                    }).ToList();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return null;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            try
            {
                // Because kodu is unique, the list holds at most one card.
                using (FSContext db = new FSContext())
                    return (List<T>)(object)db.Cariler.Where(x => x.kodu == kod).ToList();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return null;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // The 1900 date remains only when the query throws; an empty table gives DateTime's
            // default, 0001-01-01.
            DateTime lastup = new DateTime(1900, 1, 1);
            try
            {
                using (FSContext db = new FSContext())
                    lastup = db.Cariler.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            return lastup;
        }
    }
}
