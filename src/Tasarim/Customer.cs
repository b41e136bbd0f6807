/*
 * Plain data classes describe a sales document. Evrak gathers a product list, a customer, a
 * header, a cash register, a cashier, VAT group totals and payment lines. CariEvrak carries the
 * same parts without products or VAT groups. Each captioned property has a DisplayName attribute,
 * so code that reads System.ComponentModel metadata shows the Turkish caption instead of the
 * property name. No class here derives one value from another: totals, discounts and rates hold
 * whatever the filling code stored. The only behaviour is ToString on CashRegister, Cashier and
 * OdemeDetay, which returns one of their text fields.
 */
using System;

namespace LorneRex.Database.Tasarim
{
    /// <summary>
    /// Customer identity, tax details, discount rate and balance as one record. Evrak leaves its
    /// customer null by default, while CariEvrak starts with an empty instance.
    /// </summary>
    [System.ComponentModel.DisplayName("Müşteri")]
    public class Customer
    {
        [System.ComponentModel.DisplayName("Kodu")]
        public string Kodu { get; set; }
        [System.ComponentModel.DisplayName("Ünvan 1")]
        public string Unvan1 { get; set; }
        [System.ComponentModel.DisplayName("Ünvan 2")]
        public string Unvan2 { get; set; }
        [System.ComponentModel.DisplayName("Adresi")]
        public string Adresi { get; set; }
        [System.ComponentModel.DisplayName("Vergi Dairesi")]
        public string VergiDairesi { get; set; }
        [System.ComponentModel.DisplayName("Vergi Numarası")]
        public string VergiNumarasi { get; set; }
        [System.ComponentModel.DisplayName("İndirim Oranı")]
        public double IndirimOrani { get; set; }
        [System.ComponentModel.DisplayName("Bakiye")]
        public double Bakiye { get; set; }
        [System.ComponentModel.DisplayName("E-Fatura Kullanıcısı")]
        public bool Efatura { get; set; }
    }
    /// <summary>
    /// One document line. Nothing in the class keeps ToplamTutar, the discount amounts or
    /// SatirToplam consistent with Miktar and BirimFiyat; each holds the value the caller assigned.
    /// </summary>
    [System.ComponentModel.DisplayName("Ürün")]
    public class ProductListItem
    {
        #region Properties
        [System.ComponentModel.DisplayName("Barkodu")]
        public string Barkod { get; set; }
        [System.ComponentModel.DisplayName("Stok Kodu")]
        public string StokKodu { get; set; }
        [System.ComponentModel.DisplayName("Ürün İsmi")]
        public string UrunIsmi { get; set; }
        [System.ComponentModel.DisplayName("Ürün Kısaa İsmi")]
        public string UrunKisaIsmi { get; set; }
        [System.ComponentModel.DisplayName("Birimi")]
        public string BirimAdi { get; set; }
        [System.ComponentModel.DisplayName("Birim Katsayı")]
        public double BirimKatsayi { get; set; }
        [System.ComponentModel.DisplayName("Miktarı")]
        public double Miktar { get; set; }
        [System.ComponentModel.DisplayName("Miktar 2")]
        public double Miktar2 { get; set; }
        [System.ComponentModel.DisplayName("Birim Fiyatı")]
        public double BirimFiyat { get; set; }
        [System.ComponentModel.DisplayName("Kdv Hariç Fiyat")]
        public double KdvHaricFiyat { get; set; }
        [System.ComponentModel.DisplayName("Toplam Tutar")]
        public double ToplamTutar { get; set; }
        [System.ComponentModel.DisplayName("Satır indirim Oranı")]
        public double SatirIndirimOrani { get; set; }
        [System.ComponentModel.DisplayName("Satır indirim Tutarı")]
        public double SatirIndirimTutari { get; set; }
        [System.ComponentModel.DisplayName("Aratoplam indirim Oranı")]
        public double AraToplamIndirimOrani { get; set; }
        [System.ComponentModel.DisplayName("Kdv Oranı")]
        public double KdvOrani { get; set; }
        [System.ComponentModel.DisplayName("Satır Toplam")]
        public double SatirToplam { get; set; }
        #endregion
    }

    /// <summary>
    /// Serializable lets the runtime's formatters persist or copy instances. ToString returns
    /// Tanim, so wherever the object is shown as text the register description appears, and
    /// ToString returns null while Tanim is unset.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DisplayName("Yazar Kasa")]
    public class CashRegister
    {
        [System.ComponentModel.DisplayName("Kasa Kodu")]
        public String Kodu { get; set; }
        [System.ComponentModel.DisplayName("Tanım")]
        public String Tanim { get; set; }
        public override string ToString()
        {
            return Tanim;
        }
    }

