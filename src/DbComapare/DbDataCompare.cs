/*
 * Copies data between a register's local database (FSConnection) and the central management
 * database (FSYonetimConnection) in both directions. Most loaders run the same way. Each asks
 * dataYonetim for a last-update timestamp and turns year 1 into 1900-01-01. Then it either
 * bulk-copies the whole center table into the local one or passes each center row changed since
 * that cutoff to Set. kasaBilgiAl runs one transfer kind, optionally truncating local tables
 * first. bilgiKontol drives it from pending Aktarim_Hareketleri rows, otomatikGuncelleme from
 * settings, and tumBilgiAl reloads everything. Sales documents and counts go the other way, each
 * in its own center transaction, and are flagged aktarildimi locally once committed.
 */
using DevExpress.XtraEditors;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Aktarim;
using LorneRex.Database.Model.Ayar;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Dizayn;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Model.Kullanici;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Plu;
using LorneRex.Database.Model.Resim;
using LorneRex.Database.Model.Sablon_Yetkileri;
using LorneRex.Database.Model.Sayim;
using LorneRex.Database.Model.Terazi;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Properties;
using LorneRex.Database.Tasarim;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace LorneRex.Database.DbComapare
{
    /// <summary>
    /// Holds no state of its own beyond the dataYonetim helper. Every method opens fresh FSContext
    /// instances, so calls do not share tracked entities. The only state shared across calls is the
    /// connection string that the bulk paths write into DbHelper.GetLayer. Most loaders return bool
    /// so kasaBilgiAl can decide whether a pending transfer row may be marked as received. Errors
    /// are logged through ExceptionHelpers.ErrorRegister instead of being thrown.
    /// </summary>
    public class DbDataCompare
    {
        /// <summary>
        /// Source of the per-table "last update" timestamps that decide between a full bulk copy
        /// and an incremental pass. It also supplies the center-side counters used elsewhere and
        /// the AktarimBaslat entry used by yonetimBilgiAl. One instance serves every method of this
        /// object.
        /// </summary>
        DataYonetim dataYonetim = new DataYonetim();
        #region Center To Store Data Compare

        /// <summary>
        /// İlk veri alma
        /// </summary>
        /// <param name="magazaNo"></param>
        /// <param name="kasaNo"></param>
        public void DataCompare(string magazaNo, string kasaNo)
        {
            //Aktarım_Hareket tablosuna bak aktarılması gereken bilgi var mı? varsa bu else de aktar.
            bilgiKontol(magazaNo, kasaNo);
            // Runs only after bilgiKontol has pulled the pending center-to-register transfers, so
            // outbound documents go up after local master data is refreshed. Its bool result is
            // discarded here. Only one document is sent per call, because EvrakYonetimeAktarim
            // returns after its first success.
            EvrakYonetimeAktarim();
        }
        /// <summary>
        /// Unlike DataCompare, this does not read Aktarim_Hareketleri and does not push documents.
        /// It only replays the transfer kinds listed in the center settings, each as an incremental
        /// load without truncation.
        /// </summary>
        public void DataCompareOto(string magazaNo, string kasaNo)
        {
            //Aktarım_Hareket tablosuna bak aktarılması gereken bilgi var mı? varsa bu else de aktar.
            otomatikGuncelleme(magazaNo, kasaNo);
        }

        /// <summary>
        /// Genel ayarları kontrol eder ve setleyerek kasa veri tablosuna bilgileri aktarır
        /// </summary>
        /// <returns></returns>
        bool GenelBilgiSet()
        {
            // The context is built outside the try block. A failure while constructing it
            // therefore reaches the caller instead of producing a false return.
            var context = new FSContext(FSContext.FSYonetimConnection);
            try
            {
                // The returned timestamp is the cutoff. Center rows with lastup_date at or after
                // it are copied.
                var getKasaBrunchDate = dataYonetim.GetGenelBilgiSingleLastUpdate();

                // Year 1 is what default(DateTime) carries, which is how "no local rows yet"
                // arrives. It is swapped for 1900-01-01 so the filter matches every dated row. For
                // example, 0001-01-01 becomes 1900-01-01, and a row stamped 2015-03-02 then passes
                // the >= test.
                if (getKasaBrunchDate.Year == 1)
                    getKasaBrunchDate = new DateTime(1900, 1, 1);

                // The test is >= rather than >, so a row stamped exactly at the cutoff is fetched
                // and passed to Set again on the next run. ToList materialises the query before
                // the loop, so no reader stays open on the center connection while Set runs.
                var searchKasa = context.GenelBilgiler.Where(x => x.lastup_date >= getKasaBrunchDate).ToList();

                foreach (var item in searchKasa)
                {
                    //Genel ayarları kasa tablosuna set eder.
                    item.Set<mdlKullanici>();
                }
                // Returns true even when no rows matched. Having nothing to copy counts as success
                // for kasaBilgiAl.
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including one inside Set, stops the loop at that row. Rows already
                // passed to Set stay as they are, and false keeps the pending transfer row
                // unmarked so it is retried.
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Yönetim formundaki merkez cari olarak tanımlı carileri aktarır
        /// </summary>
        void CenterCustomerSet()
        {
            // One center context is shared by the three loaders below. Their bool results are
            // ignored, so a failure in one does not stop the next.
            var context = new FSContext(FSContext.FSYonetimConnection);
            // Customers are loaded before their detail and address rows. Each of the three decides
            // its own bulk or incremental path from its own timestamp.
            CariInsert(context);
            CariDetayInsert(context);
            CariAdresInsert(context);
        }

        /// <summary>
        /// Used by CenterCustomerSet, which ignores the result, and by kasaBilgiAl for
        /// CariTanimlari, where false short-circuits CariDetayInsert.
        /// </summary>
        bool CariInsert(FSContext context)
        {
            try
            {
                // The cutoff comes from the register side through dataYonetim. It is then compared
                // against lastup_date values in the center table.
                var getCustomerKasa = dataYonetim.GetCustomerSingleLastUpdate();

                // Year 1 selects the bulk path, which reads the whole center table regardless of
                // date.
                if (getCustomerKasa.Year == 1)
                {
                    getCustomerKasa = new DateTime(1900, 1, 1);
                    // CariBulkInsert is void and logs its own errors. On this path the method
                    // returns true even when the bulk copy failed.
                    CariBulkInsert();
                }
                else
                {
                    // Incremental path. Only center rows changed at or after the cutoff are
                    // fetched, and each one goes to Set separately.
                    var searchCustomer = context.Cariler.Where(x => x.lastup_date >= getCustomerKasa).ToList();

                    foreach (var item in searchCustomer)
                    {
                        // A new mdlCari is filled from the center entity rather than passing the
                        // center entity itself. Only the properties listed here reach Set, so a
                        // new column must be added both here and in CariBulkInsert.
                        var customer = new mdlCari
                        {
                            unvan1 = item.unvan1,
                            kodu = item.kodu,
                            GuidNo = item.GuidNo,
                            RECno = item.RECno,
                            indirim_oran = item.indirim_oran,
                            lastup_date = item.lastup_date,
                            TempID = item.TempID,
                            vdaire_adi = item.vdaire_adi,
                            vdaire_no = item.vdaire_no,
                            create_date = item.create_date,
                            create_user = item.create_user,
                            efatura = item.efatura,
                            stok_satim_cinsi = item.stok_satim_cinsi,
                            fiyat_no = item.fiyat_no,
                            kredi_limit = item.kredi_limit,
                            lastup_user = item.lastup_user,
                            puan = item.puan,
                            unvan2 = item.unvan2,
                            cep_tel = item.cep_tel,
                            kilit = item.kilit,
                        };
                        // Called once per changed row. An exception here ends the loop and makes
                        // the method return false through the catch below.
                        customer.Set<mdlCari>();
                    }
                }
                // Both the bulk branch and the incremental branch end here with success.
                return true;
            }
            catch (Exception ex)
            {
                // The exception is recorded and converted into a false result instead of being
                // rethrown.
                ExceptionHelpers.ErrorRegister(ex);

                return false;
            }
        }

        /// <summary>
        /// Same bulk-or-incremental scheme as CariInsert, applied to the customer detail table.
        /// </summary>
        bool CariDetayInsert(FSContext context)
        {
            try
            {
                var getCustomerDetailKasa = dataYonetim.GetCustomerDetailSingleLastUpdate();

                if (getCustomerDetailKasa.Year == 1)
                {
                    getCustomerDetailKasa = new DateTime(1900, 1, 1);
                    // The bulk copy reports nothing back, so this branch always reaches the true
                    // return below.
                    CariDetayBulkInsert();
                }
                else
                {
                    // Unlike CariInsert, the center entities are passed to Set directly, with
                    // every mapped property, instead of being copied into a new object first.
                    var searchCustomerDetail = context.CariDetaylari.Where(x => x.lastup_date >= getCustomerDetailKasa).ToList();

                    foreach (var item in searchCustomerDetail)
                        item.Set<mdlCariDetay>();
                }
                return true;
            }
            catch (Exception ex)
            {
                // A failure in any row's Set ends the pass and yields false to kasaBilgiAl.
                ExceptionHelpers.ErrorRegister(ex);

                return false;
            }
        }

        /// <summary>
        /// Full copy of the center detail table into the local one through a bulk copy. Any
        /// exception is logged rather than thrown, so callers cannot tell success from failure.
        /// </summary>
        public void CariDetayBulkInsert()
        {
            try
            {
                // This local context is created only to read its connection string. It is disposed
                // when the block ends, but the string stays in DbHelper.GetLayer.
                using (var contextCariDetay = new FSContext())
                {
                    // Points the shared bulk-copy helper at the local database. This must happen
                    // before SqlBulkCopyInsert below. Any later user of DbHelper.GetLayer will
                    // also see this connection string.
                    DbHelper.GetLayer.CnnString = contextCariDetay.Database.Connection.ConnectionString;
                    // The source rows are read from the center database through this second
                    // context.
                    var context = new FSContext(FSContext.FSYonetimConnection);

                    // The DbSet is enumerated directly in the loop below, so rows stream from the
                    // center without a date or store filter.
                    var aktarilanCariDetay = context.CariDetaylari;

                    // The DataTable name is the destination passed to SqlBulkCopyInsert, so it has
                    // to name the local table.
                    var dt = new DataTable(Tablolar.CARI_DETAY);
                    // Column types and order here must match the argument order in Rows.Add below.
                    // Rows.Add assigns its arguments to columns by position.
                    dt.Columns.Add("caridt_GuidNo", typeof(Guid));
                    dt.Columns.Add("caridt_TempID", typeof(int));
                    dt.Columns.Add("caridt_create_date", typeof(DateTime));
                    dt.Columns.Add("caridt_create_user", typeof(int));
                    dt.Columns.Add("caridt_lastup_date", typeof(DateTime));
                    dt.Columns.Add("caridt_lastup_user", typeof(int));
                    dt.Columns.Add("caridt_cari_kod", typeof(string));
                    dt.Columns.Add("caridt_acik_hesap_bakiye_limit_kontrol", typeof(int));
                    dt.Columns.Add("caridt_acik_hesap_bakiye_limiti", typeof(double));

                    // Every center detail row is attempted. One that cannot be converted to the
                    // column types is logged and skipped, and the rest are still added.
                    foreach (var item in aktarilanCariDetay)
                    {
                        try
                        {
                            dt.Rows.Add(item.GuidNo, item.TempID, item.create_date, item.create_user, item.lastup_date, item.lastup_user, item.cari_kod, item.acik_hesap_bakiye_limit_kontrol, item.acik_hesap_bakiye_limiti);
                        }
                        catch (Exception ex2)
                        {
                            ExceptionHelpers.ErrorRegister(ex2);
                        }
                    }
                    // Skips the bulk call when the center table is empty or every row failed. An
                    // empty local table is then left as it is.
                    if (dt.Rows.Count > 0)
                        DbHelper.GetLayer.SqlBulkCopyInsert(dt, dt.TableName);
                }
            }
            catch (Exception ex)
            {
                // Covers connection and bulk-copy failures. They are logged and swallowed, so
                // CariInsert still reports success.
                ExceptionHelpers.ErrorRegister(ex);
            }
        }

        /// <summary>
        /// Full copy of the center customer table into CARI_HESAPLAR using the same DataTable and
        /// bulk-copy pattern as CariDetayBulkInsert.
        /// </summary>
        public void CariBulkInsert()
        {
            try
            {
                using (var contextCari = new FSContext())
                {
                    // Sets the shared helper's connection string to the local database before any
                    // rows are built. The bulk copy further down depends on it.
                    DbHelper.GetLayer.CnnString = contextCari.Database.Connection.ConnectionString;
                    var context = new FSContext(FSContext.FSYonetimConnection);

                    var aktarilanCari = context.Cariler;

                    // The destination name is given as a literal here. The detail and truncation
                    // code use Tablolar constants instead.
                    var dt = new DataTable("CARI_HESAPLAR");
                    dt.Columns.Add("cari_GuidNo", typeof(Guid));
                    dt.Columns.Add("cari_TempID", typeof(int));
                    dt.Columns.Add("cari_create_date", typeof(DateTime));
                    dt.Columns.Add("cari_create_user", typeof(int));
                    dt.Columns.Add("cari_lastup_date", typeof(DateTime));
                    dt.Columns.Add("cari_lastup_user", typeof(int));
                    dt.Columns.Add("cari_kodu", typeof(string));
                    dt.Columns.Add("cari_unvan1", typeof(string));
                    dt.Columns.Add("cari_unvan2", typeof(string));
                    dt.Columns.Add("cari_vdaire_adi", typeof(string));
                    dt.Columns.Add("cari_vdaire_no", typeof(string));
                    dt.Columns.Add("cari_indirim_oran", typeof(double));
                    dt.Columns.Add("cari_fiyat_no", typeof(int));
                    dt.Columns.Add("cari_puan", typeof(double));
                    dt.Columns.Add("cari_kredi_limit", typeof(double));
                    dt.Columns.Add("cari_efatura", typeof(byte));
                    dt.Columns.Add("cari_stok_satim_cinsi", typeof(byte));
                    dt.Columns.Add("cari_cep_tel", typeof(string));
                    dt.Columns.Add("cari_kilit", typeof(bool));

                    foreach (var item in aktarilanCari)
                    {
                        try
                        {
                            // The 19 values are in the same order as the 19 columns declared
                            // above. Inserting a column means inserting its value at the same
                            // position here.
                            dt.Rows.Add(item.GuidNo, item.TempID, item.create_date, item.create_user, item.lastup_date, item.lastup_user, item.kodu, item.unvan1, item.unvan2, item.vdaire_adi, item.vdaire_no, item.indirim_oran, item.fiyat_no, item.puan, item.kredi_limit, item.efatura, item.stok_satim_cinsi, item.cep_tel, item.kilit);
                        }
                        catch (Exception ex2)
                        {
                            ExceptionHelpers.ErrorRegister(ex2);
                        }
                    }
                    // A bulk copy runs only when at least one row converted successfully.
                    if (dt.Rows.Count > 0)
                        DbHelper.GetLayer.SqlBulkCopyInsert(dt, dt.TableName);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
        }

        /// <summary>
        /// Same scheme for the customer address table. Called by CenterCustomerSet and by
        /// kasaBilgiAl for CariAdresleri.
        /// </summary>
        bool CariAdresInsert(FSContext context)
        {
            try
            {
                var getCustomerAddressBrunchDate = dataYonetim.GetCustomerAdressSingleLastUpdate();

                if (getCustomerAddressBrunchDate.Year == 1)
                {
                    getCustomerAddressBrunchDate = new DateTime(1900, 1, 1);
                    // Year 1 triggers a full copy of every center address row.
                    CariAdresBulkInsert();
                }
                else
                {
                    // Center entities changed at or after the cutoff are passed to Set unchanged.
                    var searchCustomerAddress = context.CariAdresler.Where(x => x.lastup_date >= getCustomerAddressBrunchDate).ToList();

                    foreach (var item in searchCustomerAddress)
                        item.Set<mdlCariAdres>();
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
        /// Copies every center address row into CARI_HESAP_ADRESLERI through the shared bulk-copy
        /// helper.
        /// </summary>
        public void CariAdresBulkInsert()
        {
            try
            {
                using (var contextCariAdres = new FSContext())
                {
                    // Redirects DbHelper.GetLayer to the local database. Rows are read from the
                    // center context created next.
                    DbHelper.GetLayer.CnnString = contextCariAdres.Database.Connection.ConnectionString;
                    var context = new FSContext(FSContext.FSYonetimConnection);

                    var aktarilanCariAdres = context.CariAdresler;

                    var dt = new DataTable("CARI_HESAP_ADRESLERI");
                    dt.Columns.Add("adr_GuidNo", typeof(Guid));
                    dt.Columns.Add("adr_TempID", typeof(int));
                    dt.Columns.Add("adr_create_date", typeof(DateTime));
                    dt.Columns.Add("adr_create_user", typeof(int));
                    dt.Columns.Add("adr_lastup_date", typeof(DateTime));
                    dt.Columns.Add("adr_lastup_user", typeof(int));
                    dt.Columns.Add("adr_cari_kodu", typeof(string));
                    dt.Columns.Add("adr_no", typeof(string));
                    dt.Columns.Add("adr_adres", typeof(string));
                    dt.Columns.Add("adr_tic_sic_no", typeof(string));
                    dt.Columns.Add("adr_ulke", typeof(string));
                    dt.Columns.Add("adr_sehir", typeof(string));
                    dt.Columns.Add("adr_ilce", typeof(string));
                    dt.Columns.Add("adr_efatura_alias", typeof(string));
                    dt.Columns.Add("adr_is_tel", typeof(string));
                    dt.Columns.Add("adr_cep_tel", typeof(string));
                    dt.Columns.Add("adr_mail", typeof(string));

                    foreach (var item in aktarilanCariAdres)
                    {
                        try
                        {
                            // 17 values matching the 17 declared columns by position. A value that
                            // does not fit its column type throws and drops only that row.
                            dt.Rows.Add(item.GuidNo, item.TempID, item.create_date, item.create_user, item.lastup_date, item.lastup_user, item.cari_kodu, item.no, item.adres, item.tic_sic_no, item.ulke, item.sehir, item.ilce, item.efatura_alias, item.is_tel, item.cep_tel, item.mail);
                        }
                        catch (Exception ex2)
                        {
                            ExceptionHelpers.ErrorRegister(ex2);
                        }
                    }
                    // Nothing is written when no row could be built.
                    if (dt.Rows.Count > 0)
                        DbHelper.GetLayer.SqlBulkCopyInsert(dt, dt.TableName);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
        }

        /// <summary>
        /// Yönetim formundaki stok, barkod ve stok resim bilgilerini aktarır
        /// </summary>
        void CenterProductSet(string magazaNo)
        {
            // The stock loader runs first, then barcodes filtered to magazaNo, then images. Their
            // bool results are ignored here.
            var context = new FSContext(FSContext.FSYonetimConnection);
            StokInsert(context);
            BarkodInsert(context, magazaNo);
            StokResimIsert(context);
        }

        /// <summary>
        /// Runs four groups in sequence: tax and currency, the three group tables, then stock
        /// itself. The first two groups log their own errors and carry on, so the returned value
        /// reflects only the stock part at the end.
        /// </summary>
        bool StokInsert(FSContext context)
        {
            try
            {

                // Tax rows use their own timestamp, separate from stock.
                var getTaxBrunchDate = dataYonetim.GetTaxSingleLastUpdate();

                if (getTaxBrunchDate.Year == 1)
                    getTaxBrunchDate = new DateTime(1900, 1, 1);

                // Every tax row changed since the cutoff is copied. Tax and currency never take
                // the bulk path.
                var searchTax = context.Vergiler.Where(x => x.lastup_date >= getTaxBrunchDate).ToList();

                foreach (var item in searchTax)
                {
                    // Only these five properties of the center tax row are carried into the new
                    // object given to Set.
                    var tax = new mdlVergi
                    {
                        RECno = item.RECno,
                        no = item.no,
                        oran = item.oran,
                        lastup_date = item.lastup_date,
                        aciklama = item.aciklama
                    };

                    tax.Set<mdlVergi>();
                }

                // The currency table has its own cutoff, read after the tax rows have been
                // handled.
                var getDovizLastUpdate = dataYonetim.getDovizLastUpdate();

                if (getDovizLastUpdate.Year == 1)
                    getDovizLastUpdate = new DateTime(1900, 1, 1);

                // Because this runs in the same try as the tax loop, a tax failure skips the
                // currency rows for this call.
                var searchDoviz = context.DovizCinsleri.Where(x => x.lastup_date >= getDovizLastUpdate).ToList();

                foreach (var item in searchDoviz)
                {
                    // The buy and sell amounts are copied together with the identifying fields, so
                    // a rate change at the center arrives with the row's new lastup_date.
                    var doviz = new mdlDovizCins
                    {
                        RECno = item.RECno,
                        no = item.no,
                        sembol = item.sembol,
                        lastup_date = item.lastup_date,
                        isim = item.isim,
                        orj_isim = item.orj_isim,
                        alis_tutar = item.alis_tutar,
                        satis_tutar = item.satis_tutar
                    };

                    doviz.Set<mdlDovizCins>();
                }
            }
            catch (Exception ex)
            {
                // Logged only. Execution continues to the group tables, and the failure does not
                // change the method's result.
                ExceptionHelpers.ErrorRegister(ex);
            }

            /* Ana Grup, Alt Grup, Reyon Aktarım*/
            try
            {
                // Each of the three group tables below has its own try, so a failure in one does
                // not block the others.
                try
                {
                    // Main groups use their own last-update timestamp.
                    var getAnaGrupBrunchDate = dataYonetim.GetMainGroupSingleLastUpdate();

                    if (getAnaGrupBrunchDate.Year == 1)
                        getAnaGrupBrunchDate = new DateTime(1900, 1, 1);

                    // All main groups changed since the cutoff, with no store filter.
                    var searchMainGroup = context.AnaGruplar.Where(x => x.lastup_date >= getAnaGrupBrunchDate).ToList();

                    foreach (var itemMainGroup in searchMainGroup)
                    {
                        // The new object carries only identity, audit, code and name fields from
                        // the center row.
                        var mainGroup = new mdlAnaGrup
                        {
                            TempID = itemMainGroup.TempID,
                            lastup_date = itemMainGroup.lastup_date,
                            kodu = itemMainGroup.kodu,
                            RECno = itemMainGroup.RECno,
                            GuidNo = itemMainGroup.GuidNo,
                            isim = itemMainGroup.isim,
                            create_date = itemMainGroup.create_date,
                            create_user = itemMainGroup.create_user,
                            lastup_user = itemMainGroup.lastup_user
                        };

                        mainGroup.Set<mdlAnaGrup>();
                    }
                }
                catch (Exception ex)
                {
                    // Logged. Sub-groups and sections are still attempted.
                    ExceptionHelpers.ErrorRegister(ex);
                }
                // Sub-groups are handled after main groups, so a sub-group's anagrup_kod can refer
                // to a main group loaded just before.
                try
                {
                    var getAltGrupBrunchDate = dataYonetim.GetSubGroupSingleLastUpdate();

                    if (getAltGrupBrunchDate.Year == 1)
                        getAltGrupBrunchDate = new DateTime(1900, 1, 1);

                    // Changed sub-groups at or after their own cutoff.
                    var searchSubGroup = context.AltGruplar.Where(x => x.lastup_date >= getAltGrupBrunchDate).ToList();

                    foreach (var itemSubGroup in searchSubGroup)
                    {
                        var subGroup = new mdlAltGrup
                        {
                            TempID = itemSubGroup.TempID,
                            lastup_date = itemSubGroup.lastup_date,
                            kodu = itemSubGroup.kodu,
                            RECno = itemSubGroup.RECno,
                            GuidNo = itemSubGroup.GuidNo,
                            isim = itemSubGroup.isim,
                            anagrup_kod = itemSubGroup.anagrup_kod,
                            create_date = itemSubGroup.create_date,
                            create_user = itemSubGroup.create_user,
                            lastup_user = itemSubGroup.lastup_user
                        };

                        subGroup.Set<mdlAltGrup>();
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                }
                // Section rows are loaded last of the three group tables, with their own timestamp
                // and error handling.
                try
                {
                    var getReyonBrunchDate = dataYonetim.GetSectionSingleLastUpdate();

                    if (getReyonBrunchDate.Year == 1)
                        getReyonBrunchDate = new DateTime(1900, 1, 1);

                    // Every section changed since the cutoff is fetched. The table has no store
                    // column in this filter.
                    var searchSection = context.Reyonlar.Where(x => x.lastup_date >= getReyonBrunchDate).ToList();

                    foreach (var itemSection in searchSection)
                    {
                        var section = new mdlReyon
                        {
                            TempID = itemSection.TempID,
                            lastup_date = itemSection.lastup_date,
                            kodu = itemSection.kodu,
                            RECno = itemSection.RECno,
                            GuidNo = itemSection.GuidNo,
                            isim = itemSection.isim,
                            create_date = itemSection.create_date,
                            create_user = itemSection.create_user,
                            lastup_user = itemSection.lastup_user
                        };

                        section.Set<mdlReyon>();
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                }
            }
            catch (Exception ex)
            {
                // Reached only if something outside the three inner try blocks throws. The stock
                // part below still runs.
                ExceptionHelpers.ErrorRegister(ex);
            }

            // The stock part alone determines the return value of StokInsert.
            try
            {
                // Stock has its own last-update timestamp, independent of the tax and group
                // cutoffs above.
                var getStockBrunchDate = dataYonetim.GetStockSingleLastUpdate();

                if (getStockBrunchDate.Year == 1)
                {
                    getStockBrunchDate = new DateTime(1900, 1, 1);
                    // A full bulk copy replaces the incremental pass when the register has no
                    // stock date yet. Its bool result is not checked.
                    StokBulkInsert();
                }
                else
                {
                    // Incremental path. Center stock rows at or after the cutoff are fetched in
                    // one query.
                    var searchStock = context.Stoklar.Where(x => x.lastup_date >= getStockBrunchDate).ToList();

                    foreach (var item in searchStock)
                    {
                        // Properties are copied one by one into a fresh mdlStok. A stock column
                        // missing from this list does not reach Set on the incremental path, even
                        // if StokBulkInsert copies it.
                        var stok = new mdlStok();

                        stok.alt_grup_kodu = item.alt_grup_kodu;
                        stok.ana_grup_kodu = item.ana_grup_kodu;
                        stok.lastup_date = item.lastup_date;
                        stok.GuidNo = item.GuidNo;
                        stok.RECno = item.RECno;
                        stok.per_vergi = item.per_vergi;
                        stok.reyon_kodu = item.reyon_kodu;
                        stok.isim = item.isim;
                        stok.kod = item.kod;
                        stok.TempID = item.TempID;
                        stok.cins = item.cins;
                        stok.create_date = item.create_date;
                        stok.create_user = item.create_user;
                        stok.kisa_ismi = item.kisa_ismi;
                        stok.lastup_user = item.lastup_user;
                        stok.max_stok = item.max_stok;
                        stok.mensei = item.mensei;
                        stok.min_stok = item.min_stok;
                        stok.top_vergi = item.top_vergi;
                        stok.yabanci_ismi = item.yabanci_ismi;
                        stok.yerli = item.yerli;
                        stok.kasada_fiyat_belirlensin = item.kasada_fiyat_belirlensin;
                        stok.doviz_cinsi = item.doviz_cinsi;
                        stok.satisa_dursun = item.satisa_dursun;
                        stok.aktif_pasif = item.aktif_pasif;
                        stok.yazici_grup_kodu = item.yazici_grup_kodu;
                        stok.aciklama_grup_kodu = item.aciklama_grup_kodu;

                        // An exception for any row ends the loop and returns false.
                        stok.Set<mdlStok>();
                    }
                }
                // True on both the bulk and incremental paths, whatever happened in the earlier
                // sections.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);

                return false;
            }
        }

        /// <summary>
        /// Full copy of the center stock table into STOKLAR. Returns false only when the whole
        /// operation throws. Failures on single rows are logged and skipped, so the result can
        /// still be true.
        /// </summary>
        bool StokBulkInsert()
        {
            try
            {
                using (var contextStok = new FSContext())
                {
                    // The bulk copy is aimed at the local database by changing the shared helper's
                    // connection string first.
                    DbHelper.GetLayer.CnnString = contextStok.Database.Connection.ConnectionString;

                    var context = new FSContext(FSContext.FSYonetimConnection);

                    var aktarilanStok = context.Stoklar;

                    // The 26 columns below fix the layout that the Rows.Add call must follow
                    // position by position.
                    var dt = new DataTable("STOKLAR");
                    dt.Columns.Add("sto_GuidNo", typeof(Guid));
                    dt.Columns.Add("sto_TempID", typeof(int));
                    dt.Columns.Add("sto_create_date", typeof(DateTime));
                    dt.Columns.Add("sto_create_user", typeof(int));
                    dt.Columns.Add("sto_lastup_date", typeof(DateTime));
                    dt.Columns.Add("sto_lastup_user", typeof(int));
                    dt.Columns.Add("sto_kod", typeof(string));
                    dt.Columns.Add("sto_isim", typeof(string));
                    dt.Columns.Add("sto_kisa_ismi", typeof(string));
                    dt.Columns.Add("sto_yabanci_ismi", typeof(string));
                    dt.Columns.Add("sto_cins", typeof(int));
                    dt.Columns.Add("sto_yerli", typeof(bool));
                    dt.Columns.Add("sto_mensei", typeof(string));
                    dt.Columns.Add("sto_per_vergi", typeof(byte));
                    dt.Columns.Add("sto_top_vergi", typeof(byte));
                    dt.Columns.Add("sto_min_stok", typeof(double));
                    dt.Columns.Add("sto_max_stok", typeof(double));
                    dt.Columns.Add("sto_ana_grup_kodu", typeof(string));
                    dt.Columns.Add("sto_alt_grup_kodu", typeof(string));
                    dt.Columns.Add("sto_reyon_kodu", typeof(string));
                    dt.Columns.Add("sto_doviz_cinsi", typeof(byte));
                    dt.Columns.Add("sto_kasada_fiyat_belirlensin", typeof(bool));
                    dt.Columns.Add("sto_aktif_pasif", typeof(bool));
                    dt.Columns.Add("sto_satisa_dursun", typeof(byte));
                    dt.Columns.Add("sto_yazici_grup_kodu", typeof(string));
                    dt.Columns.Add("sto_aciklama_grup_kodu", typeof(string));

                    foreach (var item in aktarilanStok)
                    {
                        try
                        {
                            // Values are in declared column order. For example the 13th value,
                            // mensei, lands in sto_mensei because that was the 13th column added.
                            dt.Rows.Add(item.GuidNo, item.TempID, item.create_date, item.create_user, item.lastup_date, item.lastup_user, item.kod, item.isim, item.kisa_ismi, item.yabanci_ismi, item.cins, item.yerli, item.mensei, item.per_vergi, item.top_vergi, item.min_stok, item.max_stok, item.ana_grup_kodu, item.alt_grup_kodu, item.reyon_kodu, item.doviz_cinsi, item.kasada_fiyat_belirlensin, item.aktif_pasif, item.satisa_dursun, item.yazici_grup_kodu, item.aciklama_grup_kodu);
                        }
                        catch (Exception ex2)
                        {
                            ExceptionHelpers.ErrorRegister(ex2);
                        }
                    }

                    // An all-failed or empty read leaves the local table untouched.
                    if (dt.Rows.Count > 0)
                        DbHelper.GetLayer.SqlBulkCopyInsert(dt, dt.TableName);

                    return true;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }

        /// <summary>
        /// Barcodes are the only product data here filtered by store. Only rows whose depono equals
        /// magazaNo are copied, on both paths.
        /// </summary>
        bool BarkodInsert(FSContext context, string magazaNo)
        {
            try
            {
                var getBarcodekBrunchDate = dataYonetim.GetBarcodeSingleLastUpdate();

                if (getBarcodekBrunchDate.Year == 1)
                {
                    getBarcodekBrunchDate = new DateTime(1900, 1, 1);
                    // The full copy is also limited to magazaNo.
                    BarkodBulkInsert(magazaNo);
                }
                else
                {
                    // Store and date filters apply together. A barcode for another depono is never
                    // fetched, even when it changed.
                    var searchBarcode = context.Barkodlar.Where(x => x.depono == magazaNo && x.lastup_date >= getBarcodekBrunchDate).ToList();

                    foreach (var item in searchBarcode)
                    {
                        // Prices one to five, unit data and batch fields are copied into a new
                        // mdlBarkod before Set.
                        var barcode = new mdlBarkod
                        {
                            barkodu = item.barkodu,
                            depono = item.depono,
                            birim_ad = item.birim_ad,
                            icerik = item.icerik,
                            birim_fiyat1 = item.birim_fiyat1,
                            birim_fiyat2 = item.birim_fiyat2,
                            birim_fiyat3 = item.birim_fiyat3,
                            birim_fiyat4 = item.birim_fiyat4,
                            birim_fiyat5 = item.birim_fiyat5,
                            GuidNo = item.GuidNo,
                            RECno = item.RECno,
                            birim_katsayi = item.birim_katsayi,
                            birim_agirlik = item.birim_agirlik,
                            lastup_date = item.lastup_date,
                            stokkodu = item.stokkodu,
                            TempID = item.TempID,
                            tip = item.tip,
                            parti_kodu = item.parti_kodu,
                            baglanti = item.baglanti,
                            birim_pntr = item.birim_pntr,
                            create_date = item.create_date,
                            create_user = item.create_user,
                            lastup_user = item.lastup_user,
                            lot_no = item.lot_no
                        };

                        barcode.Set<mdlBarkod>();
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
        /// Builds a bulk-copy table from the center barcodes of one store and writes it to
        /// STOK_BARKOD_TANIMLARI locally.
        /// </summary>
        bool BarkodBulkInsert(string magazaNo)
        {
            try
            {
                using (var contextBarcode = new FSContext())
                {
                    DbHelper.GetLayer.CnnString = contextBarcode.Database.Connection.ConnectionString;

                    var context = new FSContext(FSContext.FSYonetimConnection);

                    // Unlike the other bulk methods, the rows are filtered to the given depono and
                    // fully materialised with ToList before the DataTable is built.
                    var searchBarcodes = context.Barkodlar.Where(x => x.depono == magazaNo).ToList();
                    var dt = new DataTable("STOK_BARKOD_TANIMLARI");
                    dt.Columns.Add("bar_GuidNo", typeof(Guid));
                    dt.Columns.Add("bar_TempID", typeof(int));
                    dt.Columns.Add("bar_create_date", typeof(DateTime));
                    dt.Columns.Add("bar_create_user", typeof(int));
                    dt.Columns.Add("bar_lastup_date", typeof(DateTime));
                    dt.Columns.Add("bar_lastup_user", typeof(int));
                    dt.Columns.Add("bar_barkodu", typeof(string));
                    dt.Columns.Add("bar_stokkodu", typeof(string));
                    dt.Columns.Add("bar_depono", typeof(string));
                    dt.Columns.Add("bar_parti_kodu", typeof(string));
                    dt.Columns.Add("bar_lot_no", typeof(int));
                    dt.Columns.Add("bar_tip", typeof(byte));
                    dt.Columns.Add("bar_icerik", typeof(byte));
                    dt.Columns.Add("bar_baglanti", typeof(byte));
                    dt.Columns.Add("bar_birim_ad", typeof(string));
                    dt.Columns.Add("bar_birim_pntr", typeof(byte));
                    dt.Columns.Add("bar_birim_agirlik", typeof(double));
                    dt.Columns.Add("bar_birim_katsayi", typeof(double));
                    dt.Columns.Add("bar_birim_fiyat1", typeof(double));
                    dt.Columns.Add("bar_birim_fiyat2", typeof(double));
                    dt.Columns.Add("bar_birim_fiyat3", typeof(double));
                    dt.Columns.Add("bar_birim_fiyat4", typeof(double));
                    dt.Columns.Add("bar_birim_fiyat5", typeof(double));

                    foreach (var item in searchBarcodes)
                    {
                        try
                        {
                            // The 23 values follow the declared column order. The statement is
                            // wrapped over two lines but is a single Rows.Add call.
                            dt.Rows.Add(item.GuidNo, item.TempID, item.create_date, item.create_user, item.lastup_date, item.lastup_user, item.barkodu, item.stokkodu, item.depono, item.parti_kodu, item.lot_no,
                  item.tip, item.icerik, item.baglanti, item.birim_ad, item.birim_pntr, item.birim_agirlik, item.birim_katsayi, item.birim_fiyat1, item.birim_fiyat2, item.birim_fiyat3, item.birim_fiyat4, item.birim_fiyat5);
                        }
                        catch (Exception ex2)
                        {
                            ExceptionHelpers.ErrorRegister(ex2);
                        }
                    }

                    if (dt.Rows.Count > 0)
                        DbHelper.GetLayer.SqlBulkCopyInsert(dt, dt.TableName);

                    // True after the copy whether or not any rows were skipped.
                    return true;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);

                return false;
            }
        }

        /// <summary>
        /// Image rows follow the same bulk-or-incremental scheme, keyed on their own timestamp.
        /// </summary>
        bool StokResimIsert(FSContext context)
        {
            try
            {
                var getStockImageBrunchDate = dataYonetim.GetStokResimSingleLastUpdate();

                if (getStockImageBrunchDate.Year == 1)
                {
                    getStockImageBrunchDate = new DateTime(1900, 1, 1);
                    // The bulk image copy is void, so failures there still lead to a true return.
                    StokResimBulkInsert();
                }
                else
                {
                    // Image rows changed since the cutoff, with no store or stock filter.
                    var searchStockImage = context.Image.Where(x => x.lastup_date >= getStockImageBrunchDate).ToList();

                    foreach (var item in searchStockImage)
                    {
                        // The binary Data is copied along with rec_no and record_guid, which tie
                        // the image to the record it belongs to.
                        var image = new mdlImageData
                        {
                            lastup_date = item.lastup_date,
                            GuidNo = item.GuidNo,
                            RECno = item.RECno,
                            TempID = item.TempID,
                            create_date = item.create_date,
                            create_user = item.create_user,
                            lastup_user = item.lastup_user,
                            rec_no = item.rec_no,
                            record_guid = item.record_guid,
                            Data = item.Data
                        };

                        image.Set<mdlImageData>();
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
        /// Full copy of the center image table into RESIM_VERI through the shared bulk helper.
        /// </summary>
        void StokResimBulkInsert()
        {
            try
            {
                using (var contextStokResim = new FSContext())
                {
                    // Points DbHelper.GetLayer at the local database before the copy.
                    DbHelper.GetLayer.CnnString = contextStokResim.Database.Connection.ConnectionString;

                    var context = new FSContext(FSContext.FSYonetimConnection);

                    var aktarilanStokResim = context.Image;

                    var dt = new DataTable("RESIM_VERI");
                    dt.Columns.Add("rsm_GuidNo", typeof(Guid));
                    dt.Columns.Add("rsm_TempID", typeof(int));
                    dt.Columns.Add("rsm_create_date", typeof(DateTime));
                    dt.Columns.Add("rsm_create_user", typeof(int));
                    dt.Columns.Add("rsm_lastup_date", typeof(DateTime));
                    dt.Columns.Add("rsm_lastup_user", typeof(int));
                    dt.Columns.Add("rsm_rec_no", typeof(int));
                    dt.Columns.Add("rsm_record_guid", typeof(Guid));
                    // Binary image payloads go into a byte[] column so the bulk copy can carry
                    // them unchanged.
                    dt.Columns.Add("rsm_Data", typeof(byte[]));

                    foreach (var item in aktarilanStokResim)
                    {
                        try
                        {
                            dt.Rows.Add(item.GuidNo, item.TempID, item.create_date, item.create_user, item.lastup_date, item.lastup_user, item.rec_no, item.record_guid, item.Data);
                        }
                        catch (Exception ex2)
                        {
                            ExceptionHelpers.ErrorRegister(ex2);
                        }
                    }

                    // The copy is skipped when no image row could be added.
                    if (dt.Rows.Count > 0)
                        DbHelper.GetLayer.SqlBulkCopyInsert(dt, dt.TableName);
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
        }

        /// <summary>
        /// Yönetim formundaki mağaza tanımlarını aktarır.
        /// </summary>
        void CenterBrunchSet(string magazaNo)
        {
            // Store rows are loaded with the usual year-1 fallback. The query filters on
            // lastup_date only, so changed rows for every store are copied.
            var context = new FSContext(FSContext.FSYonetimConnection);

            try
            {
                var getBrunchDate = dataYonetim.GetStoreSingleLastUpdate();

                if (getBrunchDate.Year == 1)
                    getBrunchDate = new DateTime(1900, 1, 1);

                // Every store row at or after the cutoff, not just the one matching magazaNo.
                var searchBrunch =  context.Magazalar.Where(x => x.lastup_date >= getBrunchDate ).ToList();

                foreach (var itemBrunch in searchBrunch)
                {
                    // Project, company and branch numbers travel with each store row alongside its
                    // name and document settings.
                    var brunch = new mdlMagaza
                    {
                        adres = itemBrunch.adres,
                        evrak_tipi = itemBrunch.evrak_tipi,
                        GuidNo = itemBrunch.GuidNo,
                        RECno = itemBrunch.RECno,
                        magaza_evrak_cinsi = itemBrunch.magaza_evrak_cinsi,
                        kod = itemBrunch.kod,
                        lastup_date = itemBrunch.lastup_date,
                        isim = itemBrunch.isim,
                        TempID = itemBrunch.TempID,
                        create_date = itemBrunch.create_date,
                        create_user = itemBrunch.create_user,
                        lastup_user = itemBrunch.lastup_user,
                        proje_kodu = itemBrunch.proje_kodu,
                        firma_no = itemBrunch.firma_no,
                        sube_no = itemBrunch.sube_no
                    };

                    brunch.Set<mdlMagaza>();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged. The method is void, so callers cannot react to them.
                ExceptionHelpers.ErrorRegister(ex);
            }
        }

        /// <summary>
        /// Loads design groups for this store, or with an empty depo_no, that changed since the
        /// cutoff. For each group that Set accepts, its templates are stored too and written to
        /// disk as .frx files.
        /// </summary>
        bool CenterTemplateSet(string magazaNo)
        {
            var context = new FSContext(FSContext.FSYonetimConnection);
            try
            {
                var getDesignGroupBrunchDate = dataYonetim.GetDesignGroupSingleLastUpdate();

                if (getDesignGroupBrunchDate.Year == 1)
                    getDesignGroupBrunchDate = new DateTime(1900, 1, 1);

                // A group matches when its depo_no equals magazaNo or is empty, and its
                // lastup_date is at or after the group cutoff.
                var searchDesingnGroup = context.DizaynGruplari.Where(x => (x.depo_no == magazaNo || x.depo_no.Equals("")) && x.lastup_date >= getDesignGroupBrunchDate).ToList();

                foreach (var item in searchDesingnGroup)
                {
                    var dizaynGrup = new mdlDizaynGrup
                    {
                        aciklama = item.aciklama,
                        depo_no = item.depo_no,
                        RECno = item.RECno,
                        kod = item.kod,
                        lastup_date = item.lastup_date,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        GuidNo = item.GuidNo,
                        lastup_user = item.lastup_user,
                        TempID = item.TempID,
                    };

                    // Templates are processed only when Set reports success for their group. A
                    // group Set rejects brings none of its templates.
                    if (dizaynGrup.Set<mdlDizaynGrup>())
                    {
                        var dizaynSablonDate = context.DizaynSablonlari.Where(x => x.grup_no == item.kod).OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();

                        if (dizaynSablonDate.Year == 1)
                            dizaynSablonDate = new DateTime(1900, 1, 1);

                        // Templates are filtered by the group's cutoff, not by a separate template
                        // timestamp. A template changed before that cutoff is not reloaded, even
                        // when its group is.
                        var searchDesing = context.DizaynSablonlari.Where(x => x.grup_no == item.kod && x.lastup_date >= getDesignGroupBrunchDate).ToList();

                        foreach (var item3 in searchDesing)
                        {
                            var dizaynSablon = new mdlDizaynSablon
                            {
                                data = item3.data,
                                grup_no = item3.grup_no,
                                RECno = item3.RECno,
                                lastup_date = item3.lastup_date,
                                tip = item3.tip,
                                create_date = item3.create_date,
                                create_user = item3.create_user,
                                GuidNo = item3.GuidNo,
                                lastup_user = item3.lastup_user,
                                TempID = item3.TempID,
                            };

                            // The template row is stored before its file is written. A failed file
                            // write still leaves the row in place.
                            dizaynSablon.Set<mdlDizaynSablon>();

                            try
                            {
                                var tip = dizaynSablon.tip;
                                // The file name is the group's aciklama, a dash, and the template
                                // type cast to EvrakTipi. For a defined value this prints the enum
                                // member name, otherwise the number. Files go under DesingSablon
                                // in the current working directory, and an existing file is
                                // overwritten.
                                System.IO.File.WriteAllBytes(Environment.CurrentDirectory + "\\DesingSablon\\" + item.aciklama + "-" + (EvrakTipi)tip + ".frx", dizaynSablon.data);
                            }
                            catch
                            { }
                        }
                    }
                }

                // True once every group and template has been handled, whatever happened in the
                // empty catch around file writes.
                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);

                return false;
            }
        }
        /// <summary>
        /// Yönetim formdaki kasa tanımlarını aktarır.
        /// </summary>
        public void CenterCasingSet(string magazaNo)
        {
            // Copies register definitions from the center, logging and swallowing any error.
            var context = new FSContext(FSContext.FSYonetimConnection);

            try
            {
                var getSafeBrunchDate = dataYonetim.GetSafeSingleLastUpdate();

                if (getSafeBrunchDate.Year == 1)
                    getSafeBrunchDate = new DateTime(1900, 1, 1);

                // Every row of the center register table is enumerated and passed to Set, with no
                // date or store filter.
                var searchSafe = context.Kasalar;
                foreach (var item in searchSafe)
                {
                    //Kasaları kasa tablosuna set eder.
                    item.Set<mdlKasa>();
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
        }
        /// <summary>
        /// Yönetim formundaki kullanıcıları aktarır.
        /// </summary>
        bool CenterCashierSet(string magazaNo)
        {
            // Loads users changed since the cutoff. The bool result lets kasaBilgiAl mark
            // KullaniciTanimlari as received.
            var context = new FSContext(FSContext.FSYonetimConnection);

            try
            {
                var getCashierBrunchDate = dataYonetim.GetUserSingleLastUpdate();

                if (getCashierBrunchDate.Year == 1)
                    getCashierBrunchDate = new DateTime(1900, 1, 1);

                // All users at or after the cutoff, with no filter on magazaKod.
                var searchCashier = context.Kullanicilar.Where(x => x.lastup_date >= getCashierBrunchDate).ToList();

                foreach (var item in searchCashier)
                {
                    // The password, user type, authority code and store code are copied with the
                    // user, so the register gets them on the same pass.
                    var newCashier = new mdlKullanici
                    {
                        lastup_date = item.lastup_date,
                        GuidNo = item.GuidNo,
                        RECno = item.RECno,
                        isim = item.isim,
                        no = item.no,
                        sifre = item.sifre,
                        tel = item.tel,
                        kullaniciTipi = item.kullaniciTipi,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        lastup_user = item.lastup_user,
                        TempID = item.TempID,
                        yetkiTanımKodu = item.yetkiTanımKodu,
                        magazaKod = item.magazaKod
                    };

                    newCashier.Set<mdlKullanici>();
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
        /// Payment types are store-specific. Only rows whose magazano equals magazaNo are loaded.
        /// </summary>
        bool CenterPaymentTypeSet(string magazaNo)
        {
            var context = new FSContext(FSContext.FSYonetimConnection);
            try
            {
                var getPaymnetTypeBrunchDate = dataYonetim.GetSinglePaymentLastupDate();

                if (getPaymnetTypeBrunchDate.Year == 1)
                    getPaymnetTypeBrunchDate = new DateTime(1900, 1, 1);

                // Store and date filters together. Rows for other stores are never fetched.
                var searchPaymentType = context.Odemeler.Where(x => x.magazano == magazaNo && x.lastup_date >= getPaymnetTypeBrunchDate).ToList();

                foreach (var item in searchPaymentType)
                {
                    // The center entity itself is passed to Set. This variable adds no copy.
                    var newPaymentType = item;
                    newPaymentType.Set<mdlOdeme>();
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
        /// Loads user authority definitions changed since their cutoff. Used with
        /// UserAuthorityMovementSet, which loads the values attached to them.
        /// </summary>
        bool UserAuthoritySet()
        {
            var context = new FSContext(FSContext.FSYonetimConnection);
            try
            {
                var getUserAuthorityDate = dataYonetim.GetUserAuthoritySingleLastUpdate();

                if (getUserAuthorityDate.Year == 1)
                    getUserAuthorityDate = new DateTime(1900, 1, 1);

                // No store filter. Every changed definition is copied.
                var searchUserAuthority = context.KullaniciYetkileri.Where(x => x.lastup_date >= getUserAuthorityDate).ToList();

                foreach (var item in searchUserAuthority)
                {
                    // Only identity, code, description and two dates are carried. The create and
                    // update users are not set on this object.
                    var newUser = new mdlKullaniciYetki
                    {
                        RECno = item.RECno,
                        GuidNo = item.GuidNo,
                        TempID = item.TempID,
                        kod = item.kod,
                        aciklama = item.aciklama,
                        create_date = item.create_date,
                        lastup_date = item.lastup_date
                    };
                    newUser.Set<mdlKullaniciYetki>();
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
        /// Loads the per-authority values, linked by yetkiGuidNo, changed since their own cutoff.
        /// </summary>
        bool UserAuthorityMovementSet()
        {
            var context = new FSContext(FSContext.FSYonetimConnection);
            try
            {
                var getUserAuthorityMovementDate = dataYonetim.GetUserMovementAuthoritySingleLastUpdate();
                // Same year-1 fallback as the other loaders, so an empty local table pulls every
                // row.
                if (getUserAuthorityMovementDate.Year == 1)
                    getUserAuthorityMovementDate = new DateTime(1900, 1, 1);

                var searchUserAuthorityMovement = context.KullaniciYetkiHareketleri.Where(x => x.lastup_date >= getUserAuthorityMovementDate).ToList();

                foreach (var item in searchUserAuthorityMovement)
                {
                    var newUserAuthorityMovement = new mdlKullaniciYetkiHareket
                    {
                        RECno = item.RECno,
                        GuidNo = item.GuidNo,
                        TempID = item.TempID,
                        yetkiGuidNo = item.yetkiGuidNo,
                        no = item.no,
                        deger = item.deger,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        lastup_date = item.lastup_date,
                        lastup_user = item.lastup_user
                    };
                    newUserAuthorityMovement.Set<mdlKullaniciYetkiHareket>();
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
        /// Loads register authority definitions changed since the cutoff, paired in kasaBilgiAl
        /// with CashAuthorityMovementSet.
        /// </summary>
        bool CashAuthoritySet()
        {
            var context = new FSContext(FSContext.FSYonetimConnection);
            try
            {
                var getCashAuthorityDate = dataYonetim.GetCashAuthoritySingleLastUpdate();

                if (getCashAuthorityDate.Year == 1)
                    getCashAuthorityDate = new DateTime(1900, 1, 1);

                var searchCashAuthority = context.KasaYetkileri.Where(x => x.lastup_date >= getCashAuthorityDate).ToList();

                foreach (var item in searchCashAuthority)
                {
                    // Audit fields and code and description are copied into the new object passed
                    // to Set.
                    var newCashAuthority = new mdlKasaYetki
                    {
                        RECno = item.RECno,
                        GuidNo = item.GuidNo,
                        TempID = item.TempID,
                        kod = item.kod,
                        aciklama = item.aciklama,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        lastup_user = item.lastup_user,
                        lastup_date = item.lastup_date
                    };
                    newCashAuthority.Set<mdlKullaniciYetki>();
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
        /// Loads register authority values changed since their cutoff.
        /// </summary>
        bool CashAuthorityMovementSet()
        {
            var context = new FSContext(FSContext.FSYonetimConnection);
            try
            {
                var getCashAuthorityMovementDate = dataYonetim.GetCashAuthorityMovementSingleLastUpdate();

                if (getCashAuthorityMovementDate.Year == 1)
                    getCashAuthorityMovementDate = new DateTime(1900, 1, 1);

                var searchCashAuthorityMovement = context.KasaYetkiHareketleri.Where(x => x.lastup_date >= getCashAuthorityMovementDate).ToList();

                foreach (var item in searchCashAuthorityMovement)
                {
                    // Only GuidNo, yetkiGuid, no and deger are set on the new object. RECno,
                    // TempID and the audit dates are left at their defaults.
                    var newCashAuthorityMovement = new mdlKasaYetkiHareket
                    {
                        GuidNo = item.GuidNo,
                        yetkiGuid = item.yetkiGuid,
                        no = item.no,
                        deger = item.deger
                    };
                    newCashAuthorityMovement.Set<mdlKasaYetkiHareket>();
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
        /// Returns true at once when the sales setting db_PLUKasadaBelirlensin is true, leaving
        /// local PLU groups alone. Otherwise it loads key groups with a fallback from register to
        /// store to global rows, then reloads group products when any changed.
        /// </summary>
        bool PLUSet(string magaza, string kasaNo)
        {
            // The setting is compared as the string "True". Any other stored value, including
            // "true" in lower case, takes the loading path.
            if (AyarHelper.satisAyarGetir(AyarSatis.db_PLUKasadaBelirlensin).Equals(bool.TrueString))
                return true;
            else
            {
                // Groups are read from the center. The product step also reads the groups already
                // stored locally through the register context.
                var contextCenter = new FSContext(FSContext.FSYonetimConnection);
                var contextCashier = new FSContext(FSContext.FSConnection);
                var taskGroupList = new List<mdlTusGrup>();

                try
                {

                    var getTusGrupDate = dataYonetim.GetTusGrupSingleLastUpdate();

                    if (getTusGrupDate.Year == 1)
                        getTusGrupDate = new DateTime(1900, 1, 1);


                    // First choice: groups defined for this exact store and register. The
                    // existence check ignores dates, so the choice of level holds even when none
                    // of its rows changed.
                    if (contextCenter.TusGruplari.Where(x => x.magaza_no == magaza && x.kasa_no == kasaNo).ToList().Count > 0)
                    {
                        taskGroupList = contextCenter.TusGruplari.Where(x => x.lastup_date >= getTusGrupDate && x.magaza_no == magaza && x.kasa_no == kasaNo).ToList();
                    }
                    else if (contextCenter.TusGruplari.Where(x => x.magaza_no == magaza && x.kasa_no == string.Empty).ToList().Count > 0)
                    {
                        // Second choice: store-wide groups with an empty kasa_no, used only when
                        // the register has none of its own.
                        taskGroupList = contextCenter.TusGruplari.Where(x => x.lastup_date >= getTusGrupDate && x.magaza_no == magaza && x.kasa_no == string.Empty).ToList();
                    }
                    else
                    {
                        // Last choice: global groups with empty store and register. For store "5",
                        // register "2", the order is 5/2, then 5/empty, then empty/empty.
                        taskGroupList = contextCenter.TusGruplari.Where(x => x.lastup_date >= getTusGrupDate && x.magaza_no == string.Empty && x.kasa_no == string.Empty).ToList();
                    }

                    // Each selected group row is copied without RECno or TempID and passed to Set.
                    foreach (var item in taskGroupList)
                    {
                        var tags = new mdlTusGrup
                        {
                            kod = item.kod,
                            aciklama = item.aciklama,
                            magaza_no = item.magaza_no,
                            kasa_no = item.kasa_no,
                            sira = item.sira,
                            lastup_date = item.lastup_date,
                            lastup_user = item.lastup_user,
                            create_date = item.create_date,
                            create_user = item.create_user,
                            GuidNo = item.GuidNo,
                        };

                        tags.Set<mdlTusGrup>();
                    }
                }
                catch (Exception ex)
                {
                    // A group failure returns false before products are touched.
                    ExceptionHelpers.ErrorRegister(ex);
                    return false;
                }

                try
                {
                    // One millisecond is added to the product cutoff because the test below uses
                    // strict >. A default timestamp stays in year 1 after the addition, so the
                    // fallback still applies.
                    var getTusGrupUrunDate = dataYonetim.GetTusGrupUrunSingleLastUpdate().AddMilliseconds(1);

                    if (getTusGrupUrunDate.Year == 1)
                        getTusGrupUrunDate = new DateTime(1900, 1, 1);

                    var tasksGroupProducts = new List<mdlTusGrupUrun>();
                    // The group codes come from the local register table, which now includes any
                    // groups loaded just above.
                    taskGroupList = contextCashier.TusGruplari.ToList();

                    // Only decides whether anything changed at all. The reload below fetches every
                    // product of the local groups, not just the changed ones.
                    var urunVar = contextCenter.TusGrupUrunleri.Where(x => x.lastup_date > getTusGrupUrunDate).Count() > 0 ? true : false;

                    if (urunVar)
                    {
                        // All local group products are deleted and saved before reloading. A
                        // failure after this point leaves the local table partly filled until the
                        // next run.
                        contextCashier.TusGrupUrunleri.RemoveRange(contextCashier.TusGrupUrunleri.ToList());
                        contextCashier.SaveChanges();

                        // Groups are reduced to distinct codes so each code's products are fetched
                        // once.
                        foreach (var item in (from x in taskGroupList group x by new { x.kod } into y select new mdlTusGrup { kod = y.Key.kod }))
                        {
                            // Contains is a substring test. Code "1" also selects products whose
                            // tus_grup_kodu is "12", so a product can be fetched under more than
                            // one code.
                            tasksGroupProducts.AddRange(contextCenter.TusGrupUrunleri.Where(x => x.tus_grup_kodu.Contains(item.kod)).ToList());
                        }


                        // Every fetched product is copied into a new mdlTusGrupUrun and passed to
                        // Set, including any fetched twice by the substring match.
                        foreach (var item in tasksGroupProducts)
                        {
                            var tagsProducts = new mdlTusGrupUrun()
                            {
                                tus_grup_kodu = item.tus_grup_kodu,
                                stok_barkod = item.stok_barkod,
                                sira = item.sira,
                                create_date = item.create_date,
                                lastup_date = item.lastup_date,
                                lastup_user = item.lastup_user,
                                create_user = item.create_user,
                                GuidNo = item.GuidNo,
                            };
                            tagsProducts.Set<mdlTusGrupUrun>();
                        }
                    }

                    // True also when no product changed and the local products were left
                    // untouched.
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
        /// Copies barcode type definitions changed since their cutoff. These rows carry the plu and
        /// data start and end positions, the multiplier and the unit type.
        /// </summary>
        bool BarkodTipSet()
        {
            var contextCenter = new FSContext(FSContext.FSYonetimConnection);
            var barcodeTypeList = new List<mdlBarkodTip>();

            try
            {

                var getBarkodTipDate = dataYonetim.GetBarkodTipSingleLastUpdate();

                if (getBarkodTipDate.Year == 1)
                    getBarkodTipDate = new DateTime(1900, 1, 1);

                // No store filter. Every changed type row is loaded.
                barcodeTypeList = contextCenter.BarkodTipleri.Where(x => x.lastup_date >= getBarkodTipDate).ToList();

                foreach (var item in barcodeTypeList)
                {
                    var barcodeType = new mdlBarkodTip
                    {
                        RECno = item.RECno,
                        GuidNo = item.GuidNo,
                        TempID = item.TempID,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        lastup_user = item.lastup_user,
                        lastup_date = item.lastup_date,
                        bayrak = item.bayrak,
                        plu_baslangic = item.plu_baslangic,
                        plu_bitis = item.plu_bitis,
                        veri_baslangic = item.veri_baslangic,
                        veri_bitis = item.veri_bitis,
                        carpan = item.carpan,
                        birim_type = item.birim_type
                    };
                    barcodeType.Set<mdlBarkodTip>();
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
        /// Copies e-invoice account settings changed since their cutoff. Credentials and address
        /// fields are included in the copy.
        /// </summary>
        bool EFaturaSet()
        {
            var contextCenter = new FSContext(FSContext.FSYonetimConnection);
            var eFaturaList = new List<mdlKullaniciEFatura>();

            try
            {

                var getEFaturaDate = dataYonetim.GetKullaniciEFaturaSingleLastUpdate();

                if (getEFaturaDate.Year == 1)
                    getEFaturaDate = new DateTime(1900, 1, 1);

                // All rows at or after the cutoff. An empty result still returns true.
                eFaturaList = contextCenter.KullaniciEFatura.Where(x => x.lastup_date >= getEFaturaDate).ToList();

                foreach (var item in eFaturaList)
                {
                    var eFatura = new mdlKullaniciEFatura
                    {
                        RECno = item.RECno,
                        GuidNo = item.GuidNo,
                        TempID = item.TempID,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        lastup_user = item.lastup_user,
                        lastup_date = item.lastup_date,
                        unvan = item.unvan,
                        vergi_kimlik_no = item.vergi_kimlik_no,
                        vergi_dairesi = item.vergi_dairesi,
                        web_adresi = item.web_adresi,
                        tel = item.tel,
                        fax = item.fax,
                        tic_sicil_no = item.tic_sicil_no,
                        alias = item.alias,
                        iban = item.iban,
                        ulke = item.ulke,
                        sehir = item.sehir,
                        cadde_sokak_bulvar = item.cadde_sokak_bulvar,
                        ilce_semt_mahalle = item.ilce_semt_mahalle,
                        bina_no = item.bina_no,
                        kapi_no = item.kapi_no,
                        kullanici_adi = item.kullanici_adi,
                        sifre = item.sifre,
                        efatura_kullanici = item.efatura_kullanici,
                        efatura_gonder = item.efatura_gonder,
                        efatura_entegrator_firma = item.efatura_entegrator_firma
                    };
                    eFatura.Set<mdlKullaniciEFatura>();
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
        /// Same pattern as EFaturaSet for the e-archive settings table. Its property names use
        /// camel case instead of underscores.
        /// </summary>
        bool EArsivSet()
        {
            var contextCenter = new FSContext(FSContext.FSYonetimConnection);
            var eArsivList = new List<mdlKullaniciEArsiv>();

            try
            {

                var getEArsivDate = dataYonetim.GetKullaniciEArsivSingleLastUpdate();

                if (getEArsivDate.Year == 1)
                    getEArsivDate = new DateTime(1900, 1, 1);

                // Rows changed at or after the e-archive cutoff, with no store filter.
                eArsivList = contextCenter.KullaniciEArsiv.Where(x => x.lastup_date >= getEArsivDate).ToList();

                foreach (var item in eArsivList)
                {
                    var eArsiv = new mdlKullaniciEArsiv()
                    {
                        RECno = item.RECno,
                        GuidNo = item.GuidNo,
                        TempID = item.TempID,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        lastup_user = item.lastup_user,
                        lastup_date = item.lastup_date,
                        unvan = item.unvan,
                        vergiKimlikNo = item.vergiKimlikNo,
                        vergiDairesi = item.vergiDairesi,
                        webAdresi = item.webAdresi,
                        tel = item.tel,
                        fax = item.fax,
                        ticSicilNo = item.ticSicilNo,
                        alias = item.alias,
                        iban = item.iban,
                        ulke = item.ulke,
                        sehir = item.sehir,
                        caddeSokakBulvar = item.caddeSokakBulvar,
                        ilceSemtMahalle = item.ilceSemtMahalle,
                        binaNo = item.binaNo,
                        kapiNo = item.kapiNo,
                        kullaniciAdi = item.kullaniciAdi,
                        sifre = item.sifre,
                        eArsivKullanici = item.eArsivKullanici,
                        eArsivGonder = item.eArsivGonder,
                        eArsivEntagratorFirma = item.eArsivEntagratorFirma
                    };
                    eArsiv.Set<mdlKullaniciEArsiv>();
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
        /// Scale definitions are per register. Only rows whose KasaNo equals kasaNo are loaded.
        /// </summary>
        bool ScaleSet(string kasaNo)
        {
            var contextCenter = new FSContext(FSContext.FSYonetimConnection);

            try
            {
                var getTeraziDate = dataYonetim.GetTeraziSingleLastUpdate();

                if (getTeraziDate.Year == 1)
                    getTeraziDate = new DateTime(1900, 1, 1);

                // Register and date filters together. Scales of other registers are never fetched.
                var teraziList = contextCenter.TeraziTanimlari.Where(x => x.lastup_date >= getTeraziDate && x.KasaNo == kasaNo).ToList();

                foreach (var item in teraziList)
                {
                    var scale = new mdlTerazi()
                    {
                        RECno = item.RECno,
                        GuidNo = item.GuidNo,
                        TempID = item.TempID,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        lastup_user = item.lastup_user,
                        lastup_date = item.lastup_date,

                        kodu = item.kodu,
                        teraziTip = item.teraziTip,
                        teraziPort = item.teraziPort,
                        dosyaYolu = item.dosyaYolu,
                        yardimciProgram = item.yardimciProgram,
                        fiyatNo = item.fiyatNo,
                        kurusHane = item.kurusHane,
                        portOkumaSuresi = item.portOkumaSuresi,
                        KasaNo = item.KasaNo                        
                    };

                    scale.Set<mdlTerazi>();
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
        /// Sales conditions apply when depo_kod is "0" or equals the given store, filtered by their
        /// cutoff.
        /// </summary>
        bool SatisSartSet(string magaza)
        {
            var contextCenter = new FSContext(FSContext.FSYonetimConnection);

            try
            {
                var getSatisSartDate = dataYonetim.GetSatisSartTanimSingleLastUpdate();

                if (getSatisSartDate.Year == 1)
                    getSatisSartDate = new DateTime(1900, 1, 1);

                // "0" acts as the all-stores value. For store "7", rows with depo_kod "0" and "7"
                // are copied and "8" is not.
                var satisSartList = contextCenter.SatisSartlari.Where(x => x.lastup_date >= getSatisSartDate && (x.depo_kod.Equals("0") || x.depo_kod.Equals(magaza))).ToList();

                foreach (var item in satisSartList)
                {
                    item.Set<mdlSatisSarti>();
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
        /// Copies loyalty card rows changed since their cutoff, including points rate and the
        /// points calculation period.
        /// </summary>
        bool MusteriSadakatKartSet()
        {
            var contextCenter = new FSContext(FSContext.FSYonetimConnection);

            try
            {
                var getMusteriSadakatKartDate = dataYonetim.GetMusteriSadakatKartiSingleLastUpdate();

                if (getMusteriSadakatKartDate.Year == 1)
                    getMusteriSadakatKartDate = new DateTime(1900, 1, 1);

                var musteriSadakatKartList =
                    contextCenter.MusteriSadakatKartlari.Where(x => x.lastup_date >= getMusteriSadakatKartDate).ToList();

                foreach (var item in musteriSadakatKartList)
                {
                    var kart = new mdlMusteriSadakatKarti
                    {
                        RECno = item.RECno,
                        GuidNo = item.GuidNo,
                        TempID = item.TempID,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        lastup_user = item.lastup_user,
                        lastup_date = item.lastup_date,

                        aciklama = item.aciklama,
                        cari_kod = item.cari_kod,
                        kart_no = item.kart_no,
                        kod = item.kod,
                        puan_hesap_baslangic_tarih = item.puan_hesap_baslangic_tarih,
                        puan_hesap_btis_tarih = item.puan_hesap_btis_tarih,
                        puan_orani = item.puan_orani,
                    };

                    kart.Set<mdlMusteriSadakatKarti>();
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
        /// Copies discount definitions changed since their cutoff, passing the center entities
        /// directly to Set.
        /// </summary>
        bool IskontoTanimSet()
        {
            var contextCenter = new FSContext(FSContext.FSYonetimConnection);

            try
            {
                var getIskontoTanimDate = dataYonetim.GetIskontoTanimSingleLastUpdate();

                if (getIskontoTanimDate.Year == 1)
                    getIskontoTanimDate = new DateTime(1900, 1, 1);

                var getIskontoTanimList =
                    contextCenter.IskontoTanimlari.Where(x => x.lastup_date >= getIskontoTanimDate).ToList();

                // No per-row copy is made, unlike most loaders here.
                foreach (var item in getIskontoTanimList)
                    item.Set<mdlIskontoTanim>();

                return true;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return false;
            }
        }
        #endregion

        #region Evrak Transfer to Center

        /// <summary>
        /// Eğer tanımlı ise ve satışta dövizle işlem yapıldıysa eBelge seri sıra alma kurallarını kontrol eder.
        /// Örneğin döviz cinsi TL ise TL ye eBelge seri sıra alır,döviz cisi ile eBelge sıra alma kurallarının işaretli olan ödeme tipi ile odenme yapılmadıysa evrak kaydetmesine izin vermez!
        /// </summary>
        /// <param name="fis"></param>
        public static bool OdemeTipineGoreEBelgeSiraAlacakMiKontrolEt(Fis fis)
        {
            // Payments are split by whether their payment type has ebelge_seri_sira_alsin set.
            var odemeTipListesi = fis.FisOdemeler.Where(x => x.Odeme.ebelge_seri_sira_alsin == false);
            var odemeTipListesi2 = fis.FisOdemeler.Where(x => x.Odeme.ebelge_seri_sira_alsin);

            // Returns false only when at least one payment lacks the flag and none has it. With no
            // payments at all, and with any mix containing a flagged payment, the result is true.
            if (odemeTipListesi.Count() > 0 && odemeTipListesi2.Count() == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Satış sırasında ebld seri sıra verilmiyorsa bu pencerede otomatik verilir.
        /// </summary>
        /// <returns></returns>
        public Tuple<string, int> EBelgeMaxSira(Fis fis, bool baglantiDurum)
        {
            // An empty series with -1 is the "take no number" result. Callers cannot tell it apart
            // from the early returns below.
            var seri = "";
            int sira = 0;

            // A receipt paid only with unflagged payment types gets no e-document number.
            if (!OdemeTipineGoreEBelgeSiraAlacakMiKontrolEt(fis))
                return new Tuple<string, int>("", -1);
            try
            {
                var efatura = false;

                // E-invoice numbering is chosen only when the customer's efatura flag is exactly
                // true. Otherwise the e-archive series is used.
                if (fis.Musteri.Musteri.efatura == true)
                    efatura = fis.Musteri.Musteri.efatura;

                if (efatura)
                {
                    // A register without a series or with a zero start number for the chosen kind
                    // cannot issue a number.
                    if (string.IsNullOrWhiteSpace(fis.Kasa.efatura_seri) || fis.Kasa.efatura_sira == 0)
                        return new Tuple<string, int>("", -1);
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(fis.Kasa.earsiv_seri) || fis.Kasa.earsiv_sira == 0)
                        return new Tuple<string, int>("", -1);
                }


                // Starting number configured on the register for the chosen kind. A negative value
                // counts as 0.
                int kasaSira = efatura ? fis.Kasa.efatura_sira > 0 ? fis.Kasa.efatura_sira : 0 : fis.Kasa.earsiv_sira > 0 ? fis.Kasa.earsiv_sira : 0;
                seri = efatura ? fis.Kasa.efatura_seri : fis.Kasa.earsiv_seri;

                // Each stays 0 when its maximum could not be obtained, and becomes 1 when a query
                // throws, for example on an empty set.
                int siraKasaBaglantiKesik = 0;
                int siraYonetimBaglantiKesik = 0;

                try
                {
                    using (var context = new FSContext(FSContext.FSConnection))
                    {
                        var maxCashierSira = 0;

                        try
                        {
                            // Highest number already used locally for this series in the current
                            // calendar year, so numbering restarts each year.
                            maxCashierSira = context.EvrakUstBilgileri.Where(x => x.ebelge_seri == seri && x.ebelge_yili == DateTime.Now.Year).Max(x => x.ebelge_sira);
                        }
                        catch
                        {
                            // Max over no matching rows throws, which lands here and yields 1.
                            maxCashierSira = 1;
                        }

                        // Only a positive maximum is kept.
                        if (maxCashierSira > 0)
                            siraKasaBaglantiKesik = maxCashierSira;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                }

                try
                {
                    // The center is queried only when the caller reports a connection. Otherwise
                    // its value is set to 1 so the local maximum decides.
                    if (baglantiDurum)
                    {
                        using (var context = new FSContext(FSContext.FSYonetimConnection))
                        {
                            try
                            {
                                var maxCenterSira = context.EvrakUstBilgileri.Where(x => x.ebelge_seri == seri && x.ebelge_yili == DateTime.Now.Year).Max(x => x.ebelge_sira);

                                if (maxCenterSira > 0)
                                    siraYonetimBaglantiKesik = maxCenterSira;
                            }
                            catch
                            {
                                // No center rows for this series and year ends up here with 1.
                                siraYonetimBaglantiKesik = 1;
                            }
                        }
                    }
                    else
                    {
                        // Offline case. For example, register start 100, local max 120, center
                        // skipped gives max(100, 120, 1) + 1 = 121.
                        siraYonetimBaglantiKesik = 1;
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                }

                // Both are 0 only when neither query produced a positive maximum without throwing,
                // or a context could not be opened. The register's configured number is then used
                // as it stands.
                if (siraKasaBaglantiKesik == 0 && siraYonetimBaglantiKesik == 0)
                {
                    sira = kasaSira;
                }
                else
                {
                    // Next number after the highest known. Start 100, local max 120, center max
                    // 130 gives 131. With no documents anywhere, both values are 1, so the start
                    // 100 gives 101.
                    sira = Math.Max(kasaSira, Math.Max(siraKasaBaglantiKesik, siraYonetimBaglantiKesik)) + 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

            // Also reached after an outer exception. The series may then be set while the number
            // is still 0.
            return new Tuple<string, int>(seri, sira);
        }

        /// <summary>
        /// Fiş evraklarını yönetime aktarır
        /// </summary>
        public bool EvrakYonetimeAktarim()
        {
            // Local context holding the documents to send. It stays open across the loop so the
            // aktarildimi flags can be saved.
            var context = new FSContext(FSContext.FSConnection);

            // Pending local documents are materialised first, so marking one below does not
            // disturb the enumeration.
            foreach (var evrakUstBilgi in context.EvrakUstBilgileri.Where(x => x.aktarildimi == false).ToList())
            {
                // Each document gets a fresh center context and a transaction at ReadUncommitted.
                // The header, lines and payments commit or roll back together.
                var contex = new FSContext(FSContext.FSYonetimConnection);
                var transaction = contex.Database.BeginTransaction(IsolationLevel.ReadUncommitted);
                try
                {
                    // The center number belge_no_sira is taken from
                    // yonetimEvrakUstBilgiMaxSiraNoGetir through its own connection, outside this
                    // transaction. The local RECno is kept in TempID.
                    var yonetimEvrakUstBilgi = new mdlEvrakUstBilgi()
                    {
                        aktarildimi = true,
                        arkaofis_aktarildimi = false,
                        ebelge_seri = evrakUstBilgi.ebelge_seri,
                        ebelge_sira = evrakUstBilgi.ebelge_sira,
                        ebelge_seri_sira = evrakUstBilgi.ebelge_seri_sira,
                        ebelge_yili = evrakUstBilgi.ebelge_yili,
                        aratoplam = evrakUstBilgi.aratoplam,
                        belge_no_seri = evrakUstBilgi.belge_no_seri,
                        belge_no_sira = yonetimEvrakUstBilgiMaxSiraNoGetir(evrakUstBilgi.belge_no_seri, evrakUstBilgi.belge_tur),
                        belge_tur = evrakUstBilgi.belge_tur,
                        cari_adres_no = evrakUstBilgi.cari_adres_no,
                        cari_kod = evrakUstBilgi.cari_kod,
                        create_date = evrakUstBilgi.create_date,
                        create_user = evrakUstBilgi.create_user,
                        evrak_tarih = evrakUstBilgi.evrak_tarih,
                        fis_no = evrakUstBilgi.fis_no,
                        GuidNo = evrakUstBilgi.GuidNo,
                        kasa_no = evrakUstBilgi.kasa_no,
                        kasiyer_no = evrakUstBilgi.kasiyer_no,
                        plasiyer_no = evrakUstBilgi.plasiyer_no,
                        lastup_date = evrakUstBilgi.lastup_date,
                        lastup_user = evrakUstBilgi.lastup_user,
                        magaza_kod = evrakUstBilgi.magaza_kod,
                        cikis_magaza_kod = evrakUstBilgi.cikis_magaza_kod,
                        TempID = evrakUstBilgi.RECno,
                        toplam = evrakUstBilgi.toplam,
                        toplam_inidirim_tutar = evrakUstBilgi.toplam_inidirim_tutar,
                        vergi_tutar = evrakUstBilgi.vergi_tutar,
                        yekun = evrakUstBilgi.yekun,
                        ebelge_hata = evrakUstBilgi.ebelge_hata,
                        ebelge_invoice_state = evrakUstBilgi.ebelge_invoice_state,
                        ebelge_kaydetme_tarihi = evrakUstBilgi.ebelge_kaydetme_tarihi,
                        ebelge_sendOkc_guid_no = evrakUstBilgi.ebelge_sendOkc_guid_no,
                        ebelge_sendto_state = evrakUstBilgi.ebelge_sendto_state,
                        ebelge_send_guid_no = evrakUstBilgi.ebelge_send_guid_no != null ? evrakUstBilgi.ebelge_send_guid_no : string.Empty,
                        para_ustu = evrakUstBilgi.para_ustu,
                        kdv_dahil = evrakUstBilgi.kdv_dahil,
                        zno = evrakUstBilgi.zno,
                        proje_kodu = evrakUstBilgi.proje_kodu,
                        firma_no = evrakUstBilgi.firma_no,
                        sube_no = evrakUstBilgi.sube_no,
                        aciklama = evrakUstBilgi.aciklama,
                        toplam_arttirim_tutar = evrakUstBilgi.toplam_arttirim_tutar,
                        temp_musteri_unvan = evrakUstBilgi.temp_musteri_unvan,
                        temp_musteri_adres = evrakUstBilgi.temp_musteri_adres,
                        temp_musteri_vergi_daire = evrakUstBilgi.temp_musteri_vergi_daire,
                        temp_musteri_vergi_no = evrakUstBilgi.temp_musteri_vergi_no,
                        sadakat_kart_no = !string.IsNullOrWhiteSpace(evrakUstBilgi.sadakat_kart_no) ? evrakUstBilgi.sadakat_kart_no : string.Empty,
                    };

                    // The header is saved first so the center assigns its RECno. The line and
                    // payment rows below point to that value.
                    contex.EvrakUstBilgileri.Add(yonetimEvrakUstBilgi);
                    contex.SaveChanges();

                    // Lines belonging to the local header are re-pointed to the new center
                    // header's RECno, with the local RECno kept in TempID.
                    foreach (var item in context.EvrakHareketBilgileri.Where(x => x.evrak_rec_id == evrakUstBilgi.RECno).ToList())
                    {
                        var yonetimEvrakHareketBilgi = new mdlEvrakHareketBilgi()
                        {
                            aratoplam_indirim_oran = item.aratoplam_indirim_oran,
                            evrak_rec_id = yonetimEvrakUstBilgi.RECno,
                            aratoplam_iskonto_tutar = item.aratoplam_iskonto_tutar,
                            barkod = item.barkod,
                            create_date = item.create_date,
                            create_user = item.create_user,
                            fiyat = item.fiyat,
                            GuidNo = item.GuidNo,
                            kdv_no = item.kdv_no,
                            kdv_oran = item.kdv_oran,
                            kdv_tutar = item.kdv_tutar,
                            lastup_date = item.lastup_date,
                            lastup_user = item.lastup_user,
                            miktar = item.miktar,
                            miktar2 = item.miktar2,
                            satir_indirim_oran1 = item.satir_indirim_oran1,
                            satir_iskonto_tutar1 = item.satir_iskonto_tutar1,
                            stok_kodu = item.stok_kodu,
                            TempID = item.RECno,
                            yekun = item.yekun,
                            satir_tip = item.satir_tip,
                            satir_iskonto_tip = item.satir_iskonto_tip,
                            aratoplam_arttirim_oran = item.aratoplam_arttirim_oran,
                            aratoplam_arttirim_tutar = item.aratoplam_arttirim_tutar,
                            doviz = item.doviz,
                            doviz_kur = item.doviz_kur,
                            satir_indirim_oran2 = item.satir_indirim_oran2,
                            satir_indirim_oran3 = item.satir_indirim_oran3,
                            satir_indirim_oran4 = item.satir_indirim_oran4,
                            satir_indirim_oran5 = item.satir_indirim_oran5,
                            satir_iskonto_tutar2 = item.satir_iskonto_tutar2,
                            satir_iskonto_tutar3 = item.satir_iskonto_tutar3,
                            satir_iskonto_tutar4 = item.satir_iskonto_tutar4,
                            satir_iskonto_tutar5 = item.satir_iskonto_tutar5,
                        };

                        // Lines are only added here. They are written by the SaveChanges after the
                        // payment loop.
                        contex.EvrakHareketBilgileri.Add(yonetimEvrakHareketBilgi);
                    }

                    // Payments get the same re-pointing as the lines: evrak_rec_id becomes the
                    // center RECno and TempID keeps the local one.
                    foreach (var item in context.EvrakOdemeBilgileri.Where(x => x.evrak_rec_id == evrakUstBilgi.RECno).ToList())
                    {
                        var evrakOdemeBilgisi = new mdlEvrakOdemeBilgi
                        {
                            create_date = item.create_date,
                            evrak_rec_id = yonetimEvrakUstBilgi.RECno,
                            create_user = item.create_user,
                            GuidNo = item.GuidNo,
                            lastup_date = item.lastup_date,
                            lastup_user = item.lastup_user,
                            odeme_kod = item.odeme_kod,
                            TempID = item.RECno,
                            tutar = item.tutar,
                            alinan_tutar = item.alinan_tutar,
                            doviz_kur = item.doviz_kur,
                            doviz_no = item.doviz_no,
                            kartId = item.kartId
                        };
                        contex.EvrakOdemeBilgileri.Add(evrakOdemeBilgisi);
                    }

                    // Writes lines and payments inside the same transaction as the header.
                    contex.SaveChanges();
                    // Nothing from this document is visible as committed at the center until this
                    // call.
                    transaction.Commit();

                    // The local document is flagged only after the center commit, so a failure
                    // before that leaves it pending for the next run.
                    evrakUstBilgi.aktarildimi = true;
                    context.SaveChanges();

                    // Stops after the first document that is sent successfully. Remaining pending
                    // documents wait for later calls.
                    return true;
                }
                catch (Exception ex)
                {
                    // Undoes this document's center rows, then logs the error and moves on to the
                    // next pending document.
                    transaction.Rollback();
                    ExceptionHelpers.ErrorRegister(ex);
                }
            }

            // False when nothing was pending or every attempt failed.
            return false;
        }

        /// <summary>
        /// Center de evrak no atmak için yazıldı
        /// </summary>
        /// <param name="evrakSeri"></param>
        /// <returns></returns>
        public static int yonetimEvrakUstBilgiMaxSiraNoGetir(string evrakSeri, Tasarim.EvrakTipi evrakTipi)
        {
            // Next document number at the center for a given series and type, read through its own
            // short-lived context.
            using (var centerContext = new FSContext(FSContext.FSYonetimConnection))
            {
                // Max + 1 when any row matches, otherwise 1. Existing numbers 3 and 7 for series
                // "A" of the same type give 8. Two transfers running at once can read the same
                // maximum.
                var maxEvrakSira = centerContext.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == evrakTipi).OrderByDescending(x => x.belge_no_sira).FirstOrDefault() != null ? centerContext.EvrakUstBilgileri.Where(x => x.belge_no_seri == evrakSeri && x.belge_tur == evrakTipi).Max(x => x.belge_no_sira) + 1 : 1;
                return maxEvrakSira;
            }
        }
        /// <summary>
        /// Sayım bilgilerini aktarır
        /// </summary>
        /// <returns></returns>
        public bool sayimEvrakAktar()
        {
            // Sends every pending stock count row to the center, one transaction per row.
            var context = new FSContext(FSContext.FSConnection);

            // This list is used only for the emptiness check below. The loop queries the pending
            // rows again.
            var sayimHareketleri = context.Sayim.Where(x => x.aktarildimi == false).ToList();

            // False means there was nothing to send, the same value returned on a failure.
            if (sayimHareketleri.Count == 0)
                return false;

            foreach (var item in context.Sayim.Where(x => x.aktarildimi == false).ToList())
            {
                var contex = new FSContext(FSContext.FSYonetimConnection);
                // A separate center context and transaction per row, so rows already sent stay
                // committed when a later one fails.
                var transaction = contex.Database.BeginTransaction(IsolationLevel.ReadUncommitted);
                try
                {
                    // The copy is created already flagged as transferred at the center, not yet
                    // passed on to arkaofis. TempID is set to 0.
                    var yonetimSayim = new mdlSayim()
                    {
                        aktarildimi = true,
                        arkaofis_aktarildimi = false,
                        barkod = item.barkod,
                        tarih = item.tarih,
                        create_date = item.create_date,
                        create_user = item.create_user,
                        evrakno = item.evrakno,
                        GuidNo = item.GuidNo,
                        lastup_date = item.lastup_date,
                        lastup_user = item.lastup_user,
                        magaza = item.magaza,
                        miktar = item.miktar,
                        satirno = item.satirno,
                        TempID = 0,
                    };

                    contex.Sayim.Add(yonetimSayim);
                    contex.SaveChanges();
                    // The local row is flagged only after this commit.
                    transaction.Commit();

                    // Saved immediately, so each sent row is recorded locally before the next one
                    // is tried.
                    item.aktarildimi = true;
                    context.SaveChanges();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ExceptionHelpers.ErrorRegister(ex);

                    // The first failure stops the loop. Earlier rows remain sent and flagged,
                    // later rows stay pending.
                    return false;
                }
            }

            // True only when every pending row was sent.
            return true;
        }
        #endregion

        #region Data Compare Kasa To Yönetim

        /// <summary>
        /// Kasa Veri Tabanında boşta bulunan olmayanan table yı çeker
        /// </summary>
        void bilgiKontol(string magazaNo, string kasaNo)
        {
            // Reads the center's pending transfer requests for this register and applies each one
            // locally.
            var contextYönetim = new FSContext(FSContext.FSYonetimConnection);
            var contextKasa = new FSContext(FSContext.FSConnection);
            // Rows whose veri_alindi_mi is false are still to be applied. The list is materialised
            // so flags can be changed and saved during the loop.
            var kasaAktarilacakTablolar = contextYönetim.Aktarim_Hareketleri.Where(x => x.kasa_no == kasaNo && x.veri_alindi_mi == false).ToList();

            if (kasaAktarilacakTablolar.Count > 0)
            {
                // Only requests asking for a full reload make the wait form appear, since those
                // truncate and refill tables.
                var listesil = kasaAktarilacakTablolar.Where(x => x.tum_veri_aktarilsin).ToList();
                FrmMessage fr = null;

                if (listesil.Count > 0)
                {
                    // Shown without blocking. It is closed after all requests are processed.
                    fr = new FrmMessage("VERİ GÜNCELLEMESİ YAPILIYOR. LÜTFEN BEKLEYİN...");
                    fr.Show();
                }

                // Requests are applied in the order the center returned them. Each one runs on its
                // own, so a failed kind does not stop later ones.
                foreach (var item in kasaAktarilacakTablolar)
                {
                    // The stored numeric tip is converted into AktarimHareketTur. A number with no
                    // matching member falls through kasaBilgiAl and returns false.
                    if (kasaBilgiAl((AktarimHareketTur)Enum.ToObject(typeof(AktarimHareketTur), item.tip), item.tum_veri_aktarilsin, magazaNo, kasaNo))
                    {
                        // Marked and saved per request, so a crash midway does not lose the
                        // acknowledgements already made. Failed requests stay pending.
                        item.veri_alindi_mi = true;
                        contextYönetim.SaveChanges();
                    }
                }

                // The form exists only if a full-reload request was seen.
                if (fr != null) fr.Close();
            }
        }

        /// <summary>
        /// Açılışta otomatik olarak veri yenilemeyi yapar
        /// </summary>
        /// <param name="magazaNo"></param>
        /// <param name="kasaNo"></param>
        void otomatikGuncelleme(string magazaNo, string kasaNo)
        {
            // Replays the transfer kinds listed in a global setting when another global switch is
            // true. It never truncates anything.
            var contextYönetim = new FSContext(FSContext.FSYonetimConnection);
            var context = new FSContext(FSContext.FSConnection);

            //Kayıt içerisinde en başta 17 nolu(OtomatikGüncellemeTusGrupları) ayar içeriğine Bakıyor. bu ayarla direk satışın içerisinden direk yeniliyor.
            //bu ayarda kaydedlen değerler kasa numaraları ile tutuluyor. örnek : 2,1,5,4 bu değerleri aktarım hareketinde tip kısmına koyup atarıyoruz.
            var ayar = contextYönetim.Ayarlar.Where(x => x.kasaNo == string.Empty && x.tipi == 17).FirstOrDefault();

            // Nothing happens when the type-17 setting row is absent.
            if (ayar != null)
            {
                // First throws when no global type-10 row exists. That exception is not caught
                // here.
                var ayar2 = contextYönetim.Ayarlar.Where(x => x.kasaNo == string.Empty && x.tipi == 10).First();

                // The switch counts as on only when its value prints exactly as "True".
                if (ayar2.deger.ToString() == bool.TrueString)
                {
                    // For example "2,1,5" yields three kinds, applied in that order.
                    var aktarimHareketleri = ayar.deger.ToString().Split(',');

                    // Enum.Parse accepts member names or numbers, ignoring case. Results are not
                    // checked and nothing is marked as received.
                    foreach (var item in aktarimHareketleri)
                        kasaBilgiAl((AktarimHareketTur)Enum.Parse(typeof(AktarimHareketTur), item, true), false, magazaNo, kasaNo);
                }
            }
        }

        /// <summary>
        /// Bütün verilerin yönetimden kasaya aktarıldıgı grup
        /// </summary>
        public void tumBilgiAl(string magazaNo, string kasaNo)
        {
            // The whole reload runs only when the center answers the connection check. Otherwise
            // the user is told that no transfer is possible.
            if (ConnectionString.baglantiKontrol2(FSContext.FSYonetimConnection))
            {
                var context = new FSContext(FSContext.FSConnection);

                // Every local master table is emptied before any loader runs. A loader whose
                // last-update timestamp then comes back in year 1 takes its bulk or full path.
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.MAGAZA_TANIMLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_BARKOD_TANIMLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_BARKOD_TIPLERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOKLAR));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.VERGI_TANIMLARI));

                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_ANAGRUPLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_ALTGRUPLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_REYONLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.RESIM_VERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_HESAPLAR));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_DETAY));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_HESAP_ADRESLERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KULLANICILAR));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KULLANICI_YETKILERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KULLANICI_YETKI_HAREKETLERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KASA_TANIMLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KASA_YETKILERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KASA_YETKI_HAREKETLERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.ODEME_TIPLERI));

                // Key group tables are emptied only when PLUSet will reload them. If the setting
                // keeps PLUs on the register, they survive.
                if (!AyarHelper.satisAyarGetir(AyarSatis.db_PLUKasadaBelirlensin).Equals(bool.TrueString))
                {
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.TUS_GRUPLARI));
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.TUS_GRUP_URUNLERI));
                }

                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.TERAZI_TANIMLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.EVRAK_TASARIM_SABLONU));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.EVRAK_TASARIM_GRUBU));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_EFATURA_AYARLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_EARSIV_AYARLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.GENEL_BILGILER));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.ISKONTO_TANIMLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_DOVIZ_CINSLERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.SATIS_SARTLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.MUSTERI_SADAKAT_KARTLARI));

                // Loaders run in a fixed order after truncation, and their results are ignored. A
                // failed loader leaves its table empty or partly filled, and the remaining loaders
                // still run.
                CenterBrunchSet(magazaNo);
                CenterCustomerSet();
                CenterProductSet(magazaNo);
                CenterCashierSet(magazaNo);
                CenterCasingSet(magazaNo);
                CenterTemplateSet(magazaNo);
                CenterPaymentTypeSet(magazaNo);
                UserAuthoritySet();
                UserAuthorityMovementSet();
                CashAuthoritySet();
                CashAuthorityMovementSet();

                // Needs both the store and the register, because key groups fall back from
                // register to store to global rows.
                PLUSet(magazaNo, kasaNo);

                BarkodTipSet();
                EFaturaSet();
                EArsivSet();
                ScaleSet(kasaNo);
                SatisSartSet(magazaNo);
                MusteriSadakatKartSet();
                // General settings and discount definitions are loaded last.
                GenelBilgiSet();
                IskontoTanimSet();
            }
            else
                new FrmMesajDialog("Kasa Offline Olduğu İçin Veri Aktarımı Yapılamıyor.").ShowDialog();
        }

        /// <summary>
        /// Kasa ayarlarından yada tablo ismindende veri çekme isteğe göre veriyi çeker
        /// </summary>
        public bool kasaBilgiAl(AktarimHareketTur aktarimHareketTuru, bool tumVeriAktarilsin, string magazaNo, string kasaNo)
        {
            // Applies one transfer kind. When tumVeriAktarilsin is set, the local tables for that
            // kind are emptied first and the loaders rebuild them. Returns true only when the
            // loaders succeed.
            var contextYönetim = new FSContext(FSContext.FSYonetimConnection);
            var context = new FSContext(FSContext.FSConnection);

            // An if/else chain rather than a switch. Any kind not listed falls through to false.
            if (aktarimHareketTuru == AktarimHareketTur.Stok)
            {
                // A full reload empties stock, barcodes, barcode types, tax, the three group
                // tables and currency together, because StokInsert and BarkodInsert refill all of
                // them.
                if (tumVeriAktarilsin)
                {
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_BARKOD_TANIMLARI));
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_BARKOD_TIPLERI));
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOKLAR));
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.VERGI_TANIMLARI));

                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_ANAGRUPLARI));
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_ALTGRUPLARI));
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_REYONLARI));

                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_DOVIZ_CINSLERI));
                }

                // The && short-circuits. If StokInsert fails, barcodes and barcode types are not
                // attempted and false is returned.
                if (StokInsert(contextYönetim) && BarkodInsert(contextYönetim, magazaNo) && BarkodTipSet())
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.StokResim)
            {
                if (tumVeriAktarilsin)
                {
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.RESIM_VERI));
                }

                // Images are emptied and reloaded on their own.
                if (StokResimIsert(contextYönetim))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.CariTanimlari)
            {
                if (tumVeriAktarilsin)
                {
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_HESAPLAR));
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_DETAY));
                }

                // Customers and details are handled together, and addresses have their own kind
                // below.
                if (CariInsert(contextYönetim) && CariDetayInsert(contextYönetim))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.CariAdresleri)
            {
                if (tumVeriAktarilsin)
                {
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_HESAP_ADRESLERI));
                }

                if (CariAdresInsert(contextYönetim))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.KullaniciTanimlari)
            {
                if (tumVeriAktarilsin)
                {
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KULLANICILAR));
                }

                // Users are reloaded without a store filter, although magazaNo is passed.
                if (CenterCashierSet(magazaNo))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.KullaniciYetkiTanimlari)
            {
                if (tumVeriAktarilsin)
                {
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KULLANICI_YETKILERI));
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KULLANICI_YETKI_HAREKETLERI));
                }

                // Definitions load before their values. A definition failure skips the values.
                if (UserAuthoritySet() && UserAuthorityMovementSet())
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.KasaYetkiTanimlari)
            {
                if (tumVeriAktarilsin)
                {
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KASA_YETKILERI));
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.KASA_YETKI_HAREKETLERI));
                }

                // Same order for register authorities: definitions, then values.
                if (CashAuthoritySet() && CashAuthorityMovementSet())
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.OdemeTipleri)
            {
                if (tumVeriAktarilsin)
                {
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.ODEME_TIPLERI));
                }

                // Only this store's payment types are reloaded after truncation.
                if (CenterPaymentTypeSet(magazaNo))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.TusGruplari)
            {
                // The PLU tables are emptied only when the register does not manage PLUs itself.
                // In that case PLUSet would return true at once without reloading.
                if (tumVeriAktarilsin)
                {
                    if (!AyarHelper.satisAyarGetir(AyarSatis.db_PLUKasadaBelirlensin).Equals(bool.TrueString))
                    {
                        context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.TUS_GRUPLARI));
                        context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.TUS_GRUP_URUNLERI));
                    }
                }

                if (PLUSet(magazaNo, kasaNo))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.FisTasrim)
            {
                if (tumVeriAktarilsin)
                {
                    // Only templates of the matching type are removed, but the whole design-group
                    // table is truncated. CenterTemplateSet then reloads all groups for this store
                    // together with their templates.
                    context.DizaynSablonlari.RemoveRange(context.DizaynSablonlari.Where(x => x.tip == 1));
                    // Deletions are saved before the group table is truncated through raw SQL.
                    context.SaveChanges();
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.EVRAK_TASARIM_GRUBU));
                }

                // Reloads all groups of this store together with their templates of every type.
                // The returned value decides whether the request is marked as received.
                if (CenterTemplateSet(magazaNo))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.FaturaTasarim)
            {
                if (tumVeriAktarilsin)
                {
                    // Same as the type-1 branch above, for templates with tip 2.
                    context.DizaynSablonlari.RemoveRange(context.DizaynSablonlari.Where(x => x.tip == 2));
                    context.SaveChanges();
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.EVRAK_TASARIM_GRUBU));
                }

                if (CenterTemplateSet(magazaNo))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.IadeEvrakTasarim)
            {
                if (tumVeriAktarilsin)
                {
                    // Same again for templates with tip 3, followed by truncating the group table.
                    context.DizaynSablonlari.RemoveRange(context.DizaynSablonlari.Where(x => x.tip == 3));
                    context.SaveChanges();
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.EVRAK_TASARIM_GRUBU));
                }

                if (CenterTemplateSet(magazaNo))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.KullaniciEFatura)
            {
                if (tumVeriAktarilsin)
                {
                    // E-invoice settings are emptied on a full reload and refilled by EFaturaSet.
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_EFATURA_AYARLARI));
                }

                if (EFaturaSet())
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.KullaniciEArsiv)
            {
                if (tumVeriAktarilsin)
                {
                    // E-archive settings are emptied on a full reload and refilled by EArsivSet.
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_EARSIV_AYARLARI));
                }

                if (EArsivSet())
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.GenelBilgi)
            {
                if (tumVeriAktarilsin)
                {
                    // General settings are emptied on a full reload and refilled by GenelBilgiSet.
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.GENEL_BILGILER));
                }

                if (GenelBilgiSet())
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.IskontoTanim)
            {
                if (tumVeriAktarilsin)
                {
                    // Discount definitions are emptied on a full reload and refilled by
                    // IskontoTanimSet.
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.ISKONTO_TANIMLARI));
                }

                if (IskontoTanimSet())
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.SatisSarti)
            {
                if (tumVeriAktarilsin)
                {
                    // Sales conditions are emptied on a full reload and refilled for this store
                    // and the all-stores value.
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.SATIS_SARTLARI));
                }

                if (SatisSartSet(magazaNo))
                    return true;
            }
            else if (aktarimHareketTuru == AktarimHareketTur.MusteriSadakatKart)
            {
                if (tumVeriAktarilsin)
                {
                    // Loyalty cards are emptied on a full reload and refilled by
                    // MusteriSadakatKartSet.
                    context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.MUSTERI_SADAKAT_KARTLARI));
                }

                if (MusteriSadakatKartSet())
                    return true;
            }

            // Reached when the kind is not handled or its loader returned false. bilgiKontol then
            // leaves the request pending.
            return false;
        }
        #endregion

        #region Data Compare Yönetim To Kasa

        /// <summary>
        /// Yönetimden Kasaya bilgi aktarımı yapar.
        /// </summary>
        /// <returns></returns>
        public bool yonetimBilgiAl(AktarimTipi aktarimTipi)
        {
            // Empties nine local tables and hands the rest to dataYonetim.AktarimBaslat for the
            // given transfer type.
            try
            {
                var context = new FSContext(FSContext.FSConnection);

                // Truncation happens before AktarimBaslat. If that call fails, these tables stay
                // empty.
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_BARKOD_TANIMLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOKLAR));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_HESAPLAR));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.CARI_HESAP_ADRESLERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_ANAGRUPLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_ALTGRUPLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.STOK_REYONLARI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.RESIM_VERI));
                context.Database.ExecuteSqlCommand(string.Format("TRUNCATE TABLE {0}", Tablolar.SATIS_SARTLARI));

                // The transfer itself is done by dataYonetim. This method only prepares the local
                // tables and reports whether an exception occurred.
                dataYonetim.AktarimBaslat(aktarimTipi);

                return true;
            }
            catch (Exception)
            {
                // Unlike the rest of the file, the exception is neither logged nor passed on. The
                // caller only sees false.
                return false;
            }
        }
        #endregion
    }
}
