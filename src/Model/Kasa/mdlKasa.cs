/*
 * Defines two entities with their IInsertUpdateHelper persistence calls. mdlKasa is a register row
 * in KASA_TANIMLARI keyed by no, carrying store, account, document series, e-document counters,
 * label and limit settings. mdlKasaYetki is a permission header in KASA_YETKILERI keyed by kod.
 * Each call opens its own FSContext and reports failures through ExceptionHelpers.ErrorRegister,
 * returning false, null or a fallback date. Set on either class checks for an existing key, then
 * either inserts this instance or hands off to Update. Deleting either kind of row writes a
 * mdlSilinenKayit entry through DataYonetim, and deleting a permission header also removes the
 * mdlKasaYetkiHareket rows found under its GuidNo.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Silinen_Kayit;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Tasarim;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;

namespace LorneRex.Database.Model.Kasa
{
    /// <summary>
    /// no is the key for Set, Update, Delete and the lookups, and the unique index NDX_KASALAR_00
    /// allows each value on at most one row.
    /// </summary>
    [Serializable]
    [Table("KASA_TANIMLARI")]
    [FS(Version = "v1.a", Tag = "ksa_")]
    public class mdlKasa : mdlBase, IInsertUpdateHelper
    {
        [Display(Name = "Kasa No", Description = "000000200277")]
        [StringLength(25)]
        [Index("NDX_KASALAR_00", 1, IsUnique = true)]
        public string no { get; set; }

        [Display(Name = "Kasa İsmi", Description = "000000200278")]
        [StringLength(100)]
        [Index("NDX_KASA_01", 1, IsUnique = false)]
        public string isim { get; set; }

        /// <summary>
        /// magaza_no has no length limit, and Delete copies it into the depo_no of the
        /// deleted-record entry.
        /// </summary>
        public string magaza_no { get; set; }

        [StringLength(50)]
        public string cari_kodu { get; set; }
        [StringLength(25)]
        public string yetki_no { get; set; }
        public double fis_limiti { get; set; }
        public KasaIslemKontrolTipi miktar_kontrol_tipi { get; set; }
        public KasaIslemKontrolTipi maliyet_kontrol_tipi { get; set; }
        public bool kdvDahil { get; set; }
        [StringLength(10)]
        public string fis_seri { get; set; }
        [StringLength(10)]
        public string fatura_seri { get; set; }
        [StringLength(10)]
        public string iade_seri { get; set; }
        public EvrakTipi ondeger_belge { get; set; }
        /// <summary>
        /// The e-archive and e-invoice series take at most three characters, while the paper
        /// document series take ten.
        /// </summary>
        [StringLength(3)]
        public string earsiv_seri { get; set; }
        public int earsiv_sira { get; set; }
        [StringLength(3)]
        public string efatura_seri { get; set; }
        public int efatura_sira { get; set; }

        public string ean8_raf_etiketi { get; set; }
        public string ean8_urun_etiketi { get; set; }
        public string ean13_raf_etiketi { get; set; }
        public string ean13_urun_etiketi { get; set; }
        public bool cari_bilgi_iste { get; set; }
        public double cari_bilgi_isteme_limiti { get; set; }
        public bool cari_secim_zorunlu { get; set; }
        public double cari_secim_limiti { get; set; }
        [StringLength(10)]
        public string tahsilat_seri { get; set; }
        [StringLength(10)]
        public string tediye_seri { get; set; }
        public bool cari_secili_ise_acik_zorunlu { get; set; }
        public bool vergi_sifir_satis_durdur { get; set; }
        public double iskonto_oran_limit { get; set; }
        public double iskonto_tutar_limit { get; set; }

        /// <summary>
        /// This overload writes nothing and always returns false.
        /// </summary>
        public bool Set<T>(List<T> items)
        {
            return false;
        }

        /// <summary>
        /// A non-blank no that already has a row goes to Update, which opens a second FSContext.
        /// Otherwise this instance is inserted after lastup_date and GuidNo are defaulted.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    if(!string.IsNullOrWhiteSpace(no) && db.Kasalar.Where(x =>x.no == no).Count() > 0)
                    {
                        return this.Update<mdlKasa>();
                    }
                    else
                    {
                        // An unset lastup_date has year 1, which is below 1900, so it becomes
                        // DateTime.Now. A date in 1900 or later is stored unchanged.
                        lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                        // A new GuidNo is generated only when the current one is the empty GUID,
                        // so a caller-supplied value is kept.
                        GuidNo = GuidNo == Guid.Empty ? Guid.NewGuid() : GuidNo;

                        db.Kasalar.Add(this);
                        db.SaveChanges();
                    }
                }

                return true;
            }
            catch(Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Copies every declared field except no, plus GuidNo, lastup_date and lastup_user, onto
        /// the row with the same no. A property added to mdlKasa is not persisted here unless a
        /// matching assignment is added. When no row matches, nothing changes and the result is
        /// still true.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    mdlKasa line = db.Kasalar.Where(x => x.no == this.no).FirstOrDefault();

                    if (line != null)
                    {
                        line.GuidNo = GuidNo;
                        line.isim = isim;
                        line.magaza_no = magaza_no;
                        line.fatura_seri = fatura_seri;
                        line.fis_seri = fis_seri;
                        line.iade_seri = iade_seri;
                        line.ondeger_belge = ondeger_belge;
                        line.earsiv_seri = earsiv_seri;
                        line.earsiv_sira = earsiv_sira;
                        line.efatura_seri = efatura_seri;
                        line.efatura_sira = efatura_sira;
                        line.yetki_no = yetki_no;
                        line.cari_kodu = cari_kodu;
                        // lastup_date is taken as given, because the year-1900 replacement runs
                        // only on Set's insert path.
                        line.lastup_date = lastup_date;
                        line.lastup_user = lastup_user;
                        line.ean8_raf_etiketi = ean8_raf_etiketi;
                        line.ean8_urun_etiketi = ean8_urun_etiketi;
                        line.ean13_raf_etiketi = ean13_raf_etiketi;
                        line.ean13_urun_etiketi = ean13_urun_etiketi;

                        line.kdvDahil = kdvDahil;
                        line.fis_limiti = fis_limiti;
                        line.miktar_kontrol_tipi = miktar_kontrol_tipi;
                        line.maliyet_kontrol_tipi = maliyet_kontrol_tipi;
                        line.cari_bilgi_iste = cari_bilgi_iste;
                        line.cari_bilgi_isteme_limiti = cari_bilgi_isteme_limiti;
                        line.cari_secim_zorunlu = cari_secim_zorunlu;
                        line.cari_secim_limiti = cari_secim_limiti;

                        line.tahsilat_seri = tahsilat_seri;
                        line.tediye_seri = tediye_seri;

                        line.cari_secili_ise_acik_zorunlu = cari_secili_ise_acik_zorunlu;
                        line.vergi_sifir_satis_durdur = vergi_sifir_satis_durdur;

                        line.iskonto_oran_limit = iskonto_oran_limit;
                        line.iskonto_tutar_limit = iskonto_tutar_limit;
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
        /// The row with this no is removed and committed before the deleted-record entry is
        /// written. If writing that entry throws, the row is already gone but false is returned. A
        /// missing row still gives true.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    mdlKasa line = db.Kasalar.Where(x => x.no == no).FirstOrDefault();

                    if (line != null)
                    {
                        db.Kasalar.Remove(line);
                        db.SaveChanges();

                        // The register's own no goes into kodu, its magaza_no into depo_no, and
                        // kasa_no stays empty for this entry type.
                        mdlSilinenKayit silinenKayit = new mdlSilinenKayit()
                        {
                            kayit_recNo = line.RECno,
                            kayit_Guid = line.GuidNo,
                            kodu = line.no,
                            adi = line.isim,
                            depo_no = line.magaza_no,
                            kasa_no = string.Empty,
                            bagli_oldugu_kayit = string.Empty,
                            kayit_turu = SilinenKayitTur.KasaTanimlari
                        };

                        DataYonetim data = new DataYonetim();
                        data.SetSilinenKayit(silinenKayit);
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
            T item = default(T);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // This returns the row whose no equals kod, or default(T) when none matches.
                    item = (T)(object)db.Kasalar.Where(x => x.no == kod).FirstOrDefault();
                }

                return item;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return item;
            }
        }

        public List<T> GetAll<T>()
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    // The cast succeeds only when T is mdlKasa. Any other T throws, is logged and
                    // gives null.
                    items = (List<T>)(object)db.Kasalar.ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    // Because no is unique, this list holds zero or one row.
                    items = (List<T>)(object)db.Kasalar.Where(x => x.no == kod).ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime tarih = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // An empty table yields DateTime.MinValue. The 1900 start value is returned
                    // only when the query throws.
                    tarih = db.Kasalar.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }

                return (DateTime)Convert.ChangeType(tarih, typeof(DateTime));
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return (DateTime)Convert.ChangeType(tarih, typeof(DateTime));
            }
        }
    }

    /// <summary>
    /// A permission header whose GuidNo links it to mdlKasaYetkiHareket rows, which Delete looks up
    /// by that GuidNo as text. The unique index on kod allows each code on at most one row.
    /// </summary>
    [Serializable]
    [Table("KASA_YETKILERI")]
    [FS(Version = "v1.a", Tag = "ksy_")]
    public class mdlKasaYetki : mdlBase, IInsertUpdateHelper
    {
        [StringLength(50)]
        [Index("NDX_KASA_YETKILERI_00", 1, IsUnique = true)]
        public string kod { get; set; }

        public string aciklama { get; set; }

        /// <summary>
        /// The header removal and the detail removals are committed by the same SaveChanges call,
        /// and only afterwards is the deleted-record entry written. A missing header gives true
        /// with nothing removed.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using(FSContext db = new FSContext())
                {
                    mdlKasaYetki line = db.KasaYetkileri.Where(x => x.kod == kod).FirstOrDefault();
                    if (line != null)
                    {
                        db.KasaYetkileri.Remove(line);

                        //yetki silindiğine göre altındaki yetkilerde silinsin
                        var yetkiHareketleri = new mdlKasaYetkiHareket().GetKodAll<mdlKasaYetkiHareket>(line.GuidNo.ToString()).ToList();
                        // The detail rows come from a separate GetKodAll call rather than from db.
                        // Each must be attached to db before Remove can mark it deleted.
                        foreach (var item in yetkiHareketleri)
                        {
                            db.KasaYetkiHareketleri.Attach(item);
                            db.KasaYetkiHareketleri.Remove(item);
                        }

                        db.SaveChanges();

                        // Only the header gets a deleted-record entry. The detail rows removed
                        // above get none here.
                        mdlSilinenKayit silinenKayit = new mdlSilinenKayit()
                        {
                            kayit_recNo = line.RECno,
                            kayit_Guid = line.GuidNo,
                            kodu = line.kod,
                            adi = line.aciklama,
                            depo_no = string.Empty,
                            kasa_no = string.Empty,
                            bagli_oldugu_kayit = string.Empty,
                            kayit_turu = SilinenKayitTur.KasaYetkiTanimlari
                        };

                        DataYonetim data = new DataYonetim();
                        data.SetSilinenKayit(silinenKayit);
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

        public List<T> GetAll<T>()
        {
            List<T> items = null;

            try
            {
                using (FSContext db = new FSContext())
                {
                    // The cast succeeds only when T is mdlKasaYetki. Any other T throws, is logged
                    // and gives null.
                    items = (List<T>)(object)db.KasaYetkileri.ToList();
                }

                return items;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return items;
            }
        }

        public T GetFirst<T>(string kod)
        {
            T item = default(T);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // The parameter kod hides the property kod, so the filter compares against the
                    // argument, not this object's code.
                    item = (T)(object)db.KasaYetkileri.Where(x => x.kod == kod).FirstOrDefault();
                }

                return item;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return item;
            }
        }

        public List<T> GetKodAll<T>(string kod)
        {
            // This throws outside any try, so unlike the other methods the exception reaches the
            // caller.
            throw new NotSupportedException();
        }

        public bool Set<T>(List<T> items)
        {
            // This overload writes nothing and always returns false.
            return false;
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            DateTime tarih = new DateTime(1900, 1, 1, 0, 0, 0);

            try
            {
                using (FSContext db = new FSContext())
                {
                    // An empty table yields DateTime.MinValue, and the 1900 value survives only
                    // when the query throws.
                    tarih = db.KasaYetkileri.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }

                return (DateTime)Convert.ChangeType(tarih, typeof(DateTime));
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return (DateTime)Convert.ChangeType(tarih, typeof(DateTime));
            }
        }

        /// <summary>
        /// An existing kod sends the call to this class's Update, which matches by GuidNo first. If
        /// this GuidNo belongs to a different row than the one holding kod, that other row is the
        /// one changed. The insert path stores lastup_date as given, with no year-1900 replacement.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    if (!string.IsNullOrWhiteSpace(kod) && db.KasaYetkileri.Where(x => x.kod == kod).Count() > 0)
                    {
                        return this.Update<mdlKasa>();
                    }
                    else
                    {
                        // A new GuidNo is generated only when it is empty. The detail
                        // rows are later found through this value.
                        GuidNo = GuidNo == Guid.Empty ? Guid.NewGuid() : GuidNo;

                        db.KasaYetkileri.Add(this);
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
        /// Matches on GuidNo, so the same call can rename kod; a GuidNo with no stored row falls
        /// back to the row with this kod, which then takes this GuidNo.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (FSContext db = new FSContext())
                {
                    // Given a stored row (GuidNo G1, kod "A"), a call with GuidNo G1 and kod "B"
                    // matches by G1 and sets the kod to "B". A call with an unknown G2 and kod "A"
                    // matches by kod instead.
                    mdlKasaYetki line = db.KasaYetkileri.Where(x => x.GuidNo == this.GuidNo).FirstOrDefault()
                        ?? db.KasaYetkileri.Where(x => x.kod == kod).FirstOrDefault();

                    if (line != null)
                    {
                        // Changing GuidNo here means a later Delete looks for detail rows under
                        // the new value, so details stored under the old value are not found.
                        line.GuidNo = GuidNo;
                        line.kod = kod;
                        // lastup_date and lastup_user are not copied here, unlike mdlKasa.Update.
                        line.aciklama = aciklama;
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
    }
}
