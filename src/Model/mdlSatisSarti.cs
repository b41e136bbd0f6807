/*
 * Maps sales-condition rows of SATIS_SARTLARI, which hold a product's price, minimum quantity,
 * three discount percentages, date range, currency and warehouse for a document line. A row is
 * identified by the triple evrak_seri, evrak_sira and satir_no, and both Set and Update match on
 * all three. Set either inserts this instance or hands off to Update when the triple already
 * exists, and each call opens and disposes its own FSContext. Errors are logged through
 * ExceptionHelpers.ErrorRegister and reported as false, or as the 1900 fallback date.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Tools;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model
{
    /// <summary>
    /// Unlike the other models here, this class does not declare IInsertUpdateHelper, so its
    /// helpers can only be called directly on the type.
    /// </summary>
    [Serializable]
    [Table("SATIS_SARTLARI")]
    [FS(Version = "v1.a", Tag = "sat_")]
    public class mdlSatisSarti : mdlBase
    {
        #region Properties

        public string stok_kod { get; set; }

        public string cari_kod { get; set; }

        public string evrak_seri { get; set; }

        public int evrak_sira { get; set; }

        public int satir_no { get; set; }

        public DateTime belge_tarih { get; set; }

        public double asgari_miktar { get; set; }

        public DateTime baslangic_tarih { get; set; }

        public DateTime bitis_tarih { get; set; }

        public double burut_fiyat { get; set; }

        public double isk1_yuzde { get; set; }

        public double isk2_yuzde { get; set; }

        public double isk3_yuzde { get; set; }

        public int doviz_cinsi { get; set; }

        public string depo_kod { get; set; }

        public SatisSartiMiktarTipi satis_sarti_miktar_tipi { get; set; }

        public double sartMiktar { get; set; }

        public string aciklama { get; set; }

        #endregion



        #region Helper Functions

        /// <summary>
        /// Returns the newest lastup_date. An empty table gives default(DateTime), 0001-01-01,
        /// while the 1900 value is returned only on error.
        /// </summary>
        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime lastUpdatedItem = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext db = new FSContext())
                {
                    lastUpdatedItem = db.SatisSartlari.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault<DateTime>();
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
        /// The update branch runs only when evrak_seri is not null (an empty string still counts)
        /// and a row with the same series, sequence and line number exists. Otherwise this instance
        /// is inserted.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    //Güncelleme
                    if (evrak_seri != null && db.SatisSartlari.Where(x => x.evrak_seri == evrak_seri &&
                        x.evrak_sira == evrak_sira &&
                        satir_no == x.satir_no).Count() > 0)
                        return Update<mdlIskontoTanim>();

                    // For example, an unset lastup_date (year 1) becomes DateTime.Now, and any
                    // date from 1900 onward is kept.
                    lastup_date = (lastup_date.Year < 1900) ? DateTime.Now : lastup_date;

                    if (GuidNo == Guid.Empty) GuidNo = Guid.NewGuid();

                    db.SatisSartlari.Add(this);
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
        /// Looks up the stored row by the series, sequence and line triple and copies this instance
        /// onto it. No match returns true without a write.
        /// </summary>
        public bool Update<T>()
        {
            mdlSatisSarti item;

            try
            {
                using (FSContext db = new FSContext())
                {
                    item = db.SatisSartlari.Where(x => x.evrak_seri == evrak_seri &&
                    x.evrak_sira == evrak_sira &&
                    x.satir_no == satir_no).FirstOrDefault();

                    if (item != null)
                    {
                        // cari_kod, belge_tarih, baslangic_tarih, bitis_tarih, burut_fiyat and
                        // aciklama are copied along with the other fields.
                        item.GuidNo = GuidNo;
                        item.RECno = RECno;
                        item.TempID = TempID;
                        // An unset create_date (year below 1900) leaves the stored creation date
                        // untouched instead of overwriting it with 0001-01-01.
                        if (create_date.Year >= 1900) item.create_date = create_date;
                        // The same rule as Set applies: an unset lastup_date is replaced with the
                        // current time, so every update moves the stored timestamp to a real date.
                        item.lastup_date = (lastup_date.Year < 1900) ? DateTime.Now : lastup_date;
                        item.evrak_seri = evrak_seri;
                        item.evrak_sira = evrak_sira;
                        item.satir_no = satir_no;
                        item.stok_kod = stok_kod;
                        item.satis_sarti_miktar_tipi = satis_sarti_miktar_tipi;
                        item.sartMiktar = sartMiktar;
                        item.asgari_miktar = asgari_miktar;
                        item.isk1_yuzde = isk1_yuzde;
                        item.isk2_yuzde = isk2_yuzde;
                        item.isk3_yuzde = isk3_yuzde;
                        item.depo_kod = depo_kod;
                        item.doviz_cinsi = doviz_cinsi;
                        item.cari_kod = cari_kod;
                        item.belge_tarih = belge_tarih;
                        item.baslangic_tarih = baslangic_tarih;
                        item.bitis_tarih = bitis_tarih;
                        item.burut_fiyat = burut_fiyat;
                        item.aciklama = aciklama;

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
    }
}
