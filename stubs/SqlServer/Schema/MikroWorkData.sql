-- Stand-in for the ERP's work-data database: the receipt header and line tables that the ERP
-- connector's OzelDataGonder writes (columns named as the properties of WorkDataHeader and
-- WorkDataLine in src/WorkDataClass.cs, joined by EvrakGuid).
CREATE TABLE dbo.WORKDATA_EVRAKLAR (RECno int IDENTITY(1,1) PRIMARY KEY, EvrakGuid uniqueidentifier NOT NULL, FirmaNo nvarchar(10), SubeNo nvarchar(10),
    DepoKodu nvarchar(25), EvrakTipi int NOT NULL, FisNo int NOT NULL, EvrakSeri nvarchar(20), EvrakSira int NOT NULL, CariKod nvarchar(25), KasaKodu nvarchar(25),
    BelgeNo nvarchar(50), KasiyerKodu nvarchar(25), BelgeTarihi datetime NOT NULL, IskontoTutar decimal(18,4) NOT NULL, NakitToplam decimal(18,4) NOT NULL,
    KrediKartiToplam decimal(18,4) NOT NULL, AcikHesapToplam decimal(18,4) NOT NULL, PuanToplam decimal(18,4) NOT NULL, YemekCekiToplam decimal(18,4) NOT NULL,
    HediyeCekiToplam decimal(18,4) NOT NULL, IadeCekiToplam decimal(18,4) NOT NULL, AraToplam decimal(18,4) NOT NULL, Yekun decimal(18,4) NOT NULL,
    Vergi1 decimal(18,4) NOT NULL, Vergi2 decimal(18,4) NOT NULL, Vergi3 decimal(18,4) NOT NULL, Vergi4 decimal(18,4) NOT NULL, Vergi5 decimal(18,4) NOT NULL,
    Vergi6 decimal(18,4) NOT NULL, Vergi7 decimal(18,4) NOT NULL, Vergi8 decimal(18,4) NOT NULL, Vergi9 decimal(18,4) NOT NULL, Vergi10 decimal(18,4) NOT NULL,
    VergiMtrh1 decimal(18,4) NOT NULL, VergiMtrh2 decimal(18,4) NOT NULL, VergiMtrh3 decimal(18,4) NOT NULL, VergiMtrh4 decimal(18,4) NOT NULL,
    VergiMtrh5 decimal(18,4) NOT NULL, VergiMtrh6 decimal(18,4) NOT NULL, VergiMtrh7 decimal(18,4) NOT NULL, VergiMtrh8 decimal(18,4) NOT NULL,
    VergiMtrh9 decimal(18,4) NOT NULL, VergiMtrh10 decimal(18,4) NOT NULL, FisFatura tinyint NOT NULL, OdemeToplam decimal(18,4) NOT NULL,
    EArsivSeri nvarchar(20), EArsivSira int NOT NULL)
CREATE TABLE dbo.WORKDATA_SATIRLAR (RECno int IDENTITY(1,1) PRIMARY KEY, EvrakGuid uniqueidentifier NOT NULL, Tip tinyint NOT NULL, Cins tinyint NOT NULL,
    NormalIade tinyint NOT NULL, EvrakTip tinyint NOT NULL, StokKod nvarchar(25), Barkod nvarchar(50), Miktar decimal(18,4) NOT NULL, KdvPntr int NOT NULL,
    KdvOran decimal(18,4) NOT NULL, GirisDepo nvarchar(25), CikisDepo nvarchar(25), Odeme int NOT NULL, Plasiyer nvarchar(25), SrmMerkezi nvarchar(25),
    Kullanici nvarchar(50), Yekun decimal(18,4) NOT NULL, IskTutar1 decimal(18,4) NOT NULL, IskTutar2 decimal(18,4) NOT NULL, IskTutar3 decimal(18,4) NOT NULL,
    IskTutar4 decimal(18,4) NOT NULL, IskTutar5 decimal(18,4) NOT NULL, Fiyat decimal(18,4) NOT NULL)
