$1 FUNCTION dbo.fn_DepoMiktar(@stokKod varchar(25), @depoNo float, @tarih datetime)
RETURNS float
AS
BEGIN
    -- Quantity of a product in one store up to a date: purchases, sales returns and depot
    -- receipts come in; sales, purchase returns and waste go out; a transfer leaves its exit
    -- store and enters its store.
    RETURN (SELECT ISNULL(SUM(CASE
                WHEN u.evr_belge_tur IN (3, 4, 6) AND CAST(u.evr_magaza_kod AS float) = @depoNo THEN h.har_miktar
                WHEN u.evr_belge_tur IN (1, 2, 5, 10, 11) AND CAST(u.evr_magaza_kod AS float) = @depoNo THEN -h.har_miktar
                WHEN u.evr_belge_tur = 7 AND CAST(u.evr_magaza_kod AS float) = @depoNo THEN h.har_miktar
                WHEN u.evr_belge_tur = 7 AND CAST(u.evr_cikis_magaza_kod AS float) = @depoNo THEN -h.har_miktar
                ELSE 0 END), 0)
            FROM EVRAK_HAREKET_BILGI h
            INNER JOIN EVRAK_UST_BILGI u ON u.evr_RECno = h.har_evrak_rec_id
            WHERE h.har_stok_kodu = @stokKod AND u.evr_evrak_tarih <= @tarih)
END
