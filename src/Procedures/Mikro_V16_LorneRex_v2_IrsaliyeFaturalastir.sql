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
END
