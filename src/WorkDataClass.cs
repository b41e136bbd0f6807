/*
 * Plain data holders for document headers, document lines, stock lookups and current-account
 * invoice headers, carried between database code and its callers. Only two members hold logic:
 * MikroStokBilgi compares and hashes by Barkod alone, and CariFaturaHeader.ArkaOfisKullanici
 * supplies a default when it is read. All other properties are auto-properties with no validation,
 * so null strings, zero or negative amounts and unset dates pass through unchanged. The classes
 * share no state and need no particular call order.
 */
using LorneRex.Database.Model;
using System;

namespace LorneRex.Database
{
    /// <summary>
    /// Header of one document: identifiers, payment totals, tax slots and date. It has no
    /// collection of WorkDataLine rows, so callers must keep a header and its lines together
    /// themselves.
    /// </summary>
    public class WorkDataHeader
    {
        public string FirmaNo { get; set; }
        public string SubeNo { get; set; } 
        public string DepoKodu { get; set; }
        public int EvrakTipi { get; set; }
        public int FisNo { get; set; }
        public string EvrakSeri { get; set; }
        public int EvrakSira { get; set; }
        public string CariKod { get; set; }
        public string KasaKodu { get; set; }
        public string BelgeNo { get; set; }
        public string KasiyerKodu { get; set; }
        /// <summary>
        /// Left unset, this is DateTime.MinValue, not a real date, so a header built without a date
        /// is easy to miss downstream.
        /// </summary>
        public DateTime BelgeTarihi { get; set; }
        public decimal IskontoTutar { get; set; }
        public decimal NakitToplam { get; set; }
        public decimal KrediKartiToplam { get; set; }
        public decimal AcikHesapToplam { get; set; }
        public decimal PuanToplam { get; set; }
        public decimal YemekCekiToplam { get; set; }
        public decimal HediyeCekiToplam { get; set; }
        public decimal IadeCekiToplam { get; set; }
        public decimal AraToplam { get; set; }
        public decimal Yekun { get; set; }
        /// <summary>
        /// Vergi1 to Vergi10 and VergiMtrh1 to VergiMtrh10 are ten fixed numbered slots, not a
        /// list. Code that fills them picks a slot by its number, and there is no place for an
        /// eleventh value.
        /// </summary>
        public decimal Vergi1 { get; set; }
        public decimal Vergi2 { get; set; }
        public decimal Vergi3 { get; set; }
        public decimal Vergi4 { get; set; } 
        public decimal Vergi5 { get; set; }
        public decimal Vergi6 { get; set; }
        public decimal Vergi7 { get; set; }
        public decimal Vergi8 { get; set; }
        public decimal Vergi9 { get; set; }
        public decimal Vergi10 { get; set; }
        public decimal VergiMtrh1 { get; set; }
        public decimal VergiMtrh2 { get; set; }
        public decimal VergiMtrh3 { get; set; }
        public decimal VergiMtrh4 { get; set; }
        public decimal VergiMtrh5 { get; set; }
        public decimal VergiMtrh6 { get; set; }
        public decimal VergiMtrh7 { get; set; }
        public decimal VergiMtrh8 { get; set; }
        public decimal VergiMtrh9 { get; set; }
        public decimal VergiMtrh10 { get; set; }
        /// <summary>
        /// Being a byte, FisFatura holds 0 to 255; which values are meaningful is decided by the
        /// code that writes it.
        /// </summary>
        public byte	FisFatura { get; set; }
        public decimal OdemeToplam { get; set; }
        public string EArsivSeri { get; set; }
        public int EArsivSira { get; set; }

    }

