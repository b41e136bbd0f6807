/*
 * Maps the program's entity classes to database tables through Entity Framework 6 and exposes each
 * table as a queryable set. The constructors hand a connection name or string to DbContext and
 * register a migration-based initializer. When EF builds the model, OnModelCreating binds each
 * entity type to a table name from Tablolar. It then renames every public, non-NotMapped
 * property's column with a per-table prefix through AddPrefixToColumnName, so a property Kod on
 * the barcode entity is stored in column bar_Kod. The DbSet properties at the end are the sets
 * that callers query and save through.
 */
using LorneRex.Database.Migrations;
using LorneRex.Database.Model.Rapor;
using LorneRex.Database.Model.SmartCard;
using LorneRex.Database.Model.Terazi;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Properties;
using System;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using System.Data.Entity.ModelConfiguration;
using LorneRex.Database.Model.Kullanici;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Dizayn;
using LorneRex.Database.Model.Sablon_Yetkileri;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Ayar;
using LorneRex.Database.Model.Plu;
using LorneRex.Database.Model.Resim;
using LorneRex.Database.Model.Aktarim;
using LorneRex.Database.Model.Silinen_Kayit;
using LorneRex.Database.Model.Sayim;
using LorneRex.Database.Model.KDMerkezi;
using LorneRex.Database.Model.Kampanya;

namespace LorneRex.Database.EntityMain
{
    public class FSContext : DbContext
    {
        /// <summary>
        /// Process-wide values shared by every FSContext. DbContext takes its connection argument
        /// when it is constructed, so assigning a new value here affects only contexts created
        /// afterwards, not ones already alive.
        /// </summary>
        public static string FSConnection;  
        public static string FSYonetimConnection;
        public static string FSEntegreConnection;
        public static string FSEntegreWorkDataConnection;

        /// <summary>
        /// Reads FSConnection when the object is built, so that field must already hold a
        /// connection name or connection string before the first parameterless construction.
        /// </summary>
        public FSContext() : base(FSConnection)
        {
            // SetInitializer is registered per context type, not per instance, so each
            // construction re-registers an initializer for FSContext. It takes effect when EF
            // first initializes the database for this type.
            System.Data.Entity.Database.SetInitializer(new FSInitializer<FSContext, Configuration>());
        }

        /// <summary>
        /// DbContext treats the argument as either a configuration connection-string name or a full
        /// connection string, so any of the static connection fields or a config entry name can be
        /// passed here.
        /// </summary>
        public FSContext(string contextName) : base(contextName)
        {
            System.Data.Entity.Database.SetInitializer(new FSInitializer<FSContext, Configuration>());
        }

        /// <summary>
        /// Walks T's public instance properties, including inherited ones, by reflection and
        /// renames each mapped column to columnPrefix plus the property name. For example, with
        /// prefix "cari_" a property Unvan becomes column cari_Unvan. The default "sto_" applies
        /// only when no prefix is passed, and every call in OnModelCreating passes one explicitly.
        /// </summary>
        private void AddPrefixToColumnName<T>(EntityTypeConfiguration<T> table, string columnPrefix = "sto_") where T : class
        {
            bool isAddPrefix = true;

            var type = typeof(T);

            PropertyInfo[] propertyInfos = type.GetProperties(BindingFlags.Instance | BindingFlags.Public);

            foreach (var propInfo in propertyInfos)
            {
                // Reset for each property so that a NotMapped attribute on one property does not
                // carry over and suppress prefixing of the next one.
                isAddPrefix = true;
                foreach (var attr in propInfo.CustomAttributes.ToList())
                {
                    // The match is by attribute type name only, so any attribute class with this
                    // name, from any namespace, excludes the property from renaming.
                    if (attr.AttributeType.Name == "NotMappedAttribute")
                        isAddPrefix = false;
                }

                if (isAddPrefix == true)
                {
                    // Builds the expression x => x.PropertyName at runtime, the same shape a
                    // hand-written fluent call such as table.Property(p => p.Kod) would pass.
                    var parameter = Expression.Parameter(typeof(T));

                    // Expression.Lambda without an explicit delegate type infers Func<T,
                    // TProperty> from the property's type. Holding it as dynamic lets the call
                    // below bind at runtime to whichever Property overload fits that type, such as
                    // string, byte[] or a numeric or nullable struct, which static typing could
                    // not pick for a property known only at runtime.
                    dynamic propertyExpression = Expression.Lambda(Expression.Property(parameter, propInfo.Name), parameter);
                    // A property whose type matches no Property overload, for example a navigation
                    // or collection property, fails at runtime binding. Any exception here leaves
                    // that property with EF's default column name, and the loop moves on to the
                    // next property.
                    try
                    {
                        table.Property(propertyExpression).HasColumnName(columnPrefix + propInfo.Name);
                    }
                    catch (Exception e) { }
                }

            }
        }

