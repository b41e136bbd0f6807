/*
 * Fills a database with its starting rows and creates its SQL objects from script files. Seed adds
 * users, permission sets, tax rates, report design groups and templates, and barcode types; the
 * permission sets get one row per permission enum value. It saves everything at once and never
 * checks for existing rows. EntegreYokSeed adds the store, till, default customer, payment types,
 * currencies and countries, each group only into an empty table. The seeded rows refer to each
 * other by string codes rather than keys, for example store "1", customer "0" and permission set
 * "000". prosedurOlustur runs the .sql files beside the assembly, choosing Create or Alter after
 * asking the catalog whether each object exists, and guncellemelerIcinVarsayilanKayitlariOlustur
 * adds three currencies through its own context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Ayar;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Dizayn;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Model.Kullanici;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Sablon_Yetkileri;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Tasarim;

namespace LorneRex.Database.EntityMain
{
    /// <summary>
    /// Holds no fields, and every method is static. Each method works on the FSContext it is given,
    /// or on one it creates, so no state carries over between calls.
    /// </summary>
    public class FSContextSeeder
    {
        /// <summary>
        /// Nothing here checks for existing rows, so every call queues the full set again. All rows
        /// are only tracked until the SaveChanges at the end. If any helper throws first, for
        /// example on a report template file that cannot be read, nothing from this call reaches
        /// the database.
        /// </summary>
        public static void Seed(FSContext context)
        {
            // Administrator account of type KullaniciTipi.Admin, numbered "1". No store code is
            // set on it, while the cashier below is tied to store "1".
            mdlKullanici yonetici = new mdlKullanici() { GuidNo = Guid.NewGuid(), kullaniciTipi = KullaniciTipi.Admin, no = "1", isim = "Administrator", sifre = "1121", yetkiTanımKodu = "001", tel = "000000000"};
            // The cashier links by code to rows made elsewhere. yetkiTanımKodu "000" matches the
            // kod of the user permission set below, and magazaKod "1" matches the store that
            // EntegreYokSeed adds when the store table is empty.
            mdlKullanici kasiyer = new mdlKullanici() { GuidNo = Guid.NewGuid(), kullaniciTipi = KullaniciTipi.Kasiyer, no = "2", isim = "Kasiyer Genel", sifre = "1", yetkiTanımKodu = "000", tel = "000000000", magazaKod="1"};
            // GuidNo is parsed from a fixed string instead of being generated, so every seeding
            // gives this row the same GuidNo. The till permission set on the next line is parsed
            // from the same string.
            mdlKullaniciYetki varsayilan = new mdlKullaniciYetki() { GuidNo=Guid.Parse("00000000-0000-0000-0000-000000000000"), kod="000", aciklama="Varsayılan" };
            // Default till permission set with kod "000". The till added by EntegreYokSeed points
            // at it through its yetki_no "000".
            mdlKasaYetki kasaYetki = new mdlKasaYetki() { GuidNo = Guid.Parse("00000000-0000-0000-0000-000000000000"), kod = "000", aciklama = "Varsayılan" };

            // The permission rows are built from the enums at run time. Adding a value to
            // KasaYetki or KullaniciYetki changes what a fresh database receives without any edit
            // to this method.
            context.KasaYetkiHareketleri.AddRange(varsayilanKasaYetkiHareketListeGetir());
            context.KullaniciYetkiHareketleri.AddRange(varsayilanKullaniciYetkiHareketListeGetir());
            context.KasaYetkileri.Add(kasaYetki);
            context.KullaniciYetkileri.Add(varsayilan);
            // Both users get a fresh GuidNo on every call, so calling Seed twice gives two pairs
            // of users that share the numbers "1" and "2".
            context.Kullanicilar.Add(yonetici);
            context.Kullanicilar.Add(kasiyer);
            context.Vergiler.AddRange(varsayilanVergiTanimlariListeGetir());
            // Groups and templates are linked by string: a template's grup_no equals the kod of
            // the group built from the same EvrakTipi, for example "KasaRaporu". A template is
            // only added when its file exists, while the groups are always added.
            context.DizaynGruplari.AddRange(raporDizaynGruplariGetir());
            context.DizaynSablonlari.AddRange(raporDizaynSablonlariGetir());
            context.BarkodTipleri.AddRange(barkodTipListeGeitr());
            // The single write for every row queued above.
            context.SaveChanges();
        }

        /// <summary>
        /// Adds the store, till, default customer and payment types used when no external
        /// integration supplies them. Each group is added only when its table is empty, so the
        /// method can run again without duplicating these; countries follow the same rule.
        /// </summary>
        public static void EntegreYokSeed(FSContext context)
        {
            // Count() is sent to the database, so it sees only saved rows. Rows queued on this
            // context but not yet saved would not stop a second add.
            if (context.Magazalar.Count() == 0)
            {
                // Store with kod "1", the code used by the till's magaza_no, the payment types'
                // magazano and the cashier's magazaKod in Seed. lastup_date is parsed by
                // Convert.ToDateTime with the current culture. Its day and month parts are equal,
                // so day-first and month-first cultures give the same value.
                mdlMagaza magaza = new mdlMagaza() { GuidNo = Guid.NewGuid(), kod = "1", isim = "Genel Magaza", evrak_tipi = MagazaEvrakGonderimTipi.Fatura, magaza_evrak_cinsi=MagazaEvrakCinsi.Müstahsille_Ödeme, adres=string.Empty,lastup_date=Convert.ToDateTime("01/01/1989")};
                context.Magazalar.Add(magaza);
            }

            // Each group is checked on its own, not together. A database that already has a till
            // keeps it unchanged even when the store or customer added here is new.
            if (context.Kasalar.Count() == 0)
            {
                // Till "1" belongs to store "1". It uses customer code "0" (the customer added
                // below) and permission code "000" (the set added in Seed). fis_seri, fatura_seri
                // and iade_seri set three series prefixes, while the earsiv and efatura series
                // start empty with their sira counters at 0.
                mdlKasa kasa = new mdlKasa() { GuidNo = Guid.NewGuid(), no = "1", isim = "Kasa Genel", magaza_no="1", cari_kodu="0", yetki_no="000", fis_seri="FIS", fatura_seri="FAT", iade_seri="IAD", ondeger_belge=EvrakTipi.ALSATCR_FATURA, earsiv_seri=string.Empty, earsiv_sira=0, efatura_seri=string.Empty, efatura_sira=0, fis_limiti=2000, iskonto_oran_limit=100, iskonto_tutar_limit=100, kdvDahil=true };
                context.Kasalar.Add(kasa);
            }

            if (context.Cariler.Count() == 0)
            {
                // Default customer with kodu "0", the cari_kodu of the till above. efatura is
                // false, indirim_oran, puan and kredi_limit start at 0, and fiyat_no is 1, as on
                // the payment types.
                mdlCari caris = new mdlCari() { GuidNo = Guid.NewGuid(), kodu = "0", unvan1 = "Genel Cari", unvan2 = string.Empty, vdaire_adi=string.Empty, vdaire_no="1111111111", indirim_oran=0, fiyat_no=1, puan=0, kredi_limit=0, efatura=false, lastup_date = Convert.ToDateTime("01/01/1989") };
                context.Cariler.Add(caris);
            }

            // The two payment types are added together or not at all, depending on whether any
            // payment type row already exists.
            if (context.Odemeler.Count() == 0)
            {
                // Both belong to store "1": kod "1" of type Nakit and kod "2" of type Kredi. Both
                // have fiyat_no 1, komisyon_oran 0 and an empty backoffice_kod, and only the
                // second sets ebelge_seri_sira_alsin.
                List<mdlOdeme> odemeTurleri = new List<mdlOdeme>();
                odemeTurleri.Add(new mdlOdeme() {GuidNo = Guid.NewGuid(), magazano="1", kod="1", tip=OdemeTip.Nakit, fiyat_no=1, komisyon_oran=0, aciklama="NAKIT", backoffice_kod=string.Empty });
                odemeTurleri.Add(new mdlOdeme() {GuidNo=Guid.NewGuid(), magazano="1", kod="2", tip=OdemeTip.Kredi, fiyat_no=1, komisyon_oran=0, aciklama="KREDI", backoffice_kod=string.Empty, ebelge_seri_sira_alsin=true });
                context.Odemeler.AddRange(odemeTurleri);
            }
            // The currencies are only queued inside dovizCinsleriEkle. The SaveChanges below
            // writes them along with everything else.
            dovizCinsleriEkle(context);

            // Countries are added only when the country table is empty.
            if (context.Ulkeler.Count() == 0)
            {
                // When the countries file is absent the list is empty and the table stays empty,
                // so the next call tries again.
                context.Ulkeler.AddRange(ulkeListeGetir());
            }

            // Writes every group queued above in one call. If every table already had rows,
            // nothing was queued and nothing is written.
            context.SaveChanges();
        }

        /// <summary>
        /// Queues 169 currencies numbered 0 to 168, one step apart, when the currency table is
        /// empty; the caller saves them. isim is not unique ("Manat" at 19 and 140, "CFA Franc" at
        /// 155 and 160, "Kwacha" at 104 and 167), so sembol is the field that tells rows apart.
        /// Only row 0 sets alis_tutar and satis_tutar, and the others keep the model defaults.
        /// </summary>
        private static void dovizCinsleriEkle(FSContext context)
        {
            // guncellemelerIcinVarsayilanKayitlariOlustur makes the same check. If it has already
            // added its three currencies, this check finds rows and none of the 169 are added.
            if (context.DovizCinsleri.Count() == 0)
            {
                // Row 0, sembol "TL", is the only row here given buy and sell amounts, both 1. Row
                // 143, with sembol "TRL", is a separate row.
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 0, isim = "Türk Lirası", orj_isim = "Türk Lirası", sembol = "TL",lastup_date = Convert.ToDateTime("01/01/1989"), alis_tutar = 1, satis_tutar=1});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 1, isim = "Amerikan Doları", orj_isim = "US Dollar", sembol = "USD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 2, isim = "Euro", orj_isim = "Euro", sembol = "EUR", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 3, isim = "Kanada Doları", orj_isim = "Canadian Dollar", sembol = "CAD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 4, isim = "Danimarka Kronu", orj_isim = "Danish Krone", sembol = "DKK", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 5, isim = "İsveç Kronu", orj_isim = "Swedish Krona", sembol = "SEK", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 6, isim = "İsviçre Frangı", orj_isim = "Swiss Franc", sembol = "CHF", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 7, isim = "Norveç Kronu", orj_isim = "Norwegian Krone", sembol = "NOK", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 8, isim = "Japon Yeni", orj_isim = "Yen", sembol = "JPY", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 9, isim = "Suudi Arab. Riyali", orj_isim = "Saudi Riyal", sembol = "SAR", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 10, isim = "Kuveyt Dinarı", orj_isim = "Kuwaiti Dinar", sembol = "KWD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 11, isim = "Avustralya Doları", orj_isim = "Australian Dollar", sembol = "AUD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 12, isim = "İngiliz Paundu", orj_isim = "Pound Sterling", sembol = "GBP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 13, isim = "İran Riyali", orj_isim = "Iranian Rial", sembol = "IRR", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 14, isim = "Suriye Lirası", orj_isim = "Syrian Pound", sembol = "SYP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 15, isim = "Ürdün Dinarı", orj_isim = "Jordanian Dinar", sembol = "JOD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 16, isim = "Bulgar Levası", orj_isim = "Bulgarian Lev", sembol = "BGN", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 17, isim = "Yeni Rumen Leyi", orj_isim = "Yeni Rumen Leyi", sembol = "RON", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 18, isim = "Yeni İsrail Şekeli", orj_isim = "New Israeli Sheqel", sembol = "ILS", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 19, isim = "Manat", orj_isim = "Azerbaijanian Manat", sembol = "AZN", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 20, isim = "Dirham", orj_isim = "Dirham", sembol = "AED", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 21, isim = "Afghani", orj_isim = "Afghani", sembol = "AFN", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 22, isim = "Lek", orj_isim = "Lek", sembol = "ALL", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 23, isim = "Dram", orj_isim = "Dram", sembol = "AMD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 24, isim = "Netherlands Antillian Guilder", orj_isim = "Netherlands Antillian Guilder", sembol = "ANG", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 25, isim = "Kwanza", orj_isim = "Kwanza", sembol = "AOA", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 26, isim = "Argentine Peso", orj_isim = "Argentine Peso", sembol = "ARS", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 27, isim = "Aruban Guilder", orj_isim = "Aruban Guilder", sembol = "AWG", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 28, isim = "Convertible Mark", orj_isim = "Convertible Mark", sembol = "BAM", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 29, isim = "Barbados Dollar", orj_isim = "Barbados Dollar", sembol = "BBD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 30, isim = "Taka", orj_isim = "Taka", sembol = "BDT", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 31, isim = "Bahraini Dinar", orj_isim = "Bahraini Dinar", sembol = "BHD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 32, isim = "Burundi Franc", orj_isim = "Burundi Franc", sembol = "BIF", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 33, isim = "Bermudian Dollar (customarily: Bermuda Dollar)", orj_isim = "Bermudian Dollar (customarily: Bermuda Dollar)", sembol = "BMD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 34, isim = "Brunei Dollar", orj_isim = "Brunei Dollar", sembol = "BND", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 35, isim = "Boliviano", orj_isim = "Boliviano", sembol = "BOB", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 36, isim = "Brazilian Real", orj_isim = "Brazilian Real", sembol = "BRL", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 37, isim = "Bahamian Dollar", orj_isim = "Bahamian Dollar", sembol = "BSD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 38, isim = "Ngultrum", orj_isim = "Ngultrum", sembol = "BTN", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 39, isim = "Pula", orj_isim = "Pula", sembol = "BWP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 40, isim = "Belarussian Ruble", orj_isim = "Belarussian Ruble", sembol = "BYR", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 41, isim = "Belize Dollar", orj_isim = "Belize Dollar", sembol = "BZD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 42, isim = "Franc Congolais", orj_isim = "Franc Congolais", sembol = "CDF", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 43, isim = "Chilean Peso", orj_isim = "Chilean Peso", sembol = "CLP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 44, isim = "Yuan Renminbi", orj_isim = "Yuan Renminbi", sembol = "CNY", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 45, isim = "Colombian Peso", orj_isim = "Colombian Peso", sembol = "COP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 46, isim = "Costa Rican Colon", orj_isim = "Costa Rican Colon", sembol = "CRC", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 47, isim = "Cuban Peso", orj_isim = "Cuban Peso", sembol = "CUP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 48, isim = "Cape Verde Escudo", orj_isim = "Cape Verde Escudo", sembol = "CVE", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 49, isim = "Cyprus Pound", orj_isim = "Cyprus Pound", sembol = "CYP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 50, isim = "Czech Koruna", orj_isim = "Czech Koruna", sembol = "CZK", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 51, isim = "Djibouti Franc", orj_isim = "Djibouti Franc", sembol = "DJF", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 52, isim = "Dominican Peso", orj_isim = "Dominican Peso", sembol = "DOP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 53, isim = "Algerian Dinar", orj_isim = "Algerian Dinar", sembol = "DZD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 54, isim = "Kroon", orj_isim = "Kroon", sembol = "EEK", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 55, isim = "Egyptian Pound", orj_isim = "Egyptian Pound", sembol = "EGP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 56, isim = "Nakfa", orj_isim = "Nakfa", sembol = "ERN", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 57, isim = "Ethopian Birr", orj_isim = "Ethopian Birr", sembol = "ETB", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 58, isim = "Fiji Dollar", orj_isim = "Fiji Dollar", sembol = "FJD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 59, isim = "Falkland Islands Pound", orj_isim = "Falkland Islands Pound", sembol = "FKP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 60, isim = "Lari", orj_isim = "Lari", sembol = "GEL", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 61, isim = "Cedi", orj_isim = "Cedi", sembol = "GHC", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 62, isim = "Gibraltar Pound", orj_isim = "Gibraltar Pound", sembol = "GIP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 63, isim = "Dalasi", orj_isim = "Dalasi", sembol = "GMD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 64, isim = "Guinea Franc", orj_isim = "Guinea Franc", sembol = "GNF", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 65, isim = "Quetzal", orj_isim = "Quetzal", sembol = "GTQ", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 66, isim = "Guyana Dollar", orj_isim = "Guyana Dollar", sembol = "GYD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 67, isim = "Honk Kong Dollar", orj_isim = "Honk Kong Dollar", sembol = "HKD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 68, isim = "Lempira", orj_isim = "Lempira", sembol = "HNL", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 69, isim = "Kuna", orj_isim = "Kuna", sembol = "HRK", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 70, isim = "Gourde", orj_isim = "Gourde", sembol = "HTG", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 71, isim = "Forint", orj_isim = "Forint", sembol = "HUF", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 72, isim = "Rupiah", orj_isim = "Rupiah", sembol = "IDR", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 73, isim = "Indian Rupee", orj_isim = "Indian Rupee", sembol = "INR", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 74, isim = "Iraqi Dinar", orj_isim = "Iraqi Dinar", sembol = "IQD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 75, isim = "Iceland Krona", orj_isim = "Iceland Krona", sembol = "ISK", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 76, isim = "Jamaican Dollar", orj_isim = "Jamaican Dollar", sembol = "JMD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 77, isim = "Kenyan Shilling", orj_isim = "Kenyan Shilling", sembol = "KES", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 78, isim = "Som", orj_isim = "Som", sembol = "KGS", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 79, isim = "Riel", orj_isim = "Riel", sembol = "KHR", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 80, isim = "Comoro Franc", orj_isim = "Comoro Franc", sembol = "KMF", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 81, isim = "North Korean Won", orj_isim = "North Korean Won", sembol = "KPW", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 82, isim = "Won", orj_isim = "Won", sembol = "KRW", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 83, isim = "Cayman Islands Dollar", orj_isim = "Cayman Islands Dollar", sembol = "KYD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 84, isim = "Tenge", orj_isim = "Tenge", sembol = "KZT", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 85, isim = "Kip", orj_isim = "Kip", sembol = "LAK", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 86, isim = "Lebanese Pound", orj_isim = "Lebanese Pound", sembol = "LBP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 87, isim = "Sri Lanka Rupee", orj_isim = "Sri Lanka Rupee", sembol = "LKR", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 88, isim = "Liberian Dollar", orj_isim = "Liberian Dollar", sembol = "LRD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 89, isim = "Loti", orj_isim = "Loti", sembol = "LSL", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 90, isim = "Lithuanian Litas", orj_isim = "Lithuanian Litas", sembol = "LTL", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 91, isim = "Latvian Lats", orj_isim = "Latvian Lats", sembol = "LVL", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 92, isim = "Libyan Dinar", orj_isim = "Libyan Dinar", sembol = "LYD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 93, isim = "Morrocan Dirham", orj_isim = "Morrocan Dirham", sembol = "MAD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 94, isim = "Moldovan Leu", orj_isim = "Moldovan Leu", sembol = "MDL", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 95, isim = "Malagasy Franc", orj_isim = "Malagasy Franc", sembol = "MGF", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 96, isim = "Denar", orj_isim = "Denar", sembol = "MKD" , lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 97, isim = "Kyat", orj_isim = "Kyat", sembol = "MMK", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 98, isim = "Tugrik", orj_isim = "Tugrik", sembol = "MNT", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 99, isim = "Pataca", orj_isim = "Pataca", sembol = "MOP", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 100, isim = "Ouguiya", orj_isim = "Ouguiya", sembol = "MRO", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 101, isim = "Maltese Lira", orj_isim = "Maltese Lira", sembol = "MTL", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 102, isim = "Mauritius Rupee", orj_isim = "Mauritius Rupee", sembol = "MUR", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 103, isim = "Rufiyaa", orj_isim = "Rufiyaa", sembol = "MVR", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 104, isim = "Kwacha", orj_isim = "Kwacha", sembol = "MWK", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 105, isim = "Mexican Peso", orj_isim = "Mexican Peso", sembol = "MXN", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 106, isim = "Malaysian Ringgit", orj_isim = "Malaysian Ringgit", sembol = "MYR", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 107, isim = "Metical", orj_isim = "Metical", sembol = "MZM", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 108, isim = "Namibia Dollar", orj_isim = "Namibia Dollar", sembol = "NAD", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 109, isim = "Naira", orj_isim = "Naira", sembol = "NGN", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 110, isim = "Cordoba Oro", orj_isim = "Cordoba Oro", sembol = "NIO", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 111, isim = "Nepalese Rupee", orj_isim = "Nepalese Rupee", sembol = "NPR", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 112, isim = "New Zealand Dollar", orj_isim = "New Zealand Dollar", sembol = "NZD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 113, isim = "Rial Omani", orj_isim = "Rial Omani", sembol = "OMR", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 114, isim = "Balboa", orj_isim = "Balboa", sembol = "PAB", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 115, isim = "Nuevo Sol", orj_isim = "Nuevo Sol", sembol = "PEN", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 116, isim = "Kina", orj_isim = "Kina", sembol = "PGK", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 117, isim = "Philippine Peso", orj_isim = "Philippine Peso", sembol = "PHP", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 118, isim = "Pakistan Rupee", orj_isim = "Pakistan Rupee", sembol = "PKR", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 119, isim = "Zloty", orj_isim = "Zloty", sembol = "PLN", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 120, isim = "Guarani", orj_isim = "Guarani", sembol = "PYG", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 121, isim = "Qatari Rial", orj_isim = "Qatari Rial", sembol = "QAR", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 122, isim = "Leu", orj_isim = "Leu", sembol = "ROL", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 123, isim = "Russian Ruble", orj_isim = "Russian Ruble", sembol = "RUB", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 124, isim = "Rwanda Franc", orj_isim = "Rwanda Franc", sembol = "RWF", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 125, isim = "Solomon Islands Dollar", orj_isim = "Solomon Islands Dollar", sembol = "SBD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 126, isim = "Seychelles Rupee", orj_isim = "Seychelles Rupee", sembol = "SCR", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 127, isim = "Sudanese Dinar", orj_isim = "Sudanese Dinar", sembol = "SDD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 128, isim = "Singapore Dollar", orj_isim = "Singapore Dollar", sembol = "SGD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 129, isim = "St. Helena Pound", orj_isim = "St. Helena Pound", sembol = "SHP", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 130, isim = "Tolar", orj_isim = "Tolar", sembol = "SIT", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 131, isim = "Slovak Koruna", orj_isim = "Slovak Koruna", sembol = "SKK", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 132, isim = "Leone", orj_isim = "Leone", sembol = "SLL", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 133, isim = "Somali Shilling", orj_isim = "Somali Shilling", sembol = "SOS", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 134, isim = "Suriname Guilder", orj_isim = "Suriname Guilder", sembol = "SRG", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 135, isim = "Dobra", orj_isim = "Dobra", sembol = "STD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 136, isim = "El Salvador Colon", orj_isim = "El Salvador Colon", sembol = "SVC", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 137, isim = "Lilangeni", orj_isim = "Lilangeni", sembol = "SZL", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 138, isim = "Baht", orj_isim = "Baht", sembol = "THB", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 139, isim = "Somoni", orj_isim = "Somoni", sembol = "TJS", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 140, isim = "Manat", orj_isim = "Manat", sembol = "TMM", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 141, isim = "Tunisian Dinar", orj_isim = "Tunisian Dinar", sembol = "TND", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 142, isim = "Pa&apos", orj_isim = "Pa&apos", sembol = "TOP", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 143, isim = "Turkish Lira", orj_isim = "Turkish Lira", sembol = "TRL", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 144, isim = "Trinidad and Tobago Dollar", orj_isim = "Trinidad and Tobago Dollar", sembol = "TTD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 145, isim = "New Taiwan Dollar", orj_isim = "New Taiwan Dollar", sembol = "TWD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 146, isim = "Tanzanian Shilling", orj_isim = "Tanzanian Shilling", sembol = "TZS", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 147, isim = "Hryvnia", orj_isim = "Hryvnia", sembol = "UAH", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 148, isim = "Uganda Shilling", orj_isim = "Uganda Shilling", sembol = "UGX", lastup_date = Convert.ToDateTime("01/01/1989")});
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 149, isim = "Peso Uruguayo", orj_isim = "Peso Uruguayo", sembol = "UYU", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 150, isim = "Uzbekistan Sum", orj_isim = "Uzbekistan Sum", sembol = "UZS", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 151, isim = "Bolivar", orj_isim = "Bolivar", sembol = "VEB", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 152, isim = "Dong", orj_isim = "Dong", sembol = "VND", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 153, isim = "Vatu", orj_isim = "Vatu", sembol = "VUV", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 154, isim = "Tala", orj_isim = "Tala", sembol = "WST", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 155, isim = "CFA Franc", orj_isim = "CFA Franc", sembol = "XAF", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 156, isim = "Silver", orj_isim = "Silver", sembol = "XAG", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 157, isim = "Gold", orj_isim = "Gold", sembol = "XAU", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 158, isim = "East Carribean Dollar", orj_isim = "East Carribean Dollar", sembol = "XCD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 159, isim = "SDR", orj_isim = "SDR", sembol = "XDR", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 160, isim = "CFA Franc", orj_isim = "CFA Franc", sembol = "XOF", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 161, isim = "Palladium", orj_isim = "Palladium", sembol = "XPD", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 162, isim = "CFP Franc", orj_isim = "CFP Franc", sembol = "XPF", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 163, isim = "Platinum", orj_isim = "Platinum", sembol = "XPT", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 164, isim = "Yemeni Rial", orj_isim = "Yemeni Rial", sembol = "YER", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 165, isim = "New Dinar", orj_isim = "New Dinar", sembol = "YUM", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 166, isim = "Rand", orj_isim = "Rand", sembol = "ZAR", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 167, isim = "Kwacha", orj_isim = "Kwacha", sembol = "ZMK", lastup_date = Convert.ToDateTime("01/01/1989") });
                context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 168, isim = "Zimbabwe Dollar", orj_isim = "Zimbabwe Dollar", sembol = "ZWD", lastup_date = Convert.ToDateTime("01/01/1989") });
            }
        }

        /// <summary>
        /// Creates or updates database objects from the .sql files in the Procedures folder beside
        /// the assembly. Each script holds the placeholder $1 where its CREATE or ALTER keyword
        /// goes. The method looks the object up by name in the catalog, substituting "Create " when
        /// none is found and "Alter " otherwise, so one file serves both a fresh and an existing
        /// database. Scripts run one at a time through ExecScalar, with no exception handling, so a
        /// failing script stops the method and leaves the remaining files unrun.
        /// </summary>
        public static void prosedurOlustur(FSContext context)
        {
            // This setting decides whether Mikro scripts run and which version set does.
            // FirstOrDefault gives null when no such row exists. null is not equal to "0", so the
            // Mikro branch below is still entered and its type scripts run, but neither version
            // block matches.
            string ayar = context.Ayarlar.Where(x => x.kasaNo == string.Empty && x.tipi==(int)AyarYonetim.db_ProgramTipi).Select(x => x.deger).FirstOrDefault();

            // The folder is the assembly's directory with "\\Procedures\\" appended using the
            // Windows separator. GetFiles lists every file there, not only .sql files, in no
            // guaranteed order, so scripts within one pass run in whatever order it returns. A
            // missing folder makes GetFiles throw before any script runs.
            string[] files = Directory.GetFiles(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Procedures\\");
            // Shared by both loops. Each iteration resets it to the bare file name and then strips
            // it down to the object name used in the catalog lookup.
            string fileName = "";
            foreach (string file in files)
            {
                fileName = Path.GetFileName(file); 
                // Holds the catalog count for the current object: 0 picks Create, and any other
                // count picks Alter.
                int Durum = 0;

                // First pass: non-Mikro type scripts only, run through DbHelper. They run before
                // everything else because a procedure or function that declares a parameter of a
                // user-defined type can only be created once that type exists.
                if(fileName.Contains("Type") && !fileName.Contains("Mikro"))
                {
                    // The object name is the file name with its prefix and ".sql" removed, for
                    // example "LorneRex_v2_Rapor_Type_X.sql" gives "X". A file whose name does not
                    // follow this prefix keeps the rest of the name, and the catalog lookup then
                    // searches for that.
                    fileName = fileName.Replace("LorneRex_v2_Rapor_Type_", "").Replace(".sql", "");
                    // Counts sys.types rows with that name. A single quote in the name is doubled
                    // so it stays inside the T-SQL string literal, for example O'X becomes O''X.
                    // The query filters on name alone, so a type of that name in any schema
                    // counts.
                    Durum = (int)DbHelper.GetLayer.ExecScalar(string.Format("Select Count(*) From sys.types Where name = '{0}'", fileName.Replace("'", "''")));
                    // typeSorguGetir returns the script with $1 set to "Create " only when the
                    // count is 0. For an existing type it returns no script text, so types are
                    // created once and never altered by this method.
                    DbHelper.GetLayer.ExecScalar(typeSorguGetir(file, Durum));
                }              
            }


            // Second pass over the same list. Each file goes to the first branch whose name test
            // passes: Mikro files (when the setting is not "0"), then names containing View, then
            // Procedure, then Function. A non-Mikro type file matches none of these unless the
            // rest of its name holds one of those words, so it is normally skipped here.
            foreach (string file in files)
            {               
                fileName = Path.GetFileName(file);
                int Durum = 0;

                // Mikro scripts run through DbEntegreHelper, not DbHelper. When the setting is "0"
                // this branch is skipped and the file falls to the checks below. The Function
                // branch excludes Mikro names by its own test, while the View and Procedure
                // branches look only for their own word.
                if (fileName.Contains("Mikro") && ayar != "0") //Mikro Sp'leri Çalıştırılsın......
                {
                    // Unlike the version scripts, Mikro type scripts run for any setting other
                    // than "0". Stripping "Mikro_Type_" and ".sql" turns "Mikro_Type_T.sql" into
                    // the lookup name "T".
                    if (fileName.Contains("Type"))//Type....
                    {
                        fileName = fileName.Replace("Mikro_Type_", "").Replace(".sql", "");
                        // The lookup goes through DbEntegreHelper, so it checks the catalog behind
                        // that layer rather than DbHelper's.
                        Durum = (int)DbEntegreHelper.GetLayer.ExecScalar(string.Format("Select Count(*) From sys.types Where name = '{0}'", fileName.Replace("'", "''")));
                        // As in the first pass, an existing type leaves typeSorguGetir with no
                        // script, so only missing types are created.
                        DbEntegreHelper.GetLayer.ExecScalar(typeSorguGetir(file, Durum));
                    }
                    // Only the scripts of the version chosen in the setting are run; ayar is
                    // compared with the enum value as a decimal string, for example
                    // AktarimTipi.Mikro15, which is "2". Type files are excluded because the block
                    // above already ran them.
                    if (ayar == ((int)AktarimTipi.Mikro15).ToString() && fileName.Contains("Mikro_V15") && !fileName.Contains("Type")) //v15....
                    {
                        // What remains after stripping "Mikro_V15_" and ".sql" is both the branch
                        // test and the lookup name. For example "Mikro_V15_Function_F.sql" becomes
                        // "Function_F": it goes to the function branch and is looked up under that
                        // whole name, so the object in the script must carry that name for Alter
                        // to be chosen later.
                        fileName = fileName.Replace("Mikro_V15_", "").Replace(".sql", "");

                        if (fileName.Contains("Function")) //Fonksiyon Olanlar....
                        {
                            Durum = (int)DbEntegreHelper.GetLayer.ExecScalar(string.Format("Select Count(*) From sys.objects WHERE type_desc like '%function%' and name = '{0}'", fileName.Replace("'", "''")));
                            // The two branches differ only in the word put in place of $1. A
                            // script beginning "$1 FUNCTION dbo.F" runs as "Create  FUNCTION
                            // dbo.F" the first time and as "Alter  FUNCTION dbo.F" afterwards; the
                            // inserted word carries its own trailing space.
                            if (Durum == 0) //YOK Create Et...
                            {
                                string readText = File.ReadAllText(file);
                                // String.Replace changes every "$1" in the file, not only the
                                // first, so the placeholder may appear only where the keyword
                                // goes.
                                readText = readText.Replace("$1", "Create ");
                                DbEntegreHelper.GetLayer.ExecScalar(readText);
                            }
                            else//VAr Alter Et....
                            {
                                string readText = File.ReadAllText(file);
                                readText = readText.Replace("$1", "Alter ");
                                DbEntegreHelper.GetLayer.ExecScalar(readText);
                            }
                        }
                        else //SP Olanlar.....
                        {
                            // Any Mikro_V15 script whose stripped name lacks "Function" is looked
                            // up in sys.procedures. Such files therefore have to create a stored
                            // procedure for the Create or Alter choice to match what is in the
                            // database.
                            Durum = (int)DbEntegreHelper.GetLayer.ExecScalar(string.Format("Select Count(*) From sys.procedures Where name = '{0}'", fileName.Replace("'", "''")));
                            if (Durum == 0) //YOK Create Et...
                            {
                                string readText = File.ReadAllText(file);
                                readText = readText.Replace("$1", "Create ");
                                DbEntegreHelper.GetLayer.ExecScalar(readText);
                            }
                            else//VAr Alter Et....
                            {
                                string readText = File.ReadAllText(file);
                                readText = readText.Replace("$1", "Alter ");
                                DbEntegreHelper.GetLayer.ExecScalar(readText);
                            }
                        }
                    }
                    else if (ayar == ((int)AktarimTipi.Mikro16).ToString() && fileName.Contains("Mikro_V16") && !fileName.Contains("Type")) //v16....
                    {
                        // Same handling as the V15 block, with the "Mikro_V16_" prefix. The
                        // else-if means at most one of the two version blocks handles a given
                        // file.
                        fileName = fileName.Replace("Mikro_V16_", "").Replace(".sql", "");
                        if (fileName.Contains("Function")) //Fonksiyon Olanlar....
                        {
                            Durum = (int)DbEntegreHelper.GetLayer.ExecScalar(string.Format("Select Count(*) From sys.objects WHERE type_desc like '%function%' and name = '{0}'", fileName.Replace("'", "''")));
                            if (Durum == 0) //YOK Create Et...
                            {
                                string readText = File.ReadAllText(file);
                                readText = readText.Replace("$1", "Create ");
                                DbEntegreHelper.GetLayer.ExecScalar(readText);
                            }
                            else//VAr Alter Et....
                            {
                                string readText = File.ReadAllText(file);
                                readText = readText.Replace("$1", "Alter ");
                                DbEntegreHelper.GetLayer.ExecScalar(readText);
                            }
                        }
                        else //SP Olanlar.....
                        {
                            Durum = (int)DbEntegreHelper.GetLayer.ExecScalar(string.Format("Select Count(*) From sys.procedures Where name = '{0}'", fileName.Replace("'", "''")));
                            if (Durum == 0) //YOK Create Et...
                            {
                                string readText = File.ReadAllText(file);
                                readText = readText.Replace("$1", "Create ");
                                DbEntegreHelper.GetLayer.ExecScalar(readText);
                            }
                            else//VAr Alter Et....
                            {
                                string readText = File.ReadAllText(file);
                                readText = readText.Replace("$1", "Alter ");
                                DbEntegreHelper.GetLayer.ExecScalar(readText);
                            }
                        }
                    }
                    
                }
                else if (fileName.Contains("View")) //View Olanlar....
                {                    
                    // View scripts run through DbHelper. "LorneRex_v2_View_V.sql" gives the lookup
                    // name "V", which is checked against sys.views. A file with another prefix
                    // that still contains "View" keeps the rest of its name for the lookup.
                    fileName = fileName.Replace("LorneRex_v2_View_", "").Replace(".sql", "");
                    Durum = (int)DbHelper.GetLayer.ExecScalar(string.Format("Select Count(*) From sys.views Where name = '{0}'", fileName.Replace("'", "''")));
                    if (Durum == 0) //YOK Create Et...
                    {
                        string readText = File.ReadAllText(file);
                        readText = readText.Replace("$1", "Create ");
                        DbHelper.GetLayer.ExecScalar(readText);
                    }
                    else//VAr Alter Et....
                    {
                        string readText = File.ReadAllText(file);
                        readText = readText.Replace("$1", "Alter ");
                        DbHelper.GetLayer.ExecScalar(readText);
                    }
                }
                else if (fileName.Contains("Procedure")) // Procedure Olanlar....
                {                    
                    // Report procedure scripts: "LorneRex_v2_Rapor_Procedure_P.sql" gives "P",
                    // which is looked up in sys.procedures on the DbHelper side. A file that
                    // contains "View" never reaches this branch, because the View branch above is
                    // tested first.
                    fileName = fileName.Replace("LorneRex_v2_Rapor_Procedure_", "").Replace(".sql", "");
                    Durum = (int)DbHelper.GetLayer.ExecScalar(string.Format("Select Count(*) From sys.procedures Where name = '{0}'", fileName.Replace("'", "''")));
                    if (Durum == 0) //YOK Create Et...
                    {
                        string readText = File.ReadAllText(file);
                        readText = readText.Replace("$1", "Create ");
                        DbHelper.GetLayer.ExecScalar(readText);
                    }
                    else//VAr Alter Et....
                    {
                        string readText = File.ReadAllText(file);
                        readText = readText.Replace("$1", "Alter ");
                        DbHelper.GetLayer.ExecScalar(readText);
                    }
                }
                else if (fileName.Contains("Function") && !fileName.Contains("Mikro")) //Fonksiyon Olanlar....
                {
                    // Non-Mikro functions: "LorneRex_v2_Function_F.sql" gives "F". The !Mikro test
                    // keeps Mikro function files out of DbHelper when the setting is "0" sends
                    // them past the Mikro branch.
                    fileName = fileName.Replace("LorneRex_v2_Function_", "").Replace(".sql", "");
                    Durum = (int)DbHelper.GetLayer.ExecScalar(string.Format("Select Count(*) From sys.objects WHERE type_desc like '%function%' and name = '{0}'", fileName.Replace("'", "''")));
                    if (Durum == 0) //YOK Create Et...
                    {
                        string readText = File.ReadAllText(file);
                        readText = readText.Replace("$1", "Create ");
                        DbHelper.GetLayer.ExecScalar(readText);
                    }
                    else//VAr Alter Et....
                    {
                        string readText = File.ReadAllText(file);
                        readText = readText.Replace("$1", "Alter ");
                        DbHelper.GetLayer.ExecScalar(readText);
                    }
                }                
            }
        }

        /// <summary>
        /// Reads the country list from TableValue\ULKELER.txt beside the assembly, one country per
        /// line as code;name, and returns an empty list when the file is missing. A line without a
        /// ';', including a blank line, has no second field. lines[1] then throws
        /// IndexOutOfRangeException, which stops EntegreYokSeed before its SaveChanges. Fields
        /// after the second are ignored.
        /// </summary>
        private static List<mdlUlke> ulkeListeGetir()
        {
            string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\TableValue\\ULKELER.txt";
            List<mdlUlke> ulkeList = new List<Model.mdlUlke>();

            if (File.Exists(filePath))
            {
                // StreamReader with only a path reads UTF-8 unless a byte order mark names another
                // encoding, so non-ASCII country names must be stored in UTF-8 or carry a BOM.
                var sr = new StreamReader(filePath);

                string line;
                // ReadLine returns null at end of file, which ends the loop, so the last line
                // needs no trailing newline.
                while ((line = sr.ReadLine()) != null)
                {
                    string[] lines = line.Split(';');
                    // For example "TR;Türkiye" gives kodu "TR" and adi "Türkiye". Nothing trims
                    // the fields, so any spaces around the ';' are kept in both values.
                    ulkeList.Add(new mdlUlke() {kodu = lines[0], adi = lines[1] });
                }
            }

            return ulkeList;
        }

        /// <summary>
        /// Two barcode types that are identical in every field except bayrak, "27" and "28". The
        /// position and multiplier fields are stored exactly as given.
        /// </summary>
        private static List<mdlBarkodTip> barkodTipListeGeitr()
        {
            List<mdlBarkodTip> barkodTip = new List<mdlBarkodTip>();
            barkodTip.Add(new mdlBarkodTip() { bayrak = "27", plu_baslangic = 1, plu_bitis = 7, veri_baslangic = 8, veri_bitis = 5, carpan = 1000, birim_type = 0 });
            barkodTip.Add(new mdlBarkodTip() { bayrak = "28", plu_baslangic = 1, plu_bitis = 7, veri_baslangic = 8, veri_bitis = 5, carpan = 1000, birim_type = 0 });
            return barkodTip;
        }

        /// <summary>
        /// Builds one row per KasaYetki value, numbered by that value cast to Byte. The permissions
        /// in hareketAcikYetkiler get deger 0 and every other one gets 1. The values must stay
        /// within 0 to 255 for the numbers to be distinct, because in the default unchecked context
        /// 256 casts to 0 and -1 to 255.
        /// </summary>
        private static List<mdlKasaYetkiHareket> varsayilanKasaYetkiHareketListeGetir()
        {
            List<mdlKasaYetkiHareket> hareketListe = new List<mdlKasaYetkiHareket>();
            // Adding a permission to this array makes it start at 0 in new databases, while every
            // permission left out starts at 1.
            KasaYetki[] hareketAcikYetkiler = new KasaYetki[] { KasaYetki.fisFaturadaCariBakiyeHesaplansin, KasaYetki.cariListelerindeBakiyeGorebilir };
            // Enum.GetValues returns the values sorted by their unsigned magnitude, so the rows
            // are added in numeric order rather than declaration order.
            foreach (KasaYetki enum1 in Enum.GetValues(typeof(KasaYetki)))
            {
                if (hareketAcikYetkiler.Contains(enum1))
                {
                    hareketListe.Add(new mdlKasaYetkiHareket() { GuidNo = Guid.NewGuid(), no = (Byte)enum1, deger = 0 });
                }
                else
                {
                    hareketListe.Add(new mdlKasaYetkiHareket() { GuidNo = Guid.NewGuid(), no = (Byte)enum1, deger = 1 });
                }
            }
            return hareketListe;
        }

        /// <summary>
        /// One row per KullaniciYetki value, numbered by the value cast to Byte, with the same 0 to
        /// 255 limit as the till rows. deger is text here, whereas the till rows are given a
        /// number.
        /// </summary>
        private static List<mdlKullaniciYetkiHareket> varsayilanKullaniciYetkiHareketListeGetir()
        {
            List<mdlKullaniciYetkiHareket> hareketList = new List<Model.Kullanici.mdlKullaniciYetkiHareket>();
            foreach (KullaniciYetki enum1 in Enum.GetValues(typeof(KullaniciYetki)))
            {
                // The test reads the member name through ToString, so renaming a member to add or
                // drop the "ks_" prefix changes the default it receives.
                if (enum1.ToString().StartsWith("ks_"))
                {
                    hareketList.Add(new mdlKullaniciYetkiHareket() { GuidNo = Guid.NewGuid(), no = (Byte)enum1, deger = "0" });
                }
                else
                {
                    // The expression is evaluated left to right: 1 + "," turns the int into text,
                    // giving "1,", then "1,2", "1,2," and finally "1,2,3".
                    hareketList.Add(new mdlKullaniciYetkiHareket() { GuidNo = Guid.NewGuid(), no = (Byte)enum1, deger = 1 + "," + 2 + "," + 3 });
                }
            }
            return hareketList;
        }

        /// <summary>
        /// Five rates numbered 1 to 5, each with its aciklama set to the rate written as text. oran
        /// 0, 1, 8, 18 and 26 pair with aciklama "0", "1", "8", "18" and "26".
        /// </summary>
        private static List<mdlVergi> varsayilanVergiTanimlariListeGetir()
        {
            List<LorneRex.Database.Model.Urun.mdlVergi> vergiListe = new List<LorneRex.Database.Model.Urun.mdlVergi>();
            vergiListe.Add(new mdlVergi() { GuidNo = Guid.NewGuid(), no = 1, aciklama = "0", oran = 0 });
            vergiListe.Add(new mdlVergi() { GuidNo = Guid.NewGuid(), no = 2, aciklama = "1", oran = 1 });
            vergiListe.Add(new mdlVergi() { GuidNo = Guid.NewGuid(), no = 3, aciklama = "8", oran = 8 });
            vergiListe.Add(new mdlVergi() { GuidNo = Guid.NewGuid(), no = 4, aciklama = "18", oran = 18 });
            vergiListe.Add(new mdlVergi() { GuidNo = Guid.NewGuid(), no = 5, aciklama = "26", oran = 26 });
            return vergiListe;
        }

        /// <summary>
        /// Five report design groups with an empty depo_no. The first two use the EvrakTipi name as
        /// both aciklama and kod. The other three use the RaporTipi name as aciklama and append the
        /// DinamikRapor name to form kod, for example StokMiktarRaporu gives kod
        /// "StokMiktarRaporuDinamikRapor".
        /// </summary>
        private static List<mdlDizaynGrup> raporDizaynGruplariGetir()
        {
            List<mdlDizaynGrup> dizaynGrupList = new List<mdlDizaynGrup>();
            dizaynGrupList.Add(new mdlDizaynGrup() { aciklama = EvrakTipi.KasaRaporu.ToString(), kod = EvrakTipi.KasaRaporu.ToString(), depo_no = string.Empty });
            dizaynGrupList.Add(new mdlDizaynGrup() { aciklama = EvrakTipi.KasiyerRaporu.ToString(), kod = EvrakTipi.KasiyerRaporu.ToString(), depo_no = string.Empty });
            dizaynGrupList.Add(new mdlDizaynGrup() { aciklama = RaporTipi.StokDetayliSatisRaporu.ToString(), kod = RaporTipi.StokDetayliSatisRaporu.ToString() + EvrakTipi.DinamikRapor.ToString(), depo_no = string.Empty });
            dizaynGrupList.Add(new mdlDizaynGrup() { aciklama = RaporTipi.EnCokSatanStokRaporu.ToString(), kod = RaporTipi.EnCokSatanStokRaporu.ToString() + EvrakTipi.DinamikRapor.ToString(), depo_no = string.Empty });
            dizaynGrupList.Add(new mdlDizaynGrup() { aciklama = RaporTipi.StokMiktarRaporu.ToString(), kod = RaporTipi.StokMiktarRaporu.ToString() + EvrakTipi.DinamikRapor.ToString(), depo_no = string.Empty });
            
            return dizaynGrupList;
        }

        /// <summary>
        /// Loads the report templates for KasaRaporu and KasiyerRaporu from the paths
        /// ReportTemplate.GetPath returns. Each template is added only when its file exists, so the
        /// list holds zero, one or two entries. grup_no is the EvrakTipi name, matching the kod of
        /// the group of that name, and tip is the EvrakTipi value cast to Byte. The whole file goes
        /// into data as bytes.
        /// </summary>
        private static List<mdlDizaynSablon> raporDizaynSablonlariGetir()
        {
            List<mdlDizaynSablon> raporDizaynList = new List<Model.Dizayn.mdlDizaynSablon>();
            // GetPath is called again for the read, so both calls must return the same path for
            // the checked file to be the one loaded. A file removed between the check and the read
            // makes ReadAllBytes throw.
            if (System.IO.File.Exists(ReportTemplate.GetPath(string.Empty, EvrakTipi.KasaRaporu)))
            {
                raporDizaynList.Add(new mdlDizaynSablon() { grup_no = EvrakTipi.KasaRaporu.ToString(), tip = (Byte)EvrakTipi.KasaRaporu, data = System.IO.File.ReadAllBytes(ReportTemplate.GetPath(string.Empty, EvrakTipi.KasaRaporu)) });
            }

            if (System.IO.File.Exists(ReportTemplate.GetPath(string.Empty, EvrakTipi.KasiyerRaporu)))
            {
                raporDizaynList.Add(new mdlDizaynSablon() { grup_no = EvrakTipi.KasiyerRaporu.ToString(), tip = (Byte)EvrakTipi.KasiyerRaporu, data = System.IO.File.ReadAllBytes(ReportTemplate.GetPath(string.Empty, EvrakTipi.KasiyerRaporu)) });
            }

            return raporDizaynList;
        }

        /// <summary>
        /// type is the path of a script file, not a type name. The method returns the file text
        /// with every "$1" replaced by "Create " when Durum is 0, and the initial value of returnt
        /// otherwise; no Alter script is ever built here.
        /// </summary>
        private static string typeSorguGetir(string type, int Durum)
        {
            string returnt = "";
            // Durum is the caller's sys.types count. Any nonzero count, including matches in
            // several schemas, skips reading the file.
            if (Durum==0) //YOK Create Et...
            {
                string readText = File.ReadAllText(type);
                readText = readText.Replace("$1", "Create ");
                returnt = readText;
            }            
            return returnt;
        }

        /// <summary>
        /// Opens and disposes its own FSContext, so it needs no context from the caller. When the
        /// currency table is empty it adds only TL, USD and EUR, each with alis_tutar and
        /// satis_tutar of 1, and saves at once; when any currency exists it does nothing. These
        /// three rows match rows 0 to 2 of dovizCinsleriEkle, except that here USD and EUR also get
        /// amounts.
        /// </summary>
        public static void guncellemelerIcinVarsayilanKayitlariOlustur()
        {
            // The using block disposes the context after SaveChanges, or when an exception leaves
            // the block.
            using (FSContext context = new FSContext())
            {
                // Count() queries the database, so only currencies that have already been saved
                // stop the add.
                if (context.DovizCinsleri.Count() == 0)
                {
                    context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 0, isim = "Türk Lirası", orj_isim = "Türk Lirası", sembol = "TL", alis_tutar = 1, satis_tutar = 1, lastup_date = Convert.ToDateTime("01/01/1989") });
                    context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 1, isim = "Amerikan Doları", orj_isim = "US Dollar", sembol = "USD", alis_tutar = 1, satis_tutar = 1, lastup_date = Convert.ToDateTime("01/01/1989") });
                    context.DovizCinsleri.Add(new mdlDovizCins() { GuidNo = Guid.NewGuid(), no = 2, isim = "Euro", orj_isim = "Euro", sembol = "EUR", alis_tutar = 1, satis_tutar = 1, lastup_date = Convert.ToDateTime("01/01/1989") });
                    // The save sits inside the if, so a call that finds currencies writes nothing.
                    context.SaveChanges();
                }
            }
        }
    }
}
