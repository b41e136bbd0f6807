-- Stand-in for the ERP (Mikro) company database: only the tables and columns that the program's
-- ERP connector (src/Mikro/MikroV15Aktarim.cs) and SatisAktarimYonetim read and write, and the
-- ERP's VAT function fn_VergiYuzde. The SQL Server stand-in runs it when it creates the database.
CREATE TABLE dbo.STOKLAR (sto_RECno int IDENTITY(1,1) PRIMARY KEY, sto_GuidNo uniqueidentifier NOT NULL DEFAULT NEWID(),
    sto_kod nvarchar(25) NOT NULL, sto_isim nvarchar(127), sto_kisa_ismi nvarchar(25), sto_yabanci_ismi nvarchar(50), sto_cins tinyint NOT NULL DEFAULT 0,
    sto_doviz_cinsi tinyint NOT NULL DEFAULT 0, sto_yerli bit NOT NULL DEFAULT 1, sto_mensei nvarchar(25), sto_per_vergi tinyint NOT NULL DEFAULT 0,
    sto_top_vergi tinyint NOT NULL DEFAULT 0, sto_min_stok float NOT NULL DEFAULT 0, sto_max_stok float NOT NULL DEFAULT 0, sto_ana_grup_kodu nvarchar(25),
    sto_alt_grup_kodu nvarchar(25), sto_reyon_kodu nvarchar(25), sto_aktif_pasif bit NOT NULL DEFAULT 1, sto_satisa_dursun tinyint NOT NULL DEFAULT 0)
CREATE UNIQUE INDEX NDX_STOKLAR_00 ON dbo.STOKLAR (sto_kod)
CREATE TABLE dbo.BARKOD_TANIMLARI (bar_RECno int IDENTITY(1,1) PRIMARY KEY, bar_Guid uniqueidentifier NOT NULL DEFAULT NEWID(),
    bar_barkodu nvarchar(50) NOT NULL, bar_stokkodu nvarchar(25), bar_parti_kodu nvarchar(25), bar_lot_no int NOT NULL DEFAULT 0, bar_tip tinyint NOT NULL DEFAULT 0,
    bar_icerik tinyint NOT NULL DEFAULT 0, bar_baglanti tinyint NOT NULL DEFAULT 0, bar_birim_ad nvarchar(10), bar_birim_pntr tinyint NOT NULL DEFAULT 1,
    bar_birim_agirlik float NOT NULL DEFAULT 0, bar_birim_katsayi float NOT NULL DEFAULT 1)
CREATE UNIQUE INDEX NDX_BARKOD_TANIMLARI_00 ON dbo.BARKOD_TANIMLARI (bar_barkodu)
CREATE TABLE dbo.STOK_SATIS_FIYAT_LISTELERI (sfl_RECno int IDENTITY(1,1) PRIMARY KEY, sfl_stok_kod nvarchar(25) NOT NULL, sfl_liste_no int NOT NULL,
    sfl_depo_no int NOT NULL DEFAULT 0, sfl_fiyat float NOT NULL DEFAULT 0)
CREATE TABLE dbo.STOK_ANA_GRUPLARI (san_RECno int IDENTITY(1,1) PRIMARY KEY, san_kodu nvarchar(25) NOT NULL, san_isim nvarchar(40))
CREATE TABLE dbo.STOK_ALT_GRUPLARI (alt_RECno int IDENTITY(1,1) PRIMARY KEY, alt_kodu nvarchar(25) NOT NULL, alt_anagrup_kod nvarchar(25), alt_isim nvarchar(40))
CREATE TABLE dbo.STOK_REYONLARI (ryn_RECno int IDENTITY(1,1) PRIMARY KEY, ryn_kodu nvarchar(25) NOT NULL, ryn_isim nvarchar(40))
CREATE TABLE dbo.DEPOLAR (dep_RECno int IDENTITY(1,1) PRIMARY KEY, dep_no int NOT NULL, dep_isim nvarchar(50), dep_adres nvarchar(127),
    dep_proje_kodu nvarchar(25), dep_firma_no int NOT NULL DEFAULT 0, dep_sube_no int NOT NULL DEFAULT 0)
CREATE TABLE dbo.CARI_HESAPLAR (cari_RECno int IDENTITY(1,1) PRIMARY KEY, cari_Guid uniqueidentifier NOT NULL DEFAULT NEWID(), cari_kodu nvarchar(25) NOT NULL,
    cari_unvan1 nvarchar(127), cari_unvan2 nvarchar(127), cari_vdaire_adi nvarchar(50), cari_vdaire_no nvarchar(15), cari_indirim_oran float NOT NULL DEFAULT 0,
    cari_fiyat_no int NOT NULL DEFAULT 1, cari_kredi_limit float NOT NULL DEFAULT 0, cari_efatura bit NOT NULL DEFAULT 0, cari_cep_tel nvarchar(20),
    cari_kilit bit NOT NULL DEFAULT 0)