    /// <summary>
    /// One line of a document. Tip, Cins, NormalIade and EvrakTip are bytes here, while
    /// CariFaturaHeader stores Tip, Cins and EvrakTipi as int and NormalIade as bool. Copying
    /// between the two therefore needs explicit casts or a comparison, and an int value above 255
    /// does not fit.
    /// </summary>
    public class WorkDataLine
    {   
        public byte Tip { get; set; }
        public byte Cins { get; set; }
        public byte NormalIade { get; set; }
        public byte EvrakTip { get; set; }
        public string StokKod { get; set; }
        public string Barkod { get; set; }
        public decimal Miktar { get; set; }
        public int KdvPntr { get; set; }
        public decimal KdvOran { get; set; }
        public string GirisDepo { get; set; }
        public string CikisDepo { get; set; }
        public int Odeme { get; set; }
        public string Plasiyer { get; set; }
        public string SrmMerkezi { get; set; }
        public string Kullanici { get; set; }
        public decimal Yekun { get; set; }
        /// <summary>
        /// Five separate discount amounts. This class neither sums them into Yekun nor keeps any
        /// total in step with Miktar and Fiyat.
        /// </summary>
        public decimal IskTutar1 { get; set; }
        public decimal IskTutar2 { get; set; }
        public decimal IskTutar3 { get; set; }
        public decimal IskTutar4 { get; set; }
        public decimal IskTutar5 { get; set; }
        public decimal Fiyat { get; set; }      
    }

    /// <summary>
    /// Stock record whose identity, for equality and hashing, is its Barkod only. Two instances
    /// with the same barcode but different StokKodu, Fiyat or Miktar count as equal, so a HashSet,
    /// Dictionary key or Distinct() keeps just the first one seen.
    /// </summary>
    public class MikroStokBilgi
    {
        public string Barkod { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string Renk { get; set; }
        public string Beden { get; set; }
        public int Birimpntr { get; set; }
        public int VergiPntr { get; set; }
        public decimal Fiyat { get; set; }
        public decimal Miktar { get; set; }

        /// <summary>
        /// Null and objects of another type give false. Otherwise the string == operator compares
        /// Barkod ordinally and case-sensitively, so "A1" and "a1" differ, while two instances
        /// whose Barkod is null are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                MikroStokBilgi bilgi = obj as MikroStokBilgi;
                if (bilgi == null)
                {
                    return false;
                }
                else if (bilgi.Barkod == this.Barkod)
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Matches Equals: equal barcodes give equal hashes, and a null barcode maps to 0. Because
        /// Barkod has a public setter, changing it while the object sits in a hashed collection
        /// leaves it under its old hash, and lookups will then miss it.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Barkod == null ? 0 : this.Barkod.GetHashCode();
        }
    }

    /// <summary>
    /// DisplayName attributes supply captions to anything that reads properties through
    /// TypeDescriptor, such as a bound grid. Properties without one, such as FisNo, BelgeTipi,
    /// ChaCariCins and ChaTPoz, show their property names instead.
    /// </summary>
    public class CariFaturaHeader : OrtakAlan
    {
        /// <summary>
        /// Only reached through ArkaOfisKullanici; the getter may overwrite it.
        /// </summary>
        private string _arkaOfisKullanici = null;

