/*
 * Defines the data shape of a cashier report. Small record classes cover cash movements, sales
 * representative totals, tax rates, payment types, cancellations and document totals. KasiyerRapor
 * gathers lists of these records together with scalar totals for one date, Z number, cashier and
 * till. Nothing here computes or checks a value: a caller fills the properties and reads them
 * back. Every class except KasiyerDetay, and every property, carries a DisplayName attribute, so
 * anything that reads names through System.ComponentModel shows those labels instead of the member
 * names.
 */
using LorneRex.Database.Model.Urun;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LorneRex.Database.Tasarım
{
    /// <summary>
    /// One cash-in or cash-out movement. Tip holds its kind as free text, so no set of allowed
    /// values is enforced here.
    /// </summary>
    [DisplayName("Kasa Hareketi")]
    public class KasaGirisCikis
    {
        [DisplayName("Tip")]
        public string Tip { get; set; }
        [DisplayName("Tarih")]
        public DateTime Tarih { get; set; }
        [DisplayName("Aciklama")]
        public string Aciklama { get; set; }
        [DisplayName("Kasa")]
        public string Kasa { get; set; }
        [DisplayName("Kasiyer")]
        public string Kasiyer { get; set; }
        [DisplayName("Tutar")]
        public double Tutar { get; set; }
        /// <summary>
        /// Formats only the amount, rounded to a whole number with at least two digits: 7.6 gives
        /// "08", 123.4 gives "123", and -5 gives "-05". Lists or grids that fall back on ToString
        /// show this text.
        /// </summary>
        public override string ToString()
        {
            return Tutar.ToString("00");
        }
    }

    /// <summary>
    /// Total amount for one named sales representative.
    /// </summary>
    [DisplayName("Plasiyer Tutarları")]
    public class Plasiyer
    {
        [DisplayName("Plasiyer Adı")]
        public string PlasiyerAdi { get; set; }
        [DisplayName("Tutar")]
        public double Tutar { get; set; }
    }

    /// <summary>
    /// One tax-rate line: the rate, the tax amount at that rate and the turnover it applies to.
    /// Nothing here checks that KdvTutari agrees with Ciro and Oran.
    /// </summary>
    [DisplayName("Vergiler")]
    public class Vergi
    {
        [DisplayName("Vergi Tanım")]
        public string VergiTanim { get; set; }
        [DisplayName("Oran")]
        public double Oran { get; set; }
        [DisplayName("Kdv Tutarı")]
        public double KdvTutari { get; set; }
        [DisplayName("Ciro")]
        public double Ciro { get; set; }

        /// <summary>
        /// Shows the rate alone in the same two-digit form, so a rate of 8 reads "08" and 18 reads
        /// "18", with any fraction rounded away.
        /// </summary>
        public override string ToString()
        {
            return Oran.ToString("00");
        }
    }

    /// <summary>
    /// One payment type with its payment count and total. Adi and Tip are separate strings, for the
    /// name and the method label.
    /// </summary>
    [DisplayName("Ödeme Tipleri")]
    public class Odeme
    {
        [DisplayName("Ödeme Adı")]
        public string Adi { get; set; }
        [DisplayName("Ödeme Şekli")]
        public string Tip { get; set; }
        [DisplayName("Ödeme Adedi")]
        public int Adet { get; set; }
        [DisplayName("Ödeme Tutarı")]
        public double Tutari { get; set; }
    }

    /// <summary>
    /// Cancelled receipt count and amount, tied to the user who cancelled them. FaturaIptal below
    /// has the same shape for invoices.
    /// </summary>
    [DisplayName("Fiş İptal")]
    public class FisIptal
    {
        [DisplayName("Fiş İptal Adedi")]
        public int Adet { get; set; }
        [DisplayName("Fiş İptal Tutarı")]
        public double Tutar { get; set; }
        [DisplayName("Fiş İptal Eden Kullanıcı")]
        public string IptalEdenKullanici { get; set; }
    }

    [DisplayName("Fatura İptal")]
    public class FaturaIptal
    {
        [DisplayName("Fatura İptal Adedi")]
        public int Adet { get; set; }
        [DisplayName("Fatura İptal Tutarı")]
        public double Tutar { get; set; }
        [DisplayName("Fatura İptal Eden Kullanıcı")]
        public string IptalEdenKullanici { get; set; }
    }

    /// <summary>
    /// Cancelled line count and amount. KasiyerRapor holds a single one of these per report, unlike
    /// whole-document cancellations, which it keeps in lists.
    /// </summary>
    [DisplayName("Fiş Satır İptal")]
    public class FisSatirIptal
    {
        [DisplayName("Fiş İptal Satır Adedi")]
        public int Adet { get; set; }
        [DisplayName("Fiş İptal Satır Tutarı")]
        public double Tutar { get; set; }
    }
    [DisplayName("Fatura Satır İptal")]
    public class FaturaSatirIptal
    {
        [DisplayName("Fatura İptal Satır Adedi")]
        public int Adet { get; set; }
        [DisplayName("Fatura İptal Satır Tutarı")]
        public double Tutar { get; set; }
    }

    /// <summary>
    /// Totals for one document type: count, discount and net amount. The class does not relate
    /// IndirimTutari to Tutari.
    /// </summary>
    [DisplayName("Belge Toplamları")]
    public class BelgeToplam
    {
        [DisplayName("Belge Tipi")]
        public string Adi { get; set; }
        [DisplayName("Belge Adedi")]
        public int Adet { get; set; }
        [DisplayName("İndirim Tutarı")]
        public double IndirimTutari { get; set; }
        [DisplayName("Belge Net Tutarı")]
        public double Tutari { get; set; }
    }

    /// <summary>
    /// Cashier identity paired with one payment-type record. Unlike the other classes it has no
    /// DisplayName of its own, so a component-model reader sees the class name.
    /// </summary>
    public class KasiyerDetay
    {
        [DisplayName("Kasiyer Kodu")]
        public string KasiyerKodu { get; set; }
        [DisplayName("Kasiyer Adı")]
        public string KasiyerAdi { get; set; }
        [DisplayName("Ödeme Tipleri")]
        public Odeme Odeme { get; set; }
    }

    /// <summary>
    /// Report for one cashier and Z number. The collections start as empty BindingLists, so a
    /// caller can add items right away and bound controls get change notifications. Each setter
    /// replaces the whole list, and a null assigned there is kept as null.
    /// </summary>
    public class KasiyerRapor
    {
        /// <summary>
        /// Backing fields for the list properties below, each created empty when the report is
        /// built. _odemeler and _odemelerNet are separate lists, so filling one leaves the other
        /// unchanged.
        /// </summary>
        private BindingList<Odeme> _odemeler = new BindingList<Odeme>();
        private BindingList<Odeme> _odemelerNet = new BindingList<Odeme>();
        private BindingList<Odeme> _fisOdemeler = new BindingList<Odeme>();
        private BindingList<Odeme> _faturaOdemeler = new BindingList<Odeme>();
        private BindingList<Odeme> _iadeOdemeler = new BindingList<Odeme>();
        private BindingList<Vergi> _fis_kdvler = new BindingList<Vergi>();
        /// <summary>
        /// Backs FaturaKdvler; if it is renamed, only that property body needs updating.
        /// </summary>
        private BindingList<Vergi> _faura_kdvler = new BindingList<Vergi>();
        private BindingList<Vergi> _iade_kdvler = new BindingList<Vergi>();
        private BindingList<BelgeToplam> _belge_toplamlari = new BindingList<BelgeToplam>();
        private BindingList<KasaGirisCikis> _kasa_giris_cikis = new BindingList<KasaGirisCikis>();
        private BindingList<FisIptal> _fis_iptal = new BindingList<FisIptal>();
        private BindingList<FaturaIptal> _fatura_iptal = new BindingList<FaturaIptal>();
        private BindingList<Plasiyer> _plasiyerler = new BindingList<Plasiyer>();


        [DisplayName("Fiş Kdv Detayları")]
        public BindingList<Vergi> FisKdvler { get { return _fis_kdvler; } set { _fis_kdvler = value; } }
        [DisplayName("Fatura Kdv Detayları")]
        public BindingList<Vergi> FaturaKdvler { get { return _faura_kdvler; } set { _faura_kdvler = value; } }
        [DisplayName("İade Kdv Detayları")]
        public BindingList<Vergi> IadeKdvler { get { return _iade_kdvler; } set { _iade_kdvler = value; } }
        [DisplayName("Ödeme Detayları")]
        public BindingList<Odeme> Odemeler { get { return _odemeler; } set { _odemeler = value; } }
        [DisplayName("Ödeme Detayları Net")]
        public BindingList<Odeme> OdemelerNet { get { return _odemelerNet; } set { _odemelerNet = value; } }
        [DisplayName("Fiş Ödeme Detayları")]
        public BindingList<Odeme> FisOdemeler { get { return _fisOdemeler; } set { _fisOdemeler = value; } }
        [DisplayName("Fatura Ödeme Detayları")]
        public BindingList<Odeme> FaturaOdemeler { get { return _faturaOdemeler; } set { _faturaOdemeler = value; } }
        [DisplayName("İade Ödeme Detayları")]
        public BindingList<Odeme> IadeOdemeler { get { return _iadeOdemeler; } set { _iadeOdemeler = value; } }
        [DisplayName("Belge Toplamları")]
        public BindingList<BelgeToplam> BelgeToplamlari { get { return _belge_toplamlari; } set { _belge_toplamlari = value; } }
        [DisplayName("Kasa Giriş ve Çıkışları")]
        public BindingList<KasaGirisCikis> KasaGirisCikislari { get { return _kasa_giris_cikis; } set { _kasa_giris_cikis = value; } }
        [DisplayName("Fiş İptal")]
        public BindingList<FisIptal> FisIptal { get { return _fis_iptal; } set { _fis_iptal = value; } }
        [DisplayName("Fatura İptal")]
        public BindingList<FaturaIptal> FaturaIptal { get { return _fatura_iptal; } set { _fatura_iptal = value; } }
        [DisplayName("Plasiyerler")]
        public BindingList<Plasiyer> Plasiyerler { get { return _plasiyerler; } set { _plasiyerler = value; } }
        /// <summary>
        /// Scalar header values start at their type defaults (DateTime.MinValue, 0 or null) until a
        /// caller sets them.
        /// </summary>
        [DisplayName("Tarih")]
        public DateTime Tarih { get; set; }
        [DisplayName("Z No")]
        public int ZNo { get; set; }
        [DisplayName("Kasiyer Kodu")]
        public string KasiyerKodu { get; set; }
        [DisplayName("Kasiyer Adı")]
        public string KasiyerAdi { get; set; }
        [DisplayName("Kasa No")]
        public string KasaNo { get; set; }
        /// <summary>
        /// The three discount totals are stored independently; nothing here makes IndirimToplami
        /// equal the line discounts plus the subtotal discounts.
        /// </summary>
        [DisplayName("Satır İndirim Toplamı")]
        public double SatirIndirimToplami { get; set; }
        [DisplayName("Ara toplam İndirim Toplamı")]
        public double AraToplamIndirimToplami { get; set; }
        [DisplayName("İndirim Toplamı")]
        public double IndirimToplami { get; set; }
        [DisplayName("Ödemeler Toplamı")]
        public double OdemelerToplami { get; set; }
        /// <summary>
        /// Payment totals come in three variants (all payments, excluding open account, and net).
        /// Each is set by the caller, and no relation between them is enforced.
        /// </summary>
        [DisplayName("Ödemeler Toplamı Açık Haric")]
        public double OdemelerToplamiAcikHesapHaric { get; set; }
        [DisplayName("Ödemeler Toplamı Net")]
        public double OdemelerToplamiNet { get; set; }
        [DisplayName("Arttırım Toplamı")]
        public double ArttirimToplami { get; set; }
        /// <summary>
        /// Cash on hand, advance and withdrawal amounts for the till, stored as plain doubles.
        /// </summary>
        [DisplayName("Kasa Nakit Mevcudu")]
        public double KasaNakitMevcudu { get; set; }
        [DisplayName("Kasa Avans Tutarı")]
        public double KasaAvansMevcudu { get; set; }
        [DisplayName("Kasa Çekme Tutarı")]
        public double KasaCekmeMevcudu { get; set; }
        /// <summary>
        /// Unlike the lists, these two objects are not created by the class. They stay null until
        /// assigned, so a reader must check them before using Adet or Tutar.
        /// </summary>
        [DisplayName("Fiş Satır İptal")]
        public FisSatirIptal FisSatirIptal { get; set; }
        [DisplayName("Fatura Satır İptal")]
        public FaturaSatirIptal FaturaSatirIptal { get; set; }
        /// <summary>
        /// Document counts here are doubles, unlike the int Adet fields of the record classes, so a
        /// value read from them needs converting before it is used as an integer.
        /// </summary>
        [DisplayName("Fiş Adedi")]
        public double GenelToplamFisAdedi { get; set; }
        [DisplayName("Fiş Ciro")]
        public double GenelToplamFisCiro { get; set; }
        [DisplayName("Fiş Kdv Tutarı")]
        public double GenelToplamFisKdvTutari { get; set; }
        [DisplayName("Fatura Adedi")]
        public double GenelToplamFaturaAdedi { get; set; }
        [DisplayName("Fatura Ciro")]
        public double GenelToplamFaturaCiro { get; set; }
        [DisplayName("Fatura Kdv Tutarı")]
        public double GenelToplamFaturaKdvTutari { get; set; }
        [DisplayName("İade Adedi")]
        public double GenelToplamIadeAdedi { get; set; }
        [DisplayName("İade Ciro")]
        public double GenelToplamIadeCiro { get; set; }
        [DisplayName("İade Kdv Tutarı")]
        public double GenelToplamIadeKdvTutari { get; set; }
        [DisplayName("Tahsilat Tutarı")]
        public double TahsilatTutari { get; set; }
        [DisplayName("Tediye Tutarı")]
        public double TediyeTutari { get; set; }
    }
}