CREATE UNIQUE INDEX NDX_CARI_HESAPLAR_00 ON dbo.CARI_HESAPLAR (cari_kodu)
CREATE TABLE dbo.CARI_HESAP_ADRESLERI (adr_RECno int IDENTITY(1,1) PRIMARY KEY, adr_cari_kodu nvarchar(25) NOT NULL, adr_no int NOT NULL DEFAULT 1,
    adr_adres nvarchar(127), adr_tic_sic_no nvarchar(15), adr_ulke nvarchar(50), adr_sehir nvarchar(50), adr_ilce nvarchar(50), adr_efatura_alias nvarchar(120),
    adr_is_tel nvarchar(20), adr_cep_tel nvarchar(20), adr_mail nvarchar(127))
CREATE TABLE dbo.SATIS_SARTLARI (sat_RECno int IDENTITY(1,1) PRIMARY KEY, sat_stok_kod nvarchar(25), sat_cari_kod nvarchar(25), sat_evrak_seri nvarchar(20),
    sat_evrak_sira int NOT NULL DEFAULT 0, sat_satir_no int NOT NULL DEFAULT 0, sat_belge_tarih datetime, sat_asgari_miktar float NOT NULL DEFAULT 0,
    sat_baslangic_tarih datetime, sat_bitis_tarih datetime, sat_burut_fiyat float NOT NULL DEFAULT 0, sat_isk1_yuzde float NOT NULL DEFAULT 0,
    sat_isk2_yuzde float NOT NULL DEFAULT 0, sat_isk3_yuzde float NOT NULL DEFAULT 0, sat_doviz_cinsi tinyint NOT NULL DEFAULT 0, sat_depo_no int NOT NULL DEFAULT 0,
    sat_aciklama nvarchar(50))
CREATE TABLE dbo.STOK_RESIMLERI (rsm_id int IDENTITY(1,1) PRIMARY KEY, rsm_rec_no int NOT NULL DEFAULT 0, rsm_record_guid uniqueidentifier NOT NULL, rsm_Data image)
CREATE TABLE dbo.STOK_HAREKETLERI (sth_RECno int IDENTITY(1,1) PRIMARY KEY, sth_Guid uniqueidentifier NOT NULL, sth_tip tinyint NOT NULL, sth_cins tinyint NOT NULL,
    sth_normal_iade tinyint NOT NULL, sth_evraktip tinyint NOT NULL, sth_evrakno_seri nvarchar(20), sth_evrakno_sira int NOT NULL, sth_satirno int NOT NULL,
    sth_tarih datetime NOT NULL, sth_belge_no nvarchar(50), sth_stok_kod nvarchar(25), sth_barkod nvarchar(50), sth_cari_kodu nvarchar(25),
    sth_miktar float NOT NULL DEFAULT 0, sth_miktar2 float NOT NULL DEFAULT 0, sth_fiyat float NOT NULL DEFAULT 0, sth_tutar float NOT NULL DEFAULT 0,
    sth_iskonto1 float NOT NULL DEFAULT 0, sth_iskonto2 float NOT NULL DEFAULT 0, sth_iskonto3 float NOT NULL DEFAULT 0, sth_iskonto4 float NOT NULL DEFAULT 0,
    sth_iskonto5 float NOT NULL DEFAULT 0, sth_vergi_pntr tinyint NOT NULL DEFAULT 0, sth_giris_depo_no int NOT NULL DEFAULT 0, sth_cikis_depo_no int NOT NULL DEFAULT 0,
    sth_odeme_op int NOT NULL DEFAULT 0, sth_plasiyer_kodu nvarchar(25), sth_stok_srm_merkezi nvarchar(25), sth_proje_kodu nvarchar(25), sth_gider_kodu nvarchar(25),
    sth_kullanici nvarchar(50), sth_firmano int NOT NULL DEFAULT 0, sth_subeno int NOT NULL DEFAULT 0, sth_fat_seri nvarchar(20), sth_fat_sira int NOT NULL DEFAULT 0)
