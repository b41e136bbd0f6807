/*
 * Turns one stored sale document into a dispatch note in the back office, inside the caller's SQL
 * transaction. The sale lines are read from the program's own database through a short-lived
 * FSContext. MikroEvrakTipleri supplies the stock-movement codes for the chosen document kind, and
 * one DataTransfer holding every line goes to senkron.IrsaliyeEkle. A failure is logged and rolls
 * the transaction back instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Mikro.MikroV16;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Tools;

namespace LorneRex.Database.Model
{
    public partial class SatisAktarimYonetim
    {
        /// <summary>
        /// Writes the document to the back office as a dispatch note: its sale lines as stock
        /// movements under the document's stock movement codes, numbered with MaxSharSira, with no
        /// account movement (the invoice is made from the notes later, MikroIrsaliyeFaturalastir).
        /// Prices follow SatisFaturasiEkle: wholesale lines go out net of VAT. A document without
        /// sale lines closes the connection, so the caller leaves it pending.
        /// </summary>
        private void IrsaliyeKayit(mdlEvrakUstBilgi evrBilgi, string evrakSeri, mdlMagaza mgz, mdlCari cari, SqlTransaction trans)
        {
            try
            {
                List<mdlEvrakHareketBilgi> liste;
                using (FSContext entity = new FSContext())
                {
                    // Only sale lines are read, in RECno order, so the zero-based Satir given to
                    // each line below follows the order in which the lines were stored. The
                    // context is disposed before any back-office write starts.
                    liste = entity.EvrakHareketBilgileri.Where(hrkbilgi => hrkbilgi.evrak_rec_id == evrBilgi.RECno && hrkbilgi.satir_tip == SatirTip.Satis).OrderBy(hrkbilgi => hrkbilgi.RECno).ToList();
                }

                if (liste.Count == 0)
                {
                    // Nothing is rolled back here: the transaction is left as it is and only its
                    // connection is closed. The ?. covers a transaction whose connection is
                    // already gone.
                    trans.Connection?.Close();
                    return;
                }

                // A customer kind of 0 means unset and falls back to the store's kind; any other
                // value is cast. Example: a customer kind of 0 with a Toptan store gives Toptan.
                MagazaEvrakCinsi cinsi = cari.stok_satim_cinsi == 0 ? mgz.magaza_evrak_cinsi : (MagazaEvrakCinsi)cari.stok_satim_cinsi;
                // All back-office versions share the codes; the connector in use tells which one runs.
                MikroEvrakTipleri(evrBilgi.belge_tur, true, cinsi, senkron is MikroV16Aktarim ? AktarimTipi.Mikro16 : AktarimTipi.Mikro15);
                // This is read after the MikroEvrakTipleri call above, which fills the table for
                // this document's kind. The four values are used in order as Tip, Cins, NormalIade
                // and EvrakTipi.
                int[] stok = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket];
                // Wholesale also turns KdvDahil off, to match the net prices sent on each line.
                bool toptan = cinsi == MagazaEvrakCinsi.Toptan;

                // Sira is the next number that MaxSharSira gives for these codes, series, firm and
                // branch. For a wholesale price, fiyat 118 with kdv_oran 18 gives 118 / 1.18 =
                // 100. BelgeNo takes the e-document number when there is one and otherwise joins
                // series and sequence.
                DataTransfer irsaliye = new DataTransfer
                {
                    Tip = stok[0],
                    Cins = stok[1],
                    NormalIade = stok[2],
                    EvrakTipi = stok[3],
                    Seri = evrakSeri,
                    Sira = senkron.MaxSharSira((byte)stok[0], (byte)stok[2], (byte)stok[3], evrakSeri, mgz.firma_no.ToString(), mgz.sube_no.ToString()),
                    Tarih = evrBilgi.evrak_tarih,
                    BelgeNo = !string.IsNullOrWhiteSpace(evrBilgi.ebelge_seri_sira) ? evrBilgi.ebelge_seri_sira : (evrBilgi.belge_no_seri + evrBilgi.belge_no_sira),
                    CariKod = cari.kodu,
                    PlasiyerKod = evrBilgi.plasiyer_no,
                    SorumlulukMerkez = "",
                    ProjeKodu = evrBilgi.proje_kodu == null ? "" : evrBilgi.proje_kodu,
                    KdvDahil = !toptan && evrBilgi.kdv_dahil,
                    Satirlar = liste.Select((item, satir) => new IrsaliyeDetails
                    {
                        GuidNo = Guid.NewGuid().ToString(),
                        ID = item.RECno,
                        Satir = satir,
                        StokKodu = item.stok_kodu,
                        Barkod = item.barkod,
                        Miktar = item.miktar.ToDecimal(),
                        Miktar2 = item.miktar2.ToDecimal(),
                        Fiyat = toptan ? (item.fiyat / ((item.kdv_oran + 100) / 100.0)).ToDecimal() : item.fiyat.ToDecimal(),
                        HareketTipi = evrBilgi.belge_tur,
                        SatirIskontoOran = item.satir_indirim_oran1.ToDecimal(),
                        SatirIskontoTutar = item.satir_iskonto_tutar1.ToDecimal(),
                        AraToplamIskontoOran = item.aratoplam_indirim_oran.ToDecimal(),
                        AraToplamIskontoTutar = item.aratoplam_iskonto_tutar.ToDecimal(),
                        AraToplamArttirimOran = item.aratoplam_arttirim_oran.ToDecimal(),
                        KdvOrani = item.kdv_oran.ToDecimal(),
                        DepoNo = mgz.kod
                    }).ToList()
                };

                // The write runs under the caller's transaction, and committing is left to the
                // caller.
                senkron.IrsaliyeEkle(irsaliye, mgz.firma_no.ToString(), mgz.sube_no.ToString(), trans);
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);

                // SqlTransaction.Connection is null once the transaction has been committed or
                // rolled back, so Rollback is tried only on one that is still open. The exception
                // is not rethrown.
                if (trans.Connection != null)
                {
                    trans.Rollback();
                }
            }
        }
    }
}