        /// <summary>
        /// EF calls this when it builds the model for FSContext and by default caches the result
        /// per context type, so changes to the mappings below are seen once per application run.
        /// Each line first binds an entity to its table with ToTable, then passes the returned
        /// configuration so the column renames land on that same entity.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Each table gets its own prefix so column names differ across tables. Prefixes can
            // span more than one segment, such as "kdm_rpr_" below, and are used verbatim.
            this.AddPrefixToColumnName<Model.Urun.mdlStok>(modelBuilder.Entity<Model.Urun.mdlStok>().ToTable(Tablolar.STOKLAR), "sto_");
            this.AddPrefixToColumnName<mdlBarkod>(modelBuilder.Entity<mdlBarkod>().ToTable(Tablolar.STOK_BARKOD_TANIMLARI), "bar_");
            this.AddPrefixToColumnName<mdlAnaGrup>(modelBuilder.Entity<mdlAnaGrup>().ToTable(Tablolar.STOK_ANAGRUPLARI), "san_");
            this.AddPrefixToColumnName<mdlAltGrup>(modelBuilder.Entity<mdlAltGrup>().ToTable(Tablolar.STOK_ALTGRUPLARI), "alt_");
            this.AddPrefixToColumnName<mdlYaziciGrup>(modelBuilder.Entity<mdlYaziciGrup>().ToTable(Tablolar.STOK_YAZICI_GRUPLARI), "yzc_");
            this.AddPrefixToColumnName<mdlAciklamaGrup>(modelBuilder.Entity<mdlAciklamaGrup>().ToTable(Tablolar.STOK_ACIKLAMA_GRUPLARI), "ack_");
            this.AddPrefixToColumnName<mdlAciklama>(modelBuilder.Entity<mdlAciklama>().ToTable(Tablolar.STOK_ACIKLAMALARI), "sac_");
            this.AddPrefixToColumnName<mdlReyon>(modelBuilder.Entity<mdlReyon>().ToTable(Tablolar.STOK_REYONLARI), "ryn_");
            this.AddPrefixToColumnName<mdlBarkodTip>(modelBuilder.Entity<mdlBarkodTip>().ToTable(Tablolar.STOK_BARKOD_TIPLERI), "btip_");
            this.AddPrefixToColumnName<mdlVergi>(modelBuilder.Entity<mdlVergi>().ToTable(Tablolar.VERGI_TANIMLARI), "vergi_");
            // Some entities are written with a namespace-qualified name, such as
            // Model.Cari.mdlCari here. The explicit generic argument and the Entity<T> call must
            // name the same type, or the renames go to a different configuration than the one
            // ToTable set up.
            this.AddPrefixToColumnName<Model.Cari.mdlCari>(modelBuilder.Entity<Model.Cari.mdlCari>().ToTable(Tablolar.CARI_HESAPLAR), "cari_");
            this.AddPrefixToColumnName<mdlCariDetay>(modelBuilder.Entity<mdlCariDetay>().ToTable(Tablolar.CARI_DETAY), "caridt_");
            this.AddPrefixToColumnName<mdlCariAdres>(modelBuilder.Entity<mdlCariAdres>().ToTable(Tablolar.CARI_HESAP_ADRESLERI), "adr_");
            this.AddPrefixToColumnName<Model.Kullanici.mdlKullanici>(modelBuilder.Entity<Model.Kullanici.mdlKullanici>().ToTable(Tablolar.KULLANICILAR), "kln_");
            this.AddPrefixToColumnName<mdlKasa>(modelBuilder.Entity<mdlKasa>().ToTable(Tablolar.KASA_TANIMLARI), "ksa_");
            this.AddPrefixToColumnName<mdlMagaza>(modelBuilder.Entity<mdlMagaza>().ToTable(Tablolar.MAGAZA_TANIMLARI), "mgz_");
            this.AddPrefixToColumnName<mdlDizaynGrup>(modelBuilder.Entity<mdlDizaynGrup>().ToTable(Tablolar.EVRAK_TASARIM_GRUBU), "dzn_");
            this.AddPrefixToColumnName<mdlDizaynSablon>(modelBuilder.Entity<mdlDizaynSablon>().ToTable(Tablolar.EVRAK_TASARIM_SABLONU), "dzs_");
            this.AddPrefixToColumnName<mdlOdeme>(modelBuilder.Entity<mdlOdeme>().ToTable(Tablolar.ODEME_TIPLERI), "odm_");
            this.AddPrefixToColumnName<mdlEvrakUstBilgi>(modelBuilder.Entity<mdlEvrakUstBilgi>().ToTable(Tablolar.EVRAK_UST_BILGI), "evr_");
            this.AddPrefixToColumnName<mdlEvrakHareketBilgi>(modelBuilder.Entity<mdlEvrakHareketBilgi>().ToTable(Tablolar.EVRAK_HAREKET_BILGI), "har_");
            this.AddPrefixToColumnName<mdlEvrakOdemeBilgi>(modelBuilder.Entity<mdlEvrakOdemeBilgi>().ToTable(Tablolar.EVRAK_ODEME_BILGI), "odmhar_");
            this.AddPrefixToColumnName<mdlAyar>(modelBuilder.Entity<mdlAyar>().ToTable(Tablolar.AYARLAR), "ayar_");
            this.AddPrefixToColumnName<Model.Kullanici.mdlKullaniciYetkiHareket>(modelBuilder.Entity<Model.Kullanici.mdlKullaniciYetkiHareket>().ToTable(Tablolar.KULLANICI_YETKI_HAREKETLERI), "kyh_");
            this.AddPrefixToColumnName<mdlKasaYetki>(modelBuilder.Entity<mdlKasaYetki>().ToTable(Tablolar.KASA_YETKILERI), "ksy_");
            this.AddPrefixToColumnName<mdlKasaYetkiHareket>(modelBuilder.Entity<mdlKasaYetkiHareket>().ToTable(Tablolar.KASA_YETKI_HAREKETLERI), "ksyh_");
            this.AddPrefixToColumnName<mdlKullaniciEFatura>(modelBuilder.Entity<mdlKullaniciEFatura>().ToTable(Tablolar.CARI_EFATURA_AYARLARI), "eft_");
            this.AddPrefixToColumnName<mdlKullaniciEArsiv>(modelBuilder.Entity<mdlKullaniciEArsiv>().ToTable(Tablolar.CARI_EARSIV_AYARLARI), "ear_");
            this.AddPrefixToColumnName<mdlTusGrup>(modelBuilder.Entity<mdlTusGrup>().ToTable(Tablolar.TUS_GRUPLARI), "plugr_");
            this.AddPrefixToColumnName<mdlTusGrupUrun>(modelBuilder.Entity<mdlTusGrupUrun>().ToTable(Tablolar.TUS_GRUP_URUNLERI), "pluhar_");
            this.AddPrefixToColumnName<mdlImageData>(modelBuilder.Entity<mdlImageData>().ToTable(Tablolar.RESIM_VERI), "rsm_");
            this.AddPrefixToColumnName<mdlAktarimHareket>(modelBuilder.Entity<mdlAktarimHareket>().ToTable(Tablolar.AKTARIM_HAREKETLERI), "ah_");
            this.AddPrefixToColumnName<mdlBekleyenEvrak>(modelBuilder.Entity<mdlBekleyenEvrak>().ToTable(Tablolar.BEKLEYEN_EVRAKLAR), "be_");
            this.AddPrefixToColumnName<mdlSilinenKayit>(modelBuilder.Entity<mdlSilinenKayit>().ToTable(Tablolar.SILINEN_KAYITLAR_LOG), "skl_");
            this.AddPrefixToColumnName<mdlFiyatDegisiklikFisi>(modelBuilder.Entity<mdlFiyatDegisiklikFisi>().ToTable(Tablolar.FIYAT_DEGISIKLIKLERI), "fd_");
            this.AddPrefixToColumnName<mdlTerazi>(modelBuilder.Entity<mdlTerazi>().ToTable(Tablolar.TERAZI_TANIMLARI), "trz_");
            this.AddPrefixToColumnName<mdlZno>(modelBuilder.Entity<mdlZno>().ToTable(Tablolar.ZNOLAR), "zno_");
            this.AddPrefixToColumnName<mdlSmartCard>(modelBuilder.Entity<mdlSmartCard>().ToTable(Tablolar.SMARTCARD), "sc_");
            this.AddPrefixToColumnName<mdlStokHavuzBilgi>(modelBuilder.Entity<mdlStokHavuzBilgi>().ToTable(Tablolar.STOK_HAVUZ), "sh_");
            // Types directly under the Model namespace, such as mdlGenelBilgi, are mapped in the
            // same way as the grouped ones. Their prefixes, such as "gb_" here, follow the same
            // one-per-table pattern.
            this.AddPrefixToColumnName<Model.mdlGenelBilgi>(modelBuilder.Entity<Model.mdlGenelBilgi>().ToTable(Tablolar.GENEL_BILGILER), "gb_");
            this.AddPrefixToColumnName<mdlSayim>(modelBuilder.Entity<mdlSayim>().ToTable(Tablolar.SAYIM_SONUC), "sym_");
            this.AddPrefixToColumnName<Model.mdlTelefonAramaKayit>(modelBuilder.Entity<Model.mdlTelefonAramaKayit>().ToTable(Tablolar.TELEFON_ARAMA_KAYITLARI), "tak_");
            this.AddPrefixToColumnName<Model.mdlIskontoTanim>(modelBuilder.Entity<Model.mdlIskontoTanim>().ToTable(Tablolar.ISKONTO_TANIMLARI), "it_");
            this.AddPrefixToColumnName<Model.Urun.mdlDovizCins>(modelBuilder.Entity<Model.Urun.mdlDovizCins>().ToTable(Tablolar.STOK_DOVIZ_CINSLERI), "dvz_");
            this.AddPrefixToColumnName<mdlKDMSorgu>(modelBuilder.Entity<mdlKDMSorgu>().ToTable(Tablolar.KDM_RAPOR_TANIMLARI), "kdm_rpr_");
            this.AddPrefixToColumnName<mdlKullaniciYetki>(modelBuilder.Entity<mdlKullaniciYetki>().ToTable(Tablolar.KULLANICI_YETKILERI), "ky_");
            this.AddPrefixToColumnName<Model.mdlProgramParametre>(modelBuilder.Entity<Model.mdlProgramParametre>().ToTable(Tablolar.PROGRAM_PARAMETRELERI), "pp_");
            this.AddPrefixToColumnName<Model.mdlSatisSarti>(modelBuilder.Entity<Model.mdlSatisSarti>().ToTable(Tablolar.SATIS_SARTLARI), "sat_");
            this.AddPrefixToColumnName<Model.mdlMusteriSadakatKarti>(modelBuilder.Entity<Model.mdlMusteriSadakatKarti>().ToTable(Tablolar.MUSTERI_SADAKAT_KARTLARI), "msk_");
            this.AddPrefixToColumnName<Model.mdlUlke>(modelBuilder.Entity<Model.mdlUlke>().ToTable(Tablolar.ULKELER), "ulke_");
            this.AddPrefixToColumnName<Model.mdlKampanyaTanim>(modelBuilder.Entity<Model.mdlKampanyaTanim>().ToTable(Tablolar.KAMPANYA_TANIMLARI), "kt_");
            this.AddPrefixToColumnName<mdlKampanyaSart>(modelBuilder.Entity<mdlKampanyaSart>().ToTable(Tablolar.KAMPANYA_SARTLARI), "ks_");
            this.AddPrefixToColumnName<mdlKampanyaMagaza>(modelBuilder.Entity<mdlKampanyaMagaza>().ToTable(Tablolar.KAMPANYA_MAGAZALARI), "km_");