CREATE TABLE dbo.CARI_HESAP_HAREKETLERI (cha_RECno int IDENTITY(1,1) PRIMARY KEY, cha_Guid uniqueidentifier NOT NULL, cha_tip tinyint NOT NULL, cha_cinsi tinyint NOT NULL,
    cha_normal_Iade tinyint NOT NULL, cha_evrak_tip tinyint NOT NULL, cha_cari_cins tinyint NOT NULL DEFAULT 0, cha_tpoz tinyint NOT NULL DEFAULT 0,
    cha_evrakno_seri nvarchar(20), cha_evrakno_sira int NOT NULL, cha_satir_no int NOT NULL DEFAULT 0, cha_tarihi datetime NOT NULL, cha_belge_no nvarchar(50),
    cha_belge_turu tinyint NOT NULL DEFAULT 0, cha_kod nvarchar(25), cha_kasa_hizkod nvarchar(25), cha_meblag float NOT NULL DEFAULT 0, cha_aratoplam float NOT NULL DEFAULT 0,
    cha_vergi1 float NOT NULL DEFAULT 0, cha_vergi2 float NOT NULL DEFAULT 0, cha_vergi3 float NOT NULL DEFAULT 0, cha_vergi4 float NOT NULL DEFAULT 0,
    cha_vergi5 float NOT NULL DEFAULT 0, cha_vergi6 float NOT NULL DEFAULT 0, cha_vergi7 float NOT NULL DEFAULT 0, cha_vergi8 float NOT NULL DEFAULT 0,
    cha_vergi9 float NOT NULL DEFAULT 0, cha_vergi10 float NOT NULL DEFAULT 0, cha_ft_iskonto1 float NOT NULL DEFAULT 0, cha_ft_iskonto2 float NOT NULL DEFAULT 0,
    cha_ft_iskonto3 float NOT NULL DEFAULT 0, cha_ft_iskonto4 float NOT NULL DEFAULT 0, cha_ft_iskonto5 float NOT NULL DEFAULT 0, cha_ft_iskonto6 float NOT NULL DEFAULT 0,
    cha_ft_masraf float NOT NULL DEFAULT 0, cha_vade int NOT NULL DEFAULT 0, cha_srmrkkodu nvarchar(25), cha_projekodu nvarchar(25), cha_satici_kodu nvarchar(25),
    cha_depo_no int NOT NULL DEFAULT 0, cha_aciklama nvarchar(50), cha_banka_adi nvarchar(50), cha_sube_adi nvarchar(50), cha_hesap_no nvarchar(30),
    cha_keside_yeri nvarchar(30), cha_kart_no nvarchar(30), cha_cek_no nvarchar(30), cha_referans_no nvarchar(50), cha_kullanici nvarchar(50),
    cha_firmano int NOT NULL DEFAULT 0, cha_subeno int NOT NULL DEFAULT 0)
CREATE TABLE dbo.SAYIM_SONUCLARI (sym_RECno int IDENTITY(1,1) PRIMARY KEY, sym_Guid uniqueidentifier NOT NULL, sym_tarihi datetime NOT NULL, sym_depono int NOT NULL,
    sym_evrakno int NOT NULL, sym_satirno int NOT NULL, sym_Stokkodu nvarchar(25), sym_barkod nvarchar(50), sym_miktar1 float NOT NULL DEFAULT 0)
CREATE TABLE dbo.STOK_SERINO_HAREKETLERI (ssn_RECno int IDENTITY(1,1) PRIMARY KEY, ssn_Guid uniqueidentifier NOT NULL, ssn_seri_no nvarchar(50), ssn_stok_kod nvarchar(25),
    ssn_evrakno_seri nvarchar(20), ssn_evrakno_sira int NOT NULL DEFAULT 0, ssn_cari_kodu nvarchar(25), ssn_sth_id int NOT NULL DEFAULT 0, ssn_kullanici nvarchar(50),
    ssn_tarih datetime)
-- VAT rate per VAT pointer, read through fn_VergiYuzde (pointer 0 is 0 % and not kept here)
CREATE TABLE dbo.VERGI_ORANLARI (vrg_pntr tinyint NOT NULL PRIMARY KEY, vrg_oran float NOT NULL)
INSERT INTO dbo.VERGI_ORANLARI (vrg_pntr, vrg_oran) VALUES (1, 0), (2, 1), (3, 8), (4, 18), (5, 26), (6, 10), (7, 20), (8, 0)
GO
CREATE FUNCTION dbo.fn_VergiYuzde(@pntr int)
RETURNS float
AS
BEGIN
    RETURN (SELECT ISNULL((SELECT vrg_oran FROM dbo.VERGI_ORANLARI WHERE vrg_pntr = @pntr), 0))
END
GO
