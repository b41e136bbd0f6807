/*
 * Stores and reads payment types in the ODEME_TIPLERI table, opening a fresh FSContext in each
 * method. A row is identified by kod together with magazano. Set inserts a new row, or hands off
 * to Update when that pair already exists, and Update copies the caller's values onto the stored
 * row. Delete removes a row only when no document payment line uses its code; otherwise it sets
 * aktif_pasif, which the filtered read methods leave out. Each method logs its exceptions through
 * ExceptionHelpers.ErrorRegister and reports failure by its return value.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Silinen_Kayit;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Sablon_Yetkileri
{
    [Table("ODEME_TIPLERI")]
    [FS(Version = "v1.a", Tag = "odm_")]
    public class mdlOdeme : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Together with magazano, this is the key that Set, Update and Delete match on. GetFirst
        /// and GetKodAll match kod alone, so they can return rows of any store.
        /// </summary>
        public string kod { get; set; }
        public string magazano { get; set; }
        public string aciklama { get; set; }
        public OdemeTip tip { get; set; }
        public string backoffice_kod { get; set; }
        public decimal komisyon_oran { get; set; }
        public SifirFiyatIcinKomisyonUygulamaTipi sifir_fiyat_komisyon_tipi { get; set; }
        public int fiyat_no { get; set; }
        public int sira_no { get; set; }
        public bool cekmece_acilsin { get; set; }
        public bool ebelge_seri_sira_alsin { get; set; }
        /// <summary>
        /// When true, the row is left out of GetFirst and GetAll, but GetAktifPasifAll and
        /// GetKodAll still return it. Delete sets it for a type that documents still use.
        /// </summary>
        public bool aktif_pasif { get; set; }
        public Int16 doviz_no { get; set; }
        /// <summary>
        /// Update stores an empty string in place of a null or whitespace value for either end of
        /// this range.
        /// </summary>
        public string calisacak_saat_araligi_baslangic { get; set; }
        public string calisacak_saat_araligi_bitis { get; set; }
        public double sabit_tutar { get; set; }
        public OdemeTipiYazdirmaDurumu yazdirma_durumu { get; set; }

        public bool Set<T>(List<T> items)
        {
            return false;
        }

        public bool Set<T>()
        {
            try
            {
                using (FSContext Fsctx = new FSContext())
                {
                    // A date before 1900, such as the year 1 of an unset DateTime, is replaced
                    // with the current time before saving.
                    this.lastup_date = this.lastup_date.Year < 1900 ? DateTime.Now : this.lastup_date;
                    // With an empty or whitespace kod the existence check is skipped, and the row
                    // is inserted.
                    if (!string.IsNullOrWhiteSpace(kod) && Fsctx.Odemeler.Where(x => x.kod == this.kod && x.magazano == this.magazano).FirstOrDefault() != null)
                    {
                        // Update opens its own context and looks the row up again by kod and
                        // magazano; its result becomes Set's result.
                        return this.Update<mdlOdeme>();
                    }
                    Fsctx.Odemeler.Add(this);
                    Fsctx.SaveChanges();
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
                using (FSContext ctx = new FSContext())
                {
                    // Matches on the same kod and magazano pair as Set. kod itself is not
                    // overwritten, because it is part of the lookup.
                    var b = ctx.Odemeler.Where(x => x.kod == this.kod && x.magazano == this.magazano).FirstOrDefault();

                    if (b != null)
                    {
                        b.aciklama = this.aciklama;
                        b.tip = this.tip;
                        b.komisyon_oran = this.komisyon_oran;
                        b.sifir_fiyat_komisyon_tipi = this.sifir_fiyat_komisyon_tipi;
                        b.backoffice_kod = this.backoffice_kod;
                        b.fiyat_no = this.fiyat_no;
                        b.magazano = this.magazano;
                        b.lastup_date = this.lastup_date;
                        b.cekmece_acilsin = this.cekmece_acilsin;
                        b.ebelge_seri_sira_alsin = this.ebelge_seri_sira_alsin;
                        b.sira_no = this.sira_no;
                        b.aktif_pasif = this.aktif_pasif;
                        b.doviz_no = this.doviz_no;
                        b.calisacak_saat_araligi_baslangic = string.IsNullOrWhiteSpace(this.calisacak_saat_araligi_baslangic) ? "" : this.calisacak_saat_araligi_baslangic;
                        b.calisacak_saat_araligi_bitis = string.IsNullOrWhiteSpace(this.calisacak_saat_araligi_bitis) ? "" : this.calisacak_saat_araligi_bitis;
                        b.sabit_tutar = this.sabit_tutar;
                        b.sifir_fiyat_komisyon_tipi = this.sifir_fiyat_komisyon_tipi;
                        b.yazdirma_durumu = this.yazdirma_durumu;
                        // Nothing is saved when no row matches, yet the method still returns true,
                        // so true does not prove a row was changed.
                        ctx.SaveChanges();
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
                using (FSContext ctx = new FSContext())
                {
                    var getmdlOdeme = ctx.Odemeler.Where(x => x.kod == this.kod && x.magazano == this.magazano).FirstOrDefault();

                    if (getmdlOdeme != null)
                    {
                        // Counts payment lines in EvrakOdemeBilgileri that use this code in any
                        // store, since odeme_kod is compared with kod alone.
                        int evrakOdemeBilgileriMdl = ctx.EvrakOdemeBilgileri.Where(x => x.odeme_kod == getmdlOdeme.kod).Count();
                        if (evrakOdemeBilgileriMdl == 0)
                        {
                            // The removal is saved before the log entry is built. If building or
                            // passing that entry throws, the deletion still stands and the catch
                            // makes the method return false.
                            ctx.Odemeler.Remove(getmdlOdeme);
                            ctx.SaveChanges();
                            // Records the removed row's number, Guid, code, description and store,
                            // with kind OdemeTipleri; kasa_no and the linked record are left
                            // empty.
                            mdlSilinenKayit sillinenKayit = new mdlSilinenKayit
                            {
                                kayit_recNo = getmdlOdeme.RECno,
                                kayit_Guid = getmdlOdeme.GuidNo,
                                kodu = getmdlOdeme.kod,
                                adi = getmdlOdeme.aciklama,
                                depo_no = getmdlOdeme.magazano,
                                kasa_no = string.Empty,
                                bagli_oldugu_kayit = string.Empty,
                                kayit_turu = SilinenKayitTur.OdemeTipleri
                            };
                            DataYonetim islemler = new DataYonetim();
                            islemler.SetSilinenKayit(sillinenKayit);
                        }
                        else
                        {
                            // The type is still in use, so it is hidden rather than removed.
                            // Update writes the flag through its own context, because ctx is not
                            // saved on this path.
                            getmdlOdeme.aktif_pasif = true;
                            getmdlOdeme.Update<mdlOdeme>();
                        }
                    }
                }

                // Also returns true when no row matched kod and magazano.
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
            T rsltOdeme = default(T);

            try
            {
                using (FSContext ctx = new FSContext())
                {
                    // Takes the first row with this code that is not hidden, from any store; when
                    // several stores share the code, the database decides which one comes back.
                    var rslt = ctx.Odemeler.Where(x => x.kod == kod && x.aktif_pasif == false).FirstOrDefault();
                    // A found row casts only to mdlOdeme or a type it derives from or implements.
                    // Any other T throws, and the catch returns default(T).
                    rsltOdeme = (T)(object)rslt;

                }

                return rsltOdeme;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return rsltOdeme;
            }
        }

        public List<T> GetAll<T>()
        {
            List<T> rsltOdemeTipleri = null;
            try
            {
                using (FSContext ctx = new FSContext())
                {
                    var rslt = ctx.Odemeler.Where(x => x.aktif_pasif == false).ToList();
                    // List<T> is invariant, so this cast works only when T is mdlOdeme; any other
                    // T is logged and null is returned.
                    rsltOdemeTipleri = (List<T>)(object)rslt;
                }

                return rsltOdemeTipleri;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return rsltOdemeTipleri;
            }
        }

        public List<T> GetAktifPasifAll<T>()
        {
            List<T> rsltOdemeTipleri = null;

            try
            {
                using (FSContext ctx = new FSContext())
                {
                    // Returns every row, hidden ones included.
                    var rslt = ctx.Odemeler.ToList();
                    rsltOdemeTipleri = (List<T>)(object)rslt;
                }

                return rsltOdemeTipleri;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return rsltOdemeTipleri;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            List<T> rsltOdemeTipleri = null;

            try
            {
                using (FSContext ctx = new FSContext())
                {
                    // Matches kod in every store, hidden rows included.
                    var bnk = ctx.Odemeler.Where(x => x.kod == kod).ToList();
                    rsltOdemeTipleri = (List<T>)(object)bnk;

                }

                return rsltOdemeTipleri;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return rsltOdemeTipleri;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            // The 1900 value is returned only when the query throws; an empty table yields
            // default(DateTime), the year 1.
            DateTime rslt = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext ctx = new FSContext())
                {
                    // Takes the newest lastup_date across all rows of the table.
                    rslt = (DateTime)Convert.ChangeType(ctx.Odemeler.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault(), typeof(DateTime));

                }

                return rslt;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return rslt;
            }
        }

    }
}
