/*
 * Byte-backed integrator choices with explicit values zero through three.
 */
namespace LorneRex.Database.EBelgeYonetim
{
    public enum EntegratorFirma:byte
    {
        Mikro=0,
        Uyumsoft=1,
        Veriban=2,
        HizliSistem=3,
    }
}
