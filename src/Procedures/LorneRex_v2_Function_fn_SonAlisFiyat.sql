$1 FUNCTION dbo.fn_SonAlisFiyat(@stokKod varchar(50), @kdvDahil bit)
RETURNS float
AS
BEGIN
    -- Price of the latest purchase invoice line of a product; with VAT when @kdvDahil is 1.
    RETURN (SELECT ISNULL((SELECT TOP 1 h.har_fiyat * (CASE WHEN @kdvDahil = 1 THEN 1 + h.har_kdv_oran / 100 ELSE 1 END)
            FROM EVRAK_HAREKET_BILGI h
            INNER JOIN EVRAK_UST_BILGI u ON u.evr_RECno = h.har_evrak_rec_id
            WHERE u.evr_belge_tur = 4 AND h.har_stok_kodu = @stokKod
            ORDER BY u.evr_evrak_tarih DESC, h.har_RECno DESC), 0))
END
