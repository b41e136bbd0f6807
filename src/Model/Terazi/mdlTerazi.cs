/*
 * Stores scale definitions in the database through FSContext and reads them back. In practice a
 * row is identified by kodu together with KasaNo. Each method opens its own short-lived context.
 * Each also catches every exception, passes it to ExceptionHelpers.ErrorRegister and returns
 * false, null or a default value instead of throwing. Set chooses between insert and update by
 * looking for a row with the same kodu and KasaNo, and hands a match to Update, which copies this
 * instance's values onto the stored row. Results are cast through object to T, so T should be
 * mdlTerazi; a list of any other type throws inside the try and comes back as null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Tools;

namespace LorneRex.Database.Model.Terazi
{
    [Table("TERAZI_TANIMLARI")]
    [FS(Tag = "trz_", Version = "v1.a")]
    public class mdlTerazi : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Set, Update and Delete match on kodu together with KasaNo. DeleteKodList, GetFirst and
        /// GetKodAll match on kodu alone, so the same code defined on several tills is returned or
        /// removed for every till.
        /// </summary>
        [Display(Name = "Terazi Tanım kodu")]
        [StringLength(25)]
        public string kodu { get; set; }
       
        [Display(Name = "Terazi Tipi")]
        public Teraziler teraziTip { get; set; }
        [Display(Name = "Dosya Yolu")]
        public string dosyaYolu { get; set; }
        [Display(Name = "Yardımcı Program")]
        public string yardimciProgram { get; set; }
        [Display(Name = "Fiyat No")]
        public int fiyatNo { get; set; }
        [Display(Name = "Terazi Port")]
        public string teraziPort { get; set; }
        [Display(Name = "Terazi Kuruş Hane")]
        public decimal kurusHane { get; set; }
        [Display(Name = "Port Okuma Süresi(ms)")]
        public decimal portOkumaSuresi { get; set; }
        /// <summary>
        /// Second half of the lookup key used by Set, Update and Delete; two rows may share kodu
        /// when their KasaNo differs.
        /// </summary>
        [Display(Name = "Kasa")]
        public string KasaNo { get; set; }
        #region Implemantation Methods
        /// <summary>
        /// Uses this instance's kodu and KasaNo to find the row, not its RECno. The removal is
        /// saved before the deleted-record entry is written. If SetSilinenKayit then throws, the
        /// row is already gone but the method still returns false.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                mdlTerazi Terazi;
                using (FSContext db = new FSContext())
                {
                    Terazi = db.TeraziTanimlari.Where(x => x.kodu == kodu && x.KasaNo == KasaNo).FirstOrDefault();
                    if (Terazi!=null)
                    {
                        db.TeraziTanimlari.Remove(Terazi);
                        db.SaveChanges();
                    }
                    // The entry keeps the removed row's RECno, GuidNo and kodu; the name, till and
                    // parent fields are left empty.
                    Model.Silinen_Kayit.mdlSilinenKayit silinenKayit = new Silinen_Kayit.mdlSilinenKayit()
                    {
                        kayit_recNo = Terazi.RECno,
                        kayit_Guid = Terazi.GuidNo,
                        kodu = Terazi.kodu,
                        adi = string.Empty,
                        kasa_no = string.Empty,
                        bagli_oldugu_kayit = string.Empty,
                        kayit_turu = Tools.SilinenKayitTur.Stok
                    };
                    DataYonetim _SilinenKayit = new DataYonetim();
                    _SilinenKayit.SetSilinenKayit(silinenKayit);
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
        /// Removes every row with this code on all tills and saves them in one SaveChanges. Returns
        /// false both when nothing matched and when an error was logged, so a caller cannot tell
        /// the two apart.
        /// </summary>
        public static bool DeleteKodList(string kod)
        {
            try
            {
                List<mdlTerazi> Terazi;
                using (FSContext db = new FSContext())
                {
                    Terazi = db.TeraziTanimlari.Where(x => x.kodu == kod).ToList();
                    if (Terazi != null && Terazi.Count > 0)
                    {
                        db.TeraziTanimlari.RemoveRange(Terazi);
                        db.SaveChanges();
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }
        /// <summary>
        /// Tüm kayıtları getirir
        /// </summary>
        /// <typeparam name="T">mdlTerazi</typeparam>
        /// <returns>List<mdlTerazi> döndürür</returns>
        public List<T> GetAll<T>()
        {
            // Stays null if the query or the cast fails, so callers get null rather than an empty
            // list on error.
            List<T> Terazi = null;
            try
            {
                using (FSContext db = new FSContext())
                {
                    Terazi = (List<T>)(object)db.TeraziTanimlari.ToList();
                }
                return Terazi;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return Terazi;
            }
        }
        public T GetFirst<T>(string kod)
        {
            T Terazi = default(T);
            try
            {
                using (FSContext db = new FSContext())
                {
                    // Takes the first row with this code on any till; which till wins is not
                    // ordered. Gives default(T) when nothing matches.
                    Terazi = (T)(object)db.TeraziTanimlari.Where(x => x.kodu == kod).FirstOrDefault();
                }
                return Terazi;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return Terazi;
            }
        }
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> Terazi = null;
            try
            {
                using (FSContext db = new FSContext())
                {
                    Terazi = (List<T>)(object)db.TeraziTanimlari.Where(x => x.kodu == kod).ToList();
                }
                return Terazi;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return Terazi;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // Returned only when the query throws. On an empty table FirstOrDefault yields
            // DateTime's default (year 1), not this fallback.
            var outDateTime = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (FSContext db = new FSContext())
                {
                    outDateTime = (DateTime)(object)db.TeraziTanimlari.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
                return outDateTime;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return outDateTime;
            }
        }
        /// <summary>
        /// Yeni kayıt ve güncelleme ekleme işlemi
        /// </summary>
        /// <typeparam name="T">mdlTerazi</typeparam>
        /// <returns>True kayıt başarılı, False hatalı</returns>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // An existing row with the same kodu on the same till is updated. Otherwise a new
                    // row is inserted. A blank code always inserts.
                    if (!string.IsNullOrWhiteSpace(this.kodu) && db.TeraziTanimlari.Where(x => x.kodu == this.kodu && x.KasaNo == this.KasaNo).Count() > 0)
                    {
                        // Update opens a second context while this one is still open and saves on
                        // its own; its result becomes Set's result.
                        return this.Update<mdlTerazi>();
                    }
                    else
                    {
                        // An unset date (year 1) or any year before 1900 is replaced with the
                        // current time. A real later date is kept as it is.
                        this.lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date; //Tarih kontrolu
                        // A GuidNo supplied by the caller is kept; only an empty one gets a fresh
                        // value.
                        if (GuidNo == Guid.Empty) this.GuidNo = Guid.NewGuid();
                        db.TeraziTanimlari.Add(this);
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
        /// Yeni kayıt  ve güncelleme ekleme işlemi
        /// </summary>
        /// <typeparam name="T">mdlTerazi</typeparam>
        /// <param name="items">Ekleme/Güncelleme edilecek liste</param>
        /// <returns>True kayıt başarılı, False hatalı</returns>
        public bool Set<T>(List<T> items)
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // items must be a List<mdlTerazi>. As in Set(), existing rows are found by
                    // kodu and KasaNo.
                    foreach (mdlTerazi item in items as List<mdlTerazi>)
                    {
                        // Runs before the insert/update check, so an existing row updated with an
                        // empty GuidNo receives this new one through Update.
                        if (item.GuidNo == Guid.Empty) item.GuidNo = Guid.NewGuid();
                        // A null kodu throws on ToString. The loop then stops before SaveChanges,
                        // so none of the pending inserts are stored.
                        if (!string.IsNullOrWhiteSpace(item.kodu.ToString()) && db.TeraziTanimlari.Where(x => x.kodu == item.kodu && x.KasaNo == item.KasaNo).Count() > 0)
                        {
                            // Each update is saved at once in Update's own context, while inserts
                            // wait for the single SaveChanges below. If the batch fails later, the
                            // earlier updates stay and the inserts are lost. Update's false result
                            // is ignored here.
                            item.Update<mdlTerazi>();
                        }
                        else
                        {
                            item.lastup_date = item.lastup_date.Year < 1900 ? DateTime.Now : item.lastup_date; //Tarih kontrolu
                            db.TeraziTanimlari.Attach(item);
                            db.TeraziTanimlari.Add(item);
                        }
                    }
                    // Saves all inserted items of the batch together.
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
        /// Var olan kayıtı güncelle
        /// </summary>
        /// <typeparam name="T">mdlTerazi</typeparam>
        /// <returns>True kayıt başarılı, False hatalı</returns>
        public bool Update<T>()
        {
            try
            {
                mdlTerazi Terazi;
                using (FSContext db = new FSContext())
                {
                    // Matches on kodu and KasaNo and copies every editable field onto
                    // that row. Returns true even when no row matches.
                    Terazi = db.TeraziTanimlari.Where(x => x.kodu == kodu && x.KasaNo == KasaNo).FirstOrDefault();
                    // When no row matches, nothing is saved and the method still returns true.
                    if (Terazi != null)
                    {
                        // RECno is not copied, so the stored row keeps its own key. GuidNo,
                        // lastup_date and the other values from this instance overwrite the stored
                        // ones, without the pre-1900 date check that Set applies on insert.
                        Terazi.GuidNo = GuidNo;
                        Terazi.kodu = kodu;
                        Terazi.teraziPort = teraziPort;
                        Terazi.portOkumaSuresi = portOkumaSuresi;
                        Terazi.kurusHane = kurusHane;
                        Terazi.fiyatNo = fiyatNo;
                        Terazi.KasaNo = KasaNo;
                        Terazi.teraziTip = teraziTip;
                        Terazi.dosyaYolu = dosyaYolu;
                        Terazi.yardimciProgram = yardimciProgram;
                        Terazi.fiyatNo = fiyatNo;
                        Terazi.lastup_date = lastup_date;
                        Terazi.lastup_user = lastup_user;
                        Terazi.TempID = TempID;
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
        #endregion
        public mdlTerazi()
        {

        }
    }
}
