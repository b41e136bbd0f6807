namespace LorneRex.Database.MikroEService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum IncorrectOperationType {
        
        AcceptSchematronStatus,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceCustomDetailItemDataType {
        
        idtString,
        
        idtDateTime,
        
        idtDateDouble,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum InvoiceCustomDetailItemType {
        
        CustomAdditionalDocumentReference,
        
        SupplierPartyIdentification,
        
        SupplierAgentPartyPartyIdentification,
        
        CustomerPartyIdentification,
        
        CustomerAgentPartyPartyIdentification,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ItemPositionType {
        
        Submitted,
        
        Incoming,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum MessageLocationType {
        
        SenderLocation,
        
        PostboxLocation,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ObjectionMethodType {
        
        KEP,
        
        NOTER,
        
        TELGRAF,
        
        TAAHHUTLU_MEKTUP,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ProfileType {
        
        Basic,
        
        Trading,
        
        Passenger,
        
        Export,
        
        EArchive,
        
        EPublic,
        
        MarketplaceRegistrationSystem,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ReferenceContentType {
        
        RCTInvoice,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ResponseCustomDataItem {
        
        SenderPartyIdentification,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ResponseCustomDataItemType {
        
        idtString,
        
        idtDateTime,
        
        idtDateDouble,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SearchCriteriaType {
        
        ctInvoiceDate,
        
        ctEnvelopeDate,
        
        ctEnvelopeCreateDate,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ServiceViewStyle {
        
        Html,
        
        Xml,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum UserListAccountType {
        
        GIBPORTAL,
        
        ENTEGRASYON,
        
        OZELENTEGRASYON,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum UserListAliasType {
        
        Invoice,
        
        DespatchAdvice,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum UserListType {
        
        OZEL,
        
        KAMU,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ValidationElementType {
        
        vetDocument,
        
        vetItem,
    }
}
namespace LorneRex.Database.Model {
    using System;
    using System.Collections.Generic;
    
    
    internal interface IInsertUpdateHelper
    {
        bool Update<T>();
    
        bool Delete<T>();
    
        bool Set<T>();

        bool Set<T>(List<T> items);

        T GetFirst<T>(string kod);

        List<T> GetKodAll<T>(string kod);

        List<T> GetAll<T>();

        DateTime GetSingleLastUpdate<T>();
    }
    
    public enum MikroFaturaBelgeTur
    {
        Fatura = 0,
        PerakendeFis = 2
    }
}
namespace LorneRex.Database.Model.Sablon_Yetkileri {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Kasada işlem başladığında ödeme tipi kartları seçilecekse ödeme tipi kartına gelen varsayılan değer.
    /// </summary>
    public enum OdemeTip : byte
    {
        Nakit = 0,
        Kredi = 1,
        AcikHesap = 2,
        SmartCard = 3,
        SadakatKart = 4
    }
    
    /// <summary>
    /// ödeme tipi yazdırma durumları
    /// </summary>
    public enum OdemeTipiYazdirmaDurumu
    {
        /// <summary>
        /// Yazdır
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Yazdir")]
        Yazdir = 0,
        
        /// <summary>
        /// Sor
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Sor")]
        Sor = 1,
        
        /// <summary>
        /// Yazdırma
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Yazdirma")]
        Yazdirma = 2,
    }
}
namespace LorneRex.Database.Model.Tools {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Açık hesap mali yazarkasadan ödemek istendiğinde, kasiyer seçimi ne olsun
    /// </summary>
    public enum AcikHesapMaliYazarkasaKullanimTipi
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Pasif")]
        Pasif = 0,

        [System.ComponentModel.DataAnnotations.Display(Name = "Aktif")]
        Aktif = 1,

        [System.ComponentModel.DataAnnotations.Display(Name = "Sor")]
        Sor = 2
    }
    
    /// <summary>
    /// Uygulanmakta olan hareket türleri
    /// </summary>
    public enum AktarimHareketTur : byte
    {
        Stok = 1,
        Barkod = 2,
        CariTanimlari = 3,
        CariAdresleri = 4,
        KullaniciTanimlari = 5,
        KullaniciYetkiTanimlari = 6,
        KasaYetkiTanimlari = 7,
        OdemeTipleri = 8,
        TusGruplari = 9,
        FisTasrim = 10,
        FaturaTasarim = 11,
        IadeEvrakTasarim = 12,
        StokResim = 13,
        KullaniciEFatura = 14,
        KullaniciEArsiv = 15,
        GenelBilgi = 16,
        IskontoTanim = 17,
        SatisSarti = 18,
        MusteriSadakatKart = 19
    }
    
    /// <summary>
    /// Aktarım tipler
    /// </summary>
    public enum AktarimTipi : byte
    {
        FastShell = 0,
        Mikro14 = 1,
        Mikro15 = 2,
        Mikro16 = 3
    }
    
    /// <summary>
    /// ayarlar satış tablosu için enum
    /// </summary>
    public enum AyarSatis : byte
    {
        YonetimSunucuAdi = 0,
        YonetimOturumSekli = 1,
        YonetimSqlKullaniciAdi = 2,
        YonetimSqlSifre = 3,
        YonetimVeriTabani = 4,
        KasaSunucuAdi = 5,
        KasaSqlVeriTabani = 6,
        KasaOturumAcmaSekli = 7,
        KasaSqlKullaniciAdi = 8,
        KasaSqlSifre = 9,
        db_KasaFisYazici = 10,
        db_MagazaNo = 11,
        KasaNo = 12,
        db_KasaTema = 13,
        kasiyerNo = 14,
        kasiyerIsim = 15,
        db_KasaFaturaYazici = 16,
        db_KasaIadeYazici = 17,
        db_EFaturaEArsivYazici = 18,
        db_UrunSatirBirlestir = 19,
        db_KasaEtiketYazici = 21,
        db_DetayliOdeme = 22,
        db_OdemeTip1 = 23,
        db_OdemeTip2 = 24,
        db_OdemeTip3 = 25,
        db_FisDizayn = 26,
        db_FaturaDizayn = 27,
        db_IadeDizayn = 28,
        db_EBelgeDizayn = 29,
        db_EtiketDizayn = 30,
        db_RaporYazici = 31,
        db_ParaResmiOdeme = 32,
        db_FaturaIptalYazici = 33,
        db_FaturaIptalDizayn = 34,
        db_FisIptalYazici = 35,
        db_FisIptalDizayn = 36,
        db_BelgeIptalYazdir = 37,
        db_AgirlikOkunacakTerazi = 38,
        db_DestekProgramYolu = 39,
        db_FiyatGorTip = 40,
        db_BilgisayarKapat = 41,
        db_MusteriGostergeTipi = 42,
        db_MusteriGostergeBaglantiNoktasi = 43,
        db_EtiketYazdirOndegerEtiketTipi = 44,
        db_AskidaEvrakDizayn = 45,
        db_AskidaEvrakYazici = 46,
        db_AskidaEvrakOtomatikYazdir = 47,
        db_TahsilatDizayn = 48,
        db_TediyeDizayn = 49,
        db_TahsilatTediyeYazici = 50,
        db_BarkodAyraci = 51,
        db_DilBolge = 52,
        db_PLUKasadaBelirlensin = 53,
        db_BelgeYazdirilmadanOnceSor = 54,
        db_KasaKasiyerRaporOnIzlemeYap = 55,
        db_CariYedekFiyatNo = 56,
        db_TutarIskontoUygulamaTipi = 57,
        db_MusteriMesajFormuReklamGosterimTipi = 58,
        db_MusteriBilgiFormuReklamGosterimTipi = 59,
        db_kiloluUrunlerIcinMiktar2Iste = 60,
        db_AgirlikVerisiAlinincaDaraPenceresiAcilsin = 61,
        db_CekmeceProgramDosyaYolu = 62,
        db_CekmeceYazici = 63,
        db_FisUrunYoksaAraToplamCekmeceAc = 64,
        db_CekmeceAcmaIslemZamani = 65,
        db_MaliYazarkasaVar = 100,
        db_MaliYazarkasaBaglantiTipi = 101,
        db_MaliYazarkasaFiscalId = 102,
        db_MaliYazarkasaModel = 103,
        db_MaliYazarkasaKrediliSatisIndex = 104,
        db_MaliYazarkasaTimeOut = 105,
        db_MaliYazarkasaBaglantiNoktasiCOM = 106,
        db_MaliYazarkasaTCPIP = 107,
        db_MaliYazarkasaTCPIPPORT = 108,
        db_MaliYazarkasaBankalarYuklu = 109,
        db_MaliYazarkasaAcikHesapKullanimTipi = 110,
        db_ikinciEkranGoster = 111,
        db_AramaMinimumKaraterLimiti = 112,
        db_MaliYazarkasaEFTSatisKonumunaOtomatikAtla = 113,
        db_AskidakiEvrakKasaDBYaz = 114,
        db_EvrakBitirmedenDetayEkraniAc = 115,
        db_YazdirmaIcinDOSModKullan = 116,
        db_DegisimFisi = 117,
    }
    
    /// <summary>
    /// ayarlar yönetim tablosu için enum
    /// </summary>
    public enum AyarYonetim : byte
    {
        db_EntegreSunucuAdi = 0,
        db_EntegreVeritabaniAdi = 1,
        db_EntegreOturumSekli = 2,
        db_EntegreKullaniciAdi = 3,
        db_EntegreSifre = 4,
        ProgramSunucuAdi = 5,
        ProgramVeritabaniAdi = 6,
        ProgramOturumSekli = 7,
        ProgramKullaniciAdi = 8,
        ProgramSifre = 9,
        db_OtomatikBilgiAktarimi = 10,
        db_OtomatikBilgiAlimi = 11,
        db_GuncellemeSuresi = 12,
        db_ProgramTipi = 13,
        db_RafEtiketYazici = 14,
        db_StoktaKullanilacakIsim = 15,
        db_SaateGoreAktar = 16,
        db_KasalaraOtomatikBilgiGonder = 17,
        db_SatislariMikroWorkDataAktarim = 18,
        db_ArkaOfisKullaniciKodu = 19,
        db_BelgeNoSeriSiraOlarakKullanilsin = 20,
        db_EArsivEFaturaSeriSiraAktarilanaUygulansin = 21,
        db_EvrakAktarimSeri = 22,
        db_EvrakAktarimSeriDurum = 23,
        db_VarsayilanEan8RafEtiketi = 24,
        db_VarsayilanEan13RafEtiketi = 25,
        db_VarsayilanEan8UrunEtiketi = 26,
        db_VarsayilanEan13UrunEtiketi = 27,
        db_RaporYazici = 28,
        db_MikrodaTahsilatOlussun = 29,
        db_DestekProgramYolu = 30,
        db_DilBolge = 31,
        EntegreHareketAktarim = 32,
        db_UrunEtiketYazici = 33,
        db_FireCikisFisiAktarimGiderKodu = 34,
    }
    
    /// <summary>
    /// Bakod cins
    /// </summary>
    public enum BarkodCins : byte
    {
        /// <summary>
        /// Ean13
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Ean13")]
        Ean13 = 0,
        
        /// <summary>
        /// Ean8
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Ean8")]
        Ean8 = 1,
        
        /// <summary>
        /// Ascii
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Ascii")]
        Ascii = 2,
        
        /// <summary>
        /// Upca
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Upca")]
        Upca = 3,
        
        /// <summary>
        /// Upce
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Upce")]
        Upce = 4,
        
        /// <summary>
        /// Code39
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Code39")]
        Code39 = 5,
    }
    
    /// <summary>
    /// Barkod Tipi
    /// </summary>
    public enum BarkodTip : byte
    {
        /// <summary>
        /// Kod
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Kod")]
        Kod = 0,
        
        /// <summary>
        /// Kod Miktar
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Kod + Miktar")]
        KodMiktar = 1,
        
        /// <summary>
        /// Kod Birim Fiyat
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Kod + Birim Fiyat ")]
        KodBirimFiyat = 2,
        
        /// <summary>
        /// Kod Tutar
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Kod + Tutar")]
        KodTutar = 3,
    }
    public enum Dil : byte
    {
        tr	= 0,
		en = 1,
    }
        
    /// <summary>
    /// Erişim tipi
    /// </summary>
    public enum ErisimTipi : byte
    {
        Yonetim = 1,
        Kasa = 2,
    }
    
    /// <summary>
    /// Gelen değerler arasında nasıl bir filtreleme yapılacak
    /// </summary>
    public enum FiltrelemeTipi : byte
    {
        tanimsiz = 0,
        kod = 1,
        isim = 2,
        /// <summary>
        /// Barkod
        /// </summary>
        barkod = 3,
        seri = 4,
        tarih = 5,
    }
    
    /// <summary>
    /// Fiyat Gör ile açılacak formun türlerini belirler.
    /// </summary>
    public enum FoyTipi : byte
    {
        CariHareketFoyu = 0,
        StokHareketFoyu = 1,
        MagazaHareketFoyu = 2,
        KasaHareketFoyu = 3,
        KasiyerHareketFoyu = 4,
    }
    
    /// <summary>
    /// Db_GenelBilgi tablosundaki bilgi getirme filtreleri için kullanılacak enum
    /// </summary>
    public enum GenelBilgiTipi : byte
    {
        NoterBilgiSistemiKullaniciBilgisi = 1,
        IbmSonStokIceAktarimTarihSaat = 2,
    }
    
    /// <summary>
    /// ürünlerin kampanyaya uygun şekilde indirme, arttırma durumları
    /// </summary>
    public enum IndirimArttirimTipi : byte
    {
        /// <summary>
        /// Yüzde
        /// </summary>
        Oran = 0,
        
        /// <summary>
        /// Tutar
        /// </summary>
        Tutar = 1,
    }
    
    /// <summary>
    /// Kampanya içeriğindeki ürünleri hangi gruptan çekeceği
    /// </summary>
    public enum KampanyaIcerikGrupTipi : byte
    {
        /// <summary>
        /// Stok
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Stok")]
        Stok = 0,
        
        /// <summary>
        /// Ana Grup
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Ana Grup")]
        AnaGrup = 1,
        
        /// <summary>
        /// Alt Grup
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Alt Grup")]
        AltGrup = 2,
        
        /// <summary>
        /// Reyon
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Reyon")]
        Reyon = 3,
    }
    
    /// <summary>
    /// Kampanya içeriğinde ürünlere nasıl uygulanacak
    /// </summary>
    public enum KampanyaIcerikUygulamaSekli : byte
    {
        /// <summary>
        /// Yüzde İskonto
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Yüzde İskonto")]
        YuzdeIskonto = 0,
        
        /// <summary>
        /// Tutar Iskonto
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Tutar Iskonto")]
        TutarIskonto = 1,
        
        /// <summary>
        /// Sabit Fiyat
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Sabit Fiyat")]
        SabitFiyat = 2,
    }
    
    /// <summary>
    /// Kampanya şartının kontrol edileceği kategori
    /// </summary>
    public enum KampanyaSartGrup : byte
    {
        /// <summary>
        /// Stok
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Stok")]
        Stok = 0,
        
        /// <summary>
        /// Ana Grup
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Ana Grup")]
        AnaGrup = 1,
        
        /// <summary>
        /// Alt Grup
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Alt Grup")]
        AltGrup = 2,
        
        /// <summary>
        /// Reyon
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Reyon")]
        Reyon = 3,
        
        /// <summary>
        /// Toplam Tutar
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Toplam Tutar")]
        ToplamTutar = 4,
    }
    
    /// <summary>
    /// şart tipi tutar şartına göre belirlmie yapacaksak tutar belirlenmesi ürün alma şartına göre belirleme yapacaksak ürün alma belirlenmesi gerekiyor.
    /// </summary>
    public enum KampanyaSartTipi : byte
    {
        /// <summary>
        /// Tutar Şartı
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Tutar Şartı")]
        Tutar = 0,
        
        /// <summary>
        /// Ürün Alma Şartı
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Ürün Alma Şartı")]
        UrunAlma = 1,
    }
    
    /// <summary>
    /// Kampanya şartlarının nasıl uygulanacağı
    /// </summary>
    public enum KampanyaSartUygulamaSekli : byte
    {
        /// <summary>
        /// Ve
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Ve")]
        Ve = 0,
        
        /// <summary>
        /// Veya
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Veya")]
        Veya = 1,
    }
    
    /// <summary>
    /// barkod kontrolü gibi genelleştirilmiş durumlar için kullanıldı
    /// </summary>
    public enum KasaIslemKontrolTipi : byte
    {
        /// <summary>
        /// KontrolYapma
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(LorneRex.Database.Properties.Resources), Name="KontrolYapma")]
        MiktarKontroluYapma = 0,
        
        /// <summary>
        /// UyariVerSatisaDevamEt
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(LorneRex.Database.Properties.Resources), Name="UyariVerSatisaDevamEt")]
        UyariVerSatisaDevamEt = 1,
        
        /// <summary>
        /// UyariVerSatisaDevamEdemez
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(LorneRex.Database.Properties.Resources), Name="UyariVerSatisaDevamEdemez")]
        UyariVerSatisaDevamEdemez = 2,
    }
    
    /// <summary>
    /// Kasa yetki Tablosu
    /// </summary>
    public enum KasaYetki : byte
    {
        /// <summary>
        /// ürün % iskonto
        /// </summary>
        urunYuzdeIndirim = 0,
        
        /// <summary>
        /// ürün tutar iskonto
        /// </summary>
        urunTutarIndirim = 1,
        
        /// <summary>
        /// toplam tutar % iskonto
        /// </summary>
        fisYuzdeIndirim = 2,
        
        /// <summary>
        /// toplam tutar iskoto
        /// </summary>
        fisTutarIndirim = 3,
        
        /// <summary>
        /// parket basabilsin mi
        /// </summary>
        parket = 4,
        
        /// <summary>
        /// iade belgesi yetki
        /// </summary>
        iadeBelgesi = 5,
        
        /// <summary>
        /// satış yetki
        /// </summary>
        satis = 6,
        
        /// <summary>
        /// fiş iptal yetki
        /// </summary>
        fisIptal = 7,
        
        /// <summary>
        /// faturalı satış yetki
        /// </summary>
        faturaliSatis = 8,
        
        /// <summary>
        /// askıda evrak alabilsin
        /// </summary>
        belgeAski = 9,
        
        /// <summary>
        /// fiş tekrarı basabilsin
        /// </summary>
        belgeTekrar = 10,
        
        /// <summary>
        /// müşteri listesi yetki
        /// </summary>
        musteriListesi = 11,
        
        /// <summary>
        /// kasa raporu yetki
        /// </summary>
        kasaRapor = 12,
        
        /// <summary>
        /// kasiyer raporu yetki
        /// </summary>
        kasiyerRapor = 13,
        
        /// <summary>
        /// kasadan stok tanımlayabilsin
        /// </summary>
        kasaStokTanim = 14,
        
        /// <summary>
        /// stok maliyet sorgusu
        /// </summary>
        stokMaliyet = 15,
        
        /// <summary>
        /// ekran dizayn PLU kısayoylarının düzenlenmesi
        /// </summary>
        ekranDizayn = 16,
        
        /// <summary>
        /// fiyat değişiklik fişi ile fiyat değişikliği yapabilsin
        /// </summary>
        fiyatDegisiklikFisi = 17,
        
        /// <summary>
        /// Simge durumuna göre küçültebilsin
        /// </summary>
        simgeDurumaKucultebilir = 18,
        
        /// <summary>
        /// Kasiyerlerarası kullanıcı değiştirebilir
        /// </summary>
        kullaniciDegistirebilir = 19,
        
        /// <summary>
        /// kasada sayım yapabilsin
        /// </summary>
        sayimYapabilir = 20,
        
        /// <summary>
        /// kasada stok detay görebilsin mi
        /// </summary>
        stokDetayGorebilir = 21,
        
        /// <summary>
        /// kasadanmüşteri tanımlayabilsin
        /// </summary>
        musteriTanimYapabilir = 22,
        
        /// <summary>
        /// sadece açık arttırmalı programlarda var olacak. kasa satışı sırasında özel fiyat belirleyebilecek kişiler
        /// </summary>
        ozelFiyatUygulayabilir = 23,
        
        /// <summary>
        /// Carinin bakiye görebilsin mi kontrolü
        /// </summary>
        cariListelerindeBakiyeGorebilir = 24,
        
        /// <summary>
        /// Fiş faturada cari bakiyesi hesaplansın
        /// </summary>
        fisFaturadaCariBakiyeHesaplansin = 25,
    }
    
    /// <summary>
    /// Kasa yetki tipi
    /// </summary>
    public enum KasaYetkiTİpi : byte
    {
        yetkiVar = 1,
        yetkiYok = 0,
    }
    
    /// <summary>
    /// Kullanıcı Tipi
    /// </summary>
    public enum KullaniciTipi : byte
    {
        /// <summary>
        /// Kasiyer
        /// </summary>
        Kasiyer = 0,
        
        /// <summary>
        /// Plasiyer
        /// </summary>
        Plasiyer = 1,
        
        /// <summary>
        /// Mağaza Müdürü
        /// </summary>
        MagazaMuduru = 2,
        
        /// <summary>
        /// Yöneticigil
        /// </summary>
        Admin = 3,
    }
    
    /// <summary>
    /// Kullanıcı yetki tablosu yetkilerini belirtmek için gerekli
    /// </summary>
    public enum KullaniciYetki : byte
    {
        /// <summary>
        /// Stok Tanimlariyla Alakali Yetkilendirmeler
        /// </summary>
        StokTanim = 0,
        
        /// <summary>
        /// Magaza Tanimlari
        /// </summary>
        MagazaTanim = 1,
        
        /// <summary>
        /// Kasa Tanimlari
        /// </summary>
        KasaTanim = 2,
        
        /// <summary>
        /// Kullanici Tanimlari
        /// </summary>
        KullaniciTanim = 3,
        
        /// <summary>
        /// Musteri Tanimlari
        /// </summary>
        MusteriTanim = 4,
        
        /// <summary>
        /// KDV Tanimlari
        /// </summary>
        KDVTanim = 5,
        
        /// <summary>
        /// Odeme Tipi Tanimlari
        /// </summary>
        OdemeTip = 6,
        
        /// <summary>
        /// Kullanici Sablon Tanimlari
        /// </summary>
        KullaniciSablon = 7,
        
        /// <summary>
        /// Kasa Sablon Tanimlari
        /// </summary>
        KasaSablo = 8,
        
        /// <summary>
        /// Fis Fatura Iade Tasarim Yetkisi
        /// </summary>
        Tasarimlar = 9,
        
        /// <summary>
        /// Fastshell Ayarlari
        /// </summary>
        Ayarlar = 10,
        
        /// <summary>
        /// Merkezden Bilgi Alimi
        /// </summary>
        MerkezdenBilgiAlimi = 11,
        
        /// <summary>
        /// Satiş yapabilir
        /// </summary>
        ks_satis = 12,
        
        /// <summary>
        /// iade yapabilir
        /// </summary>
        ks_iade = 13,
        
        /// <summary>
        /// ürün yuzde indirim yapabilir
        /// </summary>
        ks_urunYuzdeIndirim = 14,
        
        /// <summary>
        /// ürün tutar indirim yapabilir
        /// </summary>
        ks_urunTutarIndirim = 15,
        
        /// <summary>
        /// toplam yuzde indirim yapabilir
        /// </summary>
        ks_toplamTutarYuzdeIndirim = 16,
        
        /// <summary>
        /// toplam tutar indirim yapabilir
        /// </summary>
        ks_toplamTutarIndirim = 17,
        
        /// <summary>
        /// satır iptal yapabilir
        /// </summary>
        ks_satirIptal = 18,
        
        /// <summary>
        /// fiş fatura iptal yapabilir
        /// </summary>
        ks_fisFaturaIptal = 19,
        
        /// <summary>
        /// faturalı satış yapabilir
        /// </summary>
        ks_faturaliSatis = 20,
        
        /// <summary>
        /// ürün tekrarı basabilir
        /// </summary>
        ks_urunTekrar = 21,
        
        /// <summary>
        /// evrak kopya alabilir
        /// </summary>
        ks_fisKopya = 22,
        
        /// <summary>
        /// fiş kes çek
        /// </summary>
        ks_parket = 23,
        
        /// <summary>
        /// E-Fatura gönderebilin mi
        /// </summary>
        EFaturaKullaniciTanim = 24,
        
        /// <summary>
        /// E-Arşiv gönderebilin mi
        /// </summary>
        EArsivKullaniciTanim = 25,
        
        /// <summary>
        /// barkod masklerini yuketleyebilsin mi
        /// </summary>
        BarkodMaskeleri = 26,
        
        /// <summary>
        /// müşteri listesine erişebilsin mi kasadan
        /// </summary>
        ks_MusteriListesi = 27,
        
        /// <summary>
        /// Ana Grup Tanimlama
        /// </summary>
        AnaGrupTanim = 28,
        
        /// <summary>
        /// Alt Grup Tanimlama
        /// </summary>
        AltGrupTanim = 29,
        
        /// <summary>
        /// Reyon Tanimlama
        /// </summary>
        ReyonTanim = 30,
        
        /// <summary>
        /// Tus Grup Tanimlama
        /// </summary>
        TusGrupTanim = 31,
        
        ks_KasaRapor = 32,
        ks_KasiyerRapor = 33,
        ks_KasaStokTanim = 34,
        ks_KasaStokMaliyet = 35,
        ks_EkranDizayn = 36,
        ks_fiyatDegisiklikFisi = 37,
        ks_simgeDurumaKucultebilir = 38,
        ks_kullaniciDegistirebilir = 39,
        ks_sayimYapabilir = 40,
        ks_stokDetayGorebilir = 41,
        ks_ozelFiyatUygulayabilir = 42,
        KDMTanim = 43,
        
        /// <summary>
        /// Yazıcı Grubu Tanımlama
        /// </summary>
        YaziciGrupTanim = 44,
        
        /// <summary>
        /// Açıklama Grubu Tanımlama
        /// </summary>
        AciklamaGrupTanim = 45,
        
        /// <summary>
        /// Açıklama Tanımlama
        /// </summary>
        AciklamaTanim = 46,
    }
    
    /// <summary>
    /// kasada kullanıcı yönetim yetki sorgulamada kullanılacak olan yetkiçeşitlerini enuma çevirdik
    /// </summary>
    public enum KullaniciYonetimYetkiIslemTipi : byte
    {
        goruntuleme = 1,
        ekleme = 2,
        silme = 3,
    }
    
    /// <summary>
    /// Mağaza Evrakları Perakende gibi
    /// </summary>
    public enum MagazaEvrakCinsi : byte
    {
        /// <summary>
        /// Perakende
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(LorneRex.Database.Properties.Resources), Name="Perakende")]
        Perakende = 2,
        
        /// <summary>
        /// Toptan
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(LorneRex.Database.Properties.Resources), Name="Toptan")]
        Toptan = 1,
        
        Müstahsille_Ödeme = 3,
    }
    
    /// <summary>
    /// Mağaza Evrakları Gönderiliyorsa Nasıl Gönderilecek
    /// </summary>
    public enum MagazaEvrakGonderimTipi : byte
    {
        /// <summary>
        /// Irsaliye
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(LorneRex.Database.Properties.Resources), Name="Irsaliye")]
        Irsaliye = 0,
        
        /// <summary>
        /// Fatura
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(LorneRex.Database.Properties.Resources), Name="Fatura")]
        Fatura = 1,
    }
    
    /// <summary>
    /// Müşteri Cari Satış Tipi
    /// </summary>
    public enum MusteriCariSatimTipi : byte
    {
        /// <summary>
        /// Toptan Perakende Satış Yapabilecek
        /// </summary>
        ToptanPerakende = 0,
        
        /// <summary>
        /// Toptan Satış Yapabilecek
        /// </summary>
        Toptan = 1,
        
        /// <summary>
        /// Perakende Satış
        /// </summary>
        Perakende = 2,
    }
    
    /// <summary>
    /// Program Akıs parametreleri tsblsına ait bir enum
    /// </summary>
    public enum ProgramAkisParametre : byte
    {
        bos = 0,
        AlisFaturasiVarsayilanSeri = 1,
        AlisIadeFaturasiVarsayilanSeri = 2,
        SatisFaturasiVarsayilanSeri = 3,
        SatisIadeFaturasiVarsayilanSeri = 4,
        DepoSevkVarsailanSeri = 5,
        TahsilatMakbuzuVarsayilanSeri = 6,
        TediyeMakbuzuVarsayilanSeri = 7,
        FiyatDegisiklikFisiVarsayilanSeri = 8,
        KisaStokTanimKartiGirisEvrakDepo = 9,
        YonetimFaturaEvrakiIcinKdvDahil = 10,
        SatisFaturaDizayn = 11,
        AlisFaturaDizayn = 12,
        SatisIadeFaturaDizayn = 13,
        AlisIadeFaturaDizayn = 14,
        IbmDisaAktarDosyaYolu = 15,
        IbmStokIceAktarDosyaYolu = 16,
        IbmCariIceAktarDosyaYolu = 17,
        IbmStokDosyaOtomatikIceAktar = 18,
        IbmCariDosyaOtomatikIceAktar = 19,
        TahsilatMakbuzuDizayn = 20,
        TediyeMakbuzuDizayn = 21,
        YonetimFaturaEvrakiIcinKaydetmeSonrasiYazdirmaIcinSor = 22,
        EtiketYazdirOndegerEtiketTipi = 23,
    }
    
    /// <summary>
    /// SatisListe.aspx sayfasında kullanacağımız rapor tipleri
    /// </summary>
    public enum RaporTipi : byte
    {
        MagazaSatisRaporu = 0,
        AnaGrupSatisRaporu = 1,
        AnaGrupDetayliMagazaSatisRaporu = 2,
        KasiyerSatisRaporu = 3,
        KasaSatisRaporu = 4,
        EvrakDetayliSatisRaporu = 5,
        StokDetayliSatisRaporu = 6,
        CariBakiyeRaporu = 7,
        OdemeTipDetayliKasaSatisRaporu = 8,
        OdemeTipDetayliKasiyerSatisRaporu = 9,
        OdemeTipDetayliMagazaSatisRaporu = 10,
        AyarintiliKasaRaporu = 11,
        AyarintiliKasiyerRaporu = 12,
        StokMiktarRaporu = 13,
        BelgeIptalRaporu = 14,
        UrunIptalRapuru = 15,
        EnCokSatanStokRaporu = 16,
        HareketGormeyenStokRaporu = 17,
        StokDegerRaporu = 18,
        SatisKarlılıkRaporu = 19,
        CariStokDetayliSatisRaporu = 20,
        CariStokDetayliAlisRaporu = 21,
        EvrakDetayliMagazaRaporu = 22,
        MagazaVergiToplamRaporu = 24,
        PlasiyerSatisRaporu = 25,
        OdemeTipDetayliPlasiyerSatisRaporu = 26,
        OdemeKodDetayliKasaSatisRaporu = 27,
        OdemeKodDetayliKasiyerSatisRaporu = 28,
        OdemeKodDetayliMagazaSatisRaporu = 29,
        OdemeKodDetayliPlasiyerSatisRaporu = 30,
        StokBarkodRaporu = 31,
        KasiyerIndirimArttirimRaporu = 32,
    }
    
    /// <summary>
    /// ReklamTipleri
    /// </summary>
    public enum ReklamGosterimTipi : byte
    {
        /// <summary>
        /// Reklam Gösterme
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Reklam Gösterme")]
        ReklamGosterme = 0,
        
        /// <summary>
        /// Tam Ekran
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Tam Ekran")]
        TamEkran = 1,
        
        /// <summary>
        /// Özel Boyut
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Özel Boyut")]
        OzelBoyut = 2,
    }
    
    /// <summary>
    /// Satırın Tipi Satış Satırı/ Iptal Satırı
    /// </summary>
    public enum SatirTip : byte
    {
        Satis = 0,
        Iptal = 1,
    }
    
    /// <summary>
    /// Satış şartları miktarlandırılacaksa hangi miktarlandırma kriteri
    /// </summary>
    public enum SatisSartiMiktarTipi : byte
    {
        /// <summary>
        /// Miktar Şartı Yok
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Miktar Şartı Yok")]
        SartYok = 0,
        
        /// <summary>
        /// Tek Evrak İçin Satış Miktarı
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Tek Evrak İçin Satış Miktarı")]
        TekEvrakSatisMiktari = 1,
    }
    
    /// <summary>
    /// Stoklarda üretilmeyen ürünlerde makbuz komisyon için kasa yedek fiyatı eklenenlerde ödemenin tabloya eklenmesi gerekiyor
    /// </summary>
    public enum SifirFiyatIcinKomisyonUygulamaTipi : byte
    {
        /// <summary>
        /// Satışı Durdur
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Satışı Durdur")]
        SatisDurdur = 0,
        
        /// <summary>
        /// Kasa Yedek Fiyatı İçin Komisyon Uygula
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Kasa Yedek Fiyatı İçin Komisyon Uygula")]
        YedekFiyatIcinKomisyonUygula = 1,
        
        /// <summary>
        /// Komisyon Ekleme
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="Komisyon Ekleme")]
        KomisyonEkleme = 2,
    }
    
    /// <summary>
    /// silinen kayıtlar
    /// </summary>
    public enum SilinenKayitTur : byte
    {
        Stok = 1,
        Barkod = 2,
        CariTanimlari = 3,
        CariAdresleri = 4,
        KullaniciTanimlari = 5,
        KullaniciYetkiTanimlari = 6,
        KasaTanimlari = 7,
        KasaYetkiTanimlari = 8,
        OdemeTipleri = 9,
        TusGruplari = 10,
        TusGrupUrunleri = 11,
        FisTasrim = 12,
        FaturaTasarim = 13,
        IadeEvrakTasarim = 14,
        StokResim = 15,
        CariDetay = 16,
        KDMSorgu = 17,
    }
    
    /// <summary>
    /// Smart kart tipi belirlemek için kullanılacak
    /// </summary>
    public enum SmartCardTipi : byte
    {
        /// <summary>
        /// Günü Birlik
        /// </summary>
        GunuBirlik = 0,
        
        /// <summary>
        /// Diğer
        /// </summary>
        Diger = 1,
    }
    
    /// <summary>
    /// Terazi tip
    /// </summary>
    public enum TeraziTip : byte
    {
        Genel = 0,
        TTB15 = 1,
        Cas = 2,
        Densi = 3,
        SnowRex = 4,
        CasPD2 = 5,
        IsCale = 7,
        CasSw = 8,
        CasErJr = 9,
        Digi = 10,
        Tem = 11,
        AClassTS6 = 12,
        CasED15 = 13,
        Esit21 = 14,
        AClasPS1 = 15,
        Seles = 16,
    }
    
    /// <summary>
    /// tutar iskonto tablosunda kullanacağız
    /// </summary>
    public enum TutarIskontoUygulamaTipi : byte
    {
        /// <summary>
        /// Yekün
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(LorneRex.Database.Properties.Resources), Name="Yekün")]
        Yekun = 0,
        
        /// <summary>
        /// Ara Toplam
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(ResourceType=typeof(LorneRex.Database.Properties.Resources), Name="Ara Toplam")]
        AraToplam = 1,
    }
    
    /// <summary>
    /// Kasiyerlerin hangi menülere yada hangi türde yetkilerinin olacağına dair durumlar
    /// </summary>
    public enum kullaniciKasaYetkiTipi : byte
    {
        /// <summary>
        /// Tam Yetki Tanımlanmış
        /// </summary>
        yetkili = 0,
        
        /// <summary>
        /// Şifreli Yetkisi Varsa
        /// </summary>
        sifreliYetki = 1,
        
        /// <summary>
        /// Yetkisi Yok
        /// </summary>
        yetkiYok = 2,
    }
}
namespace LorneRex.Database.Tasarim {
    using System;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Para birimleri
    /// </summary>
    public enum CurrencyOption : byte
    {
        TL = 0,
        USD = 1,
        EUR = 2,
        GBP = 3,
        AZN = 4,
    }
    
    /// <summary>
    /// Etiket tipi
    /// </summary>
    public enum EtiketTipi
    {
        /// <summary>
        /// RAF
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="RAF")]
        Raf = 0,
        
        /// <summary>
        /// ÜRÜN
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name="ÜRÜN")]
        Urun = 1,
    }
}
