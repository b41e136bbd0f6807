namespace LorneRex.Common.Parse
{
    using System;
    using System.Collections.Generic;
    using Hugin.Printer.Helpers;

    /// <summary>
    /// One invoice as the e-document builders of EBelge read it: header values, both parties, the
    /// lines, the tax totals per rate and the payments. Amounts are in TRY. The builders also
    /// write to it (blank buyer tax number, payment IBANs, largest KdvToplam entry).
    /// </summary>
    public class InvoiceHeader
    {
        public InvoiceHeader()
        {
            Notes = new List<string>();
            HareketSatirlari = new List<InvoiceLine>();
            KdvToplam = new List<KdvDurum>();
            Payments = new List<InvoicePayment>();
            AliciMusteri = new InvoiceParty();
            GonderenMusteri = new InvoiceParty();
        }

        public int FaturaID { get; set; }
        /// <summary>Invoice UUID; also the name of the XML file written before sending.</summary>
        public string Guid { get; set; }
        public string FaturaNo { get; set; }
        public DateTime FaturaTarihi { get; set; }
        public string KasaNo { get; set; }
        /// <summary>UBL ProfileID, e.g. "TEMELFATURA", "TICARIFATURA", "EARSIVFATURA".</summary>
        public string FaturaTuru { get; set; }
        /// <summary>UBL InvoiceTypeCode, e.g. "SATIS", "IADE".</summary>
        public string InvoiceTypeCodeType { get; set; }
        public bool IsArsiv { get; set; }
        public List<string> Notes { get; set; }
        public InvoiceParty AliciMusteri { get; set; }
        public InvoiceParty GonderenMusteri { get; set; }
        public List<InvoiceLine> HareketSatirlari { get; set; }
        public List<KdvDurum> KdvToplam { get; set; }
        public List<InvoicePayment> Payments { get; set; }
        /// <summary>Sum of the line amounts before discount.</summary>
        public decimal AraToplam { get; set; }
        public decimal IskontoTutar { get; set; }
        public decimal VergiTutar { get; set; }
        public decimal Masraf { get; set; }
        /// <summary>Amount payable, tax included.</summary>
        public decimal Meblag { get; set; }
    }

    /// <summary>
    /// Seller or buyer of an invoice; names as in the e-archive user settings.
    /// </summary>
    public class InvoiceParty
    {
        public string unvan { get; set; }
        /// <summary>VKN (10 characters) or TCKN (11 characters).</summary>
        public string vergiKimlikNo { get; set; }
        public string vergiDairesi { get; set; }
        public string ulke { get; set; }
        public string sehir { get; set; }
        public string ilceSemtMahalle { get; set; }
        public string caddeSokakBulvar { get; set; }
        public string binaNo { get; set; }
        public string kapiNo { get; set; }
        public string tel { get; set; }
        public string fax { get; set; }
        public string email { get; set; }
        /// <summary>Registered e-invoice mailbox (urn) of the party.</summary>
        public string alias { get; set; }
        public bool Efaturami { get; set; }
    }

    public class InvoiceLine
    {
        public InvoiceLine()
        {
            Kdv = new KdvDurum();
            StokItem = new InvoiceItem();
        }

        public InvoiceItem StokItem { get; set; }
        public string AliciKodu { get; set; }
        public string Aciklama { get; set; }
        public string SatirNotu { get; set; }
        public decimal Miktar { get; set; }
        public decimal Fiyat { get; set; }
        /// <summary>Line amount before discount and tax.</summary>
        public decimal Tutar { get; set; }
        /// <summary>Discount in percent (15 = 15 %).</summary>
        public decimal IskontoOran { get; set; }
        public decimal IskontoTutar { get; set; }
        public decimal OtvTutar { get; set; }
        public KdvDurum Kdv { get; set; }
    }

    public class InvoiceItem
    {
        public string Kodu { get; set; }
        public string Adi { get; set; }
        public string Barkod { get; set; }
        public string Birim { get; set; }
        public string AnaGrupAdi { get; set; }
        public string AltGrupAdi { get; set; }
    }

    public class InvoicePayment
    {
        public string OdemeKodu { get; set; }
        public string Aciklama { get; set; }
        public string IbanNo { get; set; }
        public decimal Tutar { get; set; }
    }
}
