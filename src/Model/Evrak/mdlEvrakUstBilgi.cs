/*
 * Stores records of EVRAK_BASLIKLARI, each identified by belge_no_seri, belge_no_sira and
 * belge_tur together. Set inserts a record, or calls Update when that triple already exists;
 * Update then overwrites the stored row field by field from this instance. The static getFirstKod
 * and getEvrakTipAll read one record by the triple, or all records of one EvrakTipi, through their
 * own context. getFirstKodErisimTip reads through a context the caller supplies and keeps.
 * Instance methods log exceptions through ExceptionHelpers.ErrorRegister, the static lookups let
 * them propagate, and Delete and the generic getters throw NotSupportedException.
 */
using LorneRex.Database.EBelgeYonetim;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Tasarim;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace LorneRex.Database.Model.Evrak
{
    [Table("EVRAK_BASLIKLARI"),FS(Version = "v1.a",Tag = "evr_")]
    public partial class mdlEvrakUstBilgi : mdlBase, IInsertUpdateHelper
    {
        //properties

        public DateTime evrak_tarih { get; set; }
        public EvrakTipi belge_tur { get; set; }
        public int fis_no { get; set; }
        public string ebelge_seri { get; set; }
        public int ebelge_sira { get; set; }
        /// <summary>
        /// Stored exactly as the caller sets it; nothing here builds it from ebelge_seri and
        /// ebelge_sira.
        /// </summary>
        public string ebelge_seri_sira { get; set; }
        public int ebelge_yili { get; set; }
        public string belge_no_seri { get; set; }
        public int belge_no_sira { get; set; }
        public string ebelge_hata { get; set; }
        public string ebelge_sendOkc_guid_no { get; set; }
        public string ebelge_send_guid_no { get; set; }
        /// <summary>
        /// Written as 1900-01-01 when a new record is inserted with it left at DateTime.MinValue;
        /// Update writes whatever value it holds.
        /// </summary>
        public DateTime ebelge_kaydetme_tarihi { get; set; }
        public MetodSendState ebelge_sendto_state { get; set; }
        public InvoiceStatus ebelge_invoice_state { get; set; }
        public string magaza_kod { get; set; }
        public string cikis_magaza_kod { get; set; }
        public string kasa_no { get; set; }
        public string kasiyer_no { get; set; }
        public string plasiyer_no { get; set; }
        public string cari_kod { get; set; }
        public int cari_adres_no { get; set; }
        public double toplam { get; set; }
        public double aratoplam { get; set; }
        public double toplam_inidirim_tutar { get; set; }
        public double toplam_arttirim_tutar { get; set; }
        public double vergi_tutar { get; set; }
        public double yekun { get; set; }
        public double para_ustu { get; set; }
        public bool kdv_dahil { get; set; }
        public int zno { get; set; }
        public bool aktarildimi { get; set; }
        public bool arkaofis_aktarildimi { get; set; }
        public string proje_kodu { get; set; }
        public int firma_no { get; set; }
        public int sube_no { get; set; }
        [StringLength(125)]
        public string aciklama { get; set; }
        [StringLength(125)]
        public string temp_musteri_unvan { get; set; }
        [StringLength(500)]
        public string temp_musteri_adres { get; set; }
        [StringLength(125)]
        public string temp_musteri_vergi_no { get; set; }
        [StringLength(125)]
        public string temp_musteri_vergi_daire { get; set; }
        [StringLength(100)]
        public string sadakat_kart_no { get; set; }
        #region constructor 

        /// <summary>
        /// aciklama starts as an empty string, so a new record stores an empty description rather
        /// than null unless one is set.
        /// </summary>
        public mdlEvrakUstBilgi()
        {
            aciklama = string.Empty;
        }
        #endregion

        

        #region database insert update
        /// <summary>
        /// Looks up the belge_no_seri, belge_no_sira and belge_tur triple. On a hit the whole
        /// stored row is rewritten by Update; on a miss this instance is inserted. Returns false
        /// only after a logged exception.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (var ent = new FSContext())
                {
                    if (ent.EvrakUstBilgileri.Where(x => x.belge_no_seri == belge_no_seri && x.belge_no_sira == belge_no_sira && x.belge_tur == belge_tur).Count() > 0)
                    {
                        return Update<mdlEvrakUstBilgi>();
                    }
                    // As in mdlDizaynGrup, an unset lastup_date becomes now. Like the two defaults
                    // below, this applies only on the insert path, not when Set calls Update.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    // A GuidNo supplied by the caller is kept, and only Guid.Empty is replaced,
                    // unlike mdlDizaynGrup, which always assigns a new one.
                    if (GuidNo == Guid.Empty)
                    {
                        GuidNo = Guid.NewGuid();
                    }

                    if (ebelge_kaydetme_tarihi == DateTime.MinValue)
                    {
                        ebelge_kaydetme_tarihi = DateTime.Parse("1900-01-01");
                    }

                    ent.EvrakUstBilgileri.Add(this);
                    ent.SaveChanges();

                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return false;
            }
            
        }

        /// <summary>
        /// Copies every property declared on this class, plus GuidNo, lastup_date, lastup_user and
        /// TempID, onto the first matching row. Fields left unset on this instance therefore
        /// overwrite stored values with their defaults. lastup_date is written as given rather than
        /// set to now, and the method returns true even when no row matched.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (var ent = new FSContext())
                {
                    var firstObj = ent.EvrakUstBilgileri.Where(x => 
                    x.belge_no_seri == belge_no_seri && 
                    x.belge_no_sira == belge_no_sira && 
                    x.belge_tur == belge_tur).FirstOrDefault();

                    if (firstObj != null)
                    {
                        firstObj.GuidNo = GuidNo;
                        firstObj.evrak_tarih = evrak_tarih;
                        firstObj.belge_tur = belge_tur;
                        firstObj.fis_no = fis_no;
                        firstObj.ebelge_seri = ebelge_seri;
                        firstObj.ebelge_sira = ebelge_sira;
                        firstObj.ebelge_seri_sira = ebelge_seri_sira;
                        firstObj.ebelge_yili = ebelge_yili;
                        // The key fields are reassigned the very values they were matched on, so
                        // they never change here.
                        firstObj.belge_no_seri = belge_no_seri;
                        firstObj.belge_no_sira = belge_no_sira;
                        firstObj.ebelge_sendOkc_guid_no = ebelge_sendOkc_guid_no;
                        firstObj.ebelge_send_guid_no = ebelge_send_guid_no;
                        firstObj.ebelge_kaydetme_tarihi = ebelge_kaydetme_tarihi;
                        firstObj.ebelge_sendto_state = ebelge_sendto_state;
                        firstObj.ebelge_invoice_state = ebelge_invoice_state;
                        firstObj.magaza_kod = magaza_kod;
                        firstObj.cikis_magaza_kod = cikis_magaza_kod;
                        firstObj.kasa_no = kasa_no;
                        firstObj.kasiyer_no = kasiyer_no;
                        firstObj.plasiyer_no = plasiyer_no;
                        firstObj.cari_kod = cari_kod;
                        firstObj.cari_adres_no = cari_adres_no;
                        firstObj.toplam = toplam;
                        firstObj.aratoplam = aratoplam;
                        firstObj.toplam_inidirim_tutar = toplam_inidirim_tutar;
                        firstObj.vergi_tutar = vergi_tutar;
                        firstObj.yekun = yekun;
                        firstObj.para_ustu = para_ustu;
                        firstObj.aktarildimi = aktarildimi;
                        firstObj.arkaofis_aktarildimi = arkaofis_aktarildimi;
                        firstObj.kdv_dahil = kdv_dahil;
                        firstObj.ebelge_hata = ebelge_hata;
                        firstObj.lastup_date = lastup_date;
                        firstObj.lastup_user = lastup_user;
                        firstObj.TempID = TempID;
                        firstObj.proje_kodu = proje_kodu;
                        firstObj.firma_no = firma_no;
                        firstObj.sube_no = sube_no;
                        firstObj.aciklama = aciklama;
                        firstObj.toplam_arttirim_tutar = toplam_arttirim_tutar;
                        firstObj.zno = zno;
                        firstObj.sadakat_kart_no = sadakat_kart_no;
                        firstObj.temp_musteri_unvan = temp_musteri_unvan;
                        firstObj.temp_musteri_adres = temp_musteri_adres;
                        firstObj.temp_musteri_vergi_no = temp_musteri_vergi_no;
                        firstObj.temp_musteri_vergi_daire = temp_musteri_vergi_daire;
                        ent.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionHelpers.ErrorRegister(e);
                return false;
            }

        }

        public bool Set<T>(List<T> items)
        {
            return false;
        }

        public bool Delete<T>()
        {
            throw new NotSupportedException();
        }

        public T GetFirst<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public List<T> GetKodAll<T>(string kod)
        {
            throw new NotSupportedException();
        }

        public List<T> GetAll<T>()
        {
            throw new NotSupportedException();
        }

        public DateTime GetSingleLastUpdate<T>()
        {
            throw new NotSupportedException();
        }
        #endregion

        #region new methots
        /// <summary>
        /// Returns null when no record matches. The entity comes from a context that is disposed
        /// before returning.
        /// </summary>
        public static mdlEvrakUstBilgi getFirstKod(string seri, int sira, EvrakTipi evrakTip)
        {
            mdlEvrakUstBilgi r = null;
            using (var ent = new FSContext())
            {
                r = ent.EvrakUstBilgileri.Where(x => x.belge_no_seri == seri && x.belge_no_sira == sira && x.belge_tur == evrakTip).FirstOrDefault();
            }
            return r;
        }

        /// <summary>
        /// Runs the same triple match on the caller's context, which stays open and remains the
        /// caller's to dispose; returns null when no record matches.
        /// </summary>
        public static mdlEvrakUstBilgi getFirstKodErisimTip(string seri, int sira, EvrakTipi evrakTip, ErisimTipi erisimTip,FSContext ent)
        {
            mdlEvrakUstBilgi r = null;

            r = ent.EvrakUstBilgileri.Where(x => x.belge_no_seri == seri && x.belge_no_sira == sira && x.belge_tur == evrakTip).FirstOrDefault();

            return r;
        }

        /// <summary>
        /// Returns every record of one type. The initial list is replaced by the query result, so
        /// no match gives an empty list.
        /// </summary>
        public static List<mdlEvrakUstBilgi> getEvrakTipAll(EvrakTipi evrakTipi)
        {
            List<mdlEvrakUstBilgi> evrUBList = new List<mdlEvrakUstBilgi>();

            using (var ent = new FSContext())
            {
                evrUBList = ent.EvrakUstBilgileri.Where(x => x.belge_tur == evrakTipi).ToList();
            }
            return evrUBList;
        }
        #endregion
    }
}
