$1 FUNCTION dbo.fn_SadakatKartPuan(@kartNo varchar(100), @oran float)
RETURNS float
AS
BEGIN
    -- Points of a loyalty card: the rate (per cent) of the totals of the documents that carry the
    -- card, within the card's point period.
    RETURN (SELECT ISNULL(SUM(u.evr_yekun), 0) * @oran / 100
            FROM EVRAK_UST_BILGI u
            INNER JOIN MUSTERI_SADAKAT_KARTLARI k ON k.msk_kart_no = u.evr_sadakat_kart_no
            WHERE u.evr_sadakat_kart_no = @kartNo
              AND u.evr_evrak_tarih >= k.msk_puan_hesap_baslangic_tarih AND u.evr_evrak_tarih <= k.msk_puan_hesap_btis_tarih)
END
