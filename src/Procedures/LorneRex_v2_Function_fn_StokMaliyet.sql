$1 FUNCTION dbo.fn_StokMaliyet(@stokKod varchar(25), @barkod varchar(25), @depoNo float, @tarih datetime, @kdvDahil bit)
RETURNS float
AS
BEGIN
    -- Weighted average price of the purchases and depot receipts of a product (by code, or by
    -- barcode when no code is given) in one store up to a date; with VAT when @kdvDahil is 1.
    RETURN (SELECT ISNULL(SUM(h.har_fiyat * h.har_miktar * (CASE WHEN @kdvDahil = 1 THEN 1 + h.har_kdv_oran / 100 ELSE 1 END)) / NULLIF(SUM(h.har_miktar), 0), 0)
            FROM EVRAK_HAREKET_BILGI h
            INNER JOIN EVRAK_UST_BILGI u ON u.evr_RECno = h.har_evrak_rec_id
            WHERE u.evr_belge_tur IN (4, 6) AND CAST(u.evr_magaza_kod AS float) = @depoNo AND u.evr_evrak_tarih <= @tarih
              AND ((@stokKod <> '' AND h.har_stok_kodu = @stokKod) OR (@stokKod = '' AND h.har_barkod = @barkod)))
END
