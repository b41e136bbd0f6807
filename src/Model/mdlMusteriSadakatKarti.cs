/*
 * Maps loyalty-card rows of MUSTERI_SADAKAT_KARTLARI, and each instance runs its own database
 * operations. Every helper opens a fresh FSContext, runs one query or save, and disposes it, so no
 * context or tracked entity outlives a call. Rows are found by kod, and Set uses whether that kod
 * exists to choose between inserting this instance and calling Update. Errors are passed to
 * ExceptionHelpers.ErrorRegister and turned into a return value (false, null, default or a 1900
 * fallback) instead of being rethrown. The static PuanTutarGetir asks the SQL function
 * fn_SadakatKartPuan for a point amount from the card number and rate.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace LorneRex.Database.Model
{
    [Serializable]
    [Table("MUSTERI_SADAKAT_KARTLARI")]
    [FS(Version = "v1.a", Tag = "msk_")]
    public class mdlMusteriSadakatKarti : mdlBase, IInsertUpdateHelper
    {
        #region Fields

        static object erisimTipi;

        #endregion

        #region Properties

        /// <summary>
        /// kod is part of the unique index NDX_MUSTERI_SADAKAT_KARTLARI_01 and is the lookup key
        /// for Delete, Update and the update branch of Set.
        /// </summary>
        [Index("NDX_MUSTERI_SADAKAT_KARTLARI_01", IsUnique = true, Order = 2)]
        [StringLength(25)]
        public string kod { get; set; }

        [Index("NDX_MUSTERI_SADAKAT_KARTLARI_02", IsUnique = true, Order = 3)]
        [StringLength(100)]
        public string kart_no { get; set; }

        public string aciklama { get; set; }

        public double puan_orani { get; set; }

        public string cari_kod { get; set; }

        public DateTime puan_hesap_baslangic_tarih { get; set; }

        public DateTime puan_hesap_btis_tarih { get; set; }

        #endregion

        #region Helper Functions

        /// <summary>
        /// Removes the stored row whose kod equals this instance's kod; the type argument T plays
        /// no part in the query.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // Only the first matching row is removed, even if more than one row had the
                    // same kod.
                    mdlMusteriSadakatKarti sadakatKarti = db.MusteriSadakatKartlari.Where(x => x.kod == kod).FirstOrDefault();

                    if (sadakatKarti != null)
                    {
                        db.MusteriSadakatKartlari.Remove(sadakatKarti);
                        db.SaveChanges();
                    }
                }

                // Also returns true when no row matched, so true means no error occurred, not that
                // a row was deleted.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }

        }

        /// <summary>
        /// T must be mdlMusteriSadakatKarti, because the List&lt;mdlMusteriSadakatKarti&gt; is cast
        /// through object. Any other T makes the cast throw, which is logged and returned as null.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    items = (List<T>)(object)db.MusteriSadakatKartlari.ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        /// <summary>
        /// The kod parameter hides the kod property, so the lookup uses the argument, not this
        /// instance's value. No match returns default(T), which is null for a class type.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            T items = default(T);

            try
            {
                using (FSContext db = new FSContext())
                {
                    items = (T)(object)db.MusteriSadakatKartlari.Where(x => x.kod == kod).FirstOrDefault();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        /// <summary>
        /// Returns every row with the given kod, or an empty list when none match. Null is returned
        /// only when the query or the cast fails.
        /// </summary>
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    items = (List<T>)(object)db.MusteriSadakatKartlari.Where(x => x.kod == kod).ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        /// <summary>
        /// On an empty table FirstOrDefault yields default(DateTime), 0001-01-01, not the 1900
        /// value. The 1900 value is returned only when an exception is caught.
        /// </summary>
        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime lastUpdatedItem = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext db = new FSContext())
                {
                    lastUpdatedItem = db.MusteriSadakatKartlari.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault<DateTime>();
                }

                return lastUpdatedItem;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return lastUpdatedItem;
            }
        }

        /// <summary>
        /// Upsert: a non-blank kod that already exists goes to Update, which opens its own second
        /// context while this one is still open. Otherwise this instance is inserted.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    //Güncelleme
                    if (!string.IsNullOrWhiteSpace(kod) && db.MusteriSadakatKartlari.Where(x => x.kod == kod).Count() > 0)
                        return Update<mdlMusteriSadakatKarti>();

                    // A lastup_date that was never set (year 1) falls below 1900 and becomes the
                    // current time; a date such as 2020-05-01 is kept.
                    lastup_date = (lastup_date.Year < 1900) ? DateTime.Now : lastup_date;

                    // An insert always gets a non-empty GuidNo; an existing one is kept.
                    if (GuidNo == Guid.Empty) GuidNo = Guid.NewGuid();

                    db.MusteriSadakatKartlari.Add(this);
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

        /// <summary>
        /// Follows the same upsert path as Set&lt;T&gt;() on this instance.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    //Güncelleme
                    if (!string.IsNullOrWhiteSpace(kod) && db.MusteriSadakatKartlari.Where(x => x.kod == kod).Count() > 0)
                        return Update<mdlMusteriSadakatKarti>();

                    lastup_date = (lastup_date.Year < 1900) ? DateTime.Now : lastup_date;

                    if (GuidNo == Guid.Empty) GuidNo = Guid.NewGuid();

                    db.MusteriSadakatKartlari.Add(this);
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

        /// <summary>
        /// Copies this instance's values onto the stored row with the same kod. When no row exists
        /// it returns true and writes nothing.
        /// </summary>
        public bool Update<T>()
        {
            mdlMusteriSadakatKarti item;

            try
            {
                using (FSContext db = new FSContext())
                {
                    item = db.MusteriSadakatKartlari.Where(x => x.kod == kod).FirstOrDefault();

                    if (item != null)
                    {

                        // Only the properties assigned below reach the database.
                        item.GuidNo = GuidNo;
                        item.RECno = RECno;
                        item.TempID = TempID;
                        item.kod = kod;
                        item.kart_no = kart_no;
                        item.aciklama = aciklama;
                        item.puan_orani = puan_orani;
                        item.puan_hesap_baslangic_tarih = puan_hesap_baslangic_tarih;
                        item.puan_hesap_btis_tarih = puan_hesap_btis_tarih;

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
        /// Returns the point amount for the card, or 0 when the query gives no value or throws.
        /// </summary>
        public static double PuanTutarGetir(ErisimTipi erisimTipi, mdlMusteriSadakatKarti musteriSadakatKarti)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                object result;

                // The card number is sent as VarChar of size 25 and the rate as a SQL float, so
                // both values reach the function as parameters, not as SQL text.
                SqlParameter[] param = new SqlParameter[]
                {
                    new SqlParameter { ParameterName = "@kartNo", Value = musteriSadakatKarti.kart_no, SqlDbType = System.Data.SqlDbType.VarChar, Size = 25 },
                    new SqlParameter { ParameterName = "@oran", Value = musteriSadakatKarti.puan_orani, SqlDbType = System.Data.SqlDbType.Float }
                };

                sb.Append("SELECT dbo.fn_SadakatKartPuan(@kartNo,@oran)");

                // The access type chooses the database layer: Yonetim runs the query on DbHelper,
                // and any other value runs it on DbYonetimHelper.
                if (erisimTipi == ErisimTipi.Yonetim)
                {
                    result = DbHelper.GetLayer.ExecScalar(sb.ToString(), param);

                    if (result != null) return Convert.ToDouble(result);
                }
                else
                {
                    result = DbYonetimHelper.GetLayer.ExecScalar(sb.ToString(), param);

                    if (result != null) return Convert.ToDouble(result);
                }
            }
            catch (SqlException SQLex)
            {
                ExceptionHelpers.ErrorRegister(SQLex);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

            // Reached after a null scalar or after either catch, so callers cannot tell a real 0
            // from a failure.
            return 0;
        }

        #endregion
    }
}
