/*
 * Holds the figures of one cash register report as a plain data object: payment lists, tax lists,
 * document totals, cashier, cancellation and salesperson lists, plus scalar totals and
 * identifiers. Every list is a BindingList created with its field, so a new instance can be filled
 * with Add calls and bound to a view without null checks. Each public property carries a
 * DisplayName attribute, which property grids and designers built on component model descriptors
 * show as the caption. No member computes anything, so whoever fills the instance sets both the
 * lists and the matching totals.
 */
using System;

namespace LorneRex.Database.Tasarım
{
    /// <summary>
    /// Only the implicit parameterless constructor exists, so a new report has empty lists, zero
    /// numbers, a null KasaNo, DateTime.MinValue as Tarih and null single-row cancellation objects.
    /// </summary>
    public class KasaRapor
    {
        #region ödemeler
        /// <summary>
        /// The setters store the given list reference without copying it. A null passed to a setter
        /// is kept, and a later Add through the property then throws a NullReferenceException.
        /// </summary>
        private System.ComponentModel.BindingList<Odeme> _odemeler = new System.ComponentModel.BindingList<Odeme>();
        [System.ComponentModel.DisplayName("Ödeme Detayları")]
        public System.ComponentModel.BindingList<Odeme> Odemeler
        {
            // Returns the live list, so adding or removing through the getter raises the
            // BindingList's ListChanged event for any bound control.
            get { return _odemeler; }
            // This class raises no change event of its own, so a binding already attached to the
            // old list is not told when the list is swapped.
            set { _odemeler = value; }
        }

        /// <summary>
        /// Kept apart from Odemeler. Nothing here copies entries between the two lists or derives
        /// one from the other.
        /// </summary>
        private System.ComponentModel.BindingList<Odeme> _odemelerNet = new System.ComponentModel.BindingList<Odeme>();
        [System.ComponentModel.DisplayName("Ödeme Detayları Net")]
        public System.ComponentModel.BindingList<Odeme> OdemelerNet
        {
            get { return _odemelerNet; }
            set { _odemelerNet = value; }
        }

        /// <summary>
        /// Payments split by document kind. Whether Odemeler also holds these entries is decided by
        /// the code that fills the report.
        /// </summary>
        private System.ComponentModel.BindingList<Odeme> _fisOdemeler = new System.ComponentModel.BindingList<Odeme>();
        [System.ComponentModel.DisplayName("Fiş Ödeme Detayları")]
        public System.ComponentModel.BindingList<Odeme> FisOdemeler
        {
            get { return _fisOdemeler; }
            set { _fisOdemeler = value; }
        }

        private System.ComponentModel.BindingList<Odeme> _faturaOdemeler = new System.ComponentModel.BindingList<Odeme>();
        [System.ComponentModel.DisplayName("Fatura Ödeme Detayları")]
        public System.ComponentModel.BindingList<Odeme> FaturaOdemeler
        {
            get { return _faturaOdemeler; }
            set { _faturaOdemeler = value; }
        }

        private System.ComponentModel.BindingList<Odeme> _iadeOdemeler = new System.ComponentModel.BindingList<Odeme>();
        [System.ComponentModel.DisplayName("İade Ödeme Detayları")]
        public System.ComponentModel.BindingList<Odeme> IadeOdemeler
        {
            get { return _iadeOdemeler; }
            set { _iadeOdemeler = value; }
        }
        #endregion
        #region kdv
        /// <summary>
        /// The three tax lists follow the same split by document kind as the payment lists above.
        /// </summary>
        private System.ComponentModel.BindingList<Vergi> _fis_kdvler = new System.ComponentModel.BindingList<Vergi>();
        [System.ComponentModel.DisplayName("Fiş Kdv Detayları")]
        public System.ComponentModel.BindingList<Vergi> FisKdvler
        {
            get { return _fis_kdvler; }
            set { _fis_kdvler = value; }
        }

        private System.ComponentModel.BindingList<Vergi> _faura_kdvler = new System.ComponentModel.BindingList<Vergi>();
        [System.ComponentModel.DisplayName("Fatura Kdv Detayları")]
        public System.ComponentModel.BindingList<Vergi> FaturaKdvler
        {
            get { return _faura_kdvler; }
            set { _faura_kdvler = value; }
        }

        private System.ComponentModel.BindingList<Vergi> _iade_kdvler = new System.ComponentModel.BindingList<Vergi>();
        [System.ComponentModel.DisplayName("İade Kdv Detayları")]
        public System.ComponentModel.BindingList<Vergi> IadeKdvler
        {
            get { return _iade_kdvler; }
            set { _iade_kdvler = value; }
        }
        #endregion

        /// <summary>
        /// Per-document totals. They are not checked here against the GenelToplam properties below.
        /// </summary>
        private System.ComponentModel.BindingList<BelgeToplam> _belge_toplamlari = new System.ComponentModel.BindingList<BelgeToplam>();
        [System.ComponentModel.DisplayName("Belge Toplamları")]
        public System.ComponentModel.BindingList<BelgeToplam> BelgeToplamlari
        {
            get { return _belge_toplamlari; }
            set { _belge_toplamlari = value; }
        }

        /// <summary>
        /// This list has no public property, so views driven by properties and DisplayName never
        /// see it.
        /// </summary>
        private System.ComponentModel.BindingList<KasaGirisCikis> _kasa_giris_cikis = new System.ComponentModel.BindingList<KasaGirisCikis>();

        private System.ComponentModel.BindingList<KasiyerDetay> _kasiyerler = new System.ComponentModel.BindingList<KasiyerDetay>();
        [System.ComponentModel.DisplayName("Kasiyer Bilgileri")]
        public System.ComponentModel.BindingList<KasiyerDetay> KasiyerDetails
        {
            get { return _kasiyerler; }
            set { _kasiyerler = value; }
        }

