$1 PROCEDURE dbo.LorneRex_v2_IrsaliyeFaturalastir
    @evrak_seri varchar(20),
    @evrak_sira int,
    @guidListe dbo.StringList READONLY
AS
BEGIN
    -- The dispatch notes' lines, given by the GUIDs of their stock movements, go onto the
    -- invoice of this series and number.
    UPDATE STOK_HAREKETLERI SET sth_fat_seri = @evrak_seri, sth_fat_sira = @evrak_sira
    WHERE sth_Guid IN (SELECT Item FROM @guidListe)

    -- The invoice's account row carries the linked lines' amounts: the subtotal after line
    -- discounts, each line's VAT in the cha_vergi column its VAT pointer names, and the total.
    UPDATE CARI_HESAP_HAREKETLERI SET
        cha_aratoplam = (SELECT ISNULL(SUM(sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira),
        cha_vergi1 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 1),
        cha_vergi2 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 2),
        cha_vergi3 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 3),
        cha_vergi4 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 4),
        cha_vergi5 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 5),
        cha_vergi6 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 6),
        cha_vergi7 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 7),
        cha_vergi8 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 8),
        cha_vergi9 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 9),
        cha_vergi10 = (SELECT ISNULL(SUM((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5) * dbo.fn_VergiYuzde(sth_vergi_pntr) / 100), 0) FROM STOK_HAREKETLERI WHERE sth_fat_seri = @evrak_seri AND sth_fat_sira = @evrak_sira AND sth_vergi_pntr = 10)
    WHERE cha_evrakno_seri = @evrak_seri AND cha_evrakno_sira = @evrak_sira AND cha_evrak_tip = 63
    UPDATE CARI_HESAP_HAREKETLERI SET cha_meblag = cha_aratoplam + cha_vergi1 + cha_vergi2 + cha_vergi3 + cha_vergi4 + cha_vergi5
        + cha_vergi6 + cha_vergi7 + cha_vergi8 + cha_vergi9 + cha_vergi10
    WHERE cha_evrakno_seri = @evrak_seri AND cha_evrakno_sira = @evrak_sira AND cha_evrak_tip = 63
END
