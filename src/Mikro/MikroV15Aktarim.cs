using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Resim;
using LorneRex.Database.Model.Sayim;
using LorneRex.Database.Model.Urun;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace LorneRex.Database.MikroV15
{
    /// <summary>
    /// Connector to the back-office company database (FSContext.FSEntegreConnection, through
    /// DbEntegreHelper). The *Insert methods copy its master data into the program's own database
    /// through the models' Set; a back-office column feeds the model property of the same name
    /// after its prefix (sto_isim → mdlStok.isim). The other members write documents into the back
    /// office inside the caller's transaction; a failed write rolls that transaction back.
    /// </summary>
    public class MikroV15Aktarim : ISynchronizer
    {
        #region Ana veri aktarımı

        public virtual void StokInsert()
        {
            Aktar<mdlStok>("SELECT sto_GuidNo, sto_kod, sto_isim, sto_kisa_ismi, sto_yabanci_ismi, sto_cins, sto_doviz_cinsi, sto_yerli, sto_mensei, sto_per_vergi, sto_top_vergi, sto_min_stok, sto_max_stok, sto_ana_grup_kodu, sto_alt_grup_kodu, sto_reyon_kodu, sto_aktif_pasif, sto_satisa_dursun FROM STOKLAR", "sto_", "sto_kod");
        }

        /// <summary>
        /// Every back-office barcode is written once per store of the own database, with the five
        /// sales prices of its stock: price list n gives birim_fiyat n, a store's own price before
        /// the one of depot 0 (all depots); a price the back office lacks stays as it was.
        /// </summary>
        public virtual void BarkodInsert()
        {
            DataTable barkodlar = Oku("SELECT bar_barkodu, bar_stokkodu, bar_parti_kodu, bar_lot_no, bar_tip, bar_icerik, bar_baglanti, bar_birim_ad, bar_birim_pntr, bar_birim_agirlik, bar_birim_katsayi FROM BARKOD_TANIMLARI");
            DataTable fiyatlar = Oku("SELECT sfl_stok_kod, sfl_liste_no, sfl_depo_no, sfl_fiyat FROM STOK_SATIS_FIYAT_LISTELERI");
            if (barkodlar == null || fiyatlar == null)
                return;

            var fiyatListe = new Dictionary<string, double>();
            foreach (DataRow f in fiyatlar.Rows)
                fiyatListe[f["sfl_stok_kod"] + "|" + f["sfl_liste_no"] + "|" + f["sfl_depo_no"]] = Convert.ToDouble(f["sfl_fiyat"]);

            List<string> magazalar;
            using (FSContext context = new FSContext())
                magazalar = context.Magazalar.Select(x => x.kod).ToList();

            foreach (string magaza in magazalar)
            {
                int depoNo = Conversion.Parse<int>(magaza);
                foreach (DataRow satir in barkodlar.Rows)
                {
                    mdlBarkod barkod = Doldur(satir, "bar_", mdlBarkod.GetDepoNoGoreBarkod(satir["bar_barkodu"].ToString(), magaza) ?? new mdlBarkod());
                    barkod.depono = magaza;
                    Func<int, double, double> fiyat = (liste, mevcut) =>
                    {
                        double deger;
                        if (fiyatListe.TryGetValue(barkod.stokkodu + "|" + liste + "|" + depoNo, out deger) || fiyatListe.TryGetValue(barkod.stokkodu + "|" + liste + "|0", out deger))
                            return deger;
                        return mevcut;
                    };
                    barkod.birim_fiyat1 = fiyat(1, barkod.birim_fiyat1);
                    barkod.birim_fiyat2 = fiyat(2, barkod.birim_fiyat2);
                    barkod.birim_fiyat3 = fiyat(3, barkod.birim_fiyat3);
                    barkod.birim_fiyat4 = fiyat(4, barkod.birim_fiyat4);
                    barkod.birim_fiyat5 = fiyat(5, barkod.birim_fiyat5);
                    barkod.Set<mdlBarkod>();
                }
            }
        }

        public virtual void AnaGrupInsert()
        {
            Aktar<mdlAnaGrup>("SELECT san_kodu, san_isim FROM STOK_ANA_GRUPLARI", "san_", "san_kodu");
        }

        public virtual void AltGrupInsert()
        {
            Aktar<mdlAltGrup>("SELECT alt_kodu, alt_anagrup_kod, alt_isim FROM STOK_ALT_GRUPLARI", "alt_", null);
        }

        public virtual void ReyonInsert()
        {
            Aktar<mdlReyon>("SELECT ryn_kodu, ryn_isim FROM STOK_REYONLARI", "ryn_", "ryn_kodu");
        }

        /// <summary>
        /// Back-office depots become stores; the depot number is the store code. The store's own
        /// settings (document types and kind) are kept.
        /// </summary>
        public virtual void MagazaInsert()
        {
            Aktar<mdlMagaza>("SELECT dep_no AS dep_kod, dep_isim, dep_adres, dep_proje_kodu, dep_firma_no, dep_sube_no FROM DEPOLAR", "dep_", "dep_kod");
        }

        public virtual void CariInsert()
        {
            Aktar<mdlCari>("SELECT cari_kodu, cari_unvan1, cari_unvan2, cari_vdaire_adi, cari_vdaire_no, cari_indirim_oran, cari_fiyat_no, cari_kredi_limit, cari_efatura, cari_cep_tel, cari_kilit FROM CARI_HESAPLAR", "cari_", "cari_kodu");
        }

        public virtual void CariAdresInsert()
        {
            Aktar<mdlCariAdres>("SELECT adr_cari_kodu, adr_no, adr_adres, adr_tic_sic_no, adr_ulke, adr_sehir, adr_ilce, adr_efatura_alias, adr_is_tel, adr_cep_tel, adr_mail FROM CARI_HESAP_ADRESLERI", "adr_", null);
        }

        /// <summary>
        /// Depot 0 of a sales condition means every store, as the tills read it.
        /// </summary>
        public virtual void SatisSartiInsert()
        {
            DataTable tablo = Oku("SELECT sat_stok_kod, sat_cari_kod, sat_evrak_seri, sat_evrak_sira, sat_satir_no, sat_belge_tarih, sat_asgari_miktar, sat_baslangic_tarih, sat_bitis_tarih, sat_burut_fiyat, sat_isk1_yuzde, sat_isk2_yuzde, sat_isk3_yuzde, sat_doviz_cinsi, sat_depo_no AS sat_depo_kod, sat_aciklama FROM SATIS_SARTLARI");
            if (tablo != null)
                foreach (DataRow satir in tablo.Rows)
                    Doldur(satir, "sat_", new mdlSatisSarti()).Set<mdlSatisSarti>();
        }

        /// <summary>
        /// Images keep the GUID of the stock card they belong to (record_guid = sto_GuidNo).
        /// </summary>
        public virtual void ResimDataInsert()
        {
            Aktar<mdlImageData>("SELECT rsm_rec_no, rsm_record_guid, rsm_Data FROM STOK_RESIMLERI", "rsm_", null);
        }

        /// <summary>
        /// VAT pointer → percentage, from the back office's dbo.fn_VergiYuzde for pointers 1..8;
        /// pointer 0 is 0 %. Only pointer 0 when the back office cannot be read.
        /// </summary>
        public virtual Dictionary<int, int> KdvSira
        {
            get
            {
                var sonuc = new Dictionary<int, int> { { 0, 0 } };
                DataTable oranlar = Oku("SELECT " + string.Join(", ", Enumerable.Range(1, 8).Select(i => "CAST(dbo.fn_VergiYuzde(" + i + ") AS int) AS v" + i)));
                if (oranlar != null && oranlar.Rows.Count > 0)
                    for (int i = 1; i <= 8; i++)
                        sonuc.Add(i, Convert.ToInt32(oranlar.Rows[0][i - 1]));
                return sonuc;
            }
        }

        #endregion

        #region Evrak yazımı

        public virtual int SharEkle(FaturaLines fatura, SqlTransaction trns)
        {
            return StokHareketYaz(fatura, Guid.NewGuid(), trns);
        }

        /// <summary>
        /// Writes a dispatch note: one stock movement per line, under the line's GUID so that the
        /// note can be turned into an invoice later. Stops at the first failed line (the transaction
        /// is then rolled back) and returns the lines written.
        /// </summary>
        public virtual IEnumerable<FaturaLines> IrsaliyeEkle(DataTransfer irsaliye, string firmaNo, string subeDonemNo, SqlTransaction trans)
        {
            var yazilan = new List<FaturaLines>();
            Dictionary<int, int> kdvSira = KdvSira;
            foreach (IrsaliyeDetails detay in irsaliye.Satirlar)
            {
                decimal tutar = detay.Miktar * detay.Fiyat;
                if (irsaliye.KdvDahil)
                    tutar = tutar / ((100 + detay.KdvOrani) / 100);

                var satir = new FaturaLines
                {
                    Tip = irsaliye.Tip,
                    Cins = irsaliye.Cins,
                    NormalIade = irsaliye.NormalIade,
                    EvrakTipi = irsaliye.EvrakTipi,
                    EvrakTarihi = irsaliye.Tarih,
                    Seri = irsaliye.Seri,
                    Sira = irsaliye.Sira,
                    Satir = detay.Satir,
                    StokKod = detay.StokKodu,
                    Barkod = detay.Barkod,
                    CariKod = irsaliye.CariKod,
                    Miktar = detay.Miktar,
                    Miktar2 = detay.Miktar2,
                    Fiyat = detay.Fiyat,
                    Yekun = decimal.Round(tutar * (1 + detay.AraToplamArttirimOran / 100), 2),
                    Iskonto1 = detay.SatirIskontoTutar + detay.AraToplamIskontoTutar,
                    Kdv = kdvSira.Where(x => x.Value == detay.KdvOrani).Select(x => x.Key).FirstOrDefault(),
                    GirisDepo = detay.DepoNo,
                    CikisDepo = detay.DepoNo,
                    Plasiyer = irsaliye.PlasiyerKod,
                    SorumlulukMerkez = irsaliye.SorumlulukMerkez,
                    ProjeKodu = irsaliye.ProjeKodu,
                    BelgeNo = irsaliye.BelgeNo,
                    FirmaNo = firmaNo,
                    SubeNo = subeDonemNo
                };
                Guid guid;
                if (!Guid.TryParse(detay.GuidNo, out guid))
                    guid = Guid.NewGuid();
                if (StokHareketYaz(satir, guid, trans) == -1000)
                    break;
                yazilan.Add(satir);
            }
            return yazilan;
        }

        public virtual void CariHareketEkle(CariFaturaHeader cariFatura, SqlTransaction trns)
        {
            Ekle("CARI_HESAP_HAREKETLERI", new Dictionary<string, object>
            {
                { "cha_Guid", Guid.NewGuid() }, { "cha_tip", cariFatura.Tip }, { "cha_cinsi", cariFatura.Cins }, { "cha_normal_Iade", cariFatura.NormalIade ? 1 : 0 },
                { "cha_evrak_tip", cariFatura.EvrakTipi }, { "cha_cari_cins", cariFatura.ChaCariCins }, { "cha_tpoz", cariFatura.ChaTPoz },
                { "cha_evrakno_seri", cariFatura.Seri }, { "cha_evrakno_sira", cariFatura.Sira }, { "cha_satir_no", 0 }, { "cha_tarihi", cariFatura.Tarih },
                { "cha_belge_no", cariFatura.BelgeNo }, { "cha_belge_turu", (int)cariFatura.FaturaBelgeTuru }, { "cha_kod", cariFatura.CariKod },
                { "cha_kasa_hizkod", cariFatura.KasaKodu }, { "cha_meblag", cariFatura.Meblag }, { "cha_aratoplam", cariFatura.AraToplam },
                { "cha_vergi1", cariFatura.Vergi1 }, { "cha_vergi2", cariFatura.Vergi2 }, { "cha_vergi3", cariFatura.Vergi3 }, { "cha_vergi4", cariFatura.Vergi4 }, { "cha_vergi5", cariFatura.Vergi5 },
                { "cha_vergi6", cariFatura.Vergi6 }, { "cha_vergi7", cariFatura.Vergi7 }, { "cha_vergi8", cariFatura.Vergi8 }, { "cha_vergi9", cariFatura.Vergi9 }, { "cha_vergi10", cariFatura.Vergi10 },
                { "cha_ft_iskonto1", cariFatura.Iskonto1 }, { "cha_ft_iskonto2", cariFatura.Iskonto2 }, { "cha_ft_iskonto3", cariFatura.Iskonto3 },
                { "cha_ft_iskonto4", cariFatura.Iskonto4 }, { "cha_ft_iskonto5", cariFatura.Iskonto5 }, { "cha_ft_iskonto6", cariFatura.Iskonto6 },
                { "cha_ft_masraf", cariFatura.Masraf }, { "cha_vade", cariFatura.Vade }, { "cha_srmrkkodu", cariFatura.SorumlulukMerkez },
                { "cha_projekodu", cariFatura.ProjeKodu }, { "cha_satici_kodu", cariFatura.PlasiyerKod }, { "cha_depo_no", Conversion.Parse<int>(cariFatura.DepoKod) },
                { "cha_aciklama", cariFatura.Aciklama }, { "cha_banka_adi", cariFatura.BankaAdi }, { "cha_sube_adi", cariFatura.SubeAdi },
                { "cha_hesap_no", cariFatura.HesapNo }, { "cha_keside_yeri", cariFatura.KesideYeri }, { "cha_kart_no", cariFatura.KartNo },
                { "cha_cek_no", cariFatura.CekNo }, { "cha_referans_no", null }, { "cha_kullanici", cariFatura.ArkaOfisKullanici },
                { "cha_firmano", Conversion.Parse<int>(cariFatura.FirmaNo) }, { "cha_subeno", Conversion.Parse<int>(cariFatura.SubeNo) }
            }, trns);
        }

        /// <summary>
        /// A collection credits the customer (cha_tip 1); a payment or debit note debits him (0).
        /// The document type is the one the caller numbers it under with MaxCharSira: 64 for
        /// payments, 100 for debit notes, 1 for collections. cha_cinsi is the TahsilatTipi value,
        /// cha_vade the days from the document date to the due date.
        /// </summary>
        public virtual void TahsilatEkle(Tahsilat tahsilat, string firmaNo, string subeDonemNo, SqlTransaction trans)
        {
            bool borc = tahsilat.EvrakTur == EvrakTuru.Tediye || tahsilat.EvrakTur == EvrakTuru.CariBorc;
            Guid guid;
            if (!Guid.TryParse(tahsilat.GuidNo, out guid))
                guid = Guid.NewGuid();
            Ekle("CARI_HESAP_HAREKETLERI", new Dictionary<string, object>
            {
                { "cha_Guid", guid }, { "cha_tip", borc ? 0 : 1 }, { "cha_cinsi", (int)tahsilat.TahsilatTip }, { "cha_normal_Iade", 0 },
                { "cha_evrak_tip", tahsilat.EvrakTur == EvrakTuru.Tediye ? 64 : tahsilat.EvrakTur == EvrakTuru.CariBorc ? 100 : 1 },
                { "cha_cari_cins", 0 }, { "cha_tpoz", 0 }, { "cha_evrakno_seri", tahsilat.Seri }, { "cha_evrakno_sira", tahsilat.Sira },
                { "cha_satir_no", tahsilat.Satir }, { "cha_tarihi", tahsilat.Tarih }, { "cha_belge_no", tahsilat.BelgeNo }, { "cha_belge_turu", 0 },
                { "cha_kod", tahsilat.CariKodu }, { "cha_kasa_hizkod", tahsilat.KasaHizmetKodu }, { "cha_meblag", tahsilat.Meblag }, { "cha_aratoplam", tahsilat.Meblag },
                { "cha_vade", (tahsilat.Vade.Date - tahsilat.Tarih.Date).Days }, { "cha_srmrkkodu", tahsilat.SorumlulukMerkez }, { "cha_projekodu", tahsilat.ProjeKod },
                { "cha_satici_kodu", tahsilat.PlasiyerKod }, { "cha_depo_no", Conversion.Parse<int>(tahsilat.DepoKod) }, { "cha_banka_adi", tahsilat.BankaAdi },
                { "cha_sube_adi", tahsilat.SubeAdi }, { "cha_hesap_no", tahsilat.HesapNo }, { "cha_keside_yeri", tahsilat.KesideYeri }, { "cha_kart_no", tahsilat.KartNo },
                { "cha_cek_no", tahsilat.CekNo }, { "cha_referans_no", tahsilat.ReferansNo }, { "cha_kullanici", tahsilat.ArkaOfisKullanici },
                { "cha_firmano", Conversion.Parse<int>(firmaNo) }, { "cha_subeno", Conversion.Parse<int>(subeDonemNo) }
            }, trans);
        }

        /// <summary>
        /// Count rows carry a barcode only; the stock code comes from the back office's barcodes,
        /// else from the own database. The count is kept per day (the date part of tarih).
        /// </summary>
        public virtual void SayimEkle(mdlSayim sayim, SqlTransaction trans)
        {
            string stokKod = DbEntegreHelper.GetLayer.ExecScalar("SELECT bar_stokkodu FROM BARKOD_TANIMLARI WHERE bar_barkodu = @barkod", trans, new SqlParameter("@barkod", (object)sayim.barkod ?? DBNull.Value)) as string;
            if (trans.Connection == null)
                return;
            if (string.IsNullOrEmpty(stokKod))
                stokKod = mdlStok.stokGetirBarkodaGore(sayim.barkod)?.kod ?? string.Empty;

            Ekle("SAYIM_SONUCLARI", new Dictionary<string, object>
            {
                { "sym_Guid", Guid.NewGuid() }, { "sym_tarihi", sayim.tarih.Date }, { "sym_depono", Conversion.Parse<int>(sayim.magaza) },
                { "sym_evrakno", sayim.evrakno }, { "sym_satirno", sayim.satirno }, { "sym_Stokkodu", stokKod }, { "sym_barkod", sayim.barkod },
                { "sym_miktar1", sayim.miktar }
            }, trans);
        }

        public virtual void SeriNoEkle(SqlTransaction trans, string seriNo, string stokKodu, string evrakSeri, int evrakSira, string cariKodu, int stokHarID, string kullanici)
        {
            Ekle("STOK_SERINO_HAREKETLERI", new Dictionary<string, object>
            {
                { "ssn_Guid", Guid.NewGuid() }, { "ssn_seri_no", seriNo }, { "ssn_stok_kod", stokKodu }, { "ssn_evrakno_seri", evrakSeri },
                { "ssn_evrakno_sira", evrakSira }, { "ssn_cari_kodu", cariKodu }, { "ssn_sth_id", stokHarID }, { "ssn_kullanici", kullanici },
                { "ssn_tarih", DateTime.Now }
            }, trans);
        }

        /// <summary>
        /// Writes a receipt to the work-data database (the caller's transaction comes from
        /// WorkDataOpenTransaction): the header and its lines, columns named as their properties,
        /// joined by a new EvrakGuid.
        /// </summary>
        public virtual bool OzelDataGonder(WorkDataHeader faturaHeader, List<WorkDataLine> lines, SqlTransaction trans)
        {
            Guid evrakGuid = Guid.NewGuid();
            if (Ekle("WORKDATA_EVRAKLAR", Alanlar(faturaHeader, evrakGuid), trans) == -1000)
                return false;
            foreach (WorkDataLine line in lines)
                if (Ekle("WORKDATA_SATIRLAR", Alanlar(line, evrakGuid), trans) == -1000)
                    return false;
            return true;
        }

        #endregion

        #region Numaralama

        public virtual int MaxCharSira(string seri, byte evraktip, string firmakodu, string donemkodu)
        {
            return SonrakiSira("SELECT MAX(cha_evrakno_sira) FROM CARI_HESAP_HAREKETLERI WHERE cha_evrakno_seri = @seri AND cha_evrak_tip = @evraktip AND cha_firmano = @firmano AND cha_subeno = @subeno",
                new SqlParameter("@seri", seri ?? string.Empty), new SqlParameter("@evraktip", (int)evraktip),
                new SqlParameter("@firmano", Conversion.Parse<int>(firmakodu)), new SqlParameter("@subeno", Conversion.Parse<int>(donemkodu)));
        }

        public virtual int MaxSharSira(byte tip, byte iade, byte evraktip, string seri, string firmakodu, string donemkodu)
        {
            return SonrakiSira("SELECT MAX(sth_evrakno_sira) FROM STOK_HAREKETLERI WHERE " + StokEvrakKosulu, StokEvrakParametreleri(tip, iade, evraktip, seri, firmakodu, donemkodu).ToArray());
        }

        public virtual int MaxSayimSira(int magazano, DateTime tarih)
        {
            return SonrakiSira("SELECT MAX(sym_evrakno) FROM SAYIM_SONUCLARI WHERE sym_depono = @depono AND sym_tarihi = @tarih",
                new SqlParameter("@depono", magazano), new SqlParameter("@tarih", tarih.Date));
        }

        public virtual bool IsExistEvrak(byte tip, byte iade, byte evraktip, string seri, int sira, string firmakodu, string donemkodu)
        {
            var prm = StokEvrakParametreleri(tip, iade, evraktip, seri, firmakodu, donemkodu);
            prm.Add(new SqlParameter("@sira", sira));
            return Convert.ToInt32(Sorgula("SELECT COUNT(*) FROM STOK_HAREKETLERI WHERE " + StokEvrakKosulu + " AND sth_evrakno_sira = @sira", prm.ToArray()) ?? 0) > 0;
        }

        private const string StokEvrakKosulu = "sth_tip = @tip AND sth_normal_iade = @iade AND sth_evraktip = @evraktip AND sth_evrakno_seri = @seri AND sth_firmano = @firmano AND sth_subeno = @subeno";

        private List<SqlParameter> StokEvrakParametreleri(byte tip, byte iade, byte evraktip, string seri, string firmakodu, string donemkodu)
        {
            return new List<SqlParameter>
            {
                new SqlParameter("@tip", (int)tip), new SqlParameter("@iade", (int)iade), new SqlParameter("@evraktip", (int)evraktip),
                new SqlParameter("@seri", seri ?? string.Empty), new SqlParameter("@firmano", Conversion.Parse<int>(firmakodu)),
                new SqlParameter("@subeno", Conversion.Parse<int>(donemkodu))
            };
        }

        /// <summary>
        /// Next number after the largest found (1 when none). Read uncommitted, so the rows that
        /// the caller's open transaction has already written count and do not block the read.
        /// </summary>
        private int SonrakiSira(string sorgu, params SqlParameter[] prm)
        {
            object sonuc = Sorgula(sorgu, prm);
            return (sonuc == null || sonuc == DBNull.Value) ? 1 : Convert.ToInt32(sonuc) + 1;
        }

        private object Sorgula(string sorgu, params SqlParameter[] prm)
        {
            SqlTransaction trn = DbEntegreHelper.GetLayer.OpenTransaction(IsolationLevel.ReadUncommitted);
            using (SqlConnection cnn = trn.Connection)
                return DbEntegreHelper.GetLayer.ExecScalar(sorgu, trn, prm);
        }

        #endregion

        #region Yardımcılar

        private int StokHareketYaz(FaturaLines f, Guid guid, SqlTransaction trns)
        {
            return Ekle("STOK_HAREKETLERI", new Dictionary<string, object>
            {
                { "sth_Guid", guid }, { "sth_tip", f.Tip }, { "sth_cins", f.Cins }, { "sth_normal_iade", f.NormalIade }, { "sth_evraktip", f.EvrakTipi },
                { "sth_evrakno_seri", f.Seri }, { "sth_evrakno_sira", f.Sira }, { "sth_satirno", f.Satir }, { "sth_tarih", f.EvrakTarihi },
                { "sth_belge_no", f.BelgeNo }, { "sth_stok_kod", f.StokKod }, { "sth_barkod", f.Barkod }, { "sth_cari_kodu", f.CariKod },
                { "sth_miktar", f.Miktar }, { "sth_miktar2", f.Miktar2 }, { "sth_fiyat", f.Fiyat }, { "sth_tutar", f.Yekun },
                { "sth_iskonto1", f.Iskonto1 }, { "sth_iskonto2", f.Iskonto2 }, { "sth_iskonto3", f.Iskonto3 }, { "sth_iskonto4", f.Iskonto4 }, { "sth_iskonto5", f.Iskonto5 },
                { "sth_vergi_pntr", f.Kdv }, { "sth_giris_depo_no", Conversion.Parse<int>(f.GirisDepo) }, { "sth_cikis_depo_no", Conversion.Parse<int>(f.CikisDepo) },
                { "sth_odeme_op", f.Odeme }, { "sth_plasiyer_kodu", f.Plasiyer }, { "sth_stok_srm_merkezi", f.SorumlulukMerkez }, { "sth_proje_kodu", f.ProjeKodu },
                { "sth_gider_kodu", f.GiderKodu }, { "sth_kullanici", f.Kullanici }, { "sth_firmano", Conversion.Parse<int>(f.FirmaNo) }, { "sth_subeno", Conversion.Parse<int>(f.SubeNo) }
            }, trns);
        }

        /// <summary>
        /// One INSERT with every value as a parameter. Returns the row count, or -1000 when it
        /// failed (the transaction is then rolled back).
        /// </summary>
        private int Ekle(string tablo, Dictionary<string, object> alanlar, SqlTransaction trans)
        {
            string sorgu = "INSERT INTO " + tablo + " (" + string.Join(", ", alanlar.Keys) + ") VALUES (" + string.Join(", ", alanlar.Keys.Select(k => "@" + k)) + ")";
            return DbEntegreHelper.GetLayer.ExecQuery(sorgu, trans, CommandType.Text, alanlar.Select(a => new SqlParameter("@" + a.Key, a.Value ?? DBNull.Value)).ToArray());
        }

        private Dictionary<string, object> Alanlar(object kayit, Guid evrakGuid)
        {
            var alanlar = new Dictionary<string, object> { { "EvrakGuid", evrakGuid } };
            foreach (PropertyInfo p in kayit.GetType().GetProperties())
                alanlar.Add(p.Name, p.GetValue(kayit));
            return alanlar;
        }

        private DataTable Oku(string sorgu)
        {
            return DbEntegreHelper.GetLayer.FillData(sorgu, new SqlParameter[0]);
        }

        /// <summary>
        /// Copies each row of the query into the own database. A row starts from the stored record
        /// whose code is in column anahtar (so the own database's settings on it are kept), else
        /// from a new one; it is stamped now so that the tills pick it up.
        /// </summary>
        private void Aktar<T>(string sorgu, string onek, string anahtar) where T : mdlBase, IInsertUpdateHelper, new()
        {
            DataTable tablo = Oku(sorgu);
            if (tablo == null)
                return;
            foreach (DataRow satir in tablo.Rows)
            {
                T kayit = (anahtar == null ? null : new T().GetFirst<T>(satir[anahtar].ToString())) ?? new T();
                Doldur(satir, onek, kayit).Set<T>();
            }
        }

        private T Doldur<T>(DataRow satir, string onek, T kayit) where T : mdlBase
        {
            foreach (DataColumn kolon in satir.Table.Columns)
            {
                PropertyInfo p = typeof(T).GetProperty(kolon.ColumnName.Substring(onek.Length));
                object deger = satir[kolon];
                if (p == null || deger == DBNull.Value)
                    continue;
                Type tip = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (tip.IsEnum)
                    deger = Enum.ToObject(tip, Convert.ChangeType(deger, Enum.GetUnderlyingType(tip), CultureInfo.InvariantCulture));
                else if (tip == typeof(Guid))
                    deger = deger is Guid ? deger : new Guid(deger.ToString());
                else if (tip != typeof(byte[]))
                    deger = Convert.ChangeType(deger, tip, CultureInfo.InvariantCulture);
                p.SetValue(kayit, deger);
            }
            if (kayit.GuidNo == Guid.Empty)
                kayit.GuidNo = Guid.NewGuid();
            kayit.lastup_date = DateTime.Now;
            return kayit;
        }

        #endregion
    }
}
