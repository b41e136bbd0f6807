/*
 * Defines a byte-sized enum of eight form kinds, numbered 1 to 8, so the default value zero
 * matches none of them.
 */
namespace LorneRex.Yonetim {
    public enum KaynakForm : byte {
        KasaSablon = 1,
        KullaniciSablon = 2,
        odemeTipi = 3,
        raporParametre = 4,
        tusGrup = 5,
        TeraziTanim = 6,
        IskontoTanim = 7,
        TopluFiyatDegisiklik = 8,
    }
}