        public string ArkaOfisKullanici
        {
            // Null, empty or whitespace-only values are replaced by "1" and stored in the field,
            // so reading has a side effect. For example, setting the property to "  " and then
            // reading it returns "1", and the field keeps "1" until it is set again.
            get
            {
                if (string.IsNullOrWhiteSpace(_arkaOfisKullanici))
                {
                    _arkaOfisKullanici = "1";
                }
                return _arkaOfisKullanici;
            }
            set
            {
                _arkaOfisKullanici = value;
            }
        }
        [System.ComponentModel.DisplayName("İşlem")]
        public int Islem { get; set; }
        [System.ComponentModel.DisplayName("Tip")]
        public int Tip { get; set; }
        [System.ComponentModel.DisplayName("Cins")]
        public int Cins { get; set; }
        [System.ComponentModel.DisplayName("Evrak Tipi")]
        public int EvrakTipi { get; set; }
        [System.ComponentModel.DisplayName("Normal İade")]
        public bool	NormalIade { get; set; }
        public int FisNo { get; set; }
        public int BelgeTipi { get; set; }
        public byte ChaCariCins { get; set; }
        public byte	ChaTPoz { get; set; }
        [System.ComponentModel.DisplayName("Kasa Kodu")]
        public string KasaKodu { get; set; }
        [System.ComponentModel.DisplayName("Meblağ")]
        public decimal Meblag { get; set; }
        [System.ComponentModel.DisplayName("Sorumluluk Merkezi")]
        public string SorumlulukMerkez { get; set; }
        [System.ComponentModel.DisplayName("Vade")]
        public int Vade { get; set; }
        [System.ComponentModel.DisplayName("Banka Adı")]
        public string BankaAdi { get; set; }
        [System.ComponentModel.DisplayName("Şube Adı")]
        public string	SubeAdi { get; set; }
        [System.ComponentModel.DisplayName("Hesap Numarası")]
        public string HesapNo { get; set; }
        [System.ComponentModel.DisplayName("Keşide Yeri")]
        public string KesideYeri { get; set; }
        [System.ComponentModel.DisplayName("Kart No")]
        public string KartNo { get; set; }
        [System.ComponentModel.DisplayName("Çek No")]
        public string CekNo	{ get; set; }
        [System.ComponentModel.DisplayName("Depo Kodu")]
        public string DepoKod { get; set; }
        [System.ComponentModel.DisplayName("Plasiyer Kodu")]
        public string PlasiyerKod { get; set; }
        [System.ComponentModel.DisplayName("Seri")]
        public	string Seri { get; set; }
        [System.ComponentModel.DisplayName("Sıra")]
        public int Sira { get; set; }
        [System.ComponentModel.DisplayName("Cari Kodu")]
        public string CariKod { get; set; }
        [System.ComponentModel.DisplayName("İskonto 1")]
        public decimal Iskonto1 { get; set; }
        [System.ComponentModel.DisplayName("İskonto 2")]
        public	decimal Iskonto2 { get; set; }
        [System.ComponentModel.DisplayName("İskonto 3")]
        public decimal Iskonto3 { get; set; }
        [System.ComponentModel.DisplayName("İskonto 4")]
        public decimal Iskonto4 { get; set; }
        [System.ComponentModel.DisplayName("İskonto 5")]
        public decimal Iskonto5 { get; set; }
        [System.ComponentModel.DisplayName("İskonto 6")]
        public decimal Iskonto6 { get; set; }
        [System.ComponentModel.DisplayName("Firma No")]
        public string FirmaNo { get; set; }
        [System.ComponentModel.DisplayName("Şube No")]
        public string SubeNo { get; set; }
        [System.ComponentModel.DisplayName("Belge No")]
        public string BelgeNo { get; set; }
        /// <summary>
        /// Unset, Tarih is DateTime.MinValue, just like WorkDataHeader.BelgeTarihi.
        /// </summary>
        [System.ComponentModel.DisplayName("Tarih")]
        public DateTime Tarih { get; set; }
        [System.ComponentModel.DisplayName("Ara Toplam")]
        public decimal AraToplam { get; set; }
        [System.ComponentModel.DisplayName("Vergi1")]
        public decimal Vergi1 { get; set; }
        [System.ComponentModel.DisplayName("Vergi2")]
        public decimal Vergi2 { get; set; }
        [System.ComponentModel.DisplayName("Vergi3")]
        public decimal Vergi3 { get; set; }
        [System.ComponentModel.DisplayName("Vergi4")]
        public decimal Vergi4 { get; set; }
        [System.ComponentModel.DisplayName("Vergi5")]
        public decimal Vergi5 { get; set; }
        [System.ComponentModel.DisplayName("Vergi6")]
        public decimal Vergi6 { get; set; }
        [System.ComponentModel.DisplayName("Vergi7")]
        public decimal Vergi7 { get; set; }
        [System.ComponentModel.DisplayName("Vergi8")]
        public decimal Vergi8 { get; set; }
        [System.ComponentModel.DisplayName("Vergi9")]
        public decimal Vergi9 { get; set; }
        [System.ComponentModel.DisplayName("Vergi10")]
        public decimal Vergi10 { get; set; }
        [System.ComponentModel.DisplayName("Açıklama")]
        public string Aciklama { get; set; } 
        [System.ComponentModel.DisplayName("Masraf")]
        public decimal Masraf { get; set; }
        [System.ComponentModel.DisplayName("Proje Kodu")]
        public string ProjeKodu { get; set; }
        [System.ComponentModel.DisplayName("FaturaBelgeTuru")]
        public MikroFaturaBelgeTur FaturaBelgeTuru { get; set; }
    }
}
