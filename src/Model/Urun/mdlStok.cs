/*
 * Maps the STOKLAR product table for Entity Framework and gathers the product's save, delete and
 * lookup routines around it. The instance methods all work on the product's kod: Set checks
 * whether that code already exists and either inserts or hands over to Update, Delete removes the
 * row and its barcodes and then writes deletion records, and stokHareketVar looks for document
 * lines with the code. Each database call opens its own FSContext and disposes it, so entities
 * handed back are no longer tracked. The static helpers read stock quantity and cost through
 * scalar SQL functions, routed by access type to one of three data layers, and read prices from
 * fn_SonAlisFiyat or the Barkodlar table. Most methods log exceptions through ExceptionHelpers and
 * return a fallback value instead of throwing.
 */
namespace LorneRex.Database.Model.Urun
{
    #region using directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Text;
    using CustomModels;
    using Database.Model.Tools;
    using EntityMain;
    using Evrak;
    using Helpers;
    using Resim;
    using Silinen_Kayit;
    using System.Data.SqlClient;

    #endregion

    /// <summary>
    /// Entity for one product row; the Table attribute binds it to STOKLAR, and kod, not a database
    /// key, is what every lookup, update and delete here goes through.
    /// </summary>
    [Serializable]
    [Table("STOKLAR")]
    [FS(Version = "v1.a", Tag = "sto_")]
    public class mdlStok : mdlBase, IInsertUpdateHelper
    {
        /// <summary>
        /// Backed by a unique index, so at most one row matches a code; Equals, GetHashCode, Set,
        /// Update and Delete all rely on that.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "Kod")]
        [Index("NDX_STOKLAR_00", 1, IsUnique = true)]
        public string kod { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(250)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "Isim")]
        [Index("NDX_STOKLAR_01", 1, IsUnique = false)]
        public string isim { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(25)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "StokKisaIsim")]
        public string kisa_ismi { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "YabanciIsim")]
        public string yabanci_ismi { get; set; }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "Cins")]
        public byte cins { get; set; }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "DovizCinsi")]
        public short doviz_cinsi { get; set; }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "Yerli")]
        public bool yerli { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(25)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "Mensei")]
        public string mensei { get; set; }

        /// <summary>
        /// Tax number matched against Vergiler.no in stokInfoSorgu to fill PVergi; top_vergi below
        /// is matched the same way to fill TVergi.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "StokPerVergi")]
        public byte per_vergi { get; set; }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "StokTopVergi")]
        public byte top_vergi { get; set; }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "MinStok")]
        public double min_stok { get; set; }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "MaxStok")]
        public double max_stok { get; set; }

        /// <summary>
        /// Joins AnaGruplar on its own and is also half of the two-part key used to find the
        /// sub-group.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "AnaGrupKod")]
        [Index("NDX_STOKLAR_02", 1, IsUnique = false)]
        public string ana_grup_kodu { get; set; }

        /// <summary>
        /// Only meaningful together with ana_grup_kodu: a sub-group row matches when both its kodu
        /// and anagrup_kod agree.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "AltGrupKod")]
        [Index("NDX_STOKLAR_03", 1, IsUnique = false)]
        public string alt_grup_kodu { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "YaziciGrupKod")]
        [Index("NDX_STOKLAR_04", 1, IsUnique = false)]
        public string yazici_grup_kodu { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "AciklamaGrupKod")]
        [Index("NDX_STOKLAR_05", 1, IsUnique = false)]
        public string aciklama_grup_kodu { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "ReyonKod")]
        [Index("NDX_STOKLAR_06", 1, IsUnique = false)]
        public string reyon_kodu { get; set; }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "KasadaFiyatBelirlensin")]
        public bool kasada_fiyat_belirlensin { get; set; }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "AktifPasif")]
        public bool aktif_pasif { get; set; }

        [System.ComponentModel.DataAnnotations.Display(ResourceType = typeof(Properties.Resources), Name = "SatisaDursun")]
        public byte satisa_dursun { get; set; }

        /// <summary>
        /// Yields isim, so a product without a name prints as null.
        /// </summary>
        public override string ToString()
        {
            return isim;
        }

        /// <summary>
        /// Two products are equal when their codes are equal; other fields are ignored, and two
        /// unsaved products with null codes also compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            var p = obj as mdlStok;
            // Cast to object forces a reference null check rather than any overloaded operator.
            if ((object)p == null)
            {
                return false;
            }

            if (kod == p.kod)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Hashes the same field Equals compares, keeping the two consistent; a null code hashes to
        /// 0.
        /// </summary>
        public override int GetHashCode()
        {
            return kod == null ? 0 : kod.GetHashCode();
        }

        public bool Set<T>(List<T> items)
        {
            return false;
        }

        /// <summary>
        /// Insert-or-update entry point: an existing code is routed to Update, anything else is
        /// added as a new row. Returns false only when an exception was logged.
        /// </summary>
        public bool Set<T>()
        {
            try
            {
                using (var db = new FSContext())
                {
                    // A blank or whitespace code skips the existence check and always takes the
                    // insert path.
                    if (!string.IsNullOrWhiteSpace(kod) && db.Stoklar.Where(x => x.kod == kod).Count() > 0)
                    {
                        return Update<mdlStok>();
                    }

                    // A DateTime left at its default (year 1) falls under 1900 and becomes now; a
                    // real timestamp such as one from 2020 is kept.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    // Only an empty GuidNo gets a fresh value, so a Guid assigned before saving is
                    // preserved.
                    if (GuidNo == Guid.Empty)
                    {
                        GuidNo = Guid.NewGuid();
                    }

                    // Adding this very instance makes the context track it, so values generated on
                    // save are written back into this object.
                    db.Stoklar.Add(this);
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
        /// Copies this instance's editable fields onto the stored row with the same code. When no
        /// row matches, nothing is saved and true is still returned.
        /// </summary>
        public bool Update<T>()
        {
            try
            {
                using (var db = new FSContext())
                {
                    // The code is only the search key here and is never overwritten.
                    var result = db.Stoklar.Where(x => x.kod == kod).FirstOrDefault();
                    if (result != null)
                    {
                        result.kasada_fiyat_belirlensin = kasada_fiyat_belirlensin;
                        result.TempID = TempID;
                        result.ana_grup_kodu = ana_grup_kodu;
                        result.alt_grup_kodu = alt_grup_kodu;
                        // The two print and description group codes are stored as empty strings
                        // rather than null.
                        result.yazici_grup_kodu = yazici_grup_kodu == null ? "" : yazici_grup_kodu;
                        result.aciklama_grup_kodu = aciklama_grup_kodu == null ? "" : aciklama_grup_kodu;
                        result.per_vergi = per_vergi;
                        result.top_vergi = top_vergi;
                        result.reyon_kodu = reyon_kodu;
                        result.kisa_ismi = kisa_ismi;
                        result.max_stok = max_stok;
                        result.mensei = mensei;
                        result.min_stok = min_stok;
                        result.yabanci_ismi = yabanci_ismi;
                        result.yerli = yerli;
                        // An empty GuidNo on the incoming object leaves the stored Guid untouched,
                        // so a caller that never set it does not wipe it.
                        if (GuidNo != Guid.Empty)
                        {
                            result.GuidNo = GuidNo;
                        }
                        result.isim = isim;
                        result.lastup_user = lastup_user;
                        // Same timestamp rule as Set: a date before 1900 is replaced with now.
                        result.lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                        result.doviz_cinsi = doviz_cinsi;
                        result.aktif_pasif = aktif_pasif;
                        result.satisa_dursun = satisa_dursun;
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
        /// Deletes the product by code together with its barcodes, then writes deletion records for
        /// the product, each barcode and the product image. A code with no row does nothing and
        /// returns true.
        /// </summary>
        public bool Delete<T>()
        {
            try
            {
                using (var db = new FSContext())
                {
                    var getStok = db.Stoklar.Where(x => x.kod == kod).FirstOrDefault();

                    if (getStok != null)
                    {
                        db.Stoklar.Remove(getStok);
                        // Barcodes come from mdlBarkod's own query, so they are not tracked by
                        // this context.
                        var getBarkodlar = new mdlBarkod().GetKodAll<mdlBarkod>(kod).ToList();
                        foreach (var item in getBarkodlar)
                        {
                            // Attaching first lets this context accept the Remove for an entity
                            // loaded elsewhere; Remove alone needs a tracked entity.
                            db.Barkodlar.Attach(item);
                            db.Barkodlar.Remove(item);
                        }
                        // Product and barcode removals are committed together before any deletion
                        // record is written, so a failure here leaves no records behind.
                        db.SaveChanges();

                        // getStok is still readable in memory after the delete, which is why its
                        // RECno, Guid, code and name can be copied here.
                        var mdlStokSilinenKayit = new mdlSilinenKayit()
                        {
                            kayit_recNo = getStok.RECno,
                            kayit_Guid = getStok.GuidNo,
                            kodu = getStok.kod,
                            adi = getStok.isim,
                            depo_no = string.Empty,
                            kasa_no = string.Empty,
                            bagli_oldugu_kayit = string.Empty,
                            kayit_turu = SilinenKayitTur.Stok,
                        };

                        List<mdlSilinenKayit> mdlBarkodSilinenKayitList = new List<mdlSilinenKayit>();
                        // Each barcode record keeps its depot and points back to the product code
                        // through bagli_oldugu_kayit.
                        foreach (var item in getBarkodlar)
                        {
                            mdlBarkodSilinenKayitList.Add(new mdlSilinenKayit()
                            {
                                kayit_recNo = item.RECno,
                                kayit_Guid = item.GuidNo,
                                kodu = item.barkodu,
                                adi = getStok.isim,
                                depo_no = item.depono,
                                kasa_no = string.Empty,
                                bagli_oldugu_kayit = getStok.kod,
                                kayit_turu = SilinenKayitTur.Barkod,
                            });
                        }

                        // Deletion records go through DataYonetim rather than this context, so
                        // they are written outside the transaction of the SaveChanges above.
                        var data = new DataYonetim();
                        data.SetSilinenKayit(mdlStokSilinenKayit);
                        data.SetListSilinenKayit(mdlBarkodSilinenKayitList);

                        // The image is found through the product's Guid. Only a deletion record is
                        // written for it here; this context makes no Remove call on the image.
                        var stokFotograf = db.Image.Where(x => x.record_guid == getStok.GuidNo).FirstOrDefault();
                        if (stokFotograf != null)
                        {
                            var mdlStokResimSilinenKayit = new mdlSilinenKayit()
                            {
                                kayit_recNo = stokFotograf.RECno,
                                kayit_Guid = stokFotograf.GuidNo,
                                kodu = string.Empty,
                                adi = getStok.isim,
                                depo_no = string.Empty,
                                kasa_no = string.Empty,
                                bagli_oldugu_kayit = getStok.kod,
                                kayit_turu = SilinenKayitTur.StokResim,
                            };
                            data.SetSilinenKayit(mdlStokResimSilinenKayit);
                        }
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
        /// Fetches the product with the given code, which shadows the kod property. The result is
        /// cast through object, so T has to be mdlStok or a type it converts to; otherwise the cast
        /// error is logged and default(T) returned.
        /// </summary>
        public T GetFirst<T>(string kod)
        {
            T result = default(T);
            try
            {
                using (var db = new FSContext())
                {
                    // No match gives null, which becomes default(T).
                    result = (T)(object)db.Stoklar.Where(x => x.kod == kod).FirstOrDefault();
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return result;
            }
        }

        /// <summary>
        /// One row per product and barcode with its groups, shelf and the two tax rows; T must be
        /// mdlStokInfo. A product without barcodes, or a code without a matching row, leaves that
        /// member null.
        /// </summary>
        public List<T> GetAll<T>()
        {
            List<T> result = null;
            try
            {
                using (var db = new FSContext())
                {
                    // The cast to List<T> succeeds only for List<mdlStokInfo>; any other T throws,
                    // is logged, and leaves null as the result.
                    result = (List<T>)(object)stokInfoSorgu(db, null).ToList();
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return result;
            }
        }

        /// <summary>
        /// Same rows as GetAll, limited to the barcodes of depot (store) kod.
        /// </summary>
        public List<T> GetKodAll<T>(string kod)
        {
            List<T> result = null;
            try
            {
                using (var db = new FSContext())
                {
                    result = (List<T>)(object)stokInfoSorgu(db, kod).ToList();
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return result;
            }
        }

        /// <summary>
        /// Builds one left-joined query from a product to its barcodes, groups, shelf and both tax
        /// rows. A product with three barcodes yields three rows; with none it yields one row with
        /// Barkod null. When depoNo is given, the filter reads b.depono, so rows whose barcode is
        /// null or in another depot drop out.
        /// </summary>
        static IQueryable<mdlStokInfo> stokInfoSorgu(FSContext db, string depoNo)
        {
            return from s in db.Stoklar
                   join b in db.Barkodlar on s.kod equals b.stokkodu into barkodlar
                   from b in barkodlar.DefaultIfEmpty()
                   where depoNo == null || b.depono == depoNo
                   join ag in db.AnaGruplar on s.ana_grup_kodu equals ag.kodu into anaGruplar
                   from ag in anaGruplar.DefaultIfEmpty()
                   join alt in db.AltGruplar on new { k = s.alt_grup_kodu, a = s.ana_grup_kodu } equals new { k = alt.kodu, a = alt.anagrup_kod } into altGruplar
                   from alt in altGruplar.DefaultIfEmpty()
                   join yg in db.YaziciGrup on s.yazici_grup_kodu equals yg.kodu into yaziciGruplar
                   from yg in yaziciGruplar.DefaultIfEmpty()
                   join acg in db.AciklamaGrup on s.aciklama_grup_kodu equals acg.kodu into aciklamaGruplar
                   from acg in aciklamaGruplar.DefaultIfEmpty()
                   join r in db.Reyonlar on s.reyon_kodu equals r.kodu into reyonlar
                   from r in reyonlar.DefaultIfEmpty()
                   join tv in db.Vergiler on s.top_vergi equals tv.no into tVergiler
                   from tv in tVergiler.DefaultIfEmpty()
                   join pv in db.Vergiler on s.per_vergi equals pv.no into pVergiler
                   from pv in pVergiler.DefaultIfEmpty()
                   select new mdlStokInfo
                   {
                       // Each joined entity goes in whole; members whose join found nothing stay
                       // null.
                       Stok = s,
                       Barkod = b,
                       AnaGrup = ag,
                       AltGrup = alt,
                       YaziciGrup = yg,
                       AciklamaGrup = acg,
                       Reyon = r,
                       TVergi = tv,
                       PVergi = pv,
                   };
        }

        /// <summary>
        /// Returns the newest lastup_date in the table.
        /// </summary>
        public DateTime GetSingleLastUpdate<T>()
        {
            // This 1900 value survives only when the query throws.
            DateTime result = new DateTime(1900, 1, 1, 0, 0, 0);
            try
            {
                using (var db = new FSContext())
                {
                    // On an empty table FirstOrDefault yields default(DateTime), year 1, which
                    // replaces the 1900 fallback.
                    result = db.Stoklar.OrderByDescending(x => x.lastup_date).Select(x => x.lastup_date).FirstOrDefault();
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return result;
            }
        }

        /// <summary>
        /// True when any document line carries this product's code, found through
        /// EvrakHareketBilgileri.
        /// </summary>
        public bool stokHareketVar()
        {
            try
            {
                using (var db = new FSContext())
                {
                    // Fetching one row is enough to answer existence.
                    var result = db.EvrakHareketBilgileri.Where(x => x.stok_kodu == kod).FirstOrDefault();
                    if (result != null)
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                // Unlike the other instance methods, the error is logged and then rethrown, so
                // callers have to handle it.
                throw;
            }
        }

        /// <summary>
        /// Substring search on the product code; "12" matches codes 120 and A12B alike. Null is
        /// returned when an error is logged.
        /// </summary>
        public static List<mdlStok> StokGetirF10<T>(string detay)
        {
            List<mdlStok> result = null;
            try
            {
                using (var db = new FSContext())
                {
                    result = db.Stoklar.Where(x => x.kod.Contains(detay)).ToList();
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return result;
            }
        }

        /// <summary>
        /// Quantity of a product in a depot as of a date, read from a scalar SQL function. Any
        /// error, or a null result, ends in 0.
        /// </summary>
        public static double stokDepoMiktarGetir(ErisimTipi erisimTipi, string stokKod, string depoNo, DateTime tarih)
        {
            var query = new StringBuilder();

            try
            {
                // One parameter array serves every route; the names match the placeholders in each
                // query text.
                SqlParameter[] spParams = 
                {
                    new SqlParameter() { ParameterName = "@stokKod", Value = stokKod, SqlDbType = System.Data.SqlDbType.VarChar, Size = 25 },
                    new SqlParameter() { ParameterName = "@depoNo", Value = depoNo, SqlDbType = System.Data.SqlDbType.Float },
                    new SqlParameter() { ParameterName = "@tarih", Value = tarih, SqlDbType = System.Data.SqlDbType.DateTime },
                };
                // Integrated mode runs fn_DepodakiMiktar through DbEntegreHelper. Otherwise
                // fn_DepoMiktar runs through DbHelper for Yonetim access and through
                // DbYonetimHelper for all others.
                if (AyarHelper.entegreMi(erisimTipi))
                {
                    query.Append("SELECT dbo.fn_DepodakiMiktar(@stokKod,@depoNo,@tarih)");
                    object result = DbEntegreHelper.GetLayer.ExecScalar(query.ToString(), spParams);
                    if (result != null)
                        return Convert.ToDouble(result);
                }
                else
                {
                    query.Append("SELECT dbo.fn_DepoMiktar(@stokKod,@depoNo,@tarih)");
                    if (erisimTipi == ErisimTipi.Yonetim)
                    {
                        object result = DbHelper.GetLayer.ExecScalar(query.ToString(), spParams);
                        if (result != null)
                            return Convert.ToDouble(result);
                    }
                    else
                    {
                        object result = DbYonetimHelper.GetLayer.ExecScalar(query.ToString(), spParams);
                        if (result != null)
                            return Convert.ToDouble(result);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                ExceptionHelpers.ErrorRegister(sqlEx);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            // Reached after a null scalar or any logged exception.
            return 0;
        }

        /// <summary>
        /// Quantity on hand across all depots for one code, using the same three routes as
        /// stokDepoMiktarGetir.
        /// </summary>
        public static double stokEldekiMiktarGetir(ErisimTipi erisimTipi, string stokKod)
        {
            var query = new StringBuilder();
            try
            {
                SqlParameter[] spParams = 
                {
                    new SqlParameter() { ParameterName = "@stokKod", Value = stokKod, SqlDbType = System.Data.SqlDbType.VarChar, Size = 25 },
                };
                if (AyarHelper.entegreMi(erisimTipi))
                {
                    // The same fn_EldekiMiktar text is used on both branches; only the layer that
                    // runs it differs.
                    query.Append("SELECT dbo.fn_EldekiMiktar(@stokKod)");
                    object result = DbEntegreHelper.GetLayer.ExecScalar(query.ToString(), spParams);
                    if (result != null)
                        return Convert.ToDouble(result);
                }
                else
                {
                    query.Append("SELECT dbo.fn_EldekiMiktar(@stokKod)");
                    if (erisimTipi == ErisimTipi.Yonetim)
                    {
                        object result = DbHelper.GetLayer.ExecScalar(query.ToString(), spParams);
                        if (result != null)
                            return Convert.ToDouble(result);
                    }
                    else
                    {
                        object result = DbYonetimHelper.GetLayer.ExecScalar(query.ToString(), spParams);
                        if (result != null)
                            return Convert.ToDouble(result);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                ExceptionHelpers.ErrorRegister(sqlEx);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            return 0;
        }

        /// <summary>
        /// Cost of a product for a depot and date. Both barcode and code default to empty strings,
        /// and which of them counts depends on the route.
        /// </summary>
        public static double stokMaliyetGetir(ErisimTipi erisimTipi, string depoNo, DateTime tarih, string barkod = "", string stokKod = "")
        {
            var query = new StringBuilder();
            try
            {
                SqlParameter[] spParams = 
                {
                    new SqlParameter() { ParameterName = "@barkod", Value = barkod, SqlDbType = System.Data.SqlDbType.VarChar, Size = 25 },
                    new SqlParameter() { ParameterName = "@stokKod", Value = stokKod, SqlDbType = System.Data.SqlDbType.VarChar, Size = 25 },
                    new SqlParameter() { ParameterName = "@depoNo", Value = depoNo, SqlDbType = System.Data.SqlDbType.Float },
                    new SqlParameter() { ParameterName = "@tarih", Value = tarih, SqlDbType = System.Data.SqlDbType.DateTime },
                };
                if (AyarHelper.entegreMi(erisimTipi))
                {
                    // The integrated function is called with barcode, depot and date only, so the
                    // stock code plays no part on this route.
                    query.Append("SELECT dbo.fn_LorneRex_v2_StokMaliyet(@barkod,@depoNo,@tarih)");
                    object result = DbEntegreHelper.GetLayer.ExecScalar(query.ToString(), spParams);
                    if (result != null)
                        return Convert.ToDouble(result);
                }
                else
                {
                    // The non-integrated function takes both code and barcode plus a literal 0 as
                    // its fifth argument.
                    query.Append("SELECT dbo.fn_StokMaliyet(@stokKod,@barkod,@depoNo,@tarih,0)");
                    if (erisimTipi == ErisimTipi.Yonetim)
                    {
                        object result = DbHelper.GetLayer.ExecScalar(query.ToString(), spParams);
                        if (result != null)
                            return Convert.ToDouble(result);
                    }
                    else
                    {
                        object result = DbYonetimHelper.GetLayer.ExecScalar(query.ToString(), spParams);
                        if (result != null)
                            return Convert.ToDouble(result);
                    }
                }
            }
            catch (System.Data.SqlClient.SqlException sqlEx)
            {
                ExceptionHelpers.ErrorRegister(sqlEx);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            return 0;
        }

        /// <summary>
        /// Reads the last purchase price, with or without VAT, from fn_SonAlisFiyat on the
        /// program's own database. 0 is returned when there is no purchase and for every error.
        /// </summary>
        public static double stokSonAlisFiyatGetir(string stokKod, bool kdvDahil)
        {
            try
            {
                SqlParameter[] spParams =
                {
                    new SqlParameter() { ParameterName = "@stokKod", Value = stokKod, SqlDbType = System.Data.SqlDbType.VarChar, Size = 50 },
                    new SqlParameter() { ParameterName = "@kdvDahil", Value = kdvDahil, SqlDbType = System.Data.SqlDbType.Bit },
                };
                object result = DbHelper.GetLayer.ExecScalar("SELECT dbo.fn_SonAlisFiyat(@stokKod,@kdvDahil)", spParams);
                if (result != null && result != DBNull.Value)
                    return Convert.ToDouble(result);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }
            return 0;
        }

        /// <summary>
        /// Unit price 1 of the first barcode row for this product in the given depot; 0 when there
        /// is none or on error.
        /// </summary>
        public static double stokSatisFiyatGetir(string stokKod, string depoKod)
        {
            try
            {
                using (var db = new FSContext())
                {
                    // Without a matching row, FirstOrDefault on a double projection yields 0. When
                    // several barcodes match, no order is set, so which one supplies the price is
                    // not fixed.
                    var getBirimFiyat = db.Barkodlar.Where(x => x.stokkodu == stokKod && x.depono == depoKod).Select(x => x.birim_fiyat1).FirstOrDefault();
                    // A stored NaN is reported as 0 so callers always get a usable number.
                    return !double.IsNaN(getBirimFiyat) ? getBirimFiyat : 0;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

            return 0;
        }

        /// <summary>
        /// Finds the product that owns a barcode through an inner join and returns null when the
        /// barcode is unknown. There is no catch here, so database errors reach the caller.
        /// </summary>
        public static mdlStok stokGetirBarkodaGore(string barkod)
        {
            using (var db = new FSContext())
            {
                // Wrapping the product in an anonymous object lets ?. turn a missing match into
                // null instead of reading stok from a null row.
                return (from s in db.Stoklar
                        join b in db.Barkodlar on s.kod equals b.stokkodu
                        where b.barkodu == barkod
                        select new
                        {
                            stok = s,
                        }).FirstOrDefault()?.stok;
            }
        }
    }
}
