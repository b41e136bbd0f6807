-- Stand-in for the back-office (ERP) company database's schema: only the tables and columns that
-- this program reads and writes (src/Mikro/MikroV15Aktarim.cs, src/Model/SatisAktarimYonetim*.cs),
-- named as that code names them. Run it on the ERP company database (FSEntegreConnection); the two
-- WORKDATA_ tables belong to the work-data database (FSEntegreWorkDataConnection).
-- Not here, but called by the code: the scalar function dbo.fn_VergiYuzde(@pntr int) (VAT percent of
-- pointer 1..8), the table type dbo.StringList (Item) and the procedure LorneRex_v2_IrsaliyeFaturalastir.

-- Master data read by the *Insert pulls; each column feeds the model property named after its prefix.
CREATE TABLE STOKLAR (sto_GuidNo uniqueidentifier NULL, sto_kod nvarchar(50) NOT NULL, sto_isim nvarchar(250) NULL, sto_kisa_ismi nvarchar(25) NULL, sto_yabanci_ismi nvarchar(50) NULL, sto_cins tinyint NULL, sto_doviz_cinsi tinyint NULL, sto_yerli bit NULL, sto_mensei nvarchar(25) NULL, sto_per_vergi tinyint NULL, sto_top_vergi tinyint NULL, sto_min_stok float NULL, sto_max_stok float NULL, sto_ana_grup_kodu nvarchar(50) NULL, sto_alt_grup_kodu nvarchar(50) NULL, sto_reyon_kodu nvarchar(50) NULL, sto_aktif_pasif bit NULL, sto_satisa_dursun tinyint NULL)

CREATE TABLE BARKOD_TANIMLARI (bar_barkodu nvarchar(50) NOT NULL, bar_stokkodu nvarchar(50) NOT NULL, bar_parti_kodu nvarchar(100) NULL, bar_lot_no int NULL, bar_tip tinyint NULL, bar_icerik tinyint NULL, bar_baglanti tinyint NULL, bar_birim_ad nvarchar(10) NULL, bar_birim_pntr tinyint NULL, bar_birim_agirlik float NULL, bar_birim_katsayi float NULL)

-- Sales prices: list 1..5 feeds birim_fiyat1..5 of the barcodes; depot 0 is every store.
CREATE TABLE STOK_SATIS_FIYAT_LISTELERI (sfl_stok_kod nvarchar(50) NOT NULL, sfl_liste_no int NOT NULL, sfl_depo_no int NOT NULL, sfl_fiyat float NOT NULL)

CREATE TABLE STOK_ANA_GRUPLARI (san_kodu nvarchar(50) NOT NULL, san_isim nvarchar(100) NULL)

CREATE TABLE STOK_ALT_GRUPLARI (alt_kodu nvarchar(50) NOT NULL, alt_anagrup_kod nvarchar(50) NOT NULL, alt_isim nvarchar(100) NULL)

CREATE TABLE STOK_REYONLARI (ryn_kodu nvarchar(50) NOT NULL, ryn_isim nvarchar(100) NULL)

-- Depots: the depot number is the store code.
CREATE TABLE DEPOLAR (dep_no int NOT NULL, dep_isim nvarchar(100) NULL, dep_adres nvarchar(500) NULL, dep_proje_kodu nvarchar(25) NULL, dep_firma_no int NULL, dep_sube_no int NULL)

CREATE TABLE CARI_HESAPLAR (cari_kodu nvarchar(25) NOT NULL, cari_unvan1 nvarchar(100) NULL, cari_unvan2 nvarchar(100) NULL, cari_vdaire_adi nvarchar(50) NULL, cari_vdaire_no nvarchar(25) NULL, cari_indirim_oran float NULL, cari_fiyat_no int NULL, cari_kredi_limit float NULL, cari_efatura bit NULL, cari_cep_tel nvarchar(20) NULL, cari_kilit bit NULL)

CREATE TABLE CARI_HESAP_ADRESLERI (adr_cari_kodu nvarchar(25) NOT NULL, adr_no int NOT NULL, adr_adres nvarchar(500) NULL, adr_tic_sic_no nvarchar(25) NULL, adr_ulke nvarchar(50) NULL, adr_sehir nvarchar(50) NULL, adr_ilce nvarchar(50) NULL, adr_efatura_alias nvarchar(100) NULL, adr_is_tel nvarchar(20) NULL, adr_cep_tel nvarchar(20) NULL, adr_mail nvarchar(100) NULL)