    [System.ComponentModel.DisplayName("Kasiyer")]
    public class Cashier
    {
        [System.ComponentModel.DisplayName("Kodu")]
        public string Code { get; set; }
        [System.ComponentModel.DisplayName("Adı")]
        public string Name { get; set; }

        /// <summary>
        /// Returns Name, so lists that show objects as text display the cashier's name, or null
        /// when Name is unset.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Header values for a single document. FisNo is an int and Tarih a non-nullable DateTime, so
    /// an unset header reads as 0 and DateTime.MinValue rather than empty.
    /// </summary>
    [System.ComponentModel.DisplayName("Evrak Bilgileri")]
    public class EvrakUstBilgi
    {
        [System.ComponentModel.DisplayName("Mağaza No")]
        public string MagazaNo { get; set; }
        [System.ComponentModel.DisplayName("Mağaza Adı")]
        public string MağazaAdi { get; set; }
        [System.ComponentModel.DisplayName("Mağaza Adres")]
        public string MagazaAdres { get; set; }
        [System.ComponentModel.DisplayName("Belge Numarası")]
        public string BelgeNo { get; set; }
        [System.ComponentModel.DisplayName("E-Belge Numarası")]
        public string EBelgeNo { get; set; }
        [System.ComponentModel.DisplayName("Fiş No")]
        public int FisNo { get; set; }
        [System.ComponentModel.DisplayName("Tarih")]
        public DateTime Tarih { get; set; }
        [System.ComponentModel.DisplayName("Toplam")]
        public double Toplam { get; set; }
        [System.ComponentModel.DisplayName("Iskonto")]
        public double Iskonto { get; set; }
        [System.ComponentModel.DisplayName("Arttirim")]
        public double Arttirim { get; set; }
        [System.ComponentModel.DisplayName("Ara Toplam")]
        public double AraToplam { get; set; }
        [System.ComponentModel.DisplayName("Kdv Toplam")]
        public double KdvToplam { get; set; }
        [System.ComponentModel.DisplayName("Yekün")]
        public double Yekun { get; set; }
        [System.ComponentModel.DisplayName("Para Üstü")]
        public double ParaUstu { get; set; }
        /// <summary>
        /// Only a flag; nothing in this file applies it to the stored amounts.
        /// </summary>
        [System.ComponentModel.DisplayName("KDV Dahil")]
        public bool KDVDahil { get; set; }
        /// <summary>
        /// The enum type is taken from Tasarim, the same namespace as the EvrakTipi used for
        /// layout paths.
        /// </summary>
        [System.ComponentModel.DisplayName("Varsayılan Para Birimi")]
        public CurrencyOption VarsayilanParaBirimi { get; set; }
        [System.ComponentModel.DisplayName("Yazı ile Tutar")]
        public string YaziIleTutar { get; set; }
        [System.ComponentModel.DisplayName("Evrak Barkodu")]
        public string EvrakBarkodu { get; set; }
        /// <summary>
        /// Free-text customer details kept on the header itself, separate from the Customer object
        /// on Evrak or CariEvrak.
        /// </summary>
        [System.ComponentModel.DisplayName("Fis Temp Müşteri Unvan")]
        public string temp_musteri_unvan { get; set; }
        [System.ComponentModel.DisplayName("Fis Temp Müşteri Adres")]
        public string temp_musteri_adres { get; set; }
        [System.ComponentModel.DisplayName("Fis Temp Vergi No")]
        public string temp_musteri_vergi_no { get; set; }
        [System.ComponentModel.DisplayName("Fis Temp Vergi Daire")]
        public string temp_musteri_vergi_daire { get; set; }
        [System.ComponentModel.DisplayName("Sadakat Kart No")]
        public string SadakatKartNo { get; set; }
        [System.ComponentModel.DisplayName("Açıklama")]
        public string Aciklama { get; set; }
    }

    /// <summary>
    /// Fixed buckets for three VAT rates, labelled 1, 8 and 18 percent. The class has no property
    /// for any other rate.
    /// </summary>
    public class KdvGrupToplamlari
    {
        [System.ComponentModel.DisplayName("Yüzde 1 KDV Toplamları")]
        public double Yuzde1KdvToplamlari { get; set; }
        [System.ComponentModel.DisplayName("Yüzde 8 KDV Toplamları")]
        public double Yuzde8KdvToplamlari { get; set; }
        [System.ComponentModel.DisplayName("Yüzde 18 KDV Toplamları")]
        public double Yuzde18KdvToplamlari { get; set; }
    }

