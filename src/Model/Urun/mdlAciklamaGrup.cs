/*
 * Maps the STOK_ACIKLAMA_GRUPLARI table with kodu, isim and a manuel_giris flag, and persists rows
 * through IInsertUpdateHelper. The instance methods that query the database each open their own
 * FSContext, find rows by kodu, log exceptions through ErrorRegister, and return false, null or a
 * default rather than throwing. Set inserts the instance or, when a row with the same non-blank
 * kodu exists, passes the call to Update, which copies fields onto the stored row. The static
 * stokKullaniyorMu checks the Stoklar set, not this table, for stock rows whose aciklama_grup_kodu
 * equals the given code.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LorneRex.Database.EntityMain;
using System.Collections.Generic;
using System.Linq;
using LorneRex.Database.Helpers;

namespace LorneRex.Database.Model.Urun
{
    [Table("STOK_ACIKLAMA_GRUPLARI")]
    [FS(Version = "v1.a", Tag = "ack_")]
    public class mdlAciklamaGrup : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Declared as a unique index and used as the key every lookup below matches on; Update and
        /// Delete act on the first match.
        /// </summary>
        [StringLength(25)]
        [Index("NDX_STOK_ACIKLAMA_GRUPLARI_00", 1, IsUnique = true)]
        [Display(ResourceType = typeof(Properties.Resources), Name = nameof(Properties.Resources.Kod))]
        public string kodu { get; set; }

        [StringLength(50)]
        [Index("NDX_STOK_ACIKLAMA_GRUPLARI_01", 1, IsUnique = false)]
        [Display(ResourceType = typeof(Properties.Resources), Name = nameof(Properties.Resources.Isim))]
        public string isim { get; set; }

        /// <summary>
        /// Has only a display label attribute; nothing in this class reads the flag beyond copying
        /// it in Update.
        /// </summary>
        [Display(ResourceType = typeof(Properties.Resources), Name = nameof(Properties.Resources.ManuelGirisAktifMi))]

        public bool manuel_giris { get; set; }


        /// <summary>
        /// Returns isim, which may be null.
        /// </summary>
        public override string ToString()
        {
            return this.isim;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            var itm = obj as mdlAciklamaGrup;
            if (itm == null)
            {
                return false;
            }

            // Equality uses only kodu, and GetHashCode is derived from kodu as well.
            if (this.kodu == itm.kodu)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A null kodu hashes to 0, and two instances with null kodu are equal.
        /// </summary>
        public override int GetHashCode()
        {
            return kodu == null ? 0 : kodu.GetHashCode();
        }


        public bool Set<T>(List<T> items)
        {
            return false;
        }
        /// <summary>
        /// T is not used. A blank kodu always inserts; otherwise an existing row sends the call to
        /// Update, whose result is returned from its own context.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(kodu))
                        if (_fs.AciklamaGrup.Where(x => x.kodu == kodu).Count() > 0)
                            return this.Update<mdlAciklamaGrup>();

                    // An unset date (year 1) becomes the current local time, and an empty GuidNo
                    // gets a new Guid.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    if (GuidNo == Guid.Empty) GuidNo = Guid.NewGuid();

                    // The calling instance itself is attached and inserted.
                    _fs.AciklamaGrup.Add(this);
                    _fs.SaveChanges();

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
        /// Only the fields copied below change; when no row has this kodu, nothing is written and
        /// true is still returned.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    mdlAciklamaGrup instObj = _fs.AciklamaGrup.Where(x => x.kodu == this.kodu).FirstOrDefault();

                    if (instObj != null)
                    {
                        instObj.GuidNo = this.GuidNo;
                        instObj.TempID = this.TempID;
                        instObj.isim = this.isim;
                        instObj.kodu = this.kodu;
                        instObj.manuel_giris = this.manuel_giris;

                        // Copied as given, so an unset date is not replaced on update.
                        instObj.lastup_date = this.lastup_date;
                        _fs.SaveChanges();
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
        /// Removes the first row with this kodu and returns true even when none exists.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    mdlAciklamaGrup instObj = _fs.AciklamaGrup.Where(x => x.kodu == this.kodu).FirstOrDefault();

                    if (instObj != null)
                    {
                        _fs.AciklamaGrup.Remove(instObj);
                        _fs.SaveChanges();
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
        /// The result is cast to T through object, so T must be mdlAciklamaGrup or a
        /// reference-compatible type; otherwise the throw is logged and default(T) is returned.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            T _isim = default(T);
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    _isim = (T)(object)_fs.AciklamaGrup.Where(x => x.kodu == kod).FirstOrDefault();
                }
                return _isim;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _isim;
            }
        }

        /// <summary>
        /// The cast works only when T is exactly mdlAciklamaGrup, because List&lt;T&gt; is
        /// invariant; otherwise null is returned after logging.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> _stok = null;
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    _stok = (List<T>)(object)_fs.AciklamaGrup.ToList();
                }
                return _stok;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _stok;
            }
        }

        /// <summary>
        /// Same cast rule as GetAll, filtered by kodu.
        /// </summary>
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> _stok = null;
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    _stok = (List<T>)(object)_fs.AciklamaGrup.Where(x => x.kodu == kod).ToList();
                }
                return _stok;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _stok;
            }
        }

        /// <summary>
        /// An empty table gives default(DateTime), year 1; the 1900 value comes back only when an
        /// exception is caught.
        /// </summary>
        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime _lastup = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
                {
                    _lastup = (DateTime)Convert.ChangeType(_fs.AciklamaGrup.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault(), typeof(DateTime));
                }
                return _lastup;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return _lastup;
            }
        }

        /// <summary>
        /// Loads every matching stock row just to test whether any exist; exceptions propagate to
        /// the caller.
        /// </summary>
        public static bool stokKullaniyorMu(string ackGrupKod)
        {
            using (LorneRex.Database.EntityMain.FSContext _fs = new LorneRex.Database.EntityMain.FSContext())
            {
                var _sonuc = _fs.Stoklar.Where(x => x.aciklama_grup_kodu == ackGrupKod).ToList();
                if (_sonuc != null)
                    if (_sonuc.Count() > 0)
                        return true;
            }
            return false;
        }
    }
}
