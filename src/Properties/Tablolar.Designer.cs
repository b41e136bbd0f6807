namespace LorneRex.Database.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Tablolar
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Tablolar()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LorneRex.Database.Properties.Tablolar", typeof(Tablolar).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AKTARIM_HAREKETLERI {
            get {
                return ResourceManager.GetString("AKTARIM_HAREKETLERI", resourceCulture);
            }
        }

        public static string AYARLAR {
            get {
                return ResourceManager.GetString("AYARLAR", resourceCulture);
            }
        }

        public static string BEKLEYEN_EVRAKLAR {
            get {
                return ResourceManager.GetString("BEKLEYEN_EVRAKLAR", resourceCulture);
            }
        }

        public static string CARI_DETAY {
            get {
                return ResourceManager.GetString("CARI_DETAY", resourceCulture);
            }
        }

        public static string CARI_EARSIV_AYARLARI {
            get {
                return ResourceManager.GetString("CARI_EARSIV_AYARLARI", resourceCulture);
            }
        }

        public static string CARI_EFATURA_AYARLARI {
            get {
                return ResourceManager.GetString("CARI_EFATURA_AYARLARI", resourceCulture);
            }
        }

        public static string CARI_HESAP_ADRESLERI {
            get {
                return ResourceManager.GetString("CARI_HESAP_ADRESLERI", resourceCulture);
            }
        }

        public static string CARI_HESAPLAR {
            get {
                return ResourceManager.GetString("CARI_HESAPLAR", resourceCulture);
            }
        }

        public static string EVRAK_HAREKET_BILGI {
            get {
                return ResourceManager.GetString("EVRAK_HAREKET_BILGI", resourceCulture);
            }
        }

        public static string EVRAK_ODEME_BILGI {
            get {
                return ResourceManager.GetString("EVRAK_ODEME_BILGI", resourceCulture);
            }
        }

        public static string EVRAK_TASARIM_GRUBU {
            get {
                return ResourceManager.GetString("EVRAK_TASARIM_GRUBU", resourceCulture);
            }
        }

        public static string EVRAK_TASARIM_SABLONU {
            get {
                return ResourceManager.GetString("EVRAK_TASARIM_SABLONU", resourceCulture);
            }
        }

        public static string EVRAK_UST_BILGI {
            get {
                return ResourceManager.GetString("EVRAK_UST_BILGI", resourceCulture);
            }
        }

        public static string FIYAT_DEGISIKLIKLERI {
            get {
                return ResourceManager.GetString("FIYAT_DEGISIKLIKLERI", resourceCulture);
            }
        }

        public static string GENEL_BILGILER {
            get {
                return ResourceManager.GetString("GENEL_BILGILER", resourceCulture);
            }
        }

        public static string ISKONTO_TANIMLARI {
            get {
                return ResourceManager.GetString("ISKONTO_TANIMLARI", resourceCulture);
            }
        }

        public static string KAMPANYA_MAGAZALARI {
            get {
                return ResourceManager.GetString("KAMPANYA_MAGAZALARI", resourceCulture);
            }
        }

        public static string KAMPANYA_SARTLARI {
            get {
                return ResourceManager.GetString("KAMPANYA_SARTLARI", resourceCulture);
            }
        }

        public static string KAMPANYA_TANIMLARI {
            get {
                return ResourceManager.GetString("KAMPANYA_TANIMLARI", resourceCulture);
            }
        }

        public static string KASA_TANIMLARI {
            get {
                return ResourceManager.GetString("KASA_TANIMLARI", resourceCulture);
            }
        }

        public static string KASA_YETKI_HAREKETLERI {
            get {
                return ResourceManager.GetString("KASA_YETKI_HAREKETLERI", resourceCulture);
            }
        }

        public static string KASA_YETKILERI {
            get {
                return ResourceManager.GetString("KASA_YETKILERI", resourceCulture);
            }
        }

        public static string KDM_RAPOR_TANIMLARI {
            get {
                return ResourceManager.GetString("KDM_RAPOR_TANIMLARI", resourceCulture);
            }
        }

        public static string KULLANICI_YETKI_HAREKETLERI {
            get {
                return ResourceManager.GetString("KULLANICI_YETKI_HAREKETLERI", resourceCulture);
            }
        }

        public static string KULLANICI_YETKILERI {
            get {
                return ResourceManager.GetString("KULLANICI_YETKILERI", resourceCulture);
            }
        }

        public static string KULLANICILAR {
            get {
                return ResourceManager.GetString("KULLANICILAR", resourceCulture);
            }
        }

        public static string MAGAZA_TANIMLARI {
            get {
                return ResourceManager.GetString("MAGAZA_TANIMLARI", resourceCulture);
            }
        }

        public static string MUSTERI_SADAKAT_KARTLARI {
            get {
                return ResourceManager.GetString("MUSTERI_SADAKAT_KARTLARI", resourceCulture);
            }
        }

        public static string ODEME_TIPLERI {
            get {
                return ResourceManager.GetString("ODEME_TIPLERI", resourceCulture);
            }
        }

        public static string PROGRAM_PARAMETRELERI {
            get {
                return ResourceManager.GetString("PROGRAM_PARAMETRELERI", resourceCulture);
            }
        }

        public static string RESIM_VERI {
            get {
                return ResourceManager.GetString("RESIM_VERI", resourceCulture);
            }
        }

        public static string SATIS_SARTLARI {
            get {
                return ResourceManager.GetString("SATIS_SARTLARI", resourceCulture);
            }
        }

        public static string SAYIM_SONUC {
            get {
                return ResourceManager.GetString("SAYIM_SONUC", resourceCulture);
            }
        }

        public static string SILINEN_KAYITLAR_LOG {
            get {
                return ResourceManager.GetString("SILINEN_KAYITLAR_LOG", resourceCulture);
            }
        }

        public static string SMARTCARD {
            get {
                return ResourceManager.GetString("SMARTCARD", resourceCulture);
            }
        }

        public static string STOK_ACIKLAMA_GRUPLARI {
            get {
                return ResourceManager.GetString("STOK_ACIKLAMA_GRUPLARI", resourceCulture);
            }
        }

        public static string STOK_ACIKLAMALARI {
            get {
                return ResourceManager.GetString("STOK_ACIKLAMALARI", resourceCulture);
            }
        }

        public static string STOK_ALTGRUPLARI {
            get {
                return ResourceManager.GetString("STOK_ALTGRUPLARI", resourceCulture);
            }
        }

        public static string STOK_ANAGRUPLARI {
            get {
                return ResourceManager.GetString("STOK_ANAGRUPLARI", resourceCulture);
            }
        }

        public static string STOK_BARKOD_TANIMLARI {
            get {
                return ResourceManager.GetString("STOK_BARKOD_TANIMLARI", resourceCulture);
            }
        }

        public static string STOK_BARKOD_TIPLERI {
            get {
                return ResourceManager.GetString("STOK_BARKOD_TIPLERI", resourceCulture);
            }
        }

        public static string STOK_DOVIZ_CINSLERI {
            get {
                return ResourceManager.GetString("STOK_DOVIZ_CINSLERI", resourceCulture);
            }
        }

        public static string STOK_HAVUZ {
            get {
                return ResourceManager.GetString("STOK_HAVUZ", resourceCulture);
            }
        }

        public static string STOK_REYONLARI {
            get {
                return ResourceManager.GetString("STOK_REYONLARI", resourceCulture);
            }
        }

        public static string STOK_YAZICI_GRUPLARI {
            get {
                return ResourceManager.GetString("STOK_YAZICI_GRUPLARI", resourceCulture);
            }
        }

        public static string STOKLAR {
            get {
                return ResourceManager.GetString("STOKLAR", resourceCulture);
            }
        }

        public static string TELEFON_ARAMA_KAYITLARI {
            get {
                return ResourceManager.GetString("TELEFON_ARAMA_KAYITLARI", resourceCulture);
            }
        }

        public static string TERAZI_TANIMLARI {
            get {
                return ResourceManager.GetString("TERAZI_TANIMLARI", resourceCulture);
            }
        }

        public static string TUS_GRUP_URUNLERI {
            get {
                return ResourceManager.GetString("TUS_GRUP_URUNLERI", resourceCulture);
            }
        }

        public static string TUS_GRUPLARI {
            get {
                return ResourceManager.GetString("TUS_GRUPLARI", resourceCulture);
            }
        }

        public static string ULKELER {
            get {
                return ResourceManager.GetString("ULKELER", resourceCulture);
            }
        }

        public static string VERGI_TANIMLARI {
            get {
                return ResourceManager.GetString("VERGI_TANIMLARI", resourceCulture);
            }
        }

        public static string ZNOLAR {
            get {
                return ResourceManager.GetString("ZNOLAR", resourceCulture);
            }
        }
    }
}
