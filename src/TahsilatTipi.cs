/*
 * Byte values are explicit; declaration order differs, e.g. KrediKarti is 1.
 */
namespace LorneRex.Database
{
    public enum TahsilatTipi : byte
    {
        Nakit = 0,
        Cek = 2,
        Senet = 4,
        KrediKarti = 1,
        Havale = 3,
        AcikHesap = 5,
        YemekCeki = 6,
        SmartCard = 7,
    }

}
