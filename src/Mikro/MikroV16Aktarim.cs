using LorneRex.Database.MikroV15;

namespace LorneRex.Database.Mikro.MikroV16
{
    /// <summary>
    /// Version 16 of the back office keeps the tables and columns this program uses as version 15
    /// does, so the connector is the same; a difference goes in an override here.
    /// </summary>
    public class MikroV16Aktarim : MikroV15Aktarim
    {
    }
}
