namespace LorneRex.Database.Tasarim
{
    /// <summary>
    /// Kind of a document or report; stored as a byte in documents, tills and layouts.
    /// </summary>
    public enum EvrakTipi : byte
    {
        Fis = 0,
        SatisFaturasi = 1,
        SatisIade = 2,
        AlisFaturasi = 3,
        AlisIade = 4,
        DepoGiris = 5,
        DepoSevk = 6,
        FireCikisFisi = 7,
        TahsilatMakbuzu = 8,
        TediyeMakbuzu = 9,
        CariBorcDekontu = 10,
        ALSATCR_FATURA = 11,
        KasaRaporu = 12,
        KasiyerRaporu = 13,
        DinamikRapor = 14,
    }
}