CREATE TABLE SATIS_SARTLARI (sat_stok_kod nvarchar(50) NULL, sat_cari_kod nvarchar(25) NULL, sat_evrak_seri nvarchar(20) NULL, sat_evrak_sira int NULL, sat_satir_no int NULL, sat_belge_tarih datetime NULL, sat_asgari_miktar float NULL, sat_baslangic_tarih datetime NULL, sat_bitis_tarih datetime NULL, sat_burut_fiyat float NULL, sat_isk1_yuzde float NULL, sat_isk2_yuzde float NULL, sat_isk3_yuzde float NULL, sat_doviz_cinsi tinyint NULL, sat_depo_no int NULL, sat_aciklama nvarchar(100) NULL)

-- Stock images; rsm_record_guid is the sto_GuidNo of the stock card.
CREATE TABLE STOK_RESIMLERI (rsm_rec_no int NOT NULL, rsm_record_guid uniqueidentifier NOT NULL, rsm_Data varbinary(max) NULL)

-- Stock movements: invoice, transfer, waste and dispatch-note lines (SharEkle, IrsaliyeEkle,
-- MaxSharSira, IsExistEvrak). sth_fatura_seri/sira: the invoice a dispatch-note line was turned into
-- (LorneRex_v2_IrsaliyeFaturalastir, by sth_Guid).
CREATE TABLE STOK_HAREKETLERI (sth_RECno int IDENTITY(1,1) NOT NULL PRIMARY KEY, sth_Guid uniqueidentifier NOT NULL, sth_tip tinyint NOT NULL, sth_cins tinyint NOT NULL, sth_normal_iade tinyint NOT NULL, sth_evraktip tinyint NOT NULL, sth_evrakno_seri nvarchar(20) NULL, sth_evrakno_sira int NOT NULL, sth_satirno int NOT NULL, sth_tarih datetime NOT NULL, sth_belge_no nvarchar(50) NULL, sth_stok_kod nvarchar(50) NULL, sth_barkod nvarchar(50) NULL, sth_cari_kodu nvarchar(25) NULL, sth_miktar float NULL, sth_miktar2 float NULL, sth_fiyat float NULL, sth_tutar float NULL, sth_iskonto1 float NULL, sth_iskonto2 float NULL, sth_iskonto3 float NULL, sth_iskonto4 float NULL, sth_iskonto5 float NULL, sth_vergi_pntr tinyint NULL, sth_giris_depo_no int NULL, sth_cikis_depo_no int NULL, sth_odeme_op int NULL, sth_plasiyer_kodu nvarchar(25) NULL, sth_stok_srm_merkezi nvarchar(25) NULL, sth_proje_kodu nvarchar(25) NULL, sth_gider_kodu nvarchar(50) NULL, sth_kullanici nvarchar(25) NULL, sth_firmano int NULL, sth_subeno int NULL, sth_fatura_seri nvarchar(20) NULL, sth_fatura_sira int NULL)

-- Account movements: invoice headers, collections, payments, debit notes (CariHareketEkle,
-- TahsilatEkle, MaxCharSira). cha_vade is in days.
CREATE TABLE CARI_HESAP_HAREKETLERI (cha_Guid uniqueidentifier NOT NULL, cha_tip tinyint NOT NULL, cha_cinsi tinyint NOT NULL, cha_normal_Iade tinyint NOT NULL, cha_evrak_tip tinyint NOT NULL, cha_cari_cins tinyint NULL, cha_tpoz tinyint NULL, cha_evrakno_seri nvarchar(20) NULL, cha_evrakno_sira int NOT NULL, cha_satir_no int NOT NULL, cha_tarihi datetime NOT NULL, cha_belge_no nvarchar(50) NULL, cha_belge_turu tinyint NULL, cha_kod nvarchar(25) NULL, cha_kasa_hizkod nvarchar(25) NULL, cha_meblag float NULL, cha_aratoplam float NULL, cha_vergi1 float NULL, cha_vergi2 float NULL, cha_vergi3 float NULL, cha_vergi4 float NULL, cha_vergi5 float NULL, cha_vergi6 float NULL, cha_vergi7 float NULL, cha_vergi8 float NULL, cha_vergi9 float NULL, cha_vergi10 float NULL, cha_ft_iskonto1 float NULL, cha_ft_iskonto2 float NULL, cha_ft_iskonto3 float NULL, cha_ft_iskonto4 float NULL, cha_ft_iskonto5 float NULL, cha_ft_iskonto6 float NULL, cha_ft_masraf float NULL, cha_vade int NULL, cha_srmrkkodu nvarchar(25) NULL, cha_projekodu nvarchar(25) NULL, cha_satici_kodu nvarchar(25) NULL, cha_depo_no int NULL, cha_aciklama nvarchar(250) NULL, cha_banka_adi nvarchar(50) NULL, cha_sube_adi nvarchar(50) NULL, cha_hesap_no nvarchar(50) NULL, cha_keside_yeri nvarchar(50) NULL, cha_kart_no nvarchar(50) NULL, cha_cek_no nvarchar(50) NULL, cha_referans_no nvarchar(50) NULL, cha_kullanici nvarchar(25) NULL, cha_firmano int NULL, cha_subeno int NULL)