        /// <summary>
        /// The property has the same name as its element type. C# allows this and resolves the name
        /// by context.
        /// </summary>
        private System.ComponentModel.BindingList<FisIptal> _fis_iptal = new System.ComponentModel.BindingList<FisIptal>();
        [System.ComponentModel.DisplayName("Fiş İptal")]
        public System.ComponentModel.BindingList<FisIptal> FisIptal
        {
            get { return _fis_iptal; }
            set { _fis_iptal = value; }
        }


        private System.ComponentModel.BindingList<FaturaIptal> _fatura_iptal = new System.ComponentModel.BindingList<FaturaIptal>();
        [System.ComponentModel.DisplayName("Fatura İptal")]
        public System.ComponentModel.BindingList<FaturaIptal> FaturaIptal
        {
            get { return _fatura_iptal; }
            set { _fatura_iptal = value; }
        }

        private System.ComponentModel.BindingList<Plasiyer> _plasiyerler = new System.ComponentModel.BindingList<Plasiyer>();
        [System.ComponentModel.DisplayName("Plasiyerler")]
        public System.ComponentModel.BindingList<Plasiyer> Plasiyerler
        {
            get { return _plasiyerler; }
            set { _plasiyerler = value; }
        }

        /// <summary>
        /// Left unset, this stays DateTime.MinValue, because the class assigns no default.
        /// </summary>
        [System.ComponentModel.DisplayName("Tarih")]
        public DateTime Tarih { get; set; }
        [System.ComponentModel.DisplayName("Kasa No")]
        public string KasaNo { get; set; }
        [System.ComponentModel.DisplayName("Satır İndirim Toplamı")]
        public double SatirIndirimToplami { get; set; }
        [System.ComponentModel.DisplayName("Ara toplam İndirim Toplamı")]
        public double AraToplamIndirimToplami { get; set; }
        [System.ComponentModel.DisplayName("İndirim Toplamı")]
        public double IndirimToplami { get; set; }
        /// <summary>
        /// Three payment totals are set independently. None is summed from Odemeler, OdemelerNet or
        /// the other payment lists.
        /// </summary>
        [System.ComponentModel.DisplayName("Ödemeler Toplamı")]
        public double OdemelerToplami { get; set; }
        [System.ComponentModel.DisplayName("Ödemeler Toplamı Acık Haric")]
        public double OdemelerToplamiAcikHesapHaric { get; set; }
        [System.ComponentModel.DisplayName("Ödemeler Toplamı Net")]
        public double OdemelerToplamiNet { get; set; }

        [System.ComponentModel.DisplayName("Arttırım Toplamı")]
        public double ArttirimToplami { get; set; }
        /// <summary>
        /// The cash on hand, advance and withdrawal amounts are plain inputs with no relation to
        /// the lists enforced here.
        /// </summary>
        [System.ComponentModel.DisplayName("Kasa Nakit Mevcudu")]
        public double KasaNakitMevcudu { get; set; }
        [System.ComponentModel.DisplayName("Kasa Avans Tutarı")]
        public double KasaAvansMevcudu { get; set; }
        [System.ComponentModel.DisplayName("Kasa Çekme Tutarı")]
        public double KasaCekmeMevcudu { get; set; }
        /// <summary>
        /// Unlike the collections, these single objects start as null and must be assigned before
        /// their members are read.
        /// </summary>
        [System.ComponentModel.DisplayName("Fiş Satır İptal")]
        public FisSatirIptal FisSatirIptal { get; set; }
        [System.ComponentModel.DisplayName("Fatura Satır İptal")]
        public FaturaSatirIptal FaturaSatirIptal { get; set; }

        /// <summary>
        /// Counts of documents are typed double like the amounts, so callers reading them as whole
        /// numbers must convert.
        /// </summary>
        [System.ComponentModel.DisplayName("Fiş Adedi")]
        public double GenelToplamFisAdedi { get; set; }
        [System.ComponentModel.DisplayName("Fiş Ciro")]
        public double GenelToplamFisCiro { get; set; }
        [System.ComponentModel.DisplayName("Fiş Kdv Tutarı")]
        public double GenelToplamFisKdvTutari { get; set; }

        [System.ComponentModel.DisplayName("Fatura Adedi")]
        public double GenelToplamFaturaAdedi { get; set; }
        [System.ComponentModel.DisplayName("Fatura Ciro")]
        public double GenelToplamFaturaCiro { get; set; }
        [System.ComponentModel.DisplayName("Fatura Kdv Tutarı")]
        public double GenelToplamFaturaKdvTutari { get; set; }

        [System.ComponentModel.DisplayName("İade Adedi")]
        public double GenelToplamIadeAdedi { get; set; }
        [System.ComponentModel.DisplayName("İade Ciro")]
        public double GenelToplamIadeCiro { get; set; }
        [System.ComponentModel.DisplayName("İade Kdv Tutarı")]
        public double GenelToplamIadeKdvTutari { get; set; }



        /// <summary>
        /// The collection and payment amounts sit beside the other totals and are not included in
        /// them by any code in this class.
        /// </summary>
        [System.ComponentModel.DisplayName("Tahsilat Tutarı")]
        public double TahsilatTutari { get; set; }

        [System.ComponentModel.DisplayName("Tediye Tutarı")]
        public double TediyeTutari { get; set; }


        /// <summary>
        /// ZNo is an int and is 0 until set, the same value an unnumbered report would show.
        /// </summary>
        [System.ComponentModel.DisplayName("Z No")]
        public int ZNo { get; set; }
    }
}
