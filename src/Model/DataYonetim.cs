/*
 * Wraps the program's entity persistence in one class of thin pass-through methods, grouped by
 * entity in regions. Most methods go through the IInsertUpdateHelper interface. Reads (GetFirst,
 * GetAll, GetKodAll, GetSingleLastUpdate) are called on a newly built empty entity. Writes (Set,
 * Delete, Update) are called on the entity the caller passes in, so that entity carries the data
 * to persist. Document numbering and saving go through EvrakYonetim. Back-office transfers pick
 * MikroV15Aktarim or MikroV16Aktarim from an AktarimTipi value and run ISynchronizer steps in a
 * fixed order, while outgoing documents go through SatisAktarimYonetim. A few methods open an
 * FSContext directly for list queries or for transactional replacement, and the class keeps no
 * state between calls.
 */
namespace LorneRex.Database.Model
{
    using LorneRex.Database.EntityMain;
    using LorneRex.Database.Helpers;
    using LorneRex.Database.Model.Aktarim;
    using LorneRex.Database.Model.Ayar;
    using LorneRex.Database.Model.Cari;
    using LorneRex.Database.Model.Dizayn;
    using LorneRex.Database.Model.Evrak;
    using LorneRex.Database.Model.KDMerkezi;
    using LorneRex.Database.Model.Kasa;
    using LorneRex.Database.Model.Kullanici;
    using LorneRex.Database.Model.Magaza;
    using LorneRex.Database.Model.Plu;
    using LorneRex.Database.Model.Resim;
    using LorneRex.Database.Model.Sablon_Yetkileri;
    using LorneRex.Database.Model.Sayim;
    using LorneRex.Database.Model.Silinen_Kayit;
    using LorneRex.Database.Model.SmartCard;
    using LorneRex.Database.Model.Tools;
    using LorneRex.Database.Model.Urun;
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using LorneRex.Database.MikroV15;
    using LorneRex.Database.Mikro.MikroV16;
    using LorneRex.Database.Model.Terazi;
    using System.Data;

    /// <summary>
    /// Declares no fields and no constructor, so every instance behaves the same and callers may
    /// create one per use. Each method builds its own helper receiver, manager or FSContext and
    /// lets it go on return.
    /// </summary>
    public class DataYonetim
    {
        #region Store
        /// <summary>
        /// Single-record lookup by key. The empty mdlMagaza only serves as the receiver for
        /// GetFirst; how the key is matched, and what comes back when nothing matches, are decided
        /// by mdlMagaza's helper implementation, not here.
        /// </summary>
        public mdlMagaza GetStoreNo(string no)
        {
            IInsertUpdateHelper insert = new mdlMagaza();
            return insert.GetFirst<mdlMagaza>(no);
        }

        /// <summary>
        /// Returns whatever latest-update time the mdlMagaza helper computes. The other
        /// ...SingleLastUpdate methods in this class repeat this shape, each with its own entity as
        /// both receiver and type argument.
        /// </summary>
        public DateTime GetStoreSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlMagaza();
            return insert.GetSingleLastUpdate<mdlMagaza>();
        }

        /// <summary>
        /// Returns the helper's GetAll result as is; this class adds no filtering, ordering or
        /// paging.
        /// </summary>
        public List<mdlMagaza> GetStores()
        {
            IInsertUpdateHelper insert = new mdlMagaza();
            return insert.GetAll<mdlMagaza>();
        }
        
        /// <summary>
        /// The caller's entity is cast to the helper interface, so the field values already set on
        /// store are what Set persists. Whether Set inserts or updates, and when it returns false,
        /// is up to mdlMagaza's implementation.
        /// </summary>
        public bool SetStore(mdlMagaza store)
        {
            IInsertUpdateHelper insert = store;
            return insert.Set<mdlMagaza>();
        }

        /// <summary>
        /// Deletes through the entity passed in, so its key fields must identify the stored row.
        /// This method does no existence check before calling Delete.
        /// </summary>
        public bool DeleteStore(mdlMagaza store)
        {
            IInsertUpdateHelper insert = store;
            return insert.Delete<mdlMagaza>();
        }
        #endregion Store

        #region Safe
        /// <summary>
        /// Looks up one safe through mdlKasa's GetFirst, using the no string as the key.
        /// </summary>
        public mdlKasa GetSafeNo(string no)
        {
            IInsertUpdateHelper insert = new mdlKasa();
            return insert.GetFirst<mdlKasa>(no);
        }

        /// <summary>
        /// Full list of safes from GetAll with no filter applied here.
        /// </summary>
        public List<mdlKasa> GetSafes()
        {
            IInsertUpdateHelper insert = new mdlKasa();
            return insert.GetAll<mdlKasa>();
        }

        /// <summary>
        /// Both SetSafe and UpdateSafe act on the passed mdlKasa. This class does not choose
        /// between Set and Update, so the caller decides which helper path runs.
        /// </summary>
        public bool SetSafe(mdlKasa safe)
        {
            IInsertUpdateHelper insert = safe;
            return insert.Set<mdlKasa>();
        }
        /// <summary>
        /// Removes the given safe through its own Delete; the bool result is passed back unchanged.
        /// </summary>
        public bool DeleteSafe(mdlKasa safe)
        {
            IInsertUpdateHelper insert = safe;
            return insert.Delete<mdlKasa>();
        }