-- Stock counts (SayimEkle, MaxSayimSira); one count number per depot and day.
CREATE TABLE SAYIM_SONUCLARI (sym_Guid uniqueidentifier NOT NULL, sym_tarihi datetime NOT NULL, sym_depono int NOT NULL, sym_evrakno int NOT NULL, sym_satirno int NOT NULL, sym_Stokkodu nvarchar(50) NULL, sym_barkod nvarchar(50) NULL, sym_miktar1 float NULL)

-- Serial numbers of stock movement lines (SeriNoEkle); ssn_sth_id is sth_RECno.
CREATE TABLE STOK_SERINO_HAREKETLERI (ssn_Guid uniqueidentifier NOT NULL, ssn_seri_no nvarchar(50) NOT NULL, ssn_stok_kod nvarchar(50) NULL, ssn_evrakno_seri nvarchar(20) NULL, ssn_evrakno_sira int NULL, ssn_cari_kodu nvarchar(25) NULL, ssn_sth_id int NULL, ssn_kullanici nvarchar(25) NULL, ssn_tarih datetime NULL)

-- Work-data database (OzelDataGonder): a receipt header and its lines, columns named as the
-- properties of WorkDataHeader and WorkDataLine, joined by EvrakGuid.
CREATE TABLE WORKDATA_EVRAKLAR (EvrakGuid uniqueidentifier NOT NULL, FirmaNo nvarchar(10) NULL, SubeNo nvarchar(10) NULL, DepoKodu nvarchar(25) NULL, EvrakTipi int NULL, FisNo int NULL, EvrakSeri nvarchar(20) NULL, EvrakSira int NULL, CariKod nvarchar(25) NULL, KasaKodu nvarchar(25) NULL, BelgeNo nvarchar(50) NULL, KasiyerKodu nvarchar(25) NULL, BelgeTarihi datetime NULL, IskontoTutar float NULL, NakitToplam float NULL, KrediKartiToplam float NULL, AcikHesapToplam float NULL, PuanToplam float NULL, YemekCekiToplam float NULL, HediyeCekiToplam float NULL, IadeCekiToplam float NULL, AraToplam float NULL, Yekun float NULL, Vergi1 float NULL, Vergi2 float NULL, Vergi3 float NULL, Vergi4 float NULL, Vergi5 float NULL, Vergi6 float NULL, Vergi7 float NULL, Vergi8 float NULL, Vergi9 float NULL, Vergi10 float NULL, VergiMtrh1 float NULL, VergiMtrh2 float NULL, VergiMtrh3 float NULL, VergiMtrh4 float NULL, VergiMtrh5 float NULL, VergiMtrh6 float NULL, VergiMtrh7 float NULL, VergiMtrh8 float NULL, VergiMtrh9 float NULL, VergiMtrh10 float NULL, FisFatura tinyint NULL, OdemeToplam float NULL, EArsivSeri nvarchar(20) NULL, EArsivSira int NULL)

CREATE TABLE WORKDATA_SATIRLAR (EvrakGuid uniqueidentifier NOT NULL, Tip tinyint NULL, Cins tinyint NULL, NormalIade tinyint NULL, EvrakTip tinyint NULL, StokKod nvarchar(50) NULL, Barkod nvarchar(50) NULL, Miktar float NULL, KdvPntr int NULL, KdvOran float NULL, GirisDepo nvarchar(25) NULL, CikisDepo nvarchar(25) NULL, Odeme int NULL, Plasiyer nvarchar(25) NULL, SrmMerkezi nvarchar(25) NULL, Kullanici nvarchar(25) NULL, Yekun float NULL, IskTutar1 float NULL, IskTutar2 float NULL, IskTutar3 float NULL, IskTutar4 float NULL, IskTutar5 float NULL, Fiyat float NULL)
