/*
 * Holds one product's values for a label: identity, unit, five price levels, weight, store, VAT,
 * currency, origin, aisle and last update time. Each price level has a matching old price and a
 * lowest price for the last 30 days. Money and weight are decimal here, unlike the double amounts
 * of the document classes. DisplayName attributes supply the Turkish captions.
 */
using System;
using System.ComponentModel;

namespace LorneRex.Database.Tasarim
{
    [DisplayName("Etiket")]
    public class Etiket
    {
        [DisplayName("Ürün Kodu")]
        public string Kodu { get; set; }
        [DisplayName("Ürün Adı")]
        public string Adi { get; set; }
        [DisplayName("Barkodu")]
        public string Barkod { get; set; }
        [DisplayName("Birim Adı")]
        public string BirimAdi { get; set; }

        /// <summary>
        /// The numeric suffix ties the groups together. Fiyat1, EskiFiyat1 and OtuzGunEnDusukFiyat1
        /// describe the same price level, and likewise up to 5. Unset decimals read as 0.
        /// </summary>
        [DisplayName("1.Fiyat")]
        public decimal Fiyat1 { get; set; }
        [DisplayName("2.Fiyat")]
        public decimal Fiyat2 { get; set; }
        [DisplayName("3.Fiyat")]
        public decimal Fiyat3 { get; set; }
        [DisplayName("4.Fiyat")]
        public decimal Fiyat4 { get; set; }
        [DisplayName("5.Fiyat")]
        public decimal Fiyat5 { get; set; }

        [DisplayName("Kilogram Fiyat")]
        public decimal KgFiyati { get; set; }

        [DisplayName("1. Eski Fiyat")]
        public decimal EskiFiyat1 { get; set; }
        [DisplayName("2. Eski Fiyat")]
        public decimal EskiFiyat2 { get; set; }
        [DisplayName("3. Eski Fiyat")]
        public decimal EskiFiyat3 { get; set; }
        [DisplayName("4. Eski Fiyat")]
        public decimal EskiFiyat4 { get; set; }
        [DisplayName("5. Eski Fiyat")]
        public decimal EskiFiyat5 { get; set; }

        [DisplayName("Son 30 Gün En Düşük Fiyat1")]
        public decimal OtuzGunEnDusukFiyat1 { get; set; }
        [DisplayName("Son 30 Gün En Düşük Fiyat2")]
        public decimal OtuzGunEnDusukFiyat2 { get; set; }
        [DisplayName("Son 30 Gün En Düşük Fiyat3")]
        public decimal OtuzGunEnDusukFiyat3 { get; set; }
        [DisplayName("Son 30 Gün En Düşük Fiyat4")]
        public decimal OtuzGunEnDusukFiyat4 { get; set; }
        [DisplayName("Son 30 Gün En Düşük Fiyat5")]
        public decimal OtuzGunEnDusukFiyat5 { get; set; }

        [DisplayName("Net Ağırlık")]
        public decimal NetAgirlik { get; set; }

        [DisplayName("Mağaza Kodu")]
        public string MagazaKodu { get; set; }
        [DisplayName("Mağaza Adı")]
        public string MagazaAdi { get; set; }
        [DisplayName("Kdv Oranı")]
        public decimal KdvOrani { get; set; }
        [DisplayName("Döviz Cinsi")]
        public string DovizCinsi { get; set; }
        [DisplayName("Ürünün Ülkesi")]
        public string UrunMesei { get; set; }
        /// <summary>
        /// A plain bool, so a label that was never filled in reads as not domestic.
        /// </summary>
        [DisplayName("Yerli Ürün")]
        public bool YerliUrun { get; set; }
        [DisplayName("Reyon Kodu")]
        public string ReyonKodu { get; set; }
        [DisplayName("Reyon İsmi")]
        public string ReyonIsmi { get; set; }
        /// <summary>
        /// Non-nullable, so a label whose update time was never set carries DateTime.MinValue.
        /// </summary>
        [DisplayName("Son Güncelleme Tarihi")]
        public DateTime SonGuncellemeTarihi { get; set; }
    }
}
