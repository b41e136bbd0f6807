/*
 * Six is skipped; after IsCale=7 values auto-increment, so CasSw is 8 and Seles 16.
 */
namespace LorneRex.Database
{
    public enum Teraziler:byte
    {
        Genel=0,
        TTB15=1,Cas=2,Densi=3,
        SnowRex=4,
        CasPD2=5,
        IsCale=7,
        CasSw,
        CasErJr,
        DIGI,
        TEM,
        AClassTS6,
        CasED15,
        Esit21,
        AClasPS1,
        Seles
    }
}
