$1 FUNCTION dbo.fn_EldekiMiktar(@stokKod varchar(25))
RETURNS float
AS
BEGIN
    -- Quantity of a product in all stores together; a transfer between stores changes nothing.
    RETURN (SELECT ISNULL(SUM(CASE
                WHEN u.evr_belge_tur IN (3, 4, 6) THEN h.har_miktar
                WHEN u.evr_belge_tur IN (1, 2, 5, 10, 11) THEN -h.har_miktar
                ELSE 0 END), 0)
            FROM EVRAK_HAREKET_BILGI h
            INNER JOIN EVRAK_UST_BILGI u ON u.evr_RECno = h.har_evrak_rec_id
            WHERE h.har_stok_kodu = @stokKod)
END