            // Runs after the prefix pass and targets the same property configuration, so the Data
            // column keeps its rsm_Data name and additionally gets the SQL Server image column
            // type instead of EF's default type for the property.
            modelBuilder.Entity<LorneRex.Database.Model.Resim.mdlImageData>().Property(p => p.Data).HasColumnType("image");

            // Called after all custom mappings. The base implementation is invoked last so the
            // fluent configuration above is in place before the model is finalized.
            base.OnModelCreating(modelBuilder);

        }

        /// <summary>
        /// EF assigns a DbSet to each of these public settable properties when a context is
        /// constructed, so they are usable right away. The virtual modifier lets a derived context
        /// or a test double replace them. Each set's table name and column prefixes come from the
        /// matching line in OnModelCreating, not from the property name.
        /// </summary>
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlStok> Stoklar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlBarkod> Barkodlar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlAnaGrup> AnaGruplar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlAltGrup> AltGruplar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlYaziciGrup> YaziciGrup { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlAciklamaGrup> AciklamaGrup { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlAciklama> Aciklama { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlReyon> Reyonlar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlBarkodTip> BarkodTipleri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlVergi> Vergiler { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Cari.mdlCari> Cariler { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Cari.mdlCariDetay> CariDetaylari { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Cari.mdlCariAdres> CariAdresler { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Kullanici.mdlKullanici> Kullanicilar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Kasa.mdlKasa> Kasalar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Magaza.mdlMagaza> Magazalar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Dizayn.mdlDizaynGrup> DizaynGruplari { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Dizayn.mdlDizaynSablon> DizaynSablonlari { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Sablon_Yetkileri.mdlOdeme> Odemeler { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Evrak.mdlEvrakUstBilgi> EvrakUstBilgileri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Evrak.mdlEvrakHareketBilgi> EvrakHareketBilgileri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Evrak.mdlEvrakOdemeBilgi> EvrakOdemeBilgileri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Ayar.mdlAyar> Ayarlar { get; set; }
        /// <summary>
        /// KullaniciYetkileri maps to the KULLANICI_YETKILERI table with the "ky_" prefix, while
        /// KullaniciYetkiHareketleri maps to KULLANICI_YETKI_HAREKETLERI with "kyh_".
        /// </summary>
        public virtual DbSet<LorneRex.Database.Model.Kullanici.mdlKullaniciYetki> KullaniciYetkileri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Kullanici.mdlKullaniciYetkiHareket> KullaniciYetkiHareketleri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Kasa.mdlKasaYetki> KasaYetkileri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Kasa.mdlKasaYetkiHareket> KasaYetkiHareketleri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Kullanici.mdlKullaniciEFatura> KullaniciEFatura { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Kullanici.mdlKullaniciEArsiv> KullaniciEArsiv { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Plu.mdlTusGrup> TusGruplari { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Plu.mdlTusGrupUrun> TusGrupUrunleri { get; set; }
        /// <summary>
        /// Rows in this set live in the RESIM_VERI table, and their Data property is stored in the
        /// image-typed column configured in OnModelCreating.
        /// </summary>
        public virtual DbSet<LorneRex.Database.Model.Resim.mdlImageData> Image { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Aktarim.mdlAktarimHareket> Aktarim_Hareketleri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Evrak.mdlBekleyenEvrak> Bekleyen_Evraklar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Silinen_Kayit.mdlSilinenKayit> Silinen_Kayitlar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Evrak.mdlFiyatDegisiklikFisi> FiyatDegisiklikFisleri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Terazi.mdlTerazi> TeraziTanimlari { get; set; }
        /// <summary>
        /// Although the set is named Znolar, its table name comes from Tablolar.ZNOLAR and its
        /// columns carry the "zno_" prefix set in OnModelCreating.
        /// </summary>
        public virtual DbSet<LorneRex.Database.Model.Rapor.mdlZno> Znolar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.SmartCard.mdlSmartCard> SmartCardlar { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlStokHavuzBilgi> StokHavuzBilgileri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.mdlGenelBilgi> GenelBilgiler { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Sayim.mdlSayim> Sayim { get; set; }
        public virtual DbSet<LorneRex.Database.Model.mdlTelefonAramaKayit> TelefonAramaKayitlari { get; set; }
        public virtual DbSet<LorneRex.Database.Model.mdlIskontoTanim> IskontoTanimlari { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Urun.mdlDovizCins> DovizCinsleri { get; set; }
        public virtual DbSet<LorneRex.Database.Model.KDMerkezi.mdlKDMSorgu> KDMSorgu { get; set; }
        /// <summary>
        /// Like the other sets, querying ProgramParametreleri reads the PROGRAM_PARAMETRELERI
        /// table, whose columns all carry the "pp_" prefix.
        /// </summary>
        public virtual DbSet<LorneRex.Database.Model.mdlProgramParametre> ProgramParametreleri { get;  set; }
        public virtual DbSet<LorneRex.Database.Model.mdlSatisSarti> SatisSartlari { get; set; }
        public virtual DbSet<LorneRex.Database.Model.mdlMusteriSadakatKarti> MusteriSadakatKartlari { get; set; }
        public virtual DbSet<LorneRex.Database.Model.mdlUlke> Ulkeler { get; set; }
        public virtual DbSet<LorneRex.Database.Model.mdlKampanyaTanim> KampanyaTanimlari { get; set; }
        public virtual DbSet<LorneRex.Database.Model.Kampanya.mdlKampanyaSart> KampanyaSartlari { get; set; }
        /// <summary>
        /// KampanyaSartlari and KampanyaMagazalari come from the Kampanya namespace, while
        /// KampanyaTanimlari is declared directly under Model. All three are mapped with their own
        /// prefixes ("kt_", "ks_", "km_") in OnModelCreating.
        /// </summary>
        public virtual DbSet<LorneRex.Database.Model.Kampanya.mdlKampanyaMagaza> KampanyaMagazalari { get; set; }
    }
}
