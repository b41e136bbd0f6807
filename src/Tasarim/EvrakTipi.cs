namespace LorneRex.Database.Tasarim
{
    /// <summary>
    /// Kind of a document or report; stored as a byte in documents, tills and layouts. The
    /// receipt and invoice values are the layout types 1-3; the receipts of accounts share their
    /// values with EvrakTuru.
    /// </summary>
    public enum EvrakTipi : byte
    {
        CariBorcDekontu = 0,
        Fis = 1,
        SatisFaturasi = 2,
        SatisIade = 3,
        AlisFaturasi = 4,
        AlisIade = 5,
        DepoGiris = 6,
        DepoSevk = 7,
        TahsilatMakbuzu = 8,
        TediyeMakbuzu = 9,
        FireCikisFisi = 10,
        ALSATCR_FATURA = 11,
        KasaRaporu = 12,
        KasiyerRaporu = 13,
        DinamikRapor = 14,
    }
}