        public DateTime GetSafeSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlKasa();
            return insert.GetSingleLastUpdate<mdlKasa>();
        }
        /// <summary>
        /// Update is exposed for only six entity types in this class: mdlKasa, mdlKullanici,
        /// mdlTerazi, mdlSmartCard, mdlKDMSorgu and mdlMusteriSadakatKarti. For every other type,
        /// only Set is offered for writing.
        /// </summary>
        public bool UpdateSafe(mdlKasa kasa)
        {
            IInsertUpdateHelper insert = kasa;
            return insert.Update<mdlKasa>();
        }
        #endregion Safe

        #region Documents

        /// <summary>
        /// Each number query builds a new EvrakYonetim and returns its answer unchanged. No value
        /// is cached here, so every call reflects EvrakYonetim's current answer.
        /// </summary>
        public int GetMaxFisNo()
        {
            EvrakYonetim manage = new EvrakYonetim();
            return manage.MaxFisNo();
        }

        /// <summary>
        /// Passes Seri straight through, so the maximum is scoped in whatever way MaxBelgeNo uses
        /// the series. A null or empty Seri is not checked in this method.
        /// </summary>
        public int GetMaxBelgeNo(string Seri)
        {
            EvrakYonetim manage = new EvrakYonetim();
            return manage.MaxBelgeNo(Seri);
        }

        /// <summary>
        /// Same pattern as GetMaxFisNo, asking EvrakYonetim for its MaxSayimNo value.
        /// </summary>
        public int GetMaxSayimNo()
        {
            EvrakYonetim manage = new EvrakYonetim();
            return manage.MaxSayimNo();
        }

        /// <summary>
        /// Unlike the helper-based writes, this method catches every exception, records it with
        /// ExceptionHelpers.ErrorRegister and returns false. Callers therefore see a failed save
        /// only as false and must read the error log for the cause.
        /// </summary>
        public bool DocumentSave(Fis evrak)
        {
            try
            {
                EvrakYonetim save = new EvrakYonetim();
                // The bool from EvrakKaydet is returned as is; only an exception is turned into
                // false here.
                return save.EvrakKaydet(evrak);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Routes the Fis to EvrakYonetim.AlisFaturasiGuncelle. Errors are handled the same way as
        /// in DocumentSave: caught, logged and returned as false.
        /// </summary>
        public bool DocumentUpdate(Fis evrak)
        {
            try
            {
                EvrakYonetim save = new EvrakYonetim();
                return save.AlisFaturasiGuncelle(evrak);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Saves a document header through the helper's Set. Unlike DocumentSave there is no
        /// try/catch here, so any exception reaches the caller.
        /// </summary>
        public bool SetEvrakUstBilgi(mdlEvrakUstBilgi evrakUstBilgi)
        {
            IInsertUpdateHelper insert = evrakUstBilgi;
            return insert.Set<mdlEvrakUstBilgi>();
        }

        #endregion Documents

        #region GenelBilgi
        /// <summary>
        /// Last-update read for mdlGenelBilgi. Its write methods sit in the second GenelBilgi
        /// region near the end of the class.
        /// </summary>
        public DateTime GetGenelBilgiSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlGenelBilgi();
            return insert.GetSingleLastUpdate<mdlGenelBilgi>();
        }
        #endregion GenelBilgi

        #region User

        /// <summary>
        /// Looks up one user through GetFirst, with the kod string as the key.
        /// </summary>
        public mdlKullanici GetUserID(string kod)
        {
            IInsertUpdateHelper insert = new mdlKullanici();
            return insert.GetFirst<mdlKullanici>(kod);
        }

        public DateTime GetUserSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlKullanici();
            return insert.GetSingleLastUpdate<mdlKullanici>();
        }

        /// <summary>
        /// Lists all mdlKullanici records through GetAll.
        /// </summary>
        public List<mdlKullanici> GetUsers()
        {
            IInsertUpdateHelper insert = new mdlKullanici();
            return insert.GetAll<mdlKullanici>();
        }

        /// <summary>
        /// Persists the passed user through Set; UpdateUser below offers the helper's separate
        /// Update path for the same type.
        /// </summary>
        public bool SetUser(mdlKullanici kullanici)
        {
            IInsertUpdateHelper insert = kullanici;
            return insert.Set<mdlKullanici>();
        }

        /// <summary>
        /// Deletes the passed user; its key fields must identify the row.
        /// </summary>
        public bool DeleteUser(mdlKullanici kullanici)
        {
            IInsertUpdateHelper insert = kullanici;
            return insert.Delete<mdlKullanici>();
        }

        public bool UpdateUser(mdlKullanici kullanici)
        {
            IInsertUpdateHelper insert = kullanici;
            return insert.Update<mdlKullanici>();
        }
        #endregion User

        #region Customer

        /// <summary>
        /// Last-update read for mdlCari. Addresses and details have their own last-update methods
        /// further down, because each entity type is queried on its own.
        /// </summary>
        public DateTime GetCustomerSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlCari();
            return insert.GetSingleLastUpdate<mdlCari>();
        }

        /// <summary>
        /// Returns the full mdlCari row for one customer code through GetFirst.
        /// </summary>
        public mdlCari GetCustomerKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlCari();
            return insert.GetFirst<mdlCari>(kod);
        }

        /// <summary>
        /// The receiver is mdlCari, but the type argument is mdlMusteriInfo. GetAll is therefore
        /// asked for that projection type rather than mdlCari rows, and the mapping between them
        /// lives in the helper implementation.
        /// </summary>
        public List<LorneRex.Database.Model.Cari.CustomModels.mdlMusteriInfo> GetCustomers()
        {
            IInsertUpdateHelper insert = new mdlCari();
            return insert.GetAll<LorneRex.Database.Model.Cari.CustomModels.mdlMusteriInfo>();
        }

        /// <summary>
        /// Queries FSContext directly. Entity Framework translates the Contains on the in-memory
        /// list into an IN filter on kodu, so only customers whose code is in cariKodListe come
        /// back. For example, ["A1","B2"] returns at most the rows for those two codes. An empty
        /// list gives an empty result.
        /// </summary>
        public List<mdlCari> CariKodListesiIleCariListeGetir(List<string> cariKodListe)
        {
            // ToList runs the query while the context is still open; the using block then disposes
            // the context before the method returns.
            using (FSContext context = new FSContext())
                return context.Cariler.Where(x => cariKodListe.Contains(x.kodu)).ToList();
        }

        /// <summary>
        /// Persists the passed mdlCari through its own Set.
        /// </summary>
        public bool SetCustomer(mdlCari customer)
        {
            IInsertUpdateHelper insert = customer;
            return insert.Set<mdlCari>();
        }

        public bool DeleteCustomer(mdlCari customer)
        {
            IInsertUpdateHelper insert = customer;
            return insert.Delete<mdlCari>();
        }

        /// <summary>
        /// Last-update read for mdlCariAdres, kept apart from the customer read at the top of this
        /// region.
        /// </summary>
        public DateTime GetCustomerAdressSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlCariAdres();
            return insert.GetSingleLastUpdate<mdlCariAdres>();
        }

        /// <summary>
        /// Addresses are looked up by an id string, whereas customers and details are looked up by
        /// a code.
        /// </summary>
        public mdlCariAdres GetCustomerAdressID(string id)
        {
            IInsertUpdateHelper insert = new mdlCariAdres();
            return insert.GetFirst<mdlCariAdres>(id);
        }

        /// <summary>
        /// Every address from GetAll, across all customers.
        /// </summary>
        public List<mdlCariAdres> GetCustomerAdresses()
        {
            IInsertUpdateHelper insert = new mdlCariAdres();
            return insert.GetAll<mdlCariAdres>();
        }

        /// <summary>
        /// GetKodAll is given the customer code, so this returns that customer's addresses. The
        /// exact match rule is defined by mdlCariAdres's helper.
        /// </summary>
        public List<mdlCariAdres> GetCustomerKodAdresses(string customerKod)
        {
            IInsertUpdateHelper insert = new mdlCariAdres();
            return insert.GetKodAll<mdlCariAdres>(customerKod);
        }

        /// <summary>
        /// Saves one address through its own Set.
        /// </summary>
        public bool SetCustomerAdress(mdlCariAdres customerAdress)
        {
            IInsertUpdateHelper insert = customerAdress;
            return insert.Set<mdlCariAdres>();
        }

        public bool DeleteCustomerAdress(mdlCariAdres customerAdress)
        {
            IInsertUpdateHelper insert = customerAdress;
            return insert.Delete<mdlCariAdres>();
        }

        /// <summary>
        /// Last-update read for mdlCariDetay.
        /// </summary>
        public DateTime GetCustomerDetailSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlCariDetay();
            return insert.GetSingleLastUpdate<mdlCariDetay>();
        }

        /// <summary>
        /// One detail record, keyed by the customer code through GetFirst.
        /// </summary>
        public mdlCariDetay GetCustomerDetailKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlCariDetay();
            return insert.GetFirst<mdlCariDetay>(kod);
        }

        /// <summary>
        /// mdlCariDetay has only Set and lookups in this class; no delete method is offered for it.
        /// </summary>
        public bool SetCustomerDetail(mdlCariDetay customerDetail)
        {
            IInsertUpdateHelper insert = customerDetail;
            return insert.Set<mdlCariDetay>();
        }


        #endregion Customer

        #region Payment
        /// <summary>
        /// Last-update read for mdlOdeme.
        /// </summary>
        public DateTime GetSinglePaymentLastupDate()
        {
            IInsertUpdateHelper insert = new mdlOdeme();
            return insert.GetSingleLastUpdate<mdlOdeme>();
        }

        /// <summary>
        /// One payment record through GetFirst, keyed by the no string.
        /// </summary>
        public mdlOdeme GetPaymentNo(string no)
        {
            IInsertUpdateHelper insert = new mdlOdeme();
            return insert.GetFirst<mdlOdeme>(no);
        }

        /// <summary>
        /// Every mdlOdeme record, without the filter that GetActivePayments applies.
        /// </summary>
        public List<mdlOdeme> GetPayments()
        {
            IInsertUpdateHelper insert = new mdlOdeme();
            return insert.GetAll<mdlOdeme>();
        }

        /// <summary>
        /// GetAktifPasifAll is called on the concrete mdlOdeme variable, not through
        /// IInsertUpdateHelper. The filter it applies is defined in mdlOdeme.
        /// </summary>
        public List<mdlOdeme> GetActivePayments()
        {
            mdlOdeme insert = new mdlOdeme();
            return insert.GetAktifPasifAll<mdlOdeme>();
        }

        /// <summary>
        /// Persists the passed payment through Set.
        /// </summary>
        public bool SetPayment(mdlOdeme payment)
        {
            IInsertUpdateHelper insert = payment;
            return insert.Set<mdlOdeme>();
        }

        public bool DeletePayment(mdlOdeme payment)
        {
            IInsertUpdateHelper insert = payment;
            return insert.Delete<mdlOdeme>();
        }
        #endregion Payment

        #region Stock
        /// <summary>
        /// Last-update read for mdlStok.
        /// </summary>
        public DateTime GetStockSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlStok();
            return insert.GetSingleLastUpdate<mdlStok>();
        }

        /// <summary>
        /// Returns the full mdlStok for one code, while the list methods below return the lighter
        /// mdlStokInfo projection.
        /// </summary>
        public mdlStok GetStockCode(string kod)
        {
            IInsertUpdateHelper insert = new mdlStok();
            return insert.GetFirst<mdlStok>(kod);
        }

        /// <summary>
        /// Same receiver/type split as GetCustomers: the mdlStok receiver is asked for mdlStokInfo
        /// items.
        /// </summary>
        public List<LorneRex.Database.Model.Urun.CustomModels.mdlStokInfo> GetStocks()
        {
            IInsertUpdateHelper insert = new mdlStok();
            return insert.GetAll<LorneRex.Database.Model.Urun.CustomModels.mdlStokInfo>();
        }

        /// <summary>
        /// The kod string is forwarded to GetKodAll for the mdlStokInfo projection. Which field it
        /// is compared with is defined there, not in this class.
        /// </summary>
        public List<LorneRex.Database.Model.Urun.CustomModels.mdlStokInfo> GetStoreNoStocks(string kod)
        {
            IInsertUpdateHelper insert = new mdlStok();
            return insert.GetKodAll<LorneRex.Database.Model.Urun.CustomModels.mdlStokInfo>(kod);
        }

        /// <summary>
        /// Persists the passed mdlStok through Set.
        /// </summary>
        public bool SetStock(mdlStok stock)
        {
            IInsertUpdateHelper insert = stock;
            return insert.Set<mdlStok>();
        }

        public bool DeleteStock(mdlStok stock)
        {
            IInsertUpdateHelper insert = stock;
            return insert.Delete<mdlStok>();
        }

        /// <summary>
        /// Calls the static StokGetirF10 on mdlStok, bypassing the helper interface. It returns a
        /// list for one kod, whereas GetStockCode returns a single record.
        /// </summary>
        public List<mdlStok> GetStockCodeF10(string kod)
        {
            return mdlStok.StokGetirF10<mdlStok>(kod);
        }
        #endregion Stock

        #region Barcode

        /// <summary>
        /// Last-update read for mdlBarkod.
        /// </summary>
        public DateTime GetBarcodeSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlBarkod();
            return insert.GetSingleLastUpdate<mdlBarkod>();
        }

        /// <summary>
        /// First of two GetBarcode overloads. This one keys GetFirst by the barcode text alone; the
        /// next one adds depoNo and uses a static lookup instead.
        /// </summary>
        public mdlBarkod GetBarcode(string barcode)
        {
            IInsertUpdateHelper insert = new mdlBarkod();
            return insert.GetFirst<mdlBarkod>(barcode);
        }

        /// <summary>
        /// Static mdlBarkod lookup that narrows the barcode search with depoNo; the helper
        /// interface is not used.
        /// </summary>
        public mdlBarkod GetBarcode(string barKodu, string depoNo)
        {
            return mdlBarkod.GetDepoNoGoreBarkod(barKodu, depoNo);
        }

        /// <summary>
        /// Finds a barcode from a stock code and depoNo rather than from the barcode text itself.
        /// </summary>
        public mdlBarkod GetBarcodeStokKod(string stokKodu, string depoNo)
        {
            return mdlBarkod.GetStokKodunaGoreBarkod(stokKodu, depoNo);
        }

        /// <summary>
        /// Every mdlBarkod record through GetAll.
        /// </summary>
        public List<mdlBarkod> GetBarcodes()
        {
            IInsertUpdateHelper insert = new mdlBarkod();
            return insert.GetAll<mdlBarkod>();
        }

        /// <summary>
        /// All barcodes for one stock code through GetKodAll.
        /// </summary>
        public List<mdlBarkod> GetStockBarcodes(string stokKodu)
        {
            IInsertUpdateHelper insert = new mdlBarkod();
            return insert.GetKodAll<mdlBarkod>(stokKodu);
        }

        /// <summary>
        /// Persists the passed barcode through Set.
        /// </summary>
        public bool SetBarcode(mdlBarkod barcode)
        {
            IInsertUpdateHelper insert = barcode;
            return insert.Set<mdlBarkod>();
        }

        public bool DeleteBarcode(mdlBarkod barcode)
        {
            IInsertUpdateHelper insert = barcode;
            return insert.Delete<mdlBarkod>();
        }
        #endregion Barcode
        #region Resim
        /// <summary>
        /// Image records are keyed through GetFirst by the no string.
        /// </summary>
        public mdlImageData GetStokResimKod(string no)
        {
            IInsertUpdateHelper insert = new mdlImageData();
            return insert.GetFirst<mdlImageData>(no);
        }

        /// <summary>
        /// Saves the image record passed in through Set.
        /// </summary>
        public bool SetStokResim(mdlImageData stokresim)
        {
            IInsertUpdateHelper insert = stokresim;
            return insert.Set<mdlImageData>();
        }

        public bool DeleteStokResim(mdlImageData stokresim)
        {
            IInsertUpdateHelper insert = stokresim;
            return insert.Delete<mdlImageData>();
        }
        /// <summary>
        /// Last-update read for mdlImageData.
        /// </summary>
        public DateTime GetStokResimSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlImageData();
            return insert.GetSingleLastUpdate<mdlImageData>();
        }
        #endregion Resim
        #region BarcodeMask

        /// <summary>
        /// The BarcodeMask region and the later mdlBarkodTip region both make the same helper calls
        /// on mdlBarkodTip, so either set of methods reaches the same data.
        /// </summary>
        public DateTime GetBarcodeMaskSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlBarkodTip();
            return insert.GetSingleLastUpdate<mdlBarkodTip>();
        }

        /// <summary>
        /// One mdlBarkodTip through GetFirst, keyed by the barcodeMask string.
        /// </summary>
        public mdlBarkodTip GetBarcodeMask(string barcodeMask)
        {
            IInsertUpdateHelper insert = new mdlBarkodTip();
            return insert.GetFirst<mdlBarkodTip>(barcodeMask);
        }

        public List<mdlBarkodTip> GetBarcodeMasks()
        {
            IInsertUpdateHelper insert = new mdlBarkodTip();
            return insert.GetAll<mdlBarkodTip>();
        }

        public bool SetBarcodeMask(mdlBarkodTip barcodeMask)
        {
            IInsertUpdateHelper insert = barcodeMask;
            return insert.Set<mdlBarkodTip>();
        }

        public bool DeleteBarcodeMask(mdlBarkodTip barcodeMask)
        {
            IInsertUpdateHelper insert = barcodeMask;
            return insert.Delete<mdlBarkodTip>();
        }
        #endregion BarcodeMask

        #region SubGroup

        /// <summary>
        /// The SubGroup region and the Alt Grup region both wrap mdlAltGrup.
        /// </summary>
        public DateTime GetSubGroupSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlAltGrup();
            return insert.GetSingleLastUpdate<mdlAltGrup>();
        }

        /// <summary>
        /// Passes only kod to GetFirst. GetAltGrupKod further down also passes the parent group
        /// code.
        /// </summary>
        public mdlAltGrup GetSubGroupCode(string kod)
        {
            IInsertUpdateHelper insert = new mdlAltGrup();
            return insert.GetFirst<mdlAltGrup>(kod);
        }

        public List<mdlAltGrup> GetSubGroups()
        {
            IInsertUpdateHelper insert = new mdlAltGrup();
            return insert.GetAll<mdlAltGrup>();
        }

        public bool SetSubGroup(mdlAltGrup subGroup)
        {
            IInsertUpdateHelper insert = subGroup;
            return insert.Set<mdlAltGrup>();
        }

        public bool DeleteSubGroup(mdlAltGrup subGroup)
        {
            IInsertUpdateHelper insert = subGroup;
            return insert.Delete<mdlAltGrup>();
        }
        #endregion SubGroup

        #region Döviz

        /// <summary>
        /// Currency list through GetAll.
        /// </summary>
        public List<mdlDovizCins> GetDovizCins()
        {
            IInsertUpdateHelper insert = new mdlDovizCins();
            return insert.GetAll<mdlDovizCins>();
        }

        /// <summary>
        /// The short number is turned into a string with ToString so it fits GetFirst's string key;
        /// for example, 2 is passed as "2".
        /// </summary>
        public mdlDovizCins GetFirstDovizCins(short no)
        {
            IInsertUpdateHelper insert = new mdlDovizCins();
            return insert.GetFirst<mdlDovizCins>(no.ToString());
        }

        /// <summary>
        /// Last-update read for mdlDovizCins.
        /// </summary>
        public DateTime getDovizLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlDovizCins();
            return insert.GetSingleLastUpdate<mdlDovizCins>();
        }

        /// <summary>
        /// Persists the passed currency record through Set.
        /// </summary>
        public bool SetDoviz(mdlDovizCins dovizCins)
        {
            IInsertUpdateHelper insert = dovizCins;
            return insert.Set<mdlDovizCins>();
        }

        public bool DeleteDoviz(mdlDovizCins dovizCins)
        {
            IInsertUpdateHelper insert = dovizCins;
            return insert.Delete<mdlDovizCins>();
        }
        #endregion Döviz

        #region MainGroup

        /// <summary>
        /// The MainGroup region and the Ana Grup region both wrap mdlAnaGrup with identical helper
        /// calls.
        /// </summary>
        public DateTime GetMainGroupSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlAnaGrup();
            return insert.GetSingleLastUpdate<mdlAnaGrup>();
        }

        /// <summary>
        /// One mdlAnaGrup through GetFirst, keyed by kod.
        /// </summary>
        public mdlAnaGrup GetMainGroupCode(string kod)
        {
            IInsertUpdateHelper insert = new mdlAnaGrup();
            return insert.GetFirst<mdlAnaGrup>(kod);
        }

        public List<mdlAnaGrup> GetMainGroups()
        {
            IInsertUpdateHelper insert = new mdlAnaGrup();
            return insert.GetAll<mdlAnaGrup>();
        }

        public bool SetMainGroup(mdlAnaGrup mainGroup)
        {
            IInsertUpdateHelper insert = mainGroup;
            return insert.Set<mdlAnaGrup>();
        }

        public bool DeleteMainGroup(mdlAnaGrup mainGroup)
        {
            IInsertUpdateHelper insert = mainGroup;
            return insert.Delete<mdlAnaGrup>();
        }
        #endregion MainGroup

        #region Section

        /// <summary>
        /// The Section region and the Reyon region both wrap mdlReyon with identical helper calls.
        /// </summary>
        public DateTime GetSectionSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlReyon();
            return insert.GetSingleLastUpdate<mdlReyon>();
        }

        public mdlReyon GetSectionCode(string kod)
        {
            IInsertUpdateHelper insert = new mdlReyon();
            return insert.GetFirst<mdlReyon>(kod);
        }

        /// <summary>
        /// Every mdlReyon through GetAll, like GetReyon.
        /// </summary>
        public List<mdlReyon> GetSection()
        {
            IInsertUpdateHelper insert = new mdlReyon();
            return insert.GetAll<mdlReyon>();
        }

        public bool SetSection(mdlReyon section)
        {
            IInsertUpdateHelper insert = section;
            return insert.Set<mdlReyon>();
        }

        public bool DeleteSection(mdlReyon section)
        {
            IInsertUpdateHelper insert = section;
            return insert.Delete<mdlReyon>();
        }

        #endregion Section

        #region Tax

        /// <summary>
        /// Last-update read for mdlVergi.
        /// </summary>
        public DateTime GetTaxSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlVergi();
            return insert.GetSingleLastUpdate<mdlVergi>();
        }

        /// <summary>
        /// One tax record through GetFirst, keyed by the no string.
        /// </summary>
        public mdlVergi GetTaxNo(string no)
        {
            IInsertUpdateHelper insert = new mdlVergi();
            return insert.GetFirst<mdlVergi>(no);
        }

        public List<mdlVergi> GetTaxs()
        {
            IInsertUpdateHelper insert = new mdlVergi();
            return insert.GetAll<mdlVergi>();
        }

        /// <summary>
        /// Persists the passed mdlVergi through Set.
        /// </summary>
        public bool SetTax(mdlVergi tax)
        {
            IInsertUpdateHelper insert = tax;
            return insert.Set<mdlVergi>();
        }

        public bool DeleteTax(mdlVergi tax)
        {
            IInsertUpdateHelper insert = tax;
            return insert.Delete<mdlVergi>();
        }
        #endregion Tax

        #region Design

        /// <summary>
        /// Last-update read for mdlDizaynGrup; templates have their own read further down.
        /// </summary>
        public DateTime GetDesignGroupSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlDizaynGrup();
            return insert.GetSingleLastUpdate<mdlDizaynGrup>();
        }

        public List<mdlDizaynGrup> GetDesignGroups()
        {
            IInsertUpdateHelper insert = new mdlDizaynGrup();
            return insert.GetAll<mdlDizaynGrup>();
        }

        /// <summary>
        /// Design groups filtered by the no string through GetKodAll.
        /// </summary>
        public List<mdlDizaynGrup> GetNoDesignGroups(string no)
        {
            IInsertUpdateHelper insert = new mdlDizaynGrup();
            return insert.GetKodAll<mdlDizaynGrup>(no);
        }

        /// <summary>
        /// storeNo is passed as GetFirst's key; the field it is compared with is set in
        /// mdlDizaynGrup's implementation.
        /// </summary>
        public mdlDizaynGrup GetStoreDesignGroup(string storeNo)
        {
            IInsertUpdateHelper insert = new mdlDizaynGrup();
            return insert.GetFirst<mdlDizaynGrup>(storeNo);
        }

        public bool SetDesignGroup(mdlDizaynGrup group)
        {
            IInsertUpdateHelper insert = group;
            return insert.Set<mdlDizaynGrup>();
        }

        public bool DeleteDesignGroup(mdlDizaynGrup group)
        {
            IInsertUpdateHelper insert = group;
            return insert.Delete<mdlDizaynGrup>();
        }

        /// <summary>
        /// Last-update read for mdlDizaynSablon.
        /// </summary>
        public DateTime GetDesignSablonSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlDizaynSablon();
            return insert.GetSingleLastUpdate<mdlDizaynSablon>();
        }

        public List<mdlDizaynSablon> GetDesignSablons()
        {
            IInsertUpdateHelper insert = new mdlDizaynSablon();
            return insert.GetAll<mdlDizaynSablon>();
        }

        /// <summary>
        /// Templates listed by groupNo through GetKodAll.
        /// </summary>
        public List<mdlDizaynSablon> GetNoDesignSablons(string groupNo)
        {
            IInsertUpdateHelper insert = new mdlDizaynSablon();
            return insert.GetKodAll<mdlDizaynSablon>(groupNo);
        }

        public bool SetDesignSablon(mdlDizaynSablon group)
        {
            IInsertUpdateHelper insert = group;
            return insert.Set<mdlDizaynSablon>();
        }

        public bool DeleteDesignSablon(mdlDizaynSablon group)
        {
            IInsertUpdateHelper insert = group;
            return insert.Delete<mdlDizaynSablon>();
        }
        #endregion Design

        #region AktarımYönetim
        /// <summary>
        /// Full transfer. It picks the synchronizer from AktarimTipi and runs ten steps in this
        /// order: stores and stock, then barcodes and groups, then section, customers before
        /// customer addresses, and finally images and sales conditions. FastShell, and any
        /// AktarimTipi value not listed, do nothing. The method returns true in every case, and an
        /// exception from a step propagates and skips the remaining steps.
        /// </summary>
        public bool AktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                // Mikro14 falls through to the same MikroV15Aktarim instance as Mikro15.
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    // Both synchronizers are used through ISynchronizer, so the two cases differ
                    // only in which concrete class is created.
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.MagazaInsert();
                    sync15.StokInsert();
                    sync15.BarkodInsert();
                    sync15.AnaGrupInsert();
                    sync15.AltGrupInsert();
                    sync15.ReyonInsert();
                    // CariInsert runs before CariAdresInsert, here and in CariAktarimBaslat.
                    sync15.CariInsert();
                    sync15.CariAdresInsert();
                    sync15.ResimDataInsert();
                    sync15.SatisSartiInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.MagazaInsert();
                    sync16.StokInsert();
                    sync16.BarkodInsert();
                    sync16.AnaGrupInsert();
                    sync16.AltGrupInsert();
                    sync16.ReyonInsert();
                    sync16.CariInsert();
                    sync16.CariAdresInsert();
                    sync16.ResimDataInsert();
                    sync16.SatisSartiInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Stock-only transfer using the same type switch as AktarimBaslat but with just
        /// StokInsert; it returns true regardless of the outcome.
        /// </summary>
        public bool StokAktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.StokInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.StokInsert();
                    break;
            }
            return true;
        }

        public bool StokAktarimBaslat(AktarimTipi AktarimTip, DateTime tarih)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.StokInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.StokInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Runs only ResimDataInsert for the chosen synchronizer; FastShell does nothing.
        /// </summary>
        public bool StokResimAktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.ResimDataInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.ResimDataInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Runs only BarkodInsert for the chosen synchronizer and returns true in every case.
        /// </summary>
        public bool BarkodAktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.BarkodInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.BarkodInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Runs only AnaGrupInsert for the chosen synchronizer.
        /// </summary>
        public bool AnaGrupAktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.AnaGrupInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.AnaGrupInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Runs only AltGrupInsert for the chosen synchronizer.
        /// </summary>
        public bool AltGrupAktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.AltGrupInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.AltGrupInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Runs only ReyonInsert for the chosen synchronizer.
        /// </summary>
        public bool ReyonAktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.ReyonInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.ReyonInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Runs only MagazaInsert for the chosen synchronizer.
        /// </summary>
        public bool MagazaAktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.MagazaInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.MagazaInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// The customer transfer also pulls addresses: CariInsert, then CariAdresInsert.
        /// CariAdresAktarimBaslat runs the address step on its own.
        /// </summary>
        public bool CariAktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.CariInsert();
                    sync15.CariAdresInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.CariInsert();
                    sync16.CariAdresInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Runs only CariAdresInsert, without refreshing the customers first.
        /// </summary>
        public bool CariAdresAktarimBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.CariAdresInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.CariAdresInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Runs only SatisSartiInsert for the chosen synchronizer.
        /// </summary>
        public bool SatisSartiAktarimiBaslat(AktarimTipi AktarimTip)
        {
            switch (AktarimTip)
            {
                case AktarimTipi.FastShell:
                    break;
                case AktarimTipi.Mikro14:
                case AktarimTipi.Mikro15:
                    ISynchronizer sync15 = new MikroV15Aktarim();
                    sync15.SatisSartiInsert();
                    break;
                case AktarimTipi.Mikro16:
                    ISynchronizer sync16 = new MikroV16Aktarim();
                    sync16.SatisSartiInsert();
                    break;
            }
            return true;
        }

        /// <summary>
        /// Sends records to the back office on a single SatisAktarimYonetim, in a fixed order.
        /// SatisAktar runs first and is the only step given sabitEvrakSerisi and workDataEvrakTip.
        /// Then come DepoSevkAktar, FireCikisFisiAktar, TahsilatAktar, TediyeAktar, CariBorcAktar
        /// and SayimAktar. There is no per-step error handling here, so an exception in one step
        /// stops the steps after it.
        /// </summary>
        public void ArkaOfiseEvrakGonder(AktarimTipi programTipi, string sabitEvrakSerisi, string workDataEvrakTip)
        {
            SatisAktarimYonetim donusum = new SatisAktarimYonetim();
            donusum.SatisAktar(programTipi, sabitEvrakSerisi, workDataEvrakTip);
            donusum.DepoSevkAktar(programTipi);
            donusum.FireCikisFisiAktar(programTipi);
            donusum.TahsilatAktar(programTipi);
            donusum.TediyeAktar(programTipi);
            donusum.CariBorcAktar(programTipi);
            donusum.SayimAktar(programTipi);
        }

        #endregion AktarımYönetim

        #region Sistem Ayarlar
        /// <summary>
        /// This SetSafe overload takes mdlAyar, not mdlKasa. Overload resolution picks it by
        /// argument type, and it persists the mdlAyar through that type's own Set.
        /// </summary>
        public bool SetSafe(mdlAyar safe)
        {
            IInsertUpdateHelper insert = safe;
            return insert.Set<mdlAyar>();
        }
        #endregion Sistem Ayarlar

        #region Kasa Yetki Şablon
        /// <summary>
        /// Every mdlKasaYetki template through GetAll.
        /// </summary>
        public List<mdlKasaYetki> GetKasaSablon()
        {
            IInsertUpdateHelper insert = new mdlKasaYetki();
            return insert.GetAll<mdlKasaYetki>();
        }

        /// <summary>
        /// Persists the passed template through Set.
        /// </summary>
        public bool SetKasaSablon(mdlKasaYetki kasaSablon)
        {
            IInsertUpdateHelper insert = kasaSablon;
            return insert.Set<mdlKasaYetki>();
        }

        public bool DeleteKasaSablon(mdlKasaYetki kasaSablon)
        {
            IInsertUpdateHelper insert = kasaSablon;
            return insert.Delete<mdlKasaYetki>();
        }

        /// <summary>
        /// One mdlKasaYetki template through GetFirst, keyed by kod.
        /// </summary>
        public mdlKasaYetki GetKasaSablonKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlKasaYetki();
            return insert.GetFirst<mdlKasaYetki>(kod);
        }

        /// <summary>
        /// Last-update read over mdlKasaYetki, the same entity as the template methods above.
        /// </summary>
        public DateTime GetCashAuthoritySingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlKasaYetki();
            return insert.GetSingleLastUpdate<mdlKasaYetki>();
        }

        /// <summary>
        /// Uses the separate mdlKasaYetkiHareket entity, which has only read methods in this class.
        /// </summary>
        public DateTime GetCashAuthorityMovementSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlKasaYetkiHareket();
            return insert.GetSingleLastUpdate<mdlKasaYetkiHareket>();
        }

        public List<mdlKasaYetkiHareket> GetCashAuthorityMovement()
        {
            IInsertUpdateHelper insert = new mdlKasaYetkiHareket();
            return insert.GetAll<mdlKasaYetkiHareket>();
        }
        #endregion Kasa Yetki Şablon

        #region Kullanıcı Şablon
        /// <summary>
        /// Persists a mdlKullaniciYetki template through Set.
        /// </summary>
        public bool SetKullaniciSablon(mdlKullaniciYetki kullaniciSablon)
        {
            IInsertUpdateHelper insert = kullaniciSablon;
            return insert.Set<mdlKullaniciYetki>();
        }

        public bool DeleteKullaniciSablon(mdlKullaniciYetki kullaniciSablon)
        {
            IInsertUpdateHelper insert = kullaniciSablon;
            return insert.Delete<mdlKullaniciYetki>();
        }

        /// <summary>
        /// Every mdlKullaniciYetki through GetAll.
        /// </summary>
        public List<mdlKullaniciYetki> GetKullaniciYetki()
        {
            IInsertUpdateHelper insert = new mdlKullaniciYetki();
            return insert.GetAll<mdlKullaniciYetki>();
        }

        /// <summary>
        /// One mdlKullaniciYetki through GetFirst, keyed by kod.
        /// </summary>
        public mdlKullaniciYetki GetKullaniciSablonKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlKullaniciYetki();
            return insert.GetFirst<mdlKullaniciYetki>(kod);
        }

        public DateTime GetUserAuthoritySingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlKullaniciYetki();
            return insert.GetSingleLastUpdate<mdlKullaniciYetki>();
        }

        /// <summary>
        /// Last-update read for mdlKullaniciYetkiHareket, which has only read methods here.
        /// </summary>
        public DateTime GetUserMovementAuthoritySingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlKullaniciYetkiHareket();
            return insert.GetSingleLastUpdate<mdlKullaniciYetkiHareket>();
        }

        public List<mdlKullaniciYetkiHareket> GetUserMovementAuthority()
        {
            IInsertUpdateHelper insert = new mdlKullaniciYetkiHareket();
            return insert.GetAll<mdlKullaniciYetkiHareket>();
        }
        #endregion Kullanıcı Şablon

        #region Ana Grup
        /// <summary>
        /// Same GetAll over mdlAnaGrup as GetMainGroups.
        /// </summary>
        public List<mdlAnaGrup> GetAnaGrup()
        {
            IInsertUpdateHelper insert = new mdlAnaGrup();
            return insert.GetAll<mdlAnaGrup>();
        }

        public bool SetAnaGrup(mdlAnaGrup anaGrup)
        {
            IInsertUpdateHelper insert = anaGrup;
            return insert.Set<mdlAnaGrup>();
        }

        public bool DeleteAnaGrup(mdlAnaGrup anaGrup)
        {
            IInsertUpdateHelper insert = anaGrup;
            return insert.Delete<mdlAnaGrup>();
        }

        /// <summary>
        /// Same single-key lookup as GetMainGroupCode.
        /// </summary>
        public mdlAnaGrup GetAnaGrupKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlAnaGrup();
            return insert.GetFirst<mdlAnaGrup>(kod);
        }
        #endregion Ana Grup

        #region Alt Grup
        /// <summary>
        /// Same GetAll over mdlAltGrup as GetSubGroups.
        /// </summary>
        public List<mdlAltGrup> GetAltGrup()
        {
            IInsertUpdateHelper insert = new mdlAltGrup();
            return insert.GetAll<mdlAltGrup>();
        }

        /// <summary>
        /// Sub groups filtered by their parent's code, anaGrupKod, through GetKodAll.
        /// </summary>
        public List<mdlAltGrup> GetAltGrupListeKod(string anaGrupKod)
        {
            IInsertUpdateHelper insert = new mdlAltGrup();
            return insert.GetKodAll<mdlAltGrup>(anaGrupKod);
        }

        public bool SetAltGrup(mdlAltGrup altGrup)
        {
            IInsertUpdateHelper insert = altGrup;
            return insert.Set<mdlAltGrup>();
        }

        public bool DeleteAltGrup(mdlAltGrup altGrup)
        {
            IInsertUpdateHelper insert = altGrup;
            return insert.Delete<mdlAltGrup>();
        }

        /// <summary>
        /// Calls GetFirst with both kod and anaGrupKod directly on a new mdlAltGrup rather than
        /// through the interface variable; GetSubGroupCode passes kod alone.
        /// </summary>
        public mdlAltGrup GetAltGrupKod(string kod, string anaGrupKod)
        {
            return new mdlAltGrup().GetFirst<mdlAltGrup>(kod, anaGrupKod);
        }
        #endregion Alt Grup

        #region Açıklama Grup
        /// <summary>
        /// Every mdlAciklamaGrup through GetAll.
        /// </summary>
        public List<mdlAciklamaGrup> GetAciklamaGrup()
        {
            IInsertUpdateHelper insert = new mdlAciklamaGrup();
            return insert.GetAll<mdlAciklamaGrup>();
        }

        public bool SetAciklamaGrup(mdlAciklamaGrup aciklamaGrup)
        {
            IInsertUpdateHelper insert = aciklamaGrup;
            return insert.Set<mdlAciklamaGrup>();
        }

        public bool DeleteAciklamaGrup(mdlAciklamaGrup aciklamaGrup)
        {
            IInsertUpdateHelper insert = aciklamaGrup;
            return insert.Delete<mdlAciklamaGrup>();
        }

        /// <summary>
        /// One mdlAciklamaGrup through GetFirst, keyed by kod.
        /// </summary>
        public mdlAciklamaGrup GetAciklamaGrupKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlAciklamaGrup();
            return insert.GetFirst<mdlAciklamaGrup>(kod);
        }
        #endregion Açıklama Grup

        #region Stok Açıklama
        /// <summary>
        /// Every mdlAciklama through GetAll.
        /// </summary>
        public List<mdlAciklama> GetStokAciklama()
        {
            IInsertUpdateHelper insert = new mdlAciklama();
            return insert.GetAll<mdlAciklama>();
        }

        public bool SetStokAciklama(mdlAciklama aciklama)
        {
            IInsertUpdateHelper insert = aciklama;
            return insert.Set<mdlAciklama>();
        }

        public bool DeleteStokAciklama(mdlAciklama aciklama)
        {
            IInsertUpdateHelper insert = aciklama;
            return insert.Delete<mdlAciklama>();
        }

        /// <summary>
        /// One mdlAciklama through GetFirst, keyed by kod.
        /// </summary>
        public mdlAciklama GetStokAciklamaKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlAciklama();
            return insert.GetFirst<mdlAciklama>(kod);
        }
        #endregion Stok Açıklama

        #region Stok Yazıcı Grup
        /// <summary>
        /// Every mdlYaziciGrup through GetAll.
        /// </summary>
        public List<mdlYaziciGrup> GetYaziciGrup()
        {
            IInsertUpdateHelper insert = new mdlYaziciGrup();
            return insert.GetAll<mdlYaziciGrup>();
        }

        public bool SetYaziciGrup(mdlYaziciGrup yaziciGrup)
        {
            IInsertUpdateHelper insert = yaziciGrup;
            return insert.Set<mdlYaziciGrup>();
        }

        public bool DeleteYaziciGrup(mdlYaziciGrup yaziciGrup)
        {
            IInsertUpdateHelper insert = yaziciGrup;
            return insert.Delete<mdlYaziciGrup>();
        }

        /// <summary>
        /// One mdlYaziciGrup through GetFirst, keyed by kod.
        /// </summary>
        public mdlYaziciGrup GetYaziciGrupKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlYaziciGrup();
            return insert.GetFirst<mdlYaziciGrup>(kod);
        }
        #endregion Stok Yazıcı Grup

        #region Reyon
        /// <summary>
        /// Same GetAll over mdlReyon as GetSection.
        /// </summary>
        public List<mdlReyon> GetReyon()
        {
            IInsertUpdateHelper insert = new mdlReyon();
            return insert.GetAll<mdlReyon>();
        }

        public bool SetReyon(mdlReyon reyon)
        {
            IInsertUpdateHelper insert = reyon;
            return insert.Set<mdlReyon>();
        }

        public bool DeleteReyon(mdlReyon reyon)
        {
            IInsertUpdateHelper insert = reyon;
            return insert.Delete<mdlReyon>();
        }

        /// <summary>
        /// Same single-key lookup as GetSectionCode.
        /// </summary>
        public mdlReyon GetReyonKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlReyon();
            return insert.GetFirst<mdlReyon>(kod);
        }
        #endregion Reyon

        #region EArsiv Kullanici
        /// <summary>
        /// mdlKullaniciEArsiv has Set, list, delete and last-update methods in this class, but no
        /// single-record lookup.
        /// </summary>
        public bool SetKullaniciEArsiv(mdlKullaniciEArsiv kullaniciEArsiv)
        {
            IInsertUpdateHelper insert = kullaniciEArsiv;
            return insert.Set<mdlKullaniciEArsiv>();
        }

        public List<mdlKullaniciEArsiv> GetKullaniciEArsiv()
        {
            IInsertUpdateHelper insert = new mdlKullaniciEArsiv();
            return insert.GetAll<mdlKullaniciEArsiv>();
        }

        public bool DeleteKullaniciEArsiv(mdlKullaniciEArsiv kullaniciEArsiv)
        {
            IInsertUpdateHelper insert = kullaniciEArsiv;
            return insert.Delete<mdlKullaniciEArsiv>();
        }
        
        public DateTime GetKullaniciEArsivSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlKullaniciEArsiv();
            return insert.GetSingleLastUpdate<mdlKullaniciEArsiv>();
        }
        #endregion EArsiv Kullanici

        #region EFaturaKul
        /// <summary>
        /// The first of two GetKullaniciEFatura overloads. With no argument it returns the whole
        /// list; the overload taking kod returns one record.
        /// </summary>
        public List<mdlKullaniciEFatura> GetKullaniciEFatura()
        {
            IInsertUpdateHelper insert = new mdlKullaniciEFatura();
            return insert.GetAll<mdlKullaniciEFatura>();
        }

        public bool SetKullaniciEFatura(mdlKullaniciEFatura kullaniciEFatura)
        {
            IInsertUpdateHelper insert = kullaniciEFatura;
            return insert.Set<mdlKullaniciEFatura>();
        }

        public bool DeleteKullaniciEFatura(mdlKullaniciEFatura kullaniciEFatura)
        {
            IInsertUpdateHelper insert = kullaniciEFatura;
            return insert.Delete<mdlKullaniciEFatura>();
        }

        /// <summary>
        /// Single mdlKullaniciEFatura through GetFirst, keyed by kod.
        /// </summary>
        public mdlKullaniciEFatura GetKullaniciEFatura(string kod)
        {
            IInsertUpdateHelper insert = new mdlKullaniciEFatura();
            return insert.GetFirst<mdlKullaniciEFatura>(kod);
        }
        
        public DateTime GetKullaniciEFaturaSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlKullaniciEFatura();
            return insert.GetSingleLastUpdate<mdlKullaniciEFatura>();
        }
        #endregion EFaturaKul

        #region TusGrup
        /// <summary>
        /// Every mdlTusGrup through GetAll.
        /// </summary>
        public List<mdlTusGrup> GetTusGruplari()
        {
            IInsertUpdateHelper insert = new mdlTusGrup();
            return insert.GetAll<mdlTusGrup>();
        }

        /// <summary>
        /// One mdlTusGrup through GetFirst, keyed by kod.
        /// </summary>
        public mdlTusGrup GetKodTusGrup(string kod)
        {
            IInsertUpdateHelper insert = new mdlTusGrup();
            return insert.GetFirst<mdlTusGrup>(kod);
        }

        public bool SetTusGrup(mdlTusGrup tusGrup)
        {
            IInsertUpdateHelper insert = tusGrup;
            return insert.Set<mdlTusGrup>();
        }

        /// <summary>
        /// Bulk save. The first list element is used only as the receiver for the list overload of
        /// Set, so the list must hold at least one item. An empty list throws
        /// ArgumentOutOfRangeException from the indexer before Set is reached.
        /// </summary>
        public bool SetListTusGrup(List<mdlTusGrup> tusGrupListe)
        {
            IInsertUpdateHelper insert = tusGrupListe[0];
            return insert.Set<mdlTusGrup>(tusGrupListe);
        }

        public bool DeleteTusGrup(mdlTusGrup tusGrup)
        {
            IInsertUpdateHelper insert = tusGrup;
            return insert.Delete<mdlTusGrup>();
        }

        public DateTime GetTusGrupSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlTusGrup();
            return insert.GetSingleLastUpdate<mdlTusGrup>();
        }
        #endregion TusGrup

        #region mdlTusGrupUrun
        /// <summary>
        /// Every mdlTusGrupUrun through GetAll.
        /// </summary>
        public List<mdlTusGrupUrun> GetTusGrupUrunleri()
        {
            IInsertUpdateHelper insert = new mdlTusGrupUrun();
            return insert.GetAll<mdlTusGrupUrun>();
        }

        /// <summary>
        /// Products of one group, filtered by kod through GetKodAll.
        /// </summary>
        public List<mdlTusGrupUrun> GetTusGrupUrunleriKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlTusGrupUrun();
            return insert.GetKodAll<mdlTusGrupUrun>(kod);
        }

        /// <summary>
        /// A single mdlTusGrupUrun through GetFirst, keyed by the no string.
        /// </summary>
        public mdlTusGrupUrun GetIdTusGrupUrun(string no)
        {
            IInsertUpdateHelper insert = new mdlTusGrupUrun();
            return insert.GetFirst<mdlTusGrupUrun>(no);
        }

        public bool SetTusGrupUrun(mdlTusGrupUrun tusGrupUrun)
        {
            IInsertUpdateHelper insert = tusGrupUrun;
            return insert.Set<mdlTusGrupUrun>();
        }

        public bool DeleteTusGrupUrun(mdlTusGrupUrun tusGrupUrun)
        {
            IInsertUpdateHelper insert = tusGrupUrun;
            return insert.Delete<mdlTusGrupUrun>();
        }

        /// <summary>
        /// Same first-element receiver as SetListTusGrup, so an empty tusGrupUrunListe throws at
        /// the indexer.
        /// </summary>
        public bool SetListTusGrupUrun(List<mdlTusGrupUrun> tusGrupUrunListe)
        {
            IInsertUpdateHelper insert = tusGrupUrunListe[0];
            return insert.Set<mdlTusGrupUrun>(tusGrupUrunListe);
        }

        public DateTime GetTusGrupUrunSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlTusGrupUrun();
            return insert.GetSingleLastUpdate<mdlTusGrupUrun>();
        }
        #endregion mdlTusGrupUrun

        #region mdlAktarimHareketleri
        /// <summary>
        /// A fresh mdlAktarimHareket is the receiver here, so an empty list reaches Set without an
        /// indexing error; what Set then does with it is up to the helper.
        /// </summary>
        public bool SetListAktarimHareket(List<mdlAktarimHareket> aktarimHareketListe)
        {
            IInsertUpdateHelper insert = new mdlAktarimHareket();
            return insert.Set<mdlAktarimHareket>(aktarimHareketListe);
        }
        #endregion mdlAktarimHareketleri

        #region mdlBekleyenEvrak
        /// <summary>
        /// Pending documents for kod through GetKodAll; no write method for mdlBekleyenEvrak is
        /// offered in this class.
        /// </summary>
        public List<mdlBekleyenEvrak> GetBekleyenEvrakKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlBekleyenEvrak();
            return insert.GetKodAll<mdlBekleyenEvrak>(kod);
        }
        #endregion mdlBekleyenEvrak

        #region mdlSilinenKayit

        /// <summary>
        /// Persists a single mdlSilinenKayit through Set.
        /// </summary>
        public bool SetSilinenKayit(mdlSilinenKayit silinenKayit)
        {
            IInsertUpdateHelper insert = silinenKayit;
            return insert.Set<mdlSilinenKayit>();
        }

        public bool DeleteSilinenKayit(mdlSilinenKayit silinenKayit)
        {
            IInsertUpdateHelper insert = silinenKayit;
            return insert.Delete<mdlSilinenKayit>();
        }

        /// <summary>
        /// The first element is the receiver again, so an empty silinenKayitListe throws before Set
        /// runs.
        /// </summary>
        public bool SetListSilinenKayit(List<mdlSilinenKayit> silinenKayitListe)
        {
            IInsertUpdateHelper insert = silinenKayitListe[0];
            return insert.Set<mdlSilinenKayit>(silinenKayitListe);
        }
        #endregion mdlSilinenKayit

        #region mdlBarkodTip

        /// <summary>
        /// Same GetAll over mdlBarkodTip as GetBarcodeMasks.
        /// </summary>
        public List<mdlBarkodTip> GetBarkodTip()
        {
            IInsertUpdateHelper insert = new mdlBarkodTip();
            return insert.GetAll<mdlBarkodTip>();
        }

        public bool SetBarkodTip(mdlBarkodTip barkodTip)
        {
            IInsertUpdateHelper insert = barkodTip;
            return insert.Set<mdlBarkodTip>();
        }

        public bool DeleteBarkodTip(mdlBarkodTip barkodTip)
        {
            IInsertUpdateHelper insert = barkodTip;
            return insert.Delete<mdlBarkodTip>();
        }

        /// <summary>
        /// Same single-key lookup as GetBarcodeMask.
        /// </summary>
        public mdlBarkodTip GetBarkodTipKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlBarkodTip();
            return insert.GetFirst<mdlBarkodTip>(kod);
        }

        public DateTime GetBarkodTipSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlBarkodTip();
            return insert.GetSingleLastUpdate<mdlBarkodTip>();
        }

        #endregion mdlBarkodTip

        #region FiyatDegisiklikFisi
        /// <summary>
        /// Read-only list of mdlFiyatDegisiklikFisi; this class exposes no write method for it.
        /// </summary>
        public List<mdlFiyatDegisiklikFisi> GetFiyatDegisikliFisListe()
        {
            IInsertUpdateHelper insert = new mdlFiyatDegisiklikFisi();
            return insert.GetAll<mdlFiyatDegisiklikFisi>();
        }
        #endregion FiyatDegisiklikFisi

        #region TeraziAktarim
        /// <summary>
        /// One mdlTerazi through GetFirst, keyed by kod.
        /// </summary>
        public mdlTerazi GetTeraziKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlTerazi();
            return insert.GetFirst<mdlTerazi>(kod);
        }

        public List<mdlTerazi> GetTerazi()
        {
            IInsertUpdateHelper insert = new mdlTerazi();
            return insert.GetAll<mdlTerazi>();
        }

        /// <summary>
        /// mdlTerazi records filtered by kod through GetKodAll.
        /// </summary>
        public List<mdlTerazi> GetTeraziListKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlTerazi();
            return insert.GetKodAll<mdlTerazi>(kod);
        }

        public bool SetTerazi(mdlTerazi terazi)
        {
            IInsertUpdateHelper insert = terazi;
            return insert.Set<mdlTerazi>();
        }

        public bool DeleteTerazi(mdlTerazi terazi)
        {
            IInsertUpdateHelper insert = terazi;
            return insert.Delete<mdlTerazi>();
        }

        /// <summary>
        /// Removes records by kod through the static mdlTerazi.DeleteKodList, without needing an
        /// entity instance; the bool it returns is passed on.
        /// </summary>
        public bool DeleteKodTerazi(string kod)
        {
            return mdlTerazi.DeleteKodList(kod);
        }

        public DateTime GetTeraziSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlTerazi();
            return insert.GetSingleLastUpdate<mdlTerazi>();
        }

        /// <summary>
        /// Runs the helper's Update path for the passed mdlTerazi, as opposed to SetTerazi's Set
        /// path.
        /// </summary>
        public bool UpdateTerazi(mdlTerazi terazi)
        {
            IInsertUpdateHelper insert = terazi;
            return insert.Update<mdlTerazi>();
        }

        /// <summary>
        /// A list save with a fresh receiver, so an empty teraziListe does not fail on indexing
        /// here.
        /// </summary>
        public bool SetTeraziList(List<mdlTerazi> teraziListe)
        {
            IInsertUpdateHelper insert = new mdlTerazi();
            return insert.Set<mdlTerazi>(teraziListe);
        }
        #endregion TeraziAktarim

        #region SmartCardSap
        /// <summary>
        /// One mdlSmartCard through GetFirst, keyed by kod.
        /// </summary>
        public mdlSmartCard GetSmartCardKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlSmartCard();
            return insert.GetFirst<mdlSmartCard>(kod);
        }

        public List<mdlSmartCard> GetSmartCard()
        {
            IInsertUpdateHelper insert = new mdlSmartCard();
            return insert.GetAll<mdlSmartCard>();
        }

        /// <summary>
        /// mdlSmartCard records filtered by kod through GetKodAll.
        /// </summary>
        public List<mdlSmartCard> GetSmartCardListKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlSmartCard();
            return insert.GetKodAll<mdlSmartCard>(kod);
        }

        public bool SetSmartCard(mdlSmartCard smartcard)
        {
            IInsertUpdateHelper insert = smartcard;
            return insert.Set<mdlSmartCard>();
        }

        public bool DeleteSmartCard(mdlSmartCard smartcard)
        {
            IInsertUpdateHelper insert = smartcard;
            return insert.Delete<mdlSmartCard>();
        }

        public DateTime GetSmartCardSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlSmartCard();
            return insert.GetSingleLastUpdate<mdlSmartCard>();
        }

        /// <summary>
        /// Runs the helper's Update path for the passed card.
        /// </summary>
        public bool UpdateSmartCard(mdlSmartCard smartcard)
        {
            IInsertUpdateHelper insert = smartcard;
            return insert.Update<mdlSmartCard>();
        }

        /// <summary>
        /// A list save with a fresh mdlSmartCard receiver, so an empty list is not indexed.
        /// </summary>
        public bool SetSmartCardList(List<mdlSmartCard> smartcardListe)
        {
            IInsertUpdateHelper insert = new mdlSmartCard();
            return insert.Set<mdlSmartCard>(smartcardListe);
        }
        #endregion SmartCardSap

        #region mdlStokHavuzBilgileri

        /// <summary>
        /// Every mdlStokHavuzBilgi through GetAll.
        /// </summary>
        public List<mdlStokHavuzBilgi> GetStokHavuzBilgiLeri()
        {
            IInsertUpdateHelper insert = new mdlStokHavuzBilgi();
            return insert.GetAll<mdlStokHavuzBilgi>();
        }

        public bool SetStokHavuzBilgi(mdlStokHavuzBilgi stokHavuzBilgi)
        {
            IInsertUpdateHelper insert = stokHavuzBilgi;
            return insert.Set<mdlStokHavuzBilgi>();
        }

        public bool DeleteStokHavuzBilgi(mdlStokHavuzBilgi stokHavuzBilgi)
        {
            IInsertUpdateHelper insert = stokHavuzBilgi;
            return insert.Delete<mdlStokHavuzBilgi>();
        }

        /// <summary>
        /// Pool records are looked up with the barcode string as the GetFirst key.
        /// </summary>
        public mdlStokHavuzBilgi GetStokHavuzBilgiBarkod(string barkod)
        {
            IInsertUpdateHelper insert = new mdlStokHavuzBilgi();
            return insert.GetFirst<mdlStokHavuzBilgi>(barkod);
        }

        #endregion mdlStokHavuzBilgileri

        #region GenelBilgi
        /// <summary>
        /// The second GenelBilgi region holds the writes for mdlGenelBilgi; the first holds its
        /// last-update read.
        /// </summary>
        public bool SetGenelBilgi(mdlGenelBilgi mdlGenelBilgi)
        {
            IInsertUpdateHelper insert = mdlGenelBilgi;
            return insert.Set<mdlGenelBilgi>();
        }

        public bool DeleteGenelBilgi(mdlGenelBilgi mdlGenelBilgi)
        {
            IInsertUpdateHelper insert = mdlGenelBilgi;
            return insert.Delete<mdlGenelBilgi>();
        }
        #endregion GenelBilgi

        #region SayimFisi
        /// <summary>
        /// Builds an mdlSayim only to call its sayimListeGetir, passing depoNo and sayimTarih
        /// straight through. Filtering by depot and date happens in that method.
        /// </summary>
        public List<LorneRex.Database.Model.Sayim.mdlSayim> GetSayimList(string depoNo, DateTime sayimTarih)
        {
            return new LorneRex.Database.Model.Sayim.mdlSayim().sayimListeGetir(depoNo, sayimTarih);
        }
        #endregion SayimFisi

        #region mdlKDMSorgu
        /// <summary>
        /// Persists the passed mdlKDMSorgu through Set; UpdateKDMSorgu offers the Update path.
        /// </summary>
        public bool SetKDMSorgu(mdlKDMSorgu kdmSorgu)
        {
            IInsertUpdateHelper insert = kdmSorgu;
            return insert.Set<mdlKDMSorgu>();
        }

        public bool UpdateKDMSorgu(mdlKDMSorgu kdmSorgu)
        {
            IInsertUpdateHelper insert = kdmSorgu;
            return insert.Update<mdlKDMSorgu>();
        }

        public bool DeleteKDMSorgu(mdlKDMSorgu kdmSorgu)
        {
            IInsertUpdateHelper insert = kdmSorgu;
            return insert.Delete<mdlKDMSorgu>();
        }

        /// <summary>
        /// One mdlKDMSorgu through GetFirst, keyed by kod.
        /// </summary>
        public mdlKDMSorgu GetKDMSorguKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlKDMSorgu();
            return insert.GetFirst<mdlKDMSorgu>(kod);
        }

        public List<mdlKDMSorgu> GetKDMSorgu()
        {
            IInsertUpdateHelper insert = new mdlTerazi();
            return insert.GetAll<mdlKDMSorgu>();
        }

        public List<mdlKDMSorgu> GetKDMSorguListKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlTerazi();
            return insert.GetKodAll<mdlKDMSorgu>(kod);
        }
        #endregion mdlKDMSorgu

        #region mdliskontoTanim

        public List<mdlIskontoTanim> GetIskontoTanimlari()
        {
            IInsertUpdateHelper insert = new mdlIskontoTanim();
            return insert.GetAll<mdlIskontoTanim>();
        }

        /// <summary>
        /// Replaces the stored discount definitions that share the first item's kod with the given
        /// list, inside one transaction. Existing rows with that kod are removed, the new items are
        /// added, and both changes are committed together. The kod of later items is not compared,
        /// so only rows with the first item's code are removed, while every item in the list is
        /// added.
        /// </summary>
        public bool iskontoTanimListeKaydet(List<mdlIskontoTanim> iskontoTanimListe)
        {
            using (FSContext context = new FSContext())
            {
                using (DbContextTransaction transaction = context.Database.BeginTransaction())
                {
                    try
                    {
                        // An empty list, or a null first element, skips the body. The method then
                        // falls through to return false, and the transaction is disposed
                        // uncommitted, which rolls it back.
                        if (iskontoTanimListe.FirstOrDefault() != null)
                        {
                            // The first item decides which stored rows are replaced. For example,
                            // a three-item list whose first kod is "X" removes every stored "X"
                            // row and adds all three items.
                            string iskontoTanimKodu = iskontoTanimListe.FirstOrDefault().kod;
                            List<mdlIskontoTanim> iskontoTanimlari = context.IskontoTanimlari.Where(x => x.kod == iskontoTanimKodu).ToList();
                            if (iskontoTanimlari != null)
                                context.IskontoTanimlari.RemoveRange(iskontoTanimlari);
                            // Removal and insertion both go out in the single SaveChanges below,
                            // so they reach the database together when Commit runs.
                            context.IskontoTanimlari.AddRange(iskontoTanimListe);
                            context.SaveChanges();
                            transaction.Commit();
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any failure the transaction is rolled back and the error is logged,
                        // and control drops to the final return false.
                        transaction.Rollback();
                        ExceptionHelpers.ErrorRegister(ex);
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Deletes every discount definition with kod. Before saving, it queues one
        /// mdlAktarimHareket per safe with tip 17 and tum_veri_aktarilsin set to true. With three
        /// safes, three movement rows are added in the same SaveChanges as the delete, which Entity
        /// Framework applies as a single save. Exceptions are logged and return false.
        /// </summary>
        public bool iskontoTanimSil(string kod)
        {
            using (FSContext context = new FSContext())
            {
                try
                {
                    List<mdlIskontoTanim> iskontoTanimlari = context.IskontoTanimlari.Where(x => x.kod == kod).ToList();
                    if (iskontoTanimlari != null)
                    {
                        // Every mdlKasa row is loaded without a filter, so that one movement
                        // record is created per safe.
                        List<mdlKasa> kasalar = context.Kasalar.ToList();
                        foreach (mdlKasa kasa in kasalar)
                        {
                            context.Aktarim_Hareketleri.Add(new mdlAktarimHareket()
                            {
                                kasa_no = kasa.no,
                                tip = 17,
                                tum_veri_aktarilsin = true
                            });
                        }
                        context.IskontoTanimlari.RemoveRange(iskontoTanimlari);
                        context.SaveChanges();
                    }
                    // Returns true after the save, including when no stored definition matched
                    // kod.
                    return true;
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    return false;
                }
            }
        }

        /// <summary>
        /// One mdlIskontoTanim through GetFirst, keyed by kod.
        /// </summary>
        public mdlIskontoTanim GetIskontoTanimKod(string kod)
        {
            IInsertUpdateHelper insert = new mdlIskontoTanim();
            return insert.GetFirst<mdlIskontoTanim>(kod);
        }

        public DateTime GetIskontoTanimSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlIskontoTanim();
            return insert.GetSingleLastUpdate<mdlIskontoTanim>();
        }
        #endregion mdliskontoTanim

        #region mdlSatisSartTanim

        /// <summary>
        /// Calls GetSingleLastUpdate on the concrete mdlSatisSarti variable instead of through the
        /// interface; otherwise it is the same last-update read.
        /// </summary>
        public DateTime GetSatisSartTanimSingleLastUpdate()
        {
            mdlSatisSarti insert = new mdlSatisSarti();
            return insert.GetSingleLastUpdate<mdlSatisSarti>();
        }
        #endregion mdlSatisSartTanim

        #region ProgramParametre
        public bool SetProgramParametre(mdlProgramParametre programParametre)
        {
            IInsertUpdateHelper insert = programParametre;
            return insert.Set<mdlProgramParametre>();
        }

        /// <summary>
        /// The list overload of Set is called directly on a new mdlProgramParametre. Unlike the
        /// TusGrup list saves, an empty list is not indexed here.
        /// </summary>
        public bool SetProgramParametreListe(List<mdlProgramParametre> programParametreListe)
        {
            return new mdlProgramParametre().Set<mdlProgramParametre>(programParametreListe);
        }
        #endregion ProgramParametre

        #region MusteriSadakatKarti

        /// <summary>
        /// One loyalty card record through GetFirst, keyed by kod.
        /// </summary>
        public mdlMusteriSadakatKarti GetMusteriSadakatKart(string kod)
        {
            IInsertUpdateHelper insert = new mdlMusteriSadakatKarti();
            return insert.GetFirst<mdlMusteriSadakatKarti>(kod);
        }

        public List<mdlMusteriSadakatKarti> GetMusteriSadakatKartlari()
        {
            IInsertUpdateHelper insert = new mdlMusteriSadakatKarti();
            return insert.GetAll<mdlMusteriSadakatKarti>();
        }

        /// <summary>
        /// Persists the passed card through Set; UpdateMusteriSadakatKarti below offers the
        /// helper's Update path.
        /// </summary>
        public bool SetMusteriSadakatKarti(mdlMusteriSadakatKarti musteriSadakatKarti)
        {
            IInsertUpdateHelper insert = musteriSadakatKarti;
            return insert.Set<mdlMusteriSadakatKarti>();
        }

        public bool DeleteMusteriSadakatKarti(mdlMusteriSadakatKarti musteriSadakatKarti)
        {
            IInsertUpdateHelper insert = musteriSadakatKarti;
            return insert.Delete<mdlMusteriSadakatKarti>();
        }

        public DateTime GetMusteriSadakatKartiSingleLastUpdate()
        {
            IInsertUpdateHelper insert = new mdlMusteriSadakatKarti();
            return insert.GetSingleLastUpdate<mdlMusteriSadakatKarti>();
        }

        /// <summary>
        /// Runs the helper's Update path for the passed mdlMusteriSadakatKarti.
        /// </summary>
        public bool UpdateMusteriSadakatKarti(mdlMusteriSadakatKarti musteriSadakatKarti)
        {
            IInsertUpdateHelper insert = musteriSadakatKarti;
            return insert.Update<mdlMusteriSadakatKarti>();
        }
        #endregion MusteriSadakatKarti
    }
}
