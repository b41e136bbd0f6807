/*
 * Copies store documents that have not yet reached the back office from the local FSContext
 * database into the back-office database, through an ISynchronizer chosen by AktarimTipi. Most
 * public entry points follow the same pattern: pick the synchronizer, load documents whose
 * arkaofis_aktarildimi flag is false in RECno order, open one SqlTransaction per document, write
 * rows through a helper, commit, then set the flag and save. The helpers share instance state.
 * senkron must be set before they run, and ArkaOfisEvrakTipleri must be filled by
 * MikroEvrakTipleri before any helper reads its back-office type codes. When a helper fails, it
 * logs the error and rolls back or closes the transaction. The caller sees trans.Connection become
 * null, skips the commit and leaves the flag false, so the document is picked up again on the next
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Tasarim;
using System.Windows.Forms;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Mikro.MikroV16;
using LorneRex.Database.MikroV15;
using System.Data.SqlClient;
using System.Data;
using LorneRex.Database.Model.Sablon_Yetkileri;
using LorneRex.Database.Model.Cari;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Sayim;


namespace LorneRex.Database.Model
{
    public partial class SatisAktarimYonetim
    {
        /// <summary>
        /// Transfers sales invoices, purchase invoices, receipts and both kinds of return.
        /// sabitEvrakSerisi, when not null, replaces the till-based series for every document.
        /// workDataEvrakTip is a comma-separated list of belge_tur byte values, and documents of
        /// those types go through WorkDataAktar instead of the invoice path. Each document gets its
        /// own transaction, commit and flag update, so an earlier document stays transferred even
        /// if a later one fails.
        /// </summary>
        public void SatisAktar(AktarimTipi programTipi, string sabitEvrakSerisi, string workDataEvrakTip)
        {
            using (FSContext entity = new FSContext())
            {
                switch (programTipi)
                {
                    // FastShell ends the call with nothing transferred. An AktarimTipi not listed
                    // here leaves senkron as an earlier call on this instance set it, because
                    // senkron is a field and not a local.
                    case AktarimTipi.FastShell: return; break;
                    case AktarimTipi.Mikro14:
                    case AktarimTipi.Mikro15:
                        senkron = new MikroV15Aktarim();
                        break;
                    case AktarimTipi.Mikro16:
                        senkron = new MikroV16Aktarim();
                        break;
                }

                // senkron is null only when no entry point on this instance has set it yet. In
                // that case the method returns without touching any document.
                if (senkron != null)
                {
                    // The setter stores this value in kdvoran. The myeKdv_oranlari getter ignores
                    // kdvoran and runs its own database query on every read, so VAT positions are
                    // never taken from senkron.KdvSira.
                    myeKdv_oranlari = senkron.KdvSira;

                    // workDataEvrakTip must not be null, because Split is called on it directly.
                    // After trimming, "1, 3" gives the entries "1" and "3", and they are later
                    // matched against the belge_tur byte written as text. An empty string gives
                    // one empty entry, which matches no document type.
                    var workTipler = workDataEvrakTip.Split(',');
                    for (int i = 0; i < workTipler.Length; i++)
                        workTipler[i] = workTipler[i].Trim();
                    //
                    EvrakTipi[] aktarimYapilacakEvraklar = { EvrakTipi.SatisFaturasi, EvrakTipi.AlisFaturasi, EvrakTipi.Fis, EvrakTipi.SatisIade, EvrakTipi.AlisIade };

                    // Only unposted documents of the five listed types are taken, and each must
                    // have a non-empty store code and a customer code. Ordering by RECno sends
                    // documents in the order they were recorded. The list is read in full before
                    // the loop, so flags saved during the loop do not change which documents are
                    // processed in this call.
                    List<mdlEvrakUstBilgi> evraklar = entity.EvrakUstBilgileri.Where(evrak => evrak.arkaofis_aktarildimi == false && aktarimYapilacakEvraklar.Contains((EvrakTipi)evrak.belge_tur) && evrak.magaza_kod != "" && evrak.magaza_kod != null && evrak.cari_kod != null).OrderBy(evrak => evrak.RECno).ToList();
                    if (evraklar.Count > 0)
                    {
                        foreach (mdlEvrakUstBilgi evrBilgi in evraklar)
                        {
                            // Sums the document's payment rows per payment type, joining only
                            // payment definitions of the document's own store. For example, cash
                            // rows of 30 and 20 plus a card row of 50 give two entries, Nakit 50
                            // and Kredi 50. The list feeds odemeTektip, which decides the
                            // open-account flag and whether collections are written.
                            var odemeTipi = (from odmbilgi in entity.EvrakOdemeBilgileri
                                             join odmTip in entity.Odemeler on odmbilgi.odeme_kod equals odmTip.kod
                                             where odmbilgi.evrak_rec_id == evrBilgi.RECno && evrBilgi.magaza_kod == odmTip.magazano
                                             select new { odmbilgi, odmTip }).GroupBy(x => x.odmTip.tip, x => x.odmbilgi).Select(grup => new Odemeler { odemeTip = grup.Key, odemeTutar = grup.Sum(x => x.tutar) }).ToList();


                            var magaza = entity.Magazalar.Where(x => x.kod == evrBilgi.magaza_kod).FirstOrDefault();
                            // This throws when the store is not found, which stops the whole loop
                            // for all remaining documents. A document whose cash register is not
                            // found (such as a purchase invoice without a till) takes the store's
                            // document type.
                            MagazaEvrakGonderimTipi? cariTip = cariTipineGoreMagazaEvrakGonderimTipiGetir(entity, magaza, evrBilgi.kasa_no, evrBilgi.cari_kod);

                            // The transaction is opened further down, after the customer check, so
                            // a skipped document never holds a connection.
                            SqlTransaction trans = null;
                            var cari = entity.Cariler.Where(x => x.kodu == evrBilgi.cari_kod).FirstOrDefault();

                            // A document whose customer code has no customer record is skipped
                            // without touching its flag, so it is tried again on every run until
                            // the customer exists.
                            if (cari == null)
                                continue;

                            var kasa = entity.Kasalar.Where(x => x.no == evrBilgi.kasa_no).FirstOrDefault();

                            
                            // Series rule: the fixed series wins when given. Otherwise receipts,
                            // sales invoices and sales returns take the matching series field of
                            // their till. Purchase invoices and purchase returns keep the empty
                            // string.
                            string seri = "";
                            if (sabitEvrakSerisi != null)
                            {
                                seri = sabitEvrakSerisi;
                            }
                            else
                            {
                                switch (evrBilgi.belge_tur)
                                {
                                    case EvrakTipi.Fis:
                                        seri = entity.Kasalar.Where(x => x.no == evrBilgi.kasa_no).Select(x => x.fis_seri).FirstOrDefault().ToString();
                                        break;
                                    case EvrakTipi.SatisFaturasi:
                                        seri = entity.Kasalar.Where(x => x.no == evrBilgi.kasa_no).Select(x => x.fatura_seri).FirstOrDefault().ToString();
                                        break;
                                    case EvrakTipi.SatisIade:
                                        seri = entity.Kasalar.Where(x => x.no == evrBilgi.kasa_no).Select(x => x.iade_seri).FirstOrDefault().ToString();
                                        break;
                                }
                            }                             


                            // The byte value of belge_tur decides the connection. For example, a
                            // type whose byte is 3 goes to the WorkData transaction only if "3"
                            // was in workDataEvrakTip. The same test is repeated inside the switch
                            // to choose WorkDataAktar.
                            if (workTipler.Contains(((byte)evrBilgi.belge_tur).ToString()))
                                trans = DbEntegreHelper.GetLayer.WorkDataOpenTransaction(IsolationLevel.ReadCommitted);
                            else
                                trans = DbEntegreHelper.GetLayer.OpenTransaction(IsolationLevel.ReadCommitted);


                            // SatisFaturasiEkle lowers evrBilgi.toplam by the VAT total on
                            // wholesale documents. The old value is kept so it can be restored
                            // when the transfer does not complete. On success the lowered total is
                            // saved together with the flag.
                            var toplamOnce = evrBilgi.toplam;
                            // A cariTip other than Fatura or Irsaliye writes nothing. The empty
                            // transaction is still committed below and the document is marked as
                            // transferred.
                            switch (cariTip)
                            {

                                case MagazaEvrakGonderimTipi.Fatura:
                                    // On the invoice path the payment mix sets the acik argument.
                                    // Only open-account payments give true, and only cash or only
                                    // smart card gives false. Any other mix gives true and may
                                    // also write collections. odemeTektip returns true for an
                                    // empty list, so a document with no payment rows matches the
                                    // first test and is sent as open account.
                                    if (workTipler.Contains(((byte)evrBilgi.belge_tur).ToString()))
                                    {                                        
                                        WorkDataAktar(programTipi, seri, evrBilgi, magaza, cari, true, magaza.firma_no.ToString(), magaza.sube_no.ToString(), trans);
                                    }
                                    else if (odemeTektip(odemeTipi, OdemeTip.AcikHesap))
                                    {
                                        // acik true makes MikroEvrakTipleri put 0 into positions 4
                                        // and 5 of the customer-movement codes. acik false puts 4
                                        // and 1 there for sales and returns.
                                        SatisFaturasiEkle(programTipi, seri, evrBilgi, magaza, cari, true, magaza.firma_no.ToString(), magaza.sube_no.ToString(), trans);
                                    }
                                    else if (odemeTektip(odemeTipi, OdemeTip.Nakit))
                                    {
                                        SatisFaturasiEkle(programTipi, seri, evrBilgi, magaza, cari, false, magaza.firma_no.ToString(), magaza.sube_no.ToString(), trans);
                                    }
                                    else if (odemeTektip(odemeTipi, OdemeTip.SmartCard))
                                    {
                                        SatisFaturasiEkle(programTipi, seri, evrBilgi, magaza, cari, false, magaza.firma_no.ToString(), magaza.sube_no.ToString(), trans);  
                                    }
                                    else
                                    {

                                        // Mixed payments: the invoice is written as open account,
                                        // and the individual payments can be added as collection
                                        // rows in the same transaction.
                                        SatisFaturasiEkle(programTipi, seri, evrBilgi, magaza, cari, true, magaza.firma_no.ToString(), magaza.sube_no.ToString(), trans);
                                        // bool.Parse throws unless the setting reads "true" or
                                        // "false", ignoring case and surrounding whitespace. An
                                        // exception here is outside the try below and leaves
                                        // SatisAktar, so the remaining documents wait for the next
                                        // run.
                                        bool tahsilJeneOlussanuApp = bool.Parse(AyarHelper.yonetimAyarGetir(AyarYonetim.db_MikrodaTahsilatOlussun, ErisimTipi.Yonetim));
                                        if (tahsilJeneOlussanuApp)
                                            TahsilatKayit(evrBilgi, seri, magaza, cari, trans);

                                    }
                                    break;

                                // On the delivery-note path, a document whose type is listed for
                                // WorkData is sent there first. It is then also written by
                                // IrsaliyeKayit on the same transaction.
                                case MagazaEvrakGonderimTipi.Irsaliye:
                                    if (workTipler.Contains(((byte)evrBilgi.belge_tur).ToString()))
                                    {                                       
                                        WorkDataAktar(programTipi, seri, evrBilgi, magaza, cari, true, magaza.firma_no.ToString(), magaza.sube_no.ToString(), trans);
                                    }
                                    IrsaliyeKayit(evrBilgi, seri, magaza, cari, trans);
                                    
                                        // Collections are written unless every payment is smart
                                        // card. An empty payment list also counts as all smart
                                        // card, so no collections are written for it.
                                        if (!odemeTektip(odemeTipi, OdemeTip.SmartCard))
                                        {
                                            bool tahsilJeneOlussanuApp = bool.Parse(AyarHelper.yonetimAyarGetir(AyarYonetim.db_MikrodaTahsilatOlussun, ErisimTipi.Yonetim));
                                            if (tahsilJeneOlussanuApp)
                                                TahsilatKayit(evrBilgi, seri, magaza, cari, trans);

                                        }

                                    break;
                            }
                            // The commit is attempted only while the transaction still has a
                            // connection. The helpers roll back or close the connection when they
                            // fail, and either makes trans.Connection null.
                            try
                            {
                                if (trans.Connection != null)
                                {
                                    trans.Commit();
                                    // The flag is set only after the back-office commit has
                                    // succeeded. A failure in SaveChanges lands in the catches
                                    // below, which reset the flag and save again.
                                    evrBilgi.arkaofis_aktarildimi = true;
                                    entity.SaveChanges();


                                }
                                else
                                {
                                    // The transaction was abandoned by a helper, so the lowered
                                    // total is put back in memory. The flag stays false, so the
                                    // document is retried next run.
                                    evrBilgi.toplam = toplamOnce;
                                }
                            }
                            catch (SqlException ex)
                            {
                                // Commit or SaveChanges failed. The total and flag are reset and
                                // saved locally, and the back-office work is undone only if the
                                // transaction is still open.
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.toplam = toplamOnce;
                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                {
                                    trans.Rollback();
                                }
                            }
                            catch (Exception ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.toplam = toplamOnce;
                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                {
                                    trans.Rollback();
                                }
                            }
                        }
                    }

                }

            }
        }


        /// <summary>
        /// Equals is an ordinal, case-sensitive comparison. cariKod is non-null for every document
        /// SatisAktar loads, because its query requires cari_kod.
        /// </summary>
        private MagazaEvrakGonderimTipi cariTipineGoreMagazaEvrakGonderimTipiGetir(FSContext ctx, mdlMagaza magaza, string kasaNo, string cariKod)
        {
            // The till is looked up by number across all stores, not only the document's own
            // store.
            var kasa = ctx.Kasalar.Where(x => x.no == kasaNo).FirstOrDefault();
            // A document for the register's own default customer uses the store's default
            // customer document type, and any other customer, or a register that is not found,
            // uses the store's document type.
            return (kasa != null && cariKod.Equals(kasa.cari_kodu)) ? magaza.varsayilan_cari_evrak_tipi : magaza.evrak_tipi;
        }

        /// <summary>
        /// Writes one back-office collection row per payment of the document, except open-account
        /// payments, which are dropped before writing, and smart-card payments, which are collected
        /// but not sent. All rows share one series and one number (evrakSira) and differ by a line
        /// counter that starts at 0. Every write uses the caller's transaction. Payment rows are
        /// read through a separate FSContext that is disposed before anything is written.
        /// </summary>
        private void TahsilatKayit(mdlEvrakUstBilgi bilgi, string evrakSeri, mdlMagaza mgz, mdlCari cari, SqlTransaction trans)
        {
            try
            {
                var tahsilatList = new List<TahsilatFields>();
                using (FSContext entity = new FSContext())
                {
                    // One row per payment, not grouped, joined only to payment definitions of the
                    // document's store. A payment code with no definition for that store produces
                    // no collection row.
                    var odemeler = (from odeme in entity.EvrakOdemeBilgileri
                                    join odemetip in entity.Odemeler on odeme.odeme_kod equals odemetip.kod
                                    where odeme.evrak_rec_id == bilgi.RECno && bilgi.magaza_kod == odemetip.magazano
                                    select new { odeme, odemetip }).ToList();

                    string evrakBelgeNoSeri = "";
                    if (bilgi.belge_no_seri != null)
                    {
                        evrakBelgeNoSeri = bilgi.belge_no_seri;
                    }

                    foreach (var od in odemeler)
                    {

                        // A TahsilatFields holds one payment ready for writing. Bank and account
                        // both come from the payment definition's backoffice_kod.
                        TahsilatFields odm = new TahsilatFields();

                        odm.Banka = od.odemetip.backoffice_kod;
                        odm.CardNo = string.Empty;
                        odm.CekNo = string.Empty;
                        // Only four payment types are mapped. Any other OdemeTip leaves
                        // DocumentType at its default value.
                        switch (od.odemetip.tip)
                        {
                            case OdemeTip.Nakit:
                                odm.DocumentType = TahsilatTipi.Nakit;
                                break;
                            case OdemeTip.Kredi:
                                odm.DocumentType = TahsilatTipi.KrediKarti;
                                break;
                            case OdemeTip.AcikHesap:
                                odm.DocumentType = TahsilatTipi.AcikHesap;
                                break;
                            case OdemeTip.SmartCard:
                                odm.DocumentType = TahsilatTipi.SmartCard;
                                break;
                        }
                        odm.HesapKodu = od.odemetip.backoffice_kod;
                        odm.KesideYeri = string.Empty;
                        odm.Sube = string.Empty;
                        // TaslakTipi is fixed at 1 for every row.
                        odm.TaslakTipi = 1;
                        // ToDecimal converts the stored payment amount, for example 49.9 becomes
                        // 49.9m.
                        odm.Toplam = od.odeme.tutar.ToDecimal();
                        // This Vade, the current time, is the value later sent as Tahsilat.Vade.
                        // The local vade set in the switch below is not what is written.
                        odm.Vade = DateTime.Now;
                        odm.GUIDNO = Guid.NewGuid().ToString();

                        // Open-account rows are left out because open account is carried by the
                        // invoice's customer movement and not by a collection.
                        if (odm.DocumentType != TahsilatTipi.AcikHesap)
                            tahsilatList.Add(odm);
                    }
                }




                // Insert Statements
                byte tahsilatTuru = 1;
                // tahsilatTuru is passed only to MaxCharSira, so it picks the number range: 1 by
                // default, 64 for sales returns and payment slips, 100 for customer debit notes.
                if (bilgi.belge_tur == LorneRex.Database.Tasarim.EvrakTipi.SatisIade || bilgi.belge_tur == LorneRex.Database.Tasarim.EvrakTipi.TediyeMakbuzu)
                    tahsilatTuru = 64;
                else if (bilgi.belge_tur == EvrakTipi.CariBorcDekontu)
                {
                    tahsilatTuru = 100; //Fast belgelerini GBK yapıyorum...
                }

                // The number is taken once before the loop, so every row of this document shares
                // evrakSira. Only Satir changes between rows.
                int evrakSira = senkron.MaxCharSira(evrakSeri, tahsilatTuru, bilgi.firma_no.ToString(), bilgi.sube_no.ToString());
                string banka = string.Empty;
                string subeAdi = string.Empty;
                string hesapNo = string.Empty;
                string kesideYeri = string.Empty;
                // satirSira grows only when a row is actually sent, so skipping smart-card rows
                // leaves no gap in the line numbers.
                int satirSira = 0;
                EvrakTipi evrakTipi = bilgi.belge_tur;

                foreach (var tahsilat in tahsilatList)
                {
                    var karNo = tahsilat.CardNo;
                    var gunTaslak = tahsilat.TaslakTipi;
                    var bankaAdi = tahsilat.Banka;
                    var subeeAdi = tahsilat.Sube;
                    var vade = tahsilat.Vade;
                    var kesideyeri = tahsilat.KesideYeri;
                    var cekNo = tahsilat.CekNo;
                    var hesapKodu = tahsilat.HesapKodu;
                    var toplam = tahsilat.Toplam;

                    // The switch sets the account code and the reference number written to
                    // ReferansNo. banka is the payment's HesapKodu for every listed type.
                    switch (tahsilat.DocumentType)
                    {
                        case TahsilatTipi.Nakit:
                            {
                                // For cash on a sales return, and for card payments, the reference
                                // is the series followed by DateTime.Now.ToString() in the current
                                // culture. If the result is longer than 25 characters, only the
                                // first 25 are kept.
                                banka = tahsilat.HesapKodu;
                                if (bilgi.belge_tur == EvrakTipi.SatisIade)
                                {
                                    hesapNo = evrakSeri + DateTime.Now.ToString();
                                    hesapNo = hesapNo.Length > 25 ? hesapNo.Substring(0, 25) : hesapNo;
                                    // The one-second pause gives the next row a different clock
                                    // reading, so two rows of the same document get different
                                    // references. Each such row adds a second while the
                                    // transaction stays open.
                                    System.Threading.Thread.Sleep(1000);
                                }
                                else
                                    hesapNo = "";

                                vade = bilgi.evrak_tarih;
                                break;
                            }
                        case TahsilatTipi.Cek: banka = tahsilat.HesapKodu; hesapNo = string.Empty; break;
                        case TahsilatTipi.Senet: banka = tahsilat.HesapKodu; hesapNo = string.Empty; break;
                        case TahsilatTipi.KrediKarti:
                            {
                                banka = tahsilat.HesapKodu;
                                // Card rows use the same time-stamped reference as cash returns,
                                // cut to 25 characters, and then pause for one second.
                                hesapNo = evrakSeri + DateTime.Now.ToString();
                                hesapNo = hesapNo.Length > 25 ? hesapNo.Substring(0, 25) : hesapNo;
                                System.Threading.Thread.Sleep(1000);
                                vade = bilgi.evrak_tarih;
                                break;
                            }
                        case TahsilatTipi.Havale:
                            {
                                banka = tahsilat.HesapKodu;
                                hesapNo = string.Empty;
                                vade = bilgi.evrak_tarih;
                                break;
                            }
                        case TahsilatTipi.AcikHesap: banka = tahsilat.HesapKodu; hesapNo = string.Empty; vade = bilgi.evrak_tarih; break;
                        case TahsilatTipi.SmartCard: banka = tahsilat.HesapKodu; hesapNo = string.Empty; vade = bilgi.evrak_tarih; break;
                    }

                    // The local document type is cast by its numeric value to the back-office
                    // document type. Returns and payment slips are then sent as Tediye, and
                    // customer debit notes as CariBorc.
                    EvrakTuru evrakTuru = (EvrakTuru)bilgi.belge_tur;

                    if (bilgi.belge_tur == EvrakTipi.SatisIade || bilgi.belge_tur == EvrakTipi.TediyeMakbuzu)
                    {
                        evrakTuru = EvrakTuru.Tediye;
                    }
                    else if (bilgi.belge_tur == EvrakTipi.CariBorcDekontu)
                    {
                        evrakTuru = EvrakTuru.CariBorc;
                    }

                    // Smart-card payments are not written, and they do not use up a line number.
                    if (tahsilat.DocumentType != TahsilatTipi.SmartCard)
                    {
                        // BelgeNo joins the local series and number as text, for example series
                        // "A" and number 12 give "A12". A null project code is sent as an empty
                        // string.
                        senkron.TahsilatEkle(new Tahsilat
                        {
                            GuidNo = tahsilat.GUIDNO,
                            ArkaOfisKullanici = "1",
                            EvrakTur = evrakTuru,
                            TahsilatTip = tahsilat.DocumentType,
                            BelgeNo = bilgi.belge_no_seri + bilgi.belge_no_sira,
                            Tarih = bilgi.evrak_tarih,
                            Seri = evrakSeri,
                            Sira = evrakSira,
                            Satir = satirSira,
                            CariKodu = cari.kodu,
                            KasaHizmetKodu = banka,
                            Meblag = toplam,
                            ReferansNo = hesapNo,
                            SorumlulukMerkez = "",
                            Vade = tahsilat.Vade,
                            BankaAdi = tahsilat.Banka,
                            SubeAdi = tahsilat.Sube,
                            HesapNo = tahsilat.HesapKodu,
                            KesideYeri = tahsilat.KesideYeri,
                            KartNo = tahsilat.CardNo,
                            CekNo = tahsilat.CekNo,
                            DepoKod = mgz.kod,
                            PlasiyerKod = "",
                            ProjeKod = bilgi.proje_kodu == null ? "" : bilgi.proje_kodu
                        }, bilgi.firma_no.ToString(), bilgi.sube_no.ToString(), trans);


                        satirSira++;
                    }
                }


            }
            catch (Exception ex)
            {
                // Any failure here is logged and rolls the transaction back, so the caller skips
                // the commit.
                ExceptionHelpers.ErrorRegister(ex);
                if (trans.Connection != null)
                {
                    trans.Rollback();
                }
            }



        }
        /// <summary>
        /// Sends one counted row to the back office. Date, barcode, store, quantity and line number
        /// are copied from the local row, and the local document number is replaced by evrakSira,
        /// which the caller chose.
        /// </summary>
        private void SayimKayit(mdlSayim sayim, int evrakSira, SqlTransaction trans)
        {
            try
            {

                // A new mdlSayim is built rather than passing the tracked row, so the swapped
                // document number never reaches the local entity.
                senkron.SayimEkle(new mdlSayim{ tarih=sayim.tarih,barkod=sayim.barkod,evrakno=evrakSira,magaza=sayim.magaza,miktar=sayim.miktar,satirno=sayim.satirno  },trans);

          }
            catch (Exception ex)
            {
                // A failed row is logged and rolls back the whole count, so none of its rows are
                // marked as transferred.
                ExceptionHelpers.ErrorRegister(ex);
                if (trans.Connection != null)
                {
                    trans.Rollback();
                }
            }


        }

        /// <summary>
        /// Transfers warehouse-transfer documents as stock-movement lines only. No customer header
        /// is written. MikroEvrakTipleri is called once before the loop because the codes depend
        /// only on the document type. Each document gets its own transaction and its own next free
        /// number.
        /// </summary>
        public void DepoSevkAktar(AktarimTipi programTipi)
        {
            using (FSContext entity = new FSContext())
            {
                switch (programTipi)
                {
                    case AktarimTipi.FastShell: return; break;
                    case AktarimTipi.Mikro14:
                    case AktarimTipi.Mikro15:
                        senkron = new MikroV15Aktarim();
                        break;
                    case AktarimTipi.Mikro16:
                        senkron = new MikroV16Aktarim();
                        break;
                }

                if (senkron != null)
                {
                    myeKdv_oranlari = senkron.KdvSira;

                    // Unlike SatisAktar, this query does not require a store code, so documents
                    // with an empty receiving store are also sent.
                    EvrakTipi[] aktarimYapilacakEvraklar = { EvrakTipi.DepoSevk };
                    // For DepoSevk, MikroEvrakTipleri fills only the stock-movement entry, [2, 6,
                    // 0, 2]. The customer-movement entry is never read on this path.
                    MikroEvrakTipleri(EvrakTipi.DepoSevk, true, MagazaEvrakCinsi.Toptan, programTipi);

                    var evraklar = entity.EvrakUstBilgileri.Where(evrak => evrak.arkaofis_aktarildimi == false && aktarimYapilacakEvraklar.Contains((EvrakTipi)evrak.belge_tur) && evrak.cari_kod != null).OrderBy(evrak => evrak.RECno).ToList();

                    if (evraklar.Count > 0)
                    {
                        foreach (mdlEvrakUstBilgi evrBilgi in evraklar)
                        {
                            SqlTransaction trans = DbEntegreHelper.GetLayer.OpenTransaction(IsolationLevel.ReadCommitted);
                            // Positions 0, 2 and 3 of the stock-movement codes, here 2, 0 and 2,
                            // plus the document series pick the range. MaxSharSira then returns
                            // the number that every line of this document shares.
                            int evrakSira = senkron.MaxSharSira(ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][0].Parse<byte>(), ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][2].Parse<byte>(), ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][3].Parse<byte>(), evrBilgi.belge_no_seri, evrBilgi.firma_no.ToString(), evrBilgi.sube_no.ToString());
                            // Only lines of type Satis are sent, in RECno order. The belge_tur
                            // test always holds here, because the outer query loads only DepoSevk
                            // documents.
                            var hareketler = entity.EvrakHareketBilgileri.Where(hrkbilgi => hrkbilgi.evrak_rec_id == evrBilgi.RECno && evrBilgi.belge_tur == EvrakTipi.DepoSevk && hrkbilgi.satir_tip == SatirTip.Satis).OrderBy(hrkbilgi => hrkbilgi.RECno).ToList();

                            // Line numbers start at 0 for each document and go up by one per line
                            // sent.
                            int satir = 0;
                            foreach (mdlEvrakHareketBilgi hrkBilgi in hareketler)
                            {
                                // The document's store is the receiving warehouse and
                                // cikis_magaza_kod is the sending one. Yekun is rounded to 2
                                // decimals with the default to-even rule, so 12.345 becomes 12.34.
                                // VAT and all discounts are sent as zero. BelgeNo is the
                                // e-document number when one is set, otherwise series plus number.
                                senkron.SharEkle(new FaturaLines
                                {
                                    Tip = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][0],
                                    Cins = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][1],
                                    NormalIade = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][2],
                                    EvrakTipi = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][3],
                                    EvrakTarihi = evrBilgi.evrak_tarih,
                                    Seri = evrBilgi.belge_no_seri,
                                    Sira = evrakSira,
                                    Satir = satir,
                                    StokKod = hrkBilgi.stok_kodu,
                                    CariKod = evrBilgi.cari_kod,
                                    Miktar = hrkBilgi.miktar.ToDecimal(),
                                    Miktar2 = hrkBilgi.miktar2.ToDecimal(),
                                    GirisDepo = evrBilgi.magaza_kod,
                                    CikisDepo = evrBilgi.cikis_magaza_kod,
                                    Odeme = 0,
                                    Plasiyer = string.Empty,
                                    SorumlulukMerkez = "",
                                    Kullanici = string.Empty,
                                    Yekun = Decimal.Round((decimal)hrkBilgi.yekun, 2),
                                    Iskonto1 = decimal.Zero,
                                    Iskonto2 = decimal.Zero,
                                    Iskonto3 = decimal.Zero,
                                    Iskonto4 = decimal.Zero,
                                    Iskonto5 = decimal.Zero,
                                    Kdv = 0,
                                    Fiyat = hrkBilgi.fiyat.ToDecimal(),
                                    BelgeNo = !string.IsNullOrWhiteSpace(evrBilgi.ebelge_seri_sira) ? evrBilgi.ebelge_seri_sira : (evrBilgi.belge_no_seri + evrBilgi.belge_no_sira),
                                    FirmaNo = evrBilgi.firma_no.ToString(),
                                    SubeNo = evrBilgi.sube_no.ToString(),
                                    Barkod = hrkBilgi.barkod
                                }, trans);

                                satir++;
                            }

                            // The lines above are written outside this try. If SharEkle throws,
                            // the exception leaves DepoSevkAktar, the open transaction is not
                            // committed, and the remaining documents wait for the next run.
                            try
                            {
                                // The commit comes before the local flag, so a document is never
                                // marked as transferred while its back-office rows are
                                // uncommitted.
                                trans.Commit();
                                evrBilgi.arkaofis_aktarildimi = true;
                                entity.SaveChanges();
                            }
                            catch (SqlException ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                // Rollback runs only while the transaction is still live.
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                            catch (Exception ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Transfers waste-exit slips in the same way as DepoSevkAktar: stock-movement lines only,
        /// one transaction and one number per document. BelgeNo is taken from the document's
        /// description, and every line carries the expense code from the management setting.
        /// </summary>
        public void FireCikisFisiAktar(AktarimTipi programTipi)
        {
            using (FSContext entity = new FSContext())
            {
                switch (programTipi)
                {
                    case AktarimTipi.FastShell: return; break;
                    case AktarimTipi.Mikro14:
                    case AktarimTipi.Mikro15:
                        senkron = new MikroV15Aktarim();
                        break;
                    case AktarimTipi.Mikro16:
                        senkron = new MikroV16Aktarim();
                        break;
                }

                if (senkron != null)
                {
                    myeKdv_oranlari = senkron.KdvSira;

                    EvrakTipi[] aktarimYapilacakEvraklar = { EvrakTipi.FireCikisFisi };
                    // For FireCikisFisi, only the stock-movement entry is filled, with [1, 4, 0,
                    // 0].
                    MikroEvrakTipleri(EvrakTipi.FireCikisFisi, true, MagazaEvrakCinsi.Toptan, programTipi);

                    // As with transfers, no store-code condition is applied. Only the customer
                    // code must be present.
                    var evraklar = entity.EvrakUstBilgileri.Where(evrak => evrak.arkaofis_aktarildimi == false && aktarimYapilacakEvraklar.Contains((EvrakTipi)evrak.belge_tur) && evrak.cari_kod != null).OrderBy(evrak => evrak.RECno).ToList();

                    if (evraklar.Count > 0)
                    {
                        foreach (mdlEvrakUstBilgi evrBilgi in evraklar)
                        {
                            SqlTransaction trans = DbEntegreHelper.GetLayer.OpenTransaction(IsolationLevel.ReadCommitted);
                            // The number range comes from positions 0, 2 and 3 of the codes, here
                            // 1, 0 and 0, within the document's series.
                            int evrakSira = senkron.MaxSharSira(ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][0].Parse<byte>(), ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][2].Parse<byte>(), ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][3].Parse<byte>(), evrBilgi.belge_no_seri, evrBilgi.firma_no.ToString(), evrBilgi.sube_no.ToString());
                            var hareketler = entity.EvrakHareketBilgileri.Where(hrkbilgi => hrkbilgi.evrak_rec_id == evrBilgi.RECno && evrBilgi.belge_tur == EvrakTipi.FireCikisFisi && hrkbilgi.satir_tip == SatirTip.Satis).OrderBy(hrkbilgi => hrkbilgi.RECno).ToList();

                            int satir = 0;
                            foreach (mdlEvrakHareketBilgi hrkBilgi in hareketler)
                            {
                                // GiderKodu is read from the settings again for every line, so a
                                // setting changed during a run can differ between lines of one
                                // document. BelgeNo is aciklama, which may be null.
                                senkron.SharEkle(new FaturaLines
                                {
                                    Tip = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][0],
                                    Cins = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][1],
                                    NormalIade = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][2],
                                    EvrakTipi = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][3],
                                    EvrakTarihi = evrBilgi.evrak_tarih,
                                    Seri = evrBilgi.belge_no_seri,
                                    Sira = evrakSira,
                                    Satir = satir,
                                    StokKod = hrkBilgi.stok_kodu,
                                    CariKod = evrBilgi.cari_kod,
                                    Miktar = hrkBilgi.miktar.ToDecimal(),
                                    Miktar2 = hrkBilgi.miktar2.ToDecimal(),
                                    GirisDepo = evrBilgi.magaza_kod,
                                    CikisDepo = evrBilgi.cikis_magaza_kod,
                                    Odeme = 0,
                                    Plasiyer = string.Empty,
                                    SorumlulukMerkez = "",
                                    Kullanici = string.Empty,
                                    Yekun = Decimal.Round((decimal)hrkBilgi.yekun, 2),
                                    Iskonto1 = decimal.Zero,
                                    Iskonto2 = decimal.Zero,
                                    Iskonto3 = decimal.Zero,
                                    Iskonto4 = decimal.Zero,
                                    Iskonto5 = decimal.Zero,
                                    Kdv = 0,
                                    Fiyat = hrkBilgi.fiyat.ToDecimal(),
                                    BelgeNo = evrBilgi.aciklama,
                                    FirmaNo = evrBilgi.firma_no.ToString(),
                                    SubeNo = evrBilgi.sube_no.ToString(),
                                    Barkod = hrkBilgi.barkod,
                                    GiderKodu = AyarHelper.yonetimAyarGetir(AyarYonetim.db_FireCikisFisiAktarimGiderKodu, ErisimTipi.Yonetim)
                                }, trans);

                                satir++;
                            }

                            // As in DepoSevkAktar, line writes happen before this try, so an
                            // exception from SharEkle leaves the method without committing.
                            try
                            {
                                trans.Commit();
                                evrBilgi.arkaofis_aktarildimi = true;
                                entity.SaveChanges();
                            }
                            catch (SqlException ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                            catch (Exception ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns back-office delivery notes, given by their GUIDs, into one new sales invoice for
        /// cariKod. Only AktarimTipi.Mikro16 does anything. An empty header is written first, then
        /// a stored procedure attaches the notes to it under the same series and number. No local
        /// document flags are changed.
        /// </summary>
        public void MikroIrsaliyeFaturalastir(AktarimTipi programTipi, string sabitEvrakSerisi, mdlMagaza mgz, string cariKod, mdlKasa kasa, List<string> irsaliyeGuidListe)
        {
            using (FSContext entity = new FSContext())
            {
                // Every other AktarimTipi returns without writing, and senkron keeps whatever it
                // held before.
                if (programTipi == AktarimTipi.Mikro16)
                {
                    senkron = new MikroV16Aktarim();

                    var seri = "";
                    if (sabitEvrakSerisi != null)
                    {
                        seri = sabitEvrakSerisi;
                    }
                    else
                    {
                        // Without a fixed series, the receipt series of the given till is used.
                        // kasa must not be null, because kasa.no is read before the query.
                        seri = entity.Kasalar.Where(x => x.no == kasa.no).Select(x => x.fis_seri).FirstOrDefault().ToString();
                    }
                                       

                    if (senkron != null)
                    {
                        // SatisFaturasi with acik true falls into the general branch of
                        // MikroEvrakTipleri. A Toptan store gets customer codes [0, 6, 0, 63, 0,
                        // 0], and any other store gets [0, 7, 0, 63, 0, 0].
                        MikroEvrakTipleri(EvrakTipi.SatisFaturasi, true, mgz.magaza_evrak_cinsi, programTipi);

                        SqlTransaction trans = DbEntegreHelper.GetLayer.OpenTransaction(IsolationLevel.ReadCommitted);
                        // Position 3 of the customer codes is 63 in both cases, so the number is
                        // the next free one for series seri in that range.
                        int evrakSira = senkron.MaxCharSira(seri, ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][3].Parse<byte>(), mgz.firma_no.ToString(), mgz.sube_no.ToString());
                        // All amounts, VAT and discounts are zero. The stored procedure is
                        // expected to fill the invoice from the delivery notes. Tarih is the
                        // current time, not a document date.
                        CariFaturaHeader header = new CariFaturaHeader
                        {
                            Islem = 1,
                            Tip = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][0],
                            Cins = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][1],
                            NormalIade = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][2].Parse<bool>(),
                            EvrakTipi = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][3],
                            ChaCariCins = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][4].ToByte(),
                            ChaTPoz = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][5].ToByte(),
                            Seri = seri,
                            Sira = evrakSira,
                            Tarih = DateTime.Now,
                            BelgeNo = "",
                            CariKod = cariKod,
                            AraToplam = decimal.Zero,
                            Meblag = decimal.Zero,
                            Iskonto1 = (0).ToDecimal(),
                            Iskonto2 = (0).ToDecimal(),
                            Iskonto3 = (0).ToDecimal(),
                            Iskonto4 = (0).ToDecimal(),
                            Iskonto5 = (0).ToDecimal(),
                            Iskonto6 = decimal.Zero,
                            Vergi1 = decimal.Zero,
                            Vergi2 = decimal.Zero,
                            Vergi3 = decimal.Zero,
                            Vergi4 = decimal.Zero,
                            Vergi5 = decimal.Zero,
                            Vergi6 = decimal.Zero,
                            Vergi7 = decimal.Zero,
                            Vergi8 = decimal.Zero,
                            Vergi9 = decimal.Zero,
                            Vergi10 = decimal.Zero,
                            FirmaNo = mgz.firma_no.ToString(),
                            SubeNo = mgz.sube_no.ToString(),
                            Vade = 0,
                            SorumlulukMerkez = "",
                            DepoKod = mgz.kod,
                            PlasiyerKod = string.Empty,
                            KasaKodu = string.Empty,
                            Aciklama = "",
                            ArkaOfisKullanici = "1",
                            BankaAdi = "",
                            CekNo = "",
                            FisNo = 0,
                            HesapNo = "",
                            KartNo = "",
                            KesideYeri = "",
                            Masraf = decimal.Zero,
                            SubeAdi = "",
                            BelgeTipi = 0,
                            ProjeKodu = mgz.proje_kodu == null ? "" : mgz.proje_kodu
                        };

                        // The header must be written before the procedure runs, because the
                        // procedure receives the same seri and evrakSira to find the invoice.
                        senkron.CariHareketEkle(header, trans);
                        IrsaliyeFaturalastir(seri, evrakSira, irsaliyeGuidListe, trans);
                        

                        // If IrsaliyeFaturalastir already rolled back, Commit throws
                        // InvalidOperationException. The general catch logs it and skips Rollback,
                        // because trans.Connection is null by then.
                        try
                        {
                            trans.Commit();
                        }
                        catch(SqlException ex)
                        {
                            // A SqlException raised by the commit is only logged here. No rollback
                            // is attempted on this branch.
                            ExceptionHelpers.ErrorRegister(ex);
                        }
                        catch (Exception ex)
                        {
                            ExceptionHelpers.ErrorRegister(ex);
                            if (trans.Connection != null)
                                trans.Rollback();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Mikroda Irsaliyeden Faturalastir
        /// </summary>
        /// <param name="evrakSeri"></param>
        /// <param name="evrakSira"></param>
        /// <param name="guidListe"></param>
        /// <param name="trns"></param>
        public void IrsaliyeFaturalastir(string evrakSeri, int evrakSira, List<string> guidListe, SqlTransaction trns)
        {
            List<SqlParameter> parametreler = new List<SqlParameter>();
            parametreler.Add(new SqlParameter { ParameterName = "@evrak_seri", SqlDbType = SqlDbType.VarChar, Value = evrakSeri });
            parametreler.Add(new SqlParameter { ParameterName = "@evrak_sira", SqlDbType = SqlDbType.Int, Value = evrakSira });
            // The GUID list goes as one table-valued parameter, so any number of delivery notes
            // fits in a single call.
            parametreler.Add(stringListeSqlParametreGetir(guidListe, "@guidListe"));
            try
            {
                // The stored procedure runs inside the caller's transaction, so its changes commit
                // or roll back together with the invoice header.
                DbEntegreHelper.GetLayer.ExecQuery("LorneRex_v2_IrsaliyeFaturalastir", trns, CommandType.StoredProcedure, parametreler.ToArray());                
            }
            catch (Exception ex)
            {
                // On failure the transaction is rolled back here. MikroIrsaliyeFaturalastir then
                // cannot commit and logs the resulting error.
                ExceptionHelpers.ErrorRegister(ex);
                trns.Rollback();
            }
         
        }
        /// <summary>
        /// Wraps a list of strings in a structured SqlParameter of the server table type
        /// dbo.StringList. That type must have exactly one string column, which the DataTable names
        /// Item.
        /// </summary>
        public SqlParameter stringListeSqlParametreGetir(List<string> stringListe, string parametreAdi)
        {
            DataTable tablo = new DataTable();
            tablo.Columns.Add("Item", typeof(string));
            // Rows are added in list order and duplicates are kept. An empty list sends a table
            // with no rows, which is still a valid parameter.
            foreach (string guid in stringListe)            
            {
                tablo.Rows.Add(guid);
            }

            var param= new SqlParameter { ParameterName = parametreAdi, SqlDbType = SqlDbType.Structured, TypeName = "dbo.StringList", Value = tablo };

            return param;
        }

        /// <summary>
        /// Transfers collection receipts. For each unposted TahsilatMakbuzu, the document's
        /// payments are written as back-office collections through TahsilatKayit, each document in
        /// its own transaction. The series is the document's own belge_no_seri, or the empty string
        /// when it has none. Tills and store document types play no part on this path.
        /// </summary>
        public void TahsilatAktar(AktarimTipi programTipi)
        {
            using (FSContext entity = new FSContext())
            {
                switch (programTipi)
                {
                    case AktarimTipi.FastShell: return; break;
                    case AktarimTipi.Mikro14:
                    case AktarimTipi.Mikro15:
                        senkron = new MikroV15Aktarim();
                        break;
                    case AktarimTipi.Mikro16:
                        senkron = new MikroV16Aktarim();
                        break;
                }

                if (senkron != null)
                {
                    EvrakTipi[] aktarimYapilacakEvraklar = { EvrakTipi.TahsilatMakbuzu };

                    // There is no store-code condition, but magaza.evrak_tipi is read below, so
                    // every selected document needs an existing store.
                    var evraklar = entity.EvrakUstBilgileri.Where(evrak => evrak.arkaofis_aktarildimi == false && aktarimYapilacakEvraklar.Contains((EvrakTipi)evrak.belge_tur) && evrak.cari_kod != null).OrderBy(evrak => evrak.RECno).ToList();

                    if (evraklar.Count > 0)
                    {
                        foreach (mdlEvrakUstBilgi evrBilgi in evraklar)
                        {

                            #region AYNI SATISTAKİ GİBİ GELİYOR ETRAFIM...
                            var odemeTipi = (from odmbilgi in entity.EvrakOdemeBilgileri
                                             join odmTip in entity.Odemeler on odmbilgi.odeme_kod equals odmTip.kod
                                             where odmbilgi.evrak_rec_id == evrBilgi.RECno && evrBilgi.magaza_kod == odmTip.magazano
                                             select new { odmbilgi, odmTip }).GroupBy(x => x.odmTip.tip, x => x.odmbilgi).Select(grup => new Odemeler { odemeTip = grup.Key, odemeTutar = grup.Sum(x => x.tutar) }).ToList();


                            var magaza = entity.Magazalar.Where(x => x.kod == evrBilgi.magaza_kod).FirstOrDefault();
                            // The document type is taken from the store, with Fatura as the
                            // default when the store has none. Nothing after this reads it.
                            MagazaEvrakGonderimTipi? cariTip = magaza.evrak_tipi;// tahsilat icin sadece tek sekilli gonderecegiz
                            if (!cariTip.HasValue)
                                cariTip = MagazaEvrakGonderimTipi.Fatura;




                            SqlTransaction trans = null;
                            var cari = entity.Cariler.Where(x => x.kodu == evrBilgi.cari_kod).FirstOrDefault();
                            var kasa = entity.Kasalar.Where(x => x.no == evrBilgi.kasa_no).FirstOrDefault();

                            string seri = "";
                            if (evrBilgi.belge_no_seri != null)
                            {
                                seri = evrBilgi.belge_no_seri;
                            }
                            else
                            {
                                seri = string.Empty;
                            }

                            // The transaction is opened unconditionally. If the customer record is
                            // missing, TahsilatKayit fails on cari.kodu once it has a payment to
                            // write, logs the error and rolls back, and the document stays
                            // unposted.
                            trans = DbEntegreHelper.GetLayer.OpenTransaction(IsolationLevel.ReadCommitted);
                            try
                            {
                                // TahsilatKayit catches its own exceptions. This outer catch sees
                                // only what escapes from TahsilatKayit's catch block.
                                TahsilatKayit(evrBilgi, seri, magaza, cari, trans);
                            }
                            catch (Exception ex)
                            {
                                // The message box asks Yes or No, but the answer is not read. The
                                // loop continues the same way either way.
                                DevExpress.XtraEditors.XtraMessageBox.Show(seri + " Serili Evrak Aktarılamadı! Hata : " + ex.Message, "Uyarı", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question);
                            }
                            #endregion

                            try
                            {
                                // A null connection means TahsilatKayit rolled back. continue
                                // leaves the flag false, so the document is tried again next run.
                                if (trans.Connection == null)
                                    continue;
                                trans.Commit();
                                // A document with no qualifying payments, for example only
                                // open-account rows, commits an empty transaction and is still
                                // marked as transferred.
                                evrBilgi.arkaofis_aktarildimi = true;
                                entity.SaveChanges();
                            }
                            catch (SqlException ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                            catch (Exception ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Transfers payment slips the same way TahsilatAktar transfers collection receipts.
        /// Because the type is TediyeMakbuzu, TahsilatKayit numbers the rows in range 64 and sends
        /// them as EvrakTuru.Tediye.
        /// </summary>
        public void TediyeAktar(AktarimTipi programTipi)
        {
            using (FSContext entity = new FSContext())
            {
                switch (programTipi)
                {
                    case AktarimTipi.FastShell: return; break;
                    case AktarimTipi.Mikro14:
                    case AktarimTipi.Mikro15:
                        senkron = new MikroV15Aktarim();
                        break;
                    case AktarimTipi.Mikro16:
                        senkron = new MikroV16Aktarim();
                        break;
                }

                if (senkron != null)
                {
                    // Only TediyeMakbuzu documents are selected. Their flag handling, retry rule
                    // and empty-payment behaviour match TahsilatAktar.
                    EvrakTipi[] aktarimYapilacakEvraklar = { EvrakTipi.TediyeMakbuzu };

                    var evraklar = entity.EvrakUstBilgileri.Where(evrak => evrak.arkaofis_aktarildimi == false && aktarimYapilacakEvraklar.Contains((EvrakTipi)evrak.belge_tur) && evrak.cari_kod != null).OrderBy(evrak => evrak.RECno).ToList();

                    if (evraklar.Count > 0)
                    {
                        foreach (mdlEvrakUstBilgi evrBilgi in evraklar)
                        {
                            #region AYNI SATISTAKİ GİBİ GELİYOR ETRAFIM...
                            var odemeTipi = (from odmbilgi in entity.EvrakOdemeBilgileri
                                             join odmTip in entity.Odemeler on odmbilgi.odeme_kod equals odmTip.kod
                                             where odmbilgi.evrak_rec_id == evrBilgi.RECno && evrBilgi.magaza_kod == odmTip.magazano
                                             select new { odmbilgi, odmTip }).GroupBy(x => x.odmTip.tip, x => x.odmbilgi).Select(grup => new Odemeler { odemeTip = grup.Key, odemeTutar = grup.Sum(x => x.tutar) }).ToList();


                            var magaza = entity.Magazalar.Where(x => x.kod == evrBilgi.magaza_kod).FirstOrDefault();
                            MagazaEvrakGonderimTipi? cariTip = magaza.evrak_tipi;// tahsilat icin sadece tek sekilli gonderecegiz
                            if (!cariTip.HasValue)
                                cariTip = MagazaEvrakGonderimTipi.Fatura;




                            SqlTransaction trans = null;
                            var cari = entity.Cariler.Where(x => x.kodu == evrBilgi.cari_kod).FirstOrDefault();
                            var kasa = entity.Kasalar.Where(x => x.no == evrBilgi.kasa_no).FirstOrDefault();

                            string seri = "";
                            if (evrBilgi.belge_no_seri != null)
                            {
                                seri = evrBilgi.belge_no_seri;
                            }
                            else
                            {
                                seri = string.Empty;
                            }

                            trans = DbEntegreHelper.GetLayer.OpenTransaction(IsolationLevel.ReadCommitted);
                            try
                            {
                                TahsilatKayit(evrBilgi, seri, magaza, cari, trans);
                            }
                            catch (Exception ex)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(seri + " Serili Evrak Aktarılamadı! Hata : " + ex.Message, "Uyarı", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question);
                            }
                            #endregion

                            try
                            {
                                if (trans.Connection == null)
                                    continue;
                                trans.Commit();
                                evrBilgi.arkaofis_aktarildimi = true;
                                entity.SaveChanges();
                            }
                            catch (SqlException ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                            catch (Exception ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Transfers customer debit notes through TahsilatKayit. For CariBorcDekontu, TahsilatKayit
        /// uses number range 100 and sends the rows as EvrakTuru.CariBorc. Transaction, commit and
        /// flag handling match TahsilatAktar.
        /// </summary>
        public void CariBorcAktar(AktarimTipi programTipi)
        {
            using (FSContext entity = new FSContext())
            {
                switch (programTipi)
                {
                    case AktarimTipi.FastShell: return; break;
                    case AktarimTipi.Mikro14:
                    case AktarimTipi.Mikro15:
                        senkron = new MikroV15Aktarim();
                        break;
                    case AktarimTipi.Mikro16:
                        senkron = new MikroV16Aktarim();
                        break;
                }

                if (senkron != null)
                {
                    EvrakTipi[] aktarimYapilacakEvraklar = { EvrakTipi.CariBorcDekontu };

                    var evraklar = entity.EvrakUstBilgileri.Where(evrak => evrak.arkaofis_aktarildimi == false && aktarimYapilacakEvraklar.Contains((EvrakTipi)evrak.belge_tur) && evrak.cari_kod != null).OrderBy(evrak => evrak.RECno).ToList();

                    if (evraklar.Count > 0)
                    {
                        foreach (mdlEvrakUstBilgi evrBilgi in evraklar)
                        {
                            #region AYNI SATISTAKİ GİBİ GELİYOR ETRAFIM...
                            var odemeTipi = (from odmbilgi in entity.EvrakOdemeBilgileri
                                             join odmTip in entity.Odemeler on odmbilgi.odeme_kod equals odmTip.kod
                                             where odmbilgi.evrak_rec_id == evrBilgi.RECno && evrBilgi.magaza_kod == odmTip.magazano
                                             select new { odmbilgi, odmTip }).GroupBy(x => x.odmTip.tip, x => x.odmbilgi).Select(grup => new Odemeler { odemeTip = grup.Key, odemeTutar = grup.Sum(x => x.tutar) }).ToList();


                            var magaza = entity.Magazalar.Where(x => x.kod == evrBilgi.magaza_kod).FirstOrDefault();
                            MagazaEvrakGonderimTipi? cariTip = magaza.evrak_tipi;// tahsilat icin sadece tek sekilli gonderecegiz
                            if (!cariTip.HasValue)
                                cariTip = MagazaEvrakGonderimTipi.Fatura;




                            SqlTransaction trans = null;
                            var cari = entity.Cariler.Where(x => x.kodu == evrBilgi.cari_kod).FirstOrDefault();
                            var kasa = entity.Kasalar.Where(x => x.no == evrBilgi.kasa_no).FirstOrDefault();

                            string seri = "";
                            if (evrBilgi.belge_no_seri != null)
                            {
                                seri = evrBilgi.belge_no_seri;
                            }
                            else
                            {
                                seri = string.Empty;
                            }

                            trans = DbEntegreHelper.GetLayer.OpenTransaction(IsolationLevel.ReadCommitted);
                            try
                            {
                                TahsilatKayit(evrBilgi, seri, magaza, cari, trans);
                            }
                            catch (Exception ex)
                            {
                                // Unlike the collection and payment paths, this message box shows
                                // only an OK button with an error icon.
                                DevExpress.XtraEditors.XtraMessageBox.Show(seri + " Serili Evrak Aktarılamadı! Hata : " + ex.Message, "Uyarı", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            }
                            #endregion

                            try
                            {
                                if (trans.Connection == null)
                                    continue;
                                trans.Commit();
                                evrBilgi.arkaofis_aktarildimi = true;
                                entity.SaveChanges();
                            }
                            catch (SqlException ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                            catch (Exception ex)
                            {
                                ExceptionHelpers.ErrorRegister(ex);

                                evrBilgi.arkaofis_aktarildimi = false;
                                entity.SaveChanges();
                                if (trans.Connection != null)
                                    trans.Rollback();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Transfers stock counts grouped by store and local document number. Each group gets one
        /// transaction and one new back-office number from MaxSayimSira, and every row of the group
        /// is written with that number. All rows of the group are marked as transferred only after
        /// the commit, so a group is sent completely or not at all.
        /// </summary>
        public void SayimAktar(AktarimTipi programTipi)
        {
            using (FSContext entity = new FSContext())
            {
                switch (programTipi)
                {
                    case AktarimTipi.FastShell: return; break;
                    case AktarimTipi.Mikro14:
                    case AktarimTipi.Mikro15:
                        senkron = new MikroV15Aktarim();
                        break;
                    case AktarimTipi.Mikro16:
                        senkron = new MikroV16Aktarim();
                        break;
                }

                if (senkron != null)
                {
                    // Each tuple is one unposted count document: Item1 is the store code and Item2
                    // the local document number.
                    List<Tuple<string,int>> aktarilacakSayimEvrakSiraListesi= aktarilacakSayimEvrakSiraListeGetir(entity);
                    foreach (Tuple<string, int> sayimEvrak in aktarilacakSayimEvrakSiraListesi)
                    {
                        // The transaction is opened before the rows are read, so a group with no
                        // unposted rows still commits an empty transaction and gets marked below.
                        SqlTransaction trans = null;
                        trans = DbEntegreHelper.GetLayer.OpenTransaction(IsolationLevel.ReadCommitted);

                        // Only unposted rows of this store and document are loaded. evrakno is
                        // fixed within the group, so the rows come in line-number order.
                        var sayilar = entity.Sayim.Where(x => (x.arkaofis_aktarildimi == false) && (x.magaza==sayimEvrak.Item1) && (x.evrakno==sayimEvrak.Item2)).OrderBy(evrak => evrak.evrakno).ThenBy(evrak=>evrak.satirno).ToList();
                        // The store code is parsed with Convert.ToInt32 outside any try. A
                        // non-numeric code throws FormatException and leaves SayimAktar, and later
                        // groups wait for the next run. The number depends on the store and
                        // today's date, not on the count's own date.
                        var evrakSira= senkron.MaxSayimSira(Convert.ToInt32(sayimEvrak.Item1), DateTime.Now.Date);

                        
                        if (sayilar.Count > 0)
                        {
                            foreach (mdlSayim savim in sayilar)
                            {
                                
                                try
                                {
                                    // Rows share evrakSira and keep their own satirno. A failed
                                    // row makes SayimKayit roll back, and the whole group is then
                                    // skipped at the commit check.
                                    SayimKayit(savim, evrakSira, trans);
                                }
                                catch (Exception ex)
                                {
                                    DevExpress.XtraEditors.XtraMessageBox.Show(savim.satirno + ". Satırda Hata Var! Hata : " + ex.Message, "Uyarı", MessageBoxButtons.OK,
                                                MessageBoxIcon.Error);
                                }
              
                            }
                        }

                        try
                        {
                            // A null connection means a row failed and the group was rolled back.
                            // continue leaves every row of the group unposted.
                            if (trans.Connection == null)
                                continue;
                            // After the commit, flags are set with a fresh query rather than the
                            // sayilar list, which is the reason the existing note applies.
                            trans.Commit();

                            // Every row of the pair is marked, including rows already transferred.
                            var sayimlar = entity.Sayim.Where(x => x.magaza == sayimEvrak.Item1 && x.evrakno == sayimEvrak.Item2).ToList();
                            foreach (mdlSayim edSayim in sayimlar)
                            {
                                edSayim.arkaofis_aktarildimi = true;
                            }

                            entity.SaveChanges();
                        }
                        catch (SqlException ex)
                        {
                            ExceptionHelpers.ErrorRegister(ex);
                            // Rollback runs only while the transaction is still live.
                            if (trans.Connection != null)
                                trans.Rollback();
                        }
                        catch (Exception ex)
                        {
                            ExceptionHelpers.ErrorRegister(ex);
                            if (trans.Connection != null)
                                trans.Rollback();
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Returns each distinct pair of store code and document number that still has at least one
        /// unposted count row. Ordering is not set, so groups may be processed in any order the
        /// database returns.
        /// </summary>
        private List<Tuple<string,int>> aktarilacakSayimEvrakSiraListeGetir(FSContext entity)
        {
            List<Tuple<string, int>> evrakSiralari = new List<Tuple<string, int>>();

            // Grouping on both fields gives one entry per count document. Two stores reusing the
            // same document number stay as separate entries.
            var grupluSayimlar = entity.Sayim.Where(x => x.arkaofis_aktarildimi == false).GroupBy(n => new
            {
                n.magaza,
                n.evrakno

            }).Select(g => new 
            {
                magaza = g.Key.magaza,
                evrakno = g.Key.evrakno

            }).ToList();

            foreach (var edSayim in grupluSayimlar)
            {
                evrakSiralari.Add(new Tuple<string, int>(edSayim.magaza,edSayim.evrakno));
            }

            return evrakSiralari;
        }

        #region Etc...

        /// <summary>
        /// Returns true when every entry has the given payment type. For example, [Nakit 50] with
        /// Nakit is true, and [Nakit 50, Kredi 50] with Nakit is false. An empty list gives true
        /// for any type, which is why a document without payments counts as open account in
        /// SatisAktar and as smart card-only on the delivery-note path.
        /// </summary>
        bool odemeTektip(List<Odemeler> odemeListesi, OdemeTip odemeTipiKodu)
        {
            bool sonuc = true;
            foreach (Odemeler od in odemeListesi)
            {
                // The loop does not stop at the first mismatch. The result is the same; every
                // entry is simply visited.
                if (od.odemeTip != odemeTipiKodu)
                {
                    sonuc = false;
                }
            }

            return sonuc;
        }

        /// <summary>
        /// Mikronun evrak tipleri (Stok Hareket Start[0]-Cari Hareket Start[1]
        /// 0=>Tip; 1=>Cins; 2=>Normal|İade (0|1)=Faulse|True; 3=>EvrakTipi
        /// 0=>Tip; 1=>Cins; 2=>Normal|İade (0|1)=Faulse|True; 3=>EvrakTipi; 4=>ChaCins; 5=>ChaTpoz
        /// </summary>
        /// <param name="belge">Evrak Tipi</param>
        /// <param name="durum">Açık mı ?</param>
        /// <param name="evrakCinsi">Evrak Cinsi</param>
        /// <param name="programTipi">Program Tipi</param>
        public void MikroEvrakTipleri(EvrakTipi belge, bool durum, MagazaEvrakCinsi evrakCinsi, AktarimTipi programTipi)
        {         
            // Clearing first is required, because Add below throws on a key left over from the
            // previous document, and because a path that adds nothing must not leave old codes in
            // place.
            ArkaOfisEvrakTipleri.Clear();
            // Fresh arrays on every call mean the dictionary never shares an array with an earlier
            // call. Unset positions stay 0.
            int[] dizi1 = new int[4];
            int[] dizi2 = new int[6];

            // Purchase invoices ignore durum: positions 4 and 5 of the customer codes stay 0.
            // Toptan gives stock [0, 0, 0, 3] and customer [1, 6, 0, 0, 0, 0].
            if (belge == EvrakTipi.AlisFaturasi)
            {
                // Any AktarimTipi other than the three listed adds nothing, so the dictionary
                // stays empty and the next indexer read throws KeyNotFoundException.
                if (evrakCinsi == MagazaEvrakCinsi.Toptan)
                {
                    switch (programTipi)
                    {
                        case AktarimTipi.Mikro14:
                        case AktarimTipi.Mikro15:
                        case AktarimTipi.Mikro16:
                            {
                                dizi1[0] = 0; //tip - giris
                                dizi1[1] = 0; //cins - mal alim
                                dizi1[2] = 0; //normal iade - normal
                                dizi1[3] = 3; //evrak tipi - alim

                                dizi2[0] = 1; //tip - borc
                                dizi2[1] = 6; //cins - toptan alim
                                dizi2[2] = 0; //normal iade - normal
                                dizi2[3] = 0; //evrak tipi - satis
                                dizi2[4] = 0; //cari işlem cins - satış
                                dizi2[5] = 0; //çari işlem tpoz - sıra

                                ArkaOfisEvrakTipleri.Add(EvrakTipCins.StokHareket, dizi1);
                                ArkaOfisEvrakTipleri.Add(EvrakTipCins.CariHareket, dizi2);
                            }
                            break;
                    }

                }
                else
                {
                    // A non-Toptan purchase invoice differs from the Toptan one only in cins:
                    // stock [0, 1, 0, 3] and customer [1, 7, 0, 0, 0, 0].
                    switch (programTipi)
                    {
                        case AktarimTipi.Mikro14:
                        case AktarimTipi.Mikro15:
                        case AktarimTipi.Mikro16:
                            {
                                dizi1[0] = 0; //tip - giris
                                dizi1[1] = 1; //cins - mal alimi
                                dizi1[2] = 0; //normal iade - normal
                                dizi1[3] = 3; //evrak tipi - alis

                                dizi2[0] = 1; //tip - borc
                                dizi2[1] = 7; //cins - perakande alim
                                dizi2[2] = 0; //normal iade - normal
                                dizi2[3] = 0; //evrak tipi - satis
                                dizi2[4] = 0; //cari işlem cins - satış
                                dizi2[5] = 0; //çari işlem tpoz - sıra

                                ArkaOfisEvrakTipleri.Add(EvrakTipCins.StokHareket, dizi1);
                                ArkaOfisEvrakTipleri.Add(EvrakTipCins.CariHareket, dizi2);
                            }
                            break;
                    }
                }
            }
            else if (belge == EvrakTipi.DepoSevk)
            {
                // Warehouse transfers add only the stock entry. Any read of the customer entry
                // after this call throws KeyNotFoundException.
                switch (programTipi)
                {
                    case AktarimTipi.Mikro14:
                    case AktarimTipi.Mikro15:
                    case AktarimTipi.Mikro16:
                        {
                            dizi1[0] = 2; //tip - devir
                            dizi1[1] = 6; //cins - depolar arası transfer
                            dizi1[2] = 0; //normal iade - normal
                            dizi1[3] = 2; //evrak tipi - devir

                            ArkaOfisEvrakTipleri.Add(EvrakTipCins.StokHareket, dizi1);
                        }
                        break;
                }
            }
            else if (belge == EvrakTipi.FireCikisFisi)
            {
                // Waste-exit slips, like transfers, add only the stock entry.
                switch (programTipi)
                {
                    case AktarimTipi.Mikro14:
                    case AktarimTipi.Mikro15:
                    case AktarimTipi.Mikro16:
                        {
                            dizi1[0] = 1; //tip - cikis
                            dizi1[1] = 4; //cins - fire cikisi
                            dizi1[2] = 0; //normal iade - normal
                            dizi1[3] = 0; //evrak tipi - perakende satis

                            ArkaOfisEvrakTipleri.Add(EvrakTipCins.StokHareket, dizi1);
                        }
                        break;
                }
            }
            else
            {
                // Every other type arrives here, including sales invoices, receipts and both
                // returns. For example, a Toptan sales invoice with durum false gives stock [1, 0,
                // 0, 4] and customer [0, 6, 0, 63, 4, 1].
                if (evrakCinsi == MagazaEvrakCinsi.Toptan)
                {
                    switch (programTipi)
                    {
                        case AktarimTipi.Mikro14:
                        case AktarimTipi.Mikro15:
                        case AktarimTipi.Mikro16:
                            {
                                if (belge == EvrakTipi.SatisIade)
                                {
                                    dizi1[0] = 0; //tip - giris
                                    dizi1[1] = 0; //cins - mal alim
                                    dizi1[2] = 1; //normal iade - iade
                                    dizi1[3] = 3; //evrak tipi - alim
                                }
                                else if (belge == EvrakTipi.AlisIade)
                                {
                                    dizi1[0] = 1; //tip - cikis
                                    dizi1[1] = 0; //cins - mal alimi
                                    dizi1[2] = 1; //normal iade - iade
                                    dizi1[3] = 4; //evrak tipi - mal alimi
                                }
                                else
                                {
                                    dizi1[0] = 1; //tip - cikis
                                    dizi1[1] = 0; //cins - mal satis
                                    dizi1[2] = 0; //normal iade - normal
                                    dizi1[3] = 4; //evrak tipi - mal alim
                                }
                                // Positions 4 and 5 are set here for every document in this
                                // branch. The return cases below set them again to the same
                                // values.
                                if (durum)
                                {
                                    dizi2[4] = 0; //cari işlem cins
                                    dizi2[5] = 0; //çari işlem tpoz - sıra
                                }
                                else
                                {
                                    dizi2[4] = 4; //cari işlem cins
                                    dizi2[5] = 1; //çari işlem tpoz
                                }

                                // A Toptan sales return with durum true gives stock [0, 0, 1, 3]
                                // and customer [1, 6, 1, 0, 0, 0].
                                if (belge == EvrakTipi.SatisIade)
                                {
                                    dizi2[0] = 1; //tip - borc
                                    dizi2[1] = 6; //cins - toptan satis
                                    dizi2[2] = 1; //normal iade - iade
                                    dizi2[3] = 0; //evrak tipi - satis
                                    if (durum)
                                    {
                                        dizi2[4] = 0; //cari işlem cins
                                        dizi2[5] = 0; //çari işlem tpoz - sıra
                                    }
                                    else
                                    {
                                        dizi2[4] = 4; //cari işlem cins
                                        dizi2[5] = 1; //çari işlem tpoz
                                    }
                                }
                                else if (belge == EvrakTipi.AlisIade)
                                {
                                    dizi2[0] = 0;
                                    dizi2[1] = 6; //cins - toptan satis
                                    dizi2[2] = 1; //normal iade - iade
                                    dizi2[3] = 0; //evrak tipi - satis
                                    if (durum)
                                    {
                                        dizi2[4] = 0; //cari işlem cins
                                        dizi2[5] = 0; //çari işlem tpoz - sıra
                                    }
                                    else
                                    {
                                        dizi2[4] = 4; //cari işlem cins
                                        dizi2[5] = 1; //çari işlem tpoz
                                    }
                                }
                                else
                                {
                                    dizi2[0] = 0;
                                    dizi2[1] = 6; //cins - toptan satis
                                    dizi2[2] = 0; //normal iade - normal
                                    dizi2[3] = 63; //evrak tipi - satis
                                }
                                // Both entries are added, so callers on this path may read both
                                // stock and customer codes.
                                ArkaOfisEvrakTipleri.Add(EvrakTipCins.StokHareket, dizi1);
                                ArkaOfisEvrakTipleri.Add(EvrakTipCins.CariHareket, dizi2);
                            }
                            break;
                    }

                }
                else
                {
                    // Non-Toptan stores use cins 1 for stock and 7 for customer. For example, a
                    // sales invoice with durum true gives stock [1, 1, 0, 4] and customer [0, 7,
                    // 0, 63, 0, 0].
                    switch (programTipi)
                    {
                        case AktarimTipi.Mikro14:
                        case AktarimTipi.Mikro15:
                        case AktarimTipi.Mikro16:
                            {
                                if (belge == EvrakTipi.SatisIade)
                                {
                                    dizi1[0] = 0; //tip - giris
                                    dizi1[1] = 1; //cins - perakende satis
                                    dizi1[2] = 1; //normal iade - iade
                                    dizi1[3] = 3; //evrak tipi - satis
                                }
                                else if (belge == EvrakTipi.AlisIade)
                                {
                                    dizi1[0] = 1; //tip - cikis
                                    dizi1[1] = 1; //cins - mal alimi
                                    dizi1[2] = 1; //normal iade - iade
                                    dizi1[3] = 4; //evrak tipi - alis
                                }
                                else
                                {
                                    dizi1[0] = 1; //tip - cikis
                                    dizi1[1] = 1; //cins - mal alimi
                                    dizi1[2] = 0; //normal iade - normal
                                    dizi1[3] = 4; //evrak tipi - alis
                                }
                                if (durum)
                                {
                                    dizi2[4] = 0; //cari işlem cins
                                    dizi2[5] = 0; //çari işlem tpoz - sıra
                                }
                                else
                                {
                                    dizi2[4] = 4; //cari işlem cins
                                    dizi2[5] = 1; //çari işlem tpoz
                                }

                                // A non-Toptan sales return gives customer [1, 7, 1, 0] plus the
                                // durum positions, the same layout as Toptan except for cins 7.
                                if (belge == EvrakTipi.SatisIade)
                                {
                                    dizi2[0] = 1; //tip - borc
                                    dizi2[1] = 7; //cins - toptan satis
                                    dizi2[2] = 1; //normal iade - iade
                                    dizi2[3] = 0; //evrak tipi - satis
                                    if (durum)
                                    {
                                        dizi2[4] = 0; //cari işlem cins
                                        dizi2[5] = 0; //çari işlem tpoz - sıra
                                    }
                                    else
                                    {
                                        dizi2[4] = 4; //cari işlem cins
                                        dizi2[5] = 1; //çari işlem tpoz
                                    }
                                }
                                else if (belge == EvrakTipi.AlisIade)
                                {
                                    dizi2[0] = 0; //tip - borc
                                    dizi2[1] = 7; //cins - toptan satis
                                    dizi2[2] = 1; //normal iade - iade
                                    dizi2[3] = 63; //evrak tipi - satis
                                    if (durum)
                                    {
                                        dizi2[4] = 0; //cari işlem cins
                                        dizi2[5] = 0; //çari işlem tpoz - sıra
                                    }
                                    else
                                    {
                                        dizi2[4] = 4; //cari işlem cins
                                        dizi2[5] = 1; //çari işlem tpoz
                                    }
                                }
                                else
                                {
                                    dizi2[0] = 0; //tip - borc
                                    dizi2[1] = 7; //cins - toptan satis
                                    dizi2[2] = 0; //normal iade - normal
                                    dizi2[3] = 63; //evrak tipi - satis
                                }
                                // As in the Toptan branch, both entries are always added for these
                                // three program types.
                                ArkaOfisEvrakTipleri.Add(EvrakTipCins.StokHareket, dizi1);
                                ArkaOfisEvrakTipleri.Add(EvrakTipCins.CariHareket, dizi2);
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the percentage share, for example tutar 250 and oran 8 give 20. Nothing in this
        /// class calls it.
        /// </summary>
        private decimal iskoto_tutar(decimal tutar, decimal oran)
        {
            return tutar * oran / 100;
        }

        /// <summary>
        /// Mikronun kendi sistemindeki Kdv sirasina göre hesaplanmiş değer döndürülür
        /// Mikronun kendi sistemindeki ilk değeri = 0 ki bu dizi de -1 e denk geliyor....
        /// </summary>
        /// <param name="oran"></param>
        /// <returns></returns>

        private int myeKdvSirasi(decimal oran)
        {
            // Counts entries until one whose rate equals oran, and returns that count as the VAT
            // position. For example, with rates {0:0, 1:10, 2:20, ...}, a rate of 20 gives 2. A
            // rate that matches nothing returns the number of entries, usually 9, so it lands in
            // the last bucket.
            int sira = 0;
            // Every read of myeKdv_oranlari runs the database query again. Each call here costs
            // one query, and SatisFaturasiEkle and WorkDataAktar call this several times per line.
            foreach (int deg in myeKdv_oranlari.Keys)
            {
                // The stored integer rate is compared as a decimal, so 18 matches 18.00m. A
                // fractional rate such as 18.5 matches nothing.
                if ((decimal)myeKdv_oranlari[deg] == oran) break;
                sira++;
            }
            return sira;
        }

        /// <summary>
        /// Maps VAT positions to whole-number percentages read from the back-office database.
        /// Position 0 is always 0, and positions 1 to 8 come from fn_VergiYuzde(1) to
        /// fn_VergiYuzde(8).
        /// </summary>
        private Dictionary<int, int> myeKdv_oranlari
        {
            get
            {
                Dictionary<int, int> sonuc = new Dictionary<int, int>();
                // Builds one dash-separated string in a single round-trip. CAST to int drops any
                // fraction of each percentage. For example, if the function returned 10 for 1 and
                // 20 for 2, the string would begin "0-10-20".
                object ret = DbEntegreHelper.GetLayer.ExecScalar(@"exec sp_executesql N'select ''0'' + ''-'' + cast( CAST(dbo.fn_VergiYuzde(1) as int) as varchar) + ''-'' + cast(CAST(dbo.fn_VergiYuzde(2) as int) as varchar) + ''-'' + cast(CAST(dbo.fn_VergiYuzde(3) as int) as varchar) + ''-'' + cast(CAST(dbo.fn_VergiYuzde(4) as int) as varchar) + ''-'' + cast(CAST(dbo.fn_VergiYuzde(5) as int) as varchar) + ''-'' + cast(CAST(dbo.fn_VergiYuzde(6) as int) as varchar) + ''-'' + cast(CAST(dbo.fn_VergiYuzde(7) as int) as varchar) + ''-'' + cast(CAST(dbo.fn_VergiYuzde(8) as int) as varchar)'");
                // A null result leaves the dictionary empty. myeKdvSirasi then returns 0 for every
                // rate.
                if (ret != null)
                {
                    // Splitting on "-" gives nine parts for the query above, stored under keys 0
                    // to 8 in order.
                    string[] oranlar = ret.ToString().Split('-');
                    for (int i = 0; i < oranlar.Length; i++)
                        if (!sonuc.ContainsKey(i))
                            sonuc.Add(i, oranlar[i].Parse<int>());

                }
                return sonuc;
            }
            // Assignments go to kdvoran. Reading the property never returns the assigned value.
            set
            {
                kdvoran = value;

            }
        }

        /// <summary>
        /// Belge No Seri ve Sirasini tespit eder - Sira değeri 0 olması NULL sayılması  demektir
        /// ilgli mağaza ve programa göre hareket verisini düzenler...
        /// </summary>
        /// <returns></returns>
        private Tuple<string, int> BelgeNoSeriSiraBul(mdlEvrakUstBilgi evr, bool belgeNoSeriSiraKullanilsinmi, bool earsivSeriSiraAktarilisin)
        {
            string seri = "";
            int sira = 0;
            try
            {
                // The document's own series and number win when the first flag is set and a series
                // is present. The number is taken as it stands, even if it is 0.
                if (belgeNoSeriSiraKullanilsinmi && !string.IsNullOrWhiteSpace(evr.belge_no_seri))
                {
                    seri = evr.belge_no_seri;
                    sira = evr.belge_no_sira;
                }
                else if (earsivSeriSiraAktarilisin && !string.IsNullOrWhiteSpace(evr.ebelge_seri) && evr.ebelge_sira > 0)
                {
                    seri = evr.ebelge_seri;
                    sira = evr.ebelge_sira;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                sira = 0;
                seri = "";
            }
            // When neither branch applies, the result is ("", 0). A 0 number tells callers to ask
            // the back office for the next free one.
            return new Tuple<string, int>(seri, sira);
        }

        /// <summary>
        /// Writes one sales-type document to the back office as stock-movement lines followed by
        /// one customer-movement header, all on the caller's transaction. The steps are: load the
        /// lines, choose wholesale or retail pricing, fill the type codes, pick series and number,
        /// skip if that number already exists, write each line while adding up VAT per position,
        /// then write the header with those sums. On failure the transaction is rolled back, or its
        /// connection closed when there are no lines, so SatisAktar skips the commit.
        /// </summary>
        private void SatisFaturasiEkle(AktarimTipi programTipi, string evrakSeri, mdlEvrakUstBilgi evrBilgi, mdlMagaza mgz, mdlCari cari, bool acik, string firmaKod, string donemKod, SqlTransaction trans)
        {
            #region Önbilgiler

            List<mdlEvrakHareketBilgi> liste = new List<mdlEvrakHareketBilgi>();
            string kasiyerKodu = string.Empty;

            using (FSContext entity = new FSContext())
            {
                // The first payment's back-office code becomes the header's KasaKodu. No order and
                // no store filter are applied, so with several payments any one of them may be
                // chosen. No payment gives null, which is replaced by empty further down.
                kasiyerKodu = (from hr in entity.EvrakOdemeBilgileri
                               join t in entity.Odemeler on hr.odeme_kod equals t.kod
                               where hr.evrak_rec_id == evrBilgi.RECno
                               select t.backoffice_kod).FirstOrDefault();

                liste.AddRange(entity.EvrakHareketBilgileri.Where(hrkbilgi => hrkbilgi.evrak_rec_id == evrBilgi.RECno && hrkbilgi.satir_tip == SatirTip.Satis).OrderBy(hrkbilgi => hrkbilgi.RECno).ToArray());

                // A document with no sale lines is re-marked unposted in its own context, and the
                // connection is closed instead of rolled back. SatisAktar sees trans.Connection as
                // null and skips the commit.
                if (liste == null || liste.Count == 0)
                {
                    mdlEvrakUstBilgi evr = entity.EvrakUstBilgileri.Where(x => x.RECno == evrBilgi.RECno).FirstOrDefault();
                    evr.arkaofis_aktarildimi = false;
                    entity.SaveChanges();

                    trans.Connection.Close();

                    return;
                }
            }

            string plasiyer = evrBilgi.plasiyer_no;
            string ticariOzelkod = kasiyerKodu;
            if (string.IsNullOrEmpty(ticariOzelkod))
                ticariOzelkod = string.Empty;
            
            MagazaEvrakCinsi cinsi;
            // A customer's non-zero stok_satim_cinsi overrides the store's document kind. The
            // value is cast to the enum by its number.
            if (cari.stok_satim_cinsi == 0)
            {
                cinsi = mgz.magaza_evrak_cinsi;
            }
            else
            {
                cinsi = (MagazaEvrakCinsi)cari.stok_satim_cinsi;
            }

            // acik comes from SatisAktar's payment rules, so the same document can get different
            // customer codes depending on how it was paid.
            MikroEvrakTipleri(evrBilgi.belge_tur, acik, cinsi, programTipi);

            #endregion

            var kdv_tur = new Dictionary<int, decimal>();
            // Keys 1 to 10 start at zero because the header reads exactly these ten. A position of
            // 0 is added on demand by the lines below and never reaches the header.
            for (int i = 1; i < 11; i++) kdv_tur.Add(i, decimal.Zero);

            //EVRAK SIRA tespiti
            int evrakSira = 0;
            // Both flags are false, so this always returns ("", 0).
            Tuple<string, int> evrakSeriSiraTanim = BelgeNoSeriSiraBul(evrBilgi, false, false);
            bool varmi = false;
            // With the ("", 0) result, the else branch runs and the number is the next free one
            // from MaxCharSira for evrakSeri in the range at customer position 3, for example 63
            // for sales invoices.
            if (evrakSeriSiraTanim.Item2 > 0)
            {
                evrakSira = evrakSeriSiraTanim.Item2;
                evrakSeri = evrakSeriSiraTanim.Item1;
                // The existence check uses positions 2 and 3 of the customer codes. When the
                // number is already taken, nothing is written.
                varmi = senkron.IsExistEvrak(0, ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][2].Parse<byte>(), ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][3].Parse<byte>(), evrakSeri, evrakSira, firmaKod, donemKod);
            }
            else
                evrakSira = senkron.MaxCharSira(evrakSeri, ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][3].Parse<byte>(), firmaKod, donemKod);

            decimal ttoplam;

            // When the document already exists, no rows are written and no rollback happens.
            // SatisAktar still commits and marks the document as transferred.
            if (varmi == false)
            {
                try
                {
                    int satir = 0;
                    foreach (var item in liste)
                    {
                        decimal indirim = default(decimal); //Aranan Indirim
                        decimal indHes; //Indirim Hesaplanan
                        decimal iskTutar1 = default(decimal);
                        decimal iskTutar2 = default(decimal);
                        decimal iskTutarT = default(decimal);
                        int dur;

                        // Wholesale lines treat the stored price as VAT-inclusive whatever
                        // kdv_dahil says. For example, price 118 at 18% becomes 100. Quantity 2
                        // gives 200, a discount of 20 leaves 180, and the VAT is 32.4.
                        if (cinsi == MagazaEvrakCinsi.Toptan)
                        {
                            indirim = item.satir_indirim_oran1.ToDecimal();
                            indHes = item.aratoplam_indirim_oran.ToDecimal();
                            decimal fiyat = item.fiyat.ToDecimal();
                            
                            
                            // item.fiyat is changed in memory only. The context that loaded the
                            // line is already disposed, so the net price goes to the back office
                            // but never back to the local database.
                            item.fiyat = item.fiyat / ((item.kdv_oran + 100) / 100.0);

                            decimal btupl; //Brüt Tutar
                            btupl = item.miktar.ToDecimal() * item.fiyat.ToDecimal();
                            ttoplam = btupl;
                            // Both discounts are fixed amounts, the line's share of the subtotal
                            // discount plus its own line discount. The percentage fields read
                            // above are not used in the calculation.
                            iskTutar1 = item.aratoplam_iskonto_tutar.ToDecimal() + item.satir_iskonto_tutar1.ToDecimal();
                            iskTutar2 = 0;
                            iskTutarT = ttoplam - iskTutar1 - iskTutar2;
                            decimal kdvT = iskTutarT * item.kdv_oran.ToDecimal() / 100;

                            // The VAT goes into the bucket of its back-office position, so lines
                            // with the same rate add up under one key.
                            if (kdv_tur.ContainsKey(myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))))
                                kdv_tur[myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))] += kdvT;
                            else
                                kdv_tur.Add(myeKdvSirasi(Convert.ToDecimal(item.kdv_oran)), kdvT);

                        }
                        else
                        {

                            indirim = item.satir_indirim_oran1.ToDecimal();
                            indHes = item.aratoplam_indirim_oran.ToDecimal();
                            decimal btupl; //Brüt Tutar
                            decimal bosTutar = item.miktar.ToDecimal() * item.fiyat.ToDecimal();
                            // Retail lines remove VAT only when the document is marked
                            // VAT-inclusive. The expression reduces to bosTutar divided by (1 +
                            // rate/100), so 236 at 18% gives 200.
                            if (evrBilgi.kdv_dahil)
                            {
                                btupl = bosTutar - (bosTutar - (bosTutar / ((100 + item.kdv_oran.ToDecimal()) / 100)));
                            }
                            else
                            {
                                btupl = bosTutar;
                            }

                            ttoplam = btupl;

                            iskTutar1 = item.aratoplam_iskonto_tutar.ToDecimal() + item.satir_iskonto_tutar1.ToDecimal();
                            iskTutar2 = 0;
                            iskTutarT = ttoplam - iskTutar1 - iskTutar2;
                            decimal kdvT = iskTutarT * item.kdv_oran.ToDecimal() / 100;

                            // iskTutarT is already net of VAT here, so the VAT is kdvT, e.g.
                            // 100 at 18% gives 18.
                            if (kdv_tur.ContainsKey(myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))))
                                kdv_tur[myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))] += kdvT; //KDV
                            else
                                kdv_tur.Add(myeKdvSirasi(item.kdv_oran.ToDecimal()), kdvT);
                        }

                        // Yekun is the gross line amount before discounts, raised by
                        // aratoplam_arttirim_oran percent and rounded to 3 decimals, so 200 with
                        // 5% gives 210.000. Kdv sends the VAT position, not the rate. Fiyat is the
                        // net price on wholesale lines and the stored price on retail lines. Line
                        // numbers start at 0.
                        dur = senkron.SharEkle(new FaturaLines
                        {
                            Tip = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][0],
                            Cins = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][1],
                            NormalIade = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][2],
                            EvrakTipi = ArkaOfisEvrakTipleri[EvrakTipCins.StokHareket][3],
                            EvrakTarihi = evrBilgi.evrak_tarih,
                            Seri = evrakSeri,
                            Sira = evrakSira,
                            Satir = satir,
                            StokKod = item.stok_kodu,
                            CariKod = cari.kodu,
                            Miktar = item.miktar.ToDecimal(),
                            Miktar2 = (item.miktar2 == null) ? 0 : item.miktar2.ToDecimal(),
                            GirisDepo = mgz.kod,
                            CikisDepo = mgz.kod,
                            Odeme = 0,
                            Plasiyer = plasiyer,
                            SorumlulukMerkez = "",
                            Kullanici = string.Empty,
                            Yekun = decimal.Round((ttoplam) * (decimal.One + ((decimal)item.aratoplam_arttirim_oran / 100)), 3),
                            Iskonto1 = iskTutar1,
                            Iskonto2 = iskTutar2,
                            Iskonto3 = decimal.Zero,
                            Iskonto4 = decimal.Zero,
                            Iskonto5 = decimal.Zero,
                            Kdv = myeKdvSirasi(Convert.ToDecimal(item.kdv_oran)),
                            Fiyat = item.fiyat.ToDecimal(),
                            BelgeNo = !string.IsNullOrWhiteSpace(evrBilgi.ebelge_seri_sira) ? evrBilgi.ebelge_seri_sira : (evrBilgi.belge_no_seri + evrBilgi.belge_no_sira),
                            FirmaNo = firmaKod,
                            SubeNo = donemKod,
                            Barkod = item.barkod,
                            ProjeKodu = evrBilgi.proje_kodu==null ? "" : evrBilgi.proje_kodu
                        },
                        trans);

                        // −1000 from SharEkle rolls the transaction back and ends the method before
                        // the header is written, so the caller skips the commit.
                        if (dur == -1000)
                        {
                            if (trans.Connection != null)
                            {
                                trans.Rollback();
                            }
                            return;
                        }

                        satir++;
                    }

                    // Only wholesale documents change the local total. It drops by the VAT sum of
                    // buckets 1 to 10, for example 212.4 minus 32.4 leaves 180, and SatisAktar
                    // saves this value on success.
                    if (cinsi == MagazaEvrakCinsi.Toptan)
                    {
                        decimal fark2 = kdv_tur[1] + kdv_tur[2] + kdv_tur[3] + kdv_tur[4] + kdv_tur[5] + kdv_tur[6] + kdv_tur[7] + kdv_tur[8] + kdv_tur[9] + kdv_tur[10];
                        evrBilgi.toplam = evrBilgi.toplam - Convert.ToDouble(fark2);

                        // Vergi1 to Vergi10 take buckets 1 to 10 directly, so position k is
                        // written as Vergik. Subtotal and amount come from the local document, not
                        // from the lines just written.
                        CariFaturaHeader header = new CariFaturaHeader
                        {
                            Islem = 1,
                            Tip = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][0],
                            Cins = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][1],
                            NormalIade = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][2].Parse<bool>(),
                            EvrakTipi = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][3],
                            ChaCariCins = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][4].ToByte(),
                            ChaTPoz = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][5].ToByte(),
                            Seri = evrakSeri,
                            Sira = evrakSira,
                            Tarih = evrBilgi.evrak_tarih,
                            BelgeNo = !string.IsNullOrWhiteSpace(evrBilgi.ebelge_seri_sira) ? evrBilgi.ebelge_seri_sira : (evrBilgi.belge_no_seri + evrBilgi.belge_no_sira),
                            CariKod = cari.kodu,
                            AraToplam = evrBilgi.aratoplam.ToDecimal(),
                            Meblag = evrBilgi.yekun.ToDecimal(),
                            Iskonto1 = (0).ToDecimal(),
                            Iskonto2 = (0).ToDecimal(),
                            Iskonto3 = (0).ToDecimal(),
                            Iskonto4 = (0).ToDecimal(),
                            Iskonto5 = (0).ToDecimal(),
                            Iskonto6 = decimal.Zero,
                            Vergi1 = kdv_tur[1],
                            Vergi2 = kdv_tur[2],
                            Vergi3 = kdv_tur[3],
                            Vergi4 = kdv_tur[4],
                            Vergi5 = kdv_tur[5],
                            Vergi6 = kdv_tur[6],
                            Vergi7 = kdv_tur[7],
                            Vergi8 = kdv_tur[8],
                            Vergi9 = kdv_tur[9],
                            Vergi10 = kdv_tur[10],
                            FirmaNo = firmaKod,
                            SubeNo = donemKod,
                            Vade = 0,
                            SorumlulukMerkez = "",
                            DepoKod = mgz.kod,
                            PlasiyerKod = plasiyer,
                            KasaKodu = ticariOzelkod,
                            Aciklama = evrBilgi.aciklama,
                            ArkaOfisKullanici = "1",
                            BankaAdi = "",
                            CekNo = "",
                            FisNo = 0,
                            HesapNo = "",
                            KartNo = "",
                            KesideYeri = "",
                            Masraf = decimal.Zero,
                            SubeAdi = "",
                            BelgeTipi = 0,
                            ProjeKodu = evrBilgi.proje_kodu == null ? "" : evrBilgi.proje_kodu,
                            FaturaBelgeTuru = evrBilgi.belge_tur == EvrakTipi.Fis ? MikroFaturaBelgeTur.PerakendeFis : MikroFaturaBelgeTur.Fatura //Fast Faturalarımız Toptan olur biz de Fis durumunu kesinti diye dusunuyoruz...
                        };

                        // The header is written after every line has been accepted, so a line
                        // returning -1000 never leaves a header behind.
                        senkron.CariHareketEkle(header, trans);
                    }
                    else
                    {
                        // The retail header matches the wholesale one in codes, VAT buckets,
                        // KasaKodu and project code. It leaves the local total unchanged and does
                        // not set the bank, cheque and card fields.
                        CariFaturaHeader header = new CariFaturaHeader
                        {
                            Islem = 1,
                            Tip = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][0],
                            Cins = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][1],
                            NormalIade = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][2].Parse<bool>(),
                            EvrakTipi = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][3],
                            ChaCariCins = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][4].ToByte(),
                            ChaTPoz = ArkaOfisEvrakTipleri[EvrakTipCins.CariHareket][5].ToByte(),
                            Seri = evrakSeri,
                            Sira = evrakSira,
                            Tarih = evrBilgi.evrak_tarih,
                            BelgeNo = !string.IsNullOrWhiteSpace(evrBilgi.ebelge_seri_sira) ? evrBilgi.ebelge_seri_sira : (evrBilgi.belge_no_seri + evrBilgi.belge_no_sira),
                            CariKod = cari.kodu,
                            AraToplam = evrBilgi.aratoplam.ToDecimal(),
                            Meblag = evrBilgi.yekun.ToDecimal(),
                            Iskonto1 = (0).ToDecimal(),
                            Iskonto2 = (0).ToDecimal(),
                            Iskonto3 = (0).ToDecimal(),
                            Iskonto4 = (0).ToDecimal(),
                            Iskonto5 = (0).ToDecimal(),
                            Iskonto6 = decimal.Zero,
                            Vergi1 = kdv_tur[1],
                            Vergi2 = kdv_tur[2],
                            Vergi3 = kdv_tur[3],
                            Vergi4 = kdv_tur[4],
                            Vergi5 = kdv_tur[5],
                            Vergi6 = kdv_tur[6],
                            Vergi7 = kdv_tur[7],
                            Vergi8 = kdv_tur[8],
                            Vergi9 = kdv_tur[9],
                            Vergi10 = kdv_tur[10],
                            FirmaNo = firmaKod,
                            SubeNo = donemKod,
                            Vade = 0,
                            SorumlulukMerkez = "",
                            DepoKod = mgz.kod,
                            PlasiyerKod = plasiyer,
                            KasaKodu = ticariOzelkod,
                            ProjeKodu = evrBilgi.proje_kodu == null ? "" : evrBilgi.proje_kodu,
                            FaturaBelgeTuru = evrBilgi.belge_tur == EvrakTipi.Fis ? MikroFaturaBelgeTur.PerakendeFis : MikroFaturaBelgeTur.Fatura, //Fast Faturalarımız Toptan olur biz de Fis durumunu kesinti diye dusunuyoruz...
                            Aciklama = evrBilgi.aciklama
                        };

                        senkron.CariHareketEkle(header, trans);
                    }


                }
                catch (Exception ex)
                {
                    // Any failure rolls the whole document back. SatisAktar then finds
                    // trans.Connection null and does not commit.
                    ExceptionHelpers.ErrorRegister(ex);


                    if (trans.Connection != null)
                    {
                        trans.Rollback();
                    }
                }
            }
        }

        /// <summary>
        /// Sends one document to the WorkData side in a single OzelDataGonder call: one header plus
        /// one line per sale line. Prices and VAT are worked out as in SatisFaturasiEkle. There is
        /// no number lookup or existence check, and evrakSeri is not used. Payment totals per type
        /// are added to the header, and any failure rolls the transaction back for SatisAktar to
        /// see.
        /// </summary>
        private void WorkDataAktar(AktarimTipi programTipi, string evrakSeri, mdlEvrakUstBilgi evrBilgi, mdlMagaza mgz, mdlCari cari, bool acik, string firmaKod, string donemKod, SqlTransaction trans)
        {
            #region Önbilgiler

            List<WorkDataLine> sharListe = new List<WorkDataLine>();
            List<mdlEvrakHareketBilgi> liste = new List<mdlEvrakHareketBilgi>();
            string ticariOzelkod = string.Empty;
            using (FSContext entity = new FSContext())
            {
                ticariOzelkod = (from hr in entity.EvrakOdemeBilgileri
                                 join t in entity.Odemeler on hr.odeme_kod equals t.kod
                                 where hr.evrak_rec_id == evrBilgi.RECno
                                 select t.backoffice_kod).FirstOrDefault();

                liste.AddRange(entity.EvrakHareketBilgileri.Where(hrkbilgi => hrkbilgi.evrak_rec_id == evrBilgi.RECno && hrkbilgi.satir_tip == SatirTip.Satis).OrderBy(hrkbilgi => hrkbilgi.RECno).ToArray());

                // As in SatisFaturasiEkle, a document without sale lines is re-marked unposted and
                // its connection closed, so the caller skips the commit.
                if (liste == null || liste.Count == 0)
                {
                    mdlEvrakUstBilgi evr = entity.EvrakUstBilgileri.Where(x => x.RECno == evrBilgi.RECno).FirstOrDefault();
                    evr.arkaofis_aktarildimi = false;
                    entity.SaveChanges();

                    trans.Connection.Close();

                    return;
                }
            }


            // The salesperson is always empty on WorkData lines, while the invoice path uses the
            // document's plasiyer_no.
            string plasiyer = string.Empty;

            MagazaEvrakCinsi cinsi;
            if (cari.stok_satim_cinsi == 0)
            {
                cinsi = mgz.magaza_evrak_cinsi;
            }
            else
            {
                cinsi = (MagazaEvrakCinsi)cari.stok_satim_cinsi;
            }

            // The codes are filled here even though the lines and header below take their type
            // values from belge_tur.
            MikroEvrakTipleri(evrBilgi.belge_tur, acik, cinsi, programTipi);



            #endregion

            //Siniflamalar

            Dictionary<int, decimal> kdv_tur = new Dictionary<int, decimal>();
            Dictionary<int, decimal> kdv_tur_mtr = new Dictionary<int, decimal>();


            // Unlike SatisFaturasiEkle, keys run from 0 to 9. The header maps key p to Vergi(p+1),
            // so the same rate lands one slot higher than on the invoice path.
            for (int kdvSaniti = 0; kdvSaniti < 10; kdvSaniti++)
            {
                kdv_tur.Add(kdvSaniti, decimal.Zero);
                kdv_tur_mtr.Add(kdvSaniti, decimal.Zero);
            }

            // ttoplam is reset by each line before it is read, so it always holds the current
            // line's gross amount.
            decimal ttoplam = default(decimal);

            try
            {
                foreach (var item in liste)
                {
                    decimal indHes;
                    decimal indirim;
                    decimal iskTutar1;
                    decimal iskTutar2;
                    decimal iskTutarT;

                    // The wholesale calculation matches SatisFaturasiEkle, and the discounted net
                    // is also kept as the tax base per position.
                    if (cinsi == MagazaEvrakCinsi.Toptan)
                    {
                        indirim = item.satir_indirim_oran1.ToDecimal();
                        indHes = item.aratoplam_indirim_oran.ToDecimal();
                        decimal fiyat = item.fiyat.ToDecimal();
                        
                        item.fiyat = item.fiyat / ((item.kdv_oran + 100) / 100.0);

                        decimal btupl; //Brüt Tutar
                        // The product is worked out before it is converted to decimal, so
                        // floating-point rounding of miktar times fiyat happens first.
                        btupl = Convert.ToDecimal(item.miktar * item.fiyat);
                        ttoplam = btupl;
                        iskTutar1 = item.aratoplam_iskonto_tutar.ToDecimal() + item.satir_iskonto_tutar1.ToDecimal();
                        iskTutar2 = 0;
                        iskTutarT = ttoplam - iskTutar1 - iskTutar2;
                        decimal kdvT = iskTutarT * item.kdv_oran.ToDecimal() / 100;
                        // The base is the discounted net total, e.g. 180.
                        decimal yekun = iskTutarT;

                        if (kdv_tur.ContainsKey(myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))))
                            kdv_tur[myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))] = kdv_tur[myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))] + kdvT;
                        else
                            kdv_tur.Add(myeKdvSirasi(Convert.ToDecimal(item.kdv_oran)), kdvT);

                        // The base is stored under the same key as its VAT position, so position p
                        // feeds VergiMtrh(p+1), since VergiMtrh1 reads key 0.
                        if (kdv_tur_mtr.ContainsKey(myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))))
                            kdv_tur_mtr[myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))] = kdv_tur_mtr[myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))] + yekun;
                        else
                            kdv_tur_mtr.Add(myeKdvSirasi(Convert.ToDecimal(item.kdv_oran)), yekun);

                    }
                    else
                    {

                        indirim = item.satir_indirim_oran1.ToDecimal();
                        indHes = item.aratoplam_indirim_oran.ToDecimal();


                        decimal btupl; //Brüt Tutar
                        decimal bosTutar = Convert.ToDecimal(item.miktar * item.fiyat);

                        // On retail lines the VAT is taken out only for VAT-inclusive documents,
                        // for example 236 at 18% gives 200.
                        if (evrBilgi.kdv_dahil)
                        {
                            btupl = bosTutar - (bosTutar - (bosTutar / ((100 + item.kdv_oran.ToDecimal()) / 100)));
                        }
                        else
                        {
                            btupl = bosTutar;
                        }
                        ttoplam = btupl;

                        iskTutar1 = item.aratoplam_iskonto_tutar.ToDecimal() + item.satir_iskonto_tutar1.ToDecimal();
                        iskTutar2 = 0;
                        decimal iskTutarT2 = ttoplam - iskTutar1 - iskTutar2;
                        decimal kdvT = iskTutarT2 * item.kdv_oran.ToDecimal() / 100;

                        // On retail lines only VAT is collected (iskTutarT2 is net of VAT), and
                        // the base buckets stay zero.
                        if (kdv_tur.ContainsKey(myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))))
                            kdv_tur[myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))] = kdv_tur[myeKdvSirasi(Convert.ToDecimal(item.kdv_oran))] + kdvT; //KDV
                        else
                            kdv_tur.Add(myeKdvSirasi(Convert.ToDecimal(item.kdv_oran)), kdvT);
                    }

                    // Returns are sent with EvrakTip 13, NormalIade 1 and Tip 0, and every other
                    // type with 1, 0 and 1. A blank barcode or stock code is replaced by fixed
                    // placeholder text. Yekun is the gross line amount before discounts.
                    sharListe.Add(new WorkDataLine
                    {
                        EvrakTip = evrBilgi.belge_tur == EvrakTipi.SatisIade ? (byte)13 : (byte)1,
                        NormalIade = evrBilgi.belge_tur == EvrakTipi.SatisIade ? (byte)1 : (byte)0,
                        Tip = evrBilgi.belge_tur == EvrakTipi.SatisIade ? (byte)0 : (byte)1,
                        Cins = 1,
                        Barkod = string.IsNullOrWhiteSpace(item.barkod) ? "TANIMSIZ BARKOD" : item.barkod,
                        CikisDepo = mgz.kod,
                        Fiyat = Convert.ToDecimal(item.fiyat),
                        GirisDepo = mgz.kod,
                        IskTutar1 = iskTutar1,
                        IskTutar2 = iskTutar2,
                        IskTutar3 = decimal.Zero,
                        IskTutar4 = decimal.Zero,
                        IskTutar5 = decimal.Zero,
                        KdvPntr = myeKdvSirasi(Convert.ToDecimal(item.kdv_oran)),
                        KdvOran = Convert.ToDecimal(item.kdv_oran),
                        Kullanici = "",
                        Miktar = Convert.ToDecimal(item.miktar),
                        Odeme = 0,
                        Plasiyer = plasiyer,
                        StokKod = string.IsNullOrWhiteSpace(item.stok_kodu) ? "TANIMSIZ STOK KODU" : item.stok_kodu,
                        Yekun = ttoplam
                    });
                }

                // BelgeNo is series plus number when a series exists, otherwise the receipt
                // number. FisFatura is 1 only for sales invoices. The payment totals start at zero
                // and are filled in from the payment rows below.
                WorkDataHeader workDataHeader = new WorkDataHeader
                {
                    AraToplam = Convert.ToDecimal(evrBilgi.aratoplam),
                    CariKod = cari.kodu,
                    BelgeNo = !string.IsNullOrWhiteSpace(evrBilgi.belge_no_seri) ? evrBilgi.belge_no_seri + evrBilgi.belge_no_sira : evrBilgi.fis_no.ToString(),
                    KasiyerKodu = evrBilgi.kasiyer_no,
                    EArsivSira = 0,
                    EArsivSeri = "",
                    FisFatura = evrBilgi.belge_tur == EvrakTipi.Fis ? (byte)0 : evrBilgi.belge_tur == EvrakTipi.SatisFaturasi ? (byte)1 : (byte)0,
                    OdemeToplam = Convert.ToDecimal(evrBilgi.toplam),
                    KasaKodu = evrBilgi.kasa_no,
                    FisNo = evrBilgi.fis_no,
                    DepoKodu = mgz.kod,
                    EvrakTipi = (byte)evrBilgi.belge_tur,
                    FirmaNo = firmaKod,
                    SubeNo = donemKod,
                    BelgeTarihi = evrBilgi.evrak_tarih,
                    IskontoTutar = Convert.ToDecimal(evrBilgi.toplam_inidirim_tutar),
                    Yekun = Convert.ToDecimal(evrBilgi.yekun),
                    AcikHesapToplam = decimal.Zero,
                    HediyeCekiToplam = decimal.Zero,
                    IadeCekiToplam = decimal.Zero,
                    KrediKartiToplam = decimal.Zero,
                    NakitToplam = decimal.Zero,
                    PuanToplam = decimal.Zero,
                    YemekCekiToplam = decimal.Zero,
                    Vergi1 = Convert.ToDecimal(kdv_tur[0]),
                    Vergi2 = Convert.ToDecimal(kdv_tur[1]),
                    Vergi3 = Convert.ToDecimal(kdv_tur[2]),
                    Vergi4 = Convert.ToDecimal(kdv_tur[3]),
                    Vergi5 = Convert.ToDecimal(kdv_tur[4]),
                    Vergi6 = Convert.ToDecimal(kdv_tur[5]),
                    Vergi7 = Convert.ToDecimal(kdv_tur[6]),
                    Vergi8 = Convert.ToDecimal(kdv_tur[7]),
                    Vergi9 = Convert.ToDecimal(kdv_tur[8]),
                    Vergi10 = Convert.ToDecimal(kdv_tur[9]),
                    VergiMtrh1 = Convert.ToDecimal(kdv_tur_mtr[0]),
                    VergiMtrh2 = Convert.ToDecimal(kdv_tur_mtr[1]),
                    VergiMtrh3 = Convert.ToDecimal(kdv_tur_mtr[2]),
                    VergiMtrh4 = Convert.ToDecimal(kdv_tur_mtr[3]),
                    VergiMtrh5 = Convert.ToDecimal(kdv_tur_mtr[4]),
                    VergiMtrh6 = Convert.ToDecimal(kdv_tur_mtr[5]),
                    VergiMtrh7 = Convert.ToDecimal(kdv_tur_mtr[6]),
                    VergiMtrh8 = Convert.ToDecimal(kdv_tur_mtr[7]),
                    VergiMtrh9 = Convert.ToDecimal(kdv_tur_mtr[8]),
                    VergiMtrh10 = Convert.ToDecimal(kdv_tur_mtr[9]),
                };

                using (FSContext entity = new FSContext())
                {
                    // All payment rows of the document are read without the store filter that
                    // SatisAktar uses when grouping.
                    foreach (var item in (from hr in entity.EvrakOdemeBilgileri
                                          join t in entity.Odemeler on hr.odeme_kod equals t.kod
                                          where hr.evrak_rec_id == evrBilgi.RECno
                                          select new { hr, t }).ToList())
                    {
                        // Only cash, credit card and open account are added up. For example, cash
                        // 30 and 20 plus card 50 give NakitToplam 50 and KrediKartiToplam 50.
                        // Smart-card and other payment types stay out of every total.
                        switch (item.t.tip)
                        {
                            case OdemeTip.Nakit:
                                {
                                    workDataHeader.NakitToplam += Convert.ToDecimal(item.hr.tutar);
                                    break;
                                }
                            case OdemeTip.Kredi:
                                {
                                    workDataHeader.KrediKartiToplam += Convert.ToDecimal(item.hr.tutar);
                                    break;
                                }
                            case OdemeTip.AcikHesap:
                                {
                                    workDataHeader.AcikHesapToplam += Convert.ToDecimal(item.hr.tutar);
                                    break;
                                }

                        }
                    }
                }

                // Header and lines go in one call on the caller's transaction, so they commit or
                // roll back together.
                senkron.OzelDataGonder(workDataHeader, sharListe, trans);


            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);


                if (trans.Connection != null)
                {
                    trans.Rollback();
                }
            }
        }

        #endregion

        #region Değişkenler

        /// <summary>
        /// Receives whatever is assigned to myeKdv_oranlari. The getter never reads this field.
        /// </summary>
        private Dictionary<int, int> kdvoran;

        /// <summary>
        /// Set by each entry point before any writing. TahsilatKayit, SayimKayit, SatisFaturasiEkle
        /// and WorkDataAktar call it without a null check, so they must run after an entry point
        /// has set it.
        /// </summary>
        private ISynchronizer senkron = null;

        /// <summary>
        /// Keys of ArkaOfisEvrakTipleri. StokHareket holds the 4-position stock codes and
        /// CariHareket the 6-position customer codes.
        /// </summary>
        private enum EvrakTipCins : byte
        {
            StokHareket, CariHareket
        }

        /// <summary>
        /// Holds the codes for one document kind at a time. Every MikroEvrakTipleri call clears and
        /// refills it, so helpers must read it after their own call and before the next document's
        /// call.
        /// </summary>
        private Dictionary<EvrakTipCins, int[]> ArkaOfisEvrakTipleri = new Dictionary<EvrakTipCins, int[]>();

        /// <summary>
        /// One payment type with the sum of its amounts for one document, built by the grouping
        /// queries and read by odemeTektip.
        /// </summary>
        public class Odemeler
        {
            public OdemeTip odemeTip { get; set; }
            /// <summary>
            /// The sum of the grouped payment rows' tutar values.
            /// </summary>
            public double odemeTutar { get; set; }
        }

        #endregion
    }
}