    /// <summary>
    /// Full document aggregate. Products and OdemeTipleri start as empty BindingLists, so callers
    /// can add lines at once. Customer, UstBilgiler, Cash, Cashier and KdvGrupToplamlari start null
    /// and must be assigned before their members are read.
    /// </summary>
    public class Evrak
    {
        /// <summary>
        /// BindingList raises ListChanged on each add or remove, so controls bound to it see line
        /// changes.
        /// </summary>
        private System.ComponentModel.BindingList<ProductListItem> _Products = new System.ComponentModel.BindingList<ProductListItem>();
        private Customer _Customer = null;
        private System.ComponentModel.BindingList<OdemeDetay> _odemeDetayList = new System.ComponentModel.BindingList<OdemeDetay>();
        [System.ComponentModel.DisplayName("Ürünler")]
        public System.ComponentModel.BindingList<ProductListItem> Products
        {
            get { return _Products; }
            // Assigning swaps the whole instance. Anything still holding the old list keeps the
            // old one and gets no change notice from the new one.
            set { _Products = value; }
        }
        [System.ComponentModel.DisplayName("Müşteri")]
        public Customer Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }
        [System.ComponentModel.DisplayName("Evrak Bilgileri")]
        public EvrakUstBilgi UstBilgiler { get; set; }

        [System.ComponentModel.DisplayName("Yazar Kasa")]
        public CashRegister Cash { get; set; }
        [System.ComponentModel.DisplayName("Kasiyer")]
        public Cashier Cashier { get; set; }

        [System.ComponentModel.DisplayName("KDV Grup Toplamları")]
        public KdvGrupToplamlari KdvGrupToplamlari { get; set; }

        [System.ComponentModel.DisplayName("Ödeme Detayları")]
        public System.ComponentModel.BindingList<OdemeDetay> OdemeTipleri
        {
            get
            {
                return _odemeDetayList;
            }
            set
            {
                _odemeDetayList = value;
            }
        }
    }

    /// <summary>
    /// Every part is created eagerly, so nested values such as UstBilgiler.BelgeNo can be read on a
    /// new instance without null checks, unless a setter later assigns null.
    /// </summary>
    public class CariEvrak
    {
        private Customer _Customer = new Customer();
        [System.ComponentModel.DisplayName("Müşteri")]
        public Customer Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }
        private EvrakUstBilgi _ustbilgiler = new EvrakUstBilgi();
        [System.ComponentModel.DisplayName("Evrak Bilgileri")]
        public EvrakUstBilgi UstBilgiler
        {
            get { return _ustbilgiler; }
            set { _ustbilgiler = value; }
        }
        private CashRegister _kasa = new CashRegister();
        [System.ComponentModel.DisplayName("Yazar Kasa")]
        public CashRegister Cash
        {
            get { return _kasa; }
            set { _kasa = value; }
        }
        private Cashier _kasiyer = new Cashier();

        [System.ComponentModel.DisplayName("Kasiyer")]
        public Cashier Cashier
        {
            get { return _kasiyer; }
            set { _kasiyer = value; }
        }
        private System.ComponentModel.BindingList<OdemeDetay> _odemeDetayList = new System.ComponentModel.BindingList<OdemeDetay>();
        [System.ComponentModel.DisplayName("Ödeme Detayları")]
        public System.ComponentModel.BindingList<OdemeDetay> OdemeTipleri
        {
            get
            {
                return _odemeDetayList;
            }
            set
            {
                _odemeDetayList = value;
            }
        }
    }

    /// <summary>
    /// One payment line. Tutar, AlinanTutar, DovizNo and DovizKur are stored side by side, and
    /// nothing here converts between them.
    /// </summary>
    [System.ComponentModel.DisplayName("Ödeme Detay")]
    public class OdemeDetay
    {
        [System.ComponentModel.DisplayName("Adı")]
        public string Adi { get; set; }
        [System.ComponentModel.DisplayName("Tip")]
        public Model.Sablon_Yetkileri.OdemeTip Tip { get; set; }
        [System.ComponentModel.DisplayName("Tutar")]
        public double Tutar { get; set; }

        /// <summary>
        /// These three properties have no DisplayName, so metadata readers show the property names
        /// themselves.
        /// </summary>
        public Int16 DovizNo { get; set; }
        public double DovizKur { get; set; }
        public double AlinanTutar { get; set; }
        /// <summary>
        /// Returns Adi, so a payment shown as text appears under its name.
        /// </summary>
        public override string ToString()
        {
            return Adi;
        }
    }
}
