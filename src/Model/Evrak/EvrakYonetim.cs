/*
 * Saves point-of-sale documents and hands out the next running numbers for them. EvrakKaydet maps
 * a Fis, with its FisHareket lines and FisOdeme payments, into one header row, many line rows and
 * many payment rows inside one transaction. AlisFaturasiGuncelle rewrites an existing header and
 * replaces its child rows in the same way. Child rows point at their header through its RECno, so
 * in both methods the header is saved before the children are built. The Max* methods each open
 * their own context and return the highest stored number plus one, falling back to 1 on any error,
 * while FisHareket carries the price arithmetic for a single line.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Cari.CustomModels;
using LorneRex.Database.Model.Kasa;
using LorneRex.Database.Model.Kullanici;
using LorneRex.Database.Model.Magaza;
using LorneRex.Database.Model.Sablon_Yetkileri;
using LorneRex.Database.Model.Sayim;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using LorneRex.Database.Rapor;
using LorneRex.Database.Tasarim;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace LorneRex.Database.Model.Evrak
{
    /// <summary>
    /// Has no fields; every method creates and disposes its own FSContext, so calls share no state
    /// through the instance.
    /// </summary>
    public class EvrakYonetim
    {
        /// <summary>
        /// Returns the next receipt number for the current day: the highest fis_no among headers
        /// whose evrak_tarih lies between local midnight and 23:59:59 today, plus one, so numbering
        /// starts again each day. Example: if today's highest fis_no is 41, the method returns 42.
        /// </summary>
        public int MaxFisNo()
        {
            int id = 1;
            try
            {
                using (FSContext context = new FSContext())
                {
                    DateTime bsTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    DateTime btTarih = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
                    // When no header exists for today, Max over the empty set throws; the catch
                    // logs it and id keeps its starting value, which is how the first receipt of a
                    // day gets number 1.
                    var tempid = context.EvrakUstBilgileri.Where(x => x.evrak_tarih >= bsTarih && x.evrak_tarih <= btTarih).Max(x => x.fis_no);
                    id = tempid;
                    id = id + 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

            return id;
        }

        /// <summary>
        /// Returns the next sequence number within series Seri: the highest belge_no_sira for that
        /// series across all dates, plus one. Example: stored values 7 and 12 for the series give
        /// 13.
        /// </summary>
        public int MaxBelgeNo(string Seri)
        {
            int id = 1;
            try
            {
                using (FSContext context = new FSContext())
                {
                    // A series with no rows yet makes Max throw, so the first number handed out
                    // for a new series is 1; a database failure also ends in 1.
                    var tempid = context.EvrakUstBilgileri.Where(x => x.belge_no_seri == Seri).Max(x => x.belge_no_sira);
                    id = tempid;
                    id = id + 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

            return id;
        }

        /// <summary>
        /// Next stocktake document number: the highest evrakno in the whole Sayim table plus one,
        /// with no date or store filter; an empty table or any query error yields 1.
        /// </summary>
        public int MaxSayimNo()
        {
            int id = 1;
            try
            {
                using (FSContext context = new FSContext())
                {
                    var tempid = context.Sayim.Max(x => x.evrakno);
                    id = tempid;
                    id = id + 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

            return id;
        }

        /// <summary>
        /// Returns true only after the transaction commits; any exception, including a null
        /// dereference while mapping, rolls back, is logged and returns false. Musteri with its
        /// Musteri and MusteriAdres, Kasa, Kasiyer and Magaza must be non-null, while Plasiyer and
        /// FisTempMusteriBilgi may be null. Every line needs vergi_tanim and stok, and every
        /// payment needs Odeme.
        /// </summary>
        public bool EvrakKaydet(Fis EvrakUst)
        {
            bool result = false;
            using (FSContext context = new FSContext())
            {
                // Header, lines and payments are written under one transaction, so a failure at
                // any step leaves none of them stored.
                var tran = context.Database.BeginTransaction(IsolationLevel.ReadUncommitted);
                try
                {
                    // The header starts with both transfer flags false, ebelge_invoice_state at
                    // Ready and ebelge_sendto_state at Default; the z number is fetched for this
                    // register through RaporYonetim at the moment of saving, and a blank
                    // BelgeNoSeri or SadakatKartNo is stored as an empty string.
                    var ust = new mdlEvrakUstBilgi
                    {
                        aktarildimi = false,
                        ebelge_seri = EvrakUst.EBelgeNoSeri,
                        ebelge_sira = EvrakUst.EBelgeNoSira,
                        ebelge_seri_sira = EvrakUst.EBelgeSeriSira,
                        ebelge_yili = EvrakUst.EBelgeYili,
                        ebelge_hata = string.Empty,
                        ebelge_invoice_state = EBelgeYonetim.InvoiceStatus.Ready,
                        ebelge_sendto_state = EBelgeYonetim.MetodSendState.Default,
                        ebelge_kaydetme_tarihi = new DateTime(1900, 1, 1),
                        ebelge_sendOkc_guid_no = string.Empty,
                        ebelge_send_guid_no = string.Empty,
                        arkaofis_aktarildimi = false,
                        aratoplam = EvrakUst.AraToplam,
                        evrak_tarih = EvrakUst.Tarih,
                        fis_no = EvrakUst.FisNo,
                        belge_no_seri = string.IsNullOrWhiteSpace(EvrakUst.BelgeNoSeri) ? "" : EvrakUst.BelgeNoSeri,
                        belge_no_sira = EvrakUst.BelgeNoSira,
                        belge_tur = EvrakUst.BelgeTuru,
                        cari_kod = EvrakUst.Musteri.Musteri.kodu,
                        cari_adres_no = EvrakUst.Musteri.MusteriAdres.no,
                        create_date = DateTime.Now,
                        create_user = EvrakUst.user_id,
                        GuidNo = Guid.NewGuid(),
                        kasa_no = EvrakUst.Kasa.no,
                        kasiyer_no = EvrakUst.Kasiyer.no,
                        plasiyer_no = EvrakUst.Plasiyer != null ? EvrakUst.Plasiyer.no : string.Empty,
                        lastup_date = DateTime.Now,
                        lastup_user = EvrakUst.user_id,
                        magaza_kod = EvrakUst.Magaza.kod,
                        TempID = 0,
                        toplam = EvrakUst.Toplam,
                        toplam_inidirim_tutar = EvrakUst.ToplamInidirimTutar,
                        toplam_arttirim_tutar = EvrakUst.ToplamArttirimTutar,
                        vergi_tutar = EvrakUst.VergiTutar,
                        yekun = EvrakUst.Yekun,
                        para_ustu = EvrakUst.ParaUstu,
                        kdv_dahil = EvrakUst.KDVDahil,
                        zno = RaporYonetim.Instance.zNoGetir(EvrakUst.Kasa.no),
                        proje_kodu = EvrakUst.Magaza.proje_kodu,
                        firma_no = EvrakUst.Magaza.firma_no,
                        sube_no = EvrakUst.Magaza.sube_no,
                        temp_musteri_unvan = EvrakUst.FisTempMusteriBilgi != null ? EvrakUst.FisTempMusteriBilgi.AdSoyad : "",
                        temp_musteri_vergi_no = EvrakUst.FisTempMusteriBilgi != null ? EvrakUst.FisTempMusteriBilgi.VergiNo : "",
                        temp_musteri_vergi_daire = EvrakUst.FisTempMusteriBilgi != null ? EvrakUst.FisTempMusteriBilgi.VergiDaire : "",
                        temp_musteri_adres = EvrakUst.FisTempMusteriBilgi != null ? EvrakUst.FisTempMusteriBilgi.Adres : "",
                        sadakat_kart_no = !string.IsNullOrWhiteSpace(EvrakUst.SadakatKartNo) ? EvrakUst.SadakatKartNo : string.Empty,
                        aciklama = EvrakUst.Aciklama
                    };

                    // This first SaveChanges writes the header so that ust.RECno, which every line
                    // and payment row below copies into evrak_rec_id, holds the stored header's
                    // value; building the children before this step would give them the unsaved
                    // value.
                    context.EvrakUstBilgileri.Add(ust);
                    context.SaveChanges();
                    // The caller's Fis receives the new header's GuidNo here, before commit, so
                    // the property is set even if a later step fails and the method returns false.
                    EvrakUst.EvrakGuid = ust.GuidNo;

                    // One row per FisHareket; FisHareketleri never returns null, so an empty list
                    // simply adds no lines. Only the first of the five line discount slots is
                    // filled, from satir_indirim_oran and satir_iskonto_tutar.
                    context.EvrakHareketBilgileri.AddRange(EvrakUst.FisHareketleri.Select(x => new mdlEvrakHareketBilgi
                    {
                        aratoplam_indirim_oran = x.aratoplam_indirim_oran,
                        aratoplam_iskonto_tutar = x.aratoplam_iskonto_tutar,
                        evrak_rec_id = ust.RECno,
                        barkod = x.barkod,
                        create_date = DateTime.Now,
                        create_user = EvrakUst.user_id,
                        fiyat = x.fiyat,
                        GuidNo = Guid.NewGuid(),
                        kdv_no = x.vergi_tanim.no,
                        kdv_oran = x.vergi_tanim.oran,
                        kdv_tutar = x.vergi_tutar,
                        lastup_date = DateTime.Now,
                        lastup_user = EvrakUst.user_id,
                        miktar = x.miktar,
                        miktar2 = x.miktar2,
                        satir_indirim_oran1 = x.satir_indirim_oran,
                        satir_iskonto_tutar1 = x.satir_iskonto_tutar,
                        aratoplam_arttirim_oran = x.aratoplam_arttirim_oran,
                        aratoplam_arttirim_tutar = x.aratoplam_arttirim_tutar,
                        stok_kodu = x.stok.kod,
                        doviz = x.doviz,
                        doviz_kur = x.doviz_kur,
                        TempID = 0,
                        yekun = x.yekun,
                        satir_tip = x.satir_tip,
                        satir_iskonto_tip = x.satir_iskonto_tip
                    }).ToArray());

                    // One row per FisOdeme; odeme_kod and doviz_no come from the payment's Odeme,
                    // and a blank SmartCardId is stored as an empty string.
                    context.EvrakOdemeBilgileri.AddRange(EvrakUst.FisOdemeler.Select(x => new mdlEvrakOdemeBilgi
                    {
                        create_date = DateTime.Now,
                        evrak_rec_id = ust.RECno,
                        create_user = EvrakUst.user_id,
                        GuidNo = Guid.NewGuid(),
                        lastup_date = DateTime.Now,
                        lastup_user = EvrakUst.user_id,
                        odeme_kod = x.Odeme.kod,
                        TempID = 0,
                        tutar = x.Tutar,
                        alinan_tutar = x.AlinanTutar,
                        doviz_no = x.Odeme.doviz_no,
                        doviz_kur = x.DovizKur,
                        kartId = string.IsNullOrWhiteSpace(x.SmartCardId) ? "" : x.SmartCardId
                    }).ToArray());

                    // The second SaveChanges writes lines and payments; the commit then makes
                    // header and children visible together.
                    context.SaveChanges();
                    tran.Commit();
                    result = true;
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    ExceptionHelpers.ErrorRegister(ex);
                    result = false;
                }
                finally
                {

                }
            }
            return result;
        }

        /// <summary>
        /// Updates an existing purchase-invoice header found by EvrakGuid and replaces its lines
        /// and payments with the given ones, all in one transaction.
        /// </summary>
        public bool AlisFaturasiGuncelle(Fis EvrakUst)
        {
            bool result = false;
            using (FSContext context = new FSContext())
            {
                var tran = context.Database.BeginTransaction(IsolationLevel.ReadUncommitted);
                try
                {
                    // If no header has this GuidNo, FirstOrDefault yields null, the next
                    // assignment throws, and the catch rolls back and returns false.
                    var ust = context.EvrakUstBilgileri.Where(x => x.GuidNo == EvrakUst.EvrakGuid).FirstOrDefault();

                    // Only these header fields change; document numbers, register, cashier, ebelge
                    // fields and the create columns keep their stored values. arkaofis_aktarildimi
                    // is set to true here, while EvrakKaydet starts it as false.
                    ust.aratoplam = EvrakUst.AraToplam;
                    ust.evrak_tarih = EvrakUst.Tarih;
                    ust.cari_kod = EvrakUst.Musteri.Musteri.kodu;
                    ust.cari_adres_no = EvrakUst.Musteri.MusteriAdres.no;
                    ust.magaza_kod = EvrakUst.Magaza.kod;
                    ust.lastup_date = DateTime.Now;
                    ust.toplam = EvrakUst.Toplam;
                    ust.toplam_inidirim_tutar = EvrakUst.ToplamInidirimTutar;
                    ust.vergi_tutar = EvrakUst.VergiTutar;
                    ust.yekun = EvrakUst.Yekun;
                    ust.arkaofis_aktarildimi = true;

                    context.SaveChanges();
                    EvrakUst.EvrakGuid = ust.GuidNo;

                    // The old child rows are marked for deletion and the new ones added; both
                    // reach the database in the single SaveChanges below inside the transaction,
                    // so a failure leaves the old rows in place.
                    context.EvrakHareketBilgileri.RemoveRange(context.EvrakHareketBilgileri.Where(x => x.evrak_rec_id == ust.RECno));
                    context.EvrakOdemeBilgileri.RemoveRange(context.EvrakOdemeBilgileri.Where(x => x.evrak_rec_id == ust.RECno));

                    // This mapping sets fewer columns than EvrakKaydet: miktar2, the arttirim
                    // fields, doviz, doviz_kur, satir_tip and satir_iskonto_tip are not assigned
                    // and take their type defaults on the rebuilt lines.
                    context.EvrakHareketBilgileri.AddRange(EvrakUst.FisHareketleri.Select(x => new mdlEvrakHareketBilgi
                    {
                        aratoplam_indirim_oran = x.aratoplam_indirim_oran,
                        aratoplam_iskonto_tutar = x.aratoplam_iskonto_tutar,
                        evrak_rec_id = ust.RECno,
                        barkod = x.barkod,
                        create_date = DateTime.Now,
                        create_user = EvrakUst.user_id,
                        fiyat = x.fiyat,
                        GuidNo = Guid.NewGuid(),
                        kdv_no = x.vergi_tanim.no,
                        kdv_oran = x.vergi_tanim.oran,
                        kdv_tutar = x.vergi_tutar,
                        lastup_date = DateTime.Now,
                        lastup_user = EvrakUst.user_id,
                        miktar = x.miktar,
                        satir_indirim_oran1 = x.satir_indirim_oran,
                        satir_iskonto_tutar1 = x.satir_iskonto_tutar,
                        stok_kodu = x.stok.kod,
                        TempID = 0,
                        yekun = x.yekun,
                    }).ToArray());

                    // Payments likewise leave doviz_no and kartId unassigned, so they get their
                    // type defaults.
                    context.EvrakOdemeBilgileri.AddRange(EvrakUst.FisOdemeler.Select(x => new mdlEvrakOdemeBilgi
                    {
                        create_date = DateTime.Now,
                        evrak_rec_id = ust.RECno,
                        create_user = EvrakUst.user_id,
                        GuidNo = Guid.NewGuid(),
                        lastup_date = DateTime.Now,
                        lastup_user = EvrakUst.user_id,
                        odeme_kod = x.Odeme.kod,
                        TempID = 0,
                        tutar = x.Tutar,
                        alinan_tutar = x.AlinanTutar,
                        doviz_kur = x.DovizKur
                    }).ToArray());

                    context.SaveChanges();
                    tran.Commit();
                    result = true;
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    ExceptionHelpers.ErrorRegister(ex);
                    result = false;
                }
                finally
                {

                }
            }
            return result;
        }
    }

    #region "Fiş Model"

    /// <summary>
    /// In-memory document read by EvrakKaydet and AlisFaturasiGuncelle; it holds the header values,
    /// the lines and the payments but no database logic.
    /// </summary>
    public class Fis
    {
        private List<FisHareket> _fisHareketleri;
        private List<FisOdeme> _fisOdemeler;

        public int user_id { get; set; }
        /// <summary>
        /// EvrakKaydet fills this with the new header's GuidNo, and AlisFaturasiGuncelle uses it to
        /// find the header to update.
        /// </summary>
        public Guid EvrakGuid { get; set; }
        public EvrakTipi BelgeTuru { get; set; }
        /// <summary>
        /// Optional; when null, EvrakKaydet saves the header's temp_musteri_* columns as empty
        /// strings.
        /// </summary>
        public FisTempMusteriBilgi FisTempMusteriBilgi { get; set; }
        public mdlMusteriInfo Musteri { get; set; }
        public mdlMagaza Magaza { get; set; }
        public mdlKasa Kasa { get; set; }
        public mdlKullanici Kasiyer { get; set; }
        /// <summary>
        /// Optional; EvrakKaydet stores an empty plasiyer_no when this is null.
        /// </summary>
        public mdlKullanici Plasiyer { get; set; }
        public DateTime Tarih { get; set; }
        public int FisNo { get; set; }
        public string BelgeNoSeri { get; set; }
        public int BelgeNoSira { get; set; }
        public string EBelgeNoSeri { get; set; }
        public int EBelgeNoSira { get; set; }
        public string EBelgeSeriSira { get; set; }
        public int EBelgeYili { get; set; }
        public double Toplam { get; set; }
        public double AraToplam { get; set; }
        public double ToplamInidirimTutar { get; set; }
        public double ToplamArttirimTutar { get; set; }
        public double VergiTutar { get; set; }
        public double Yekun { get; set; }
        public double ParaUstu { get; set; }
        public bool KDVDahil { get; set; }
        public string SadakatKartNo { get; set; }
        public string Aciklama { get; set; }

        /// <summary>
        /// The getter creates an empty list on first read, and again after null is assigned, so
        /// readers never get null.
        /// </summary>
        public List<FisHareket> FisHareketleri
        {
            get
            {
                if (_fisHareketleri == null)
                    _fisHareketleri = new List<FisHareket>();

                return _fisHareketleri;
            }
            set
            {
                _fisHareketleri = value;
            }
        }
        /// <summary>
        /// Created on demand like FisHareketleri, so EvrakKaydet can project it without a null
        /// check.
        /// </summary>
        public List<FisOdeme> FisOdemeler
        {
            get
            {
                if (_fisOdemeler == null)
                    _fisOdemeler = new List<FisOdeme>();

                return _fisOdemeler;
            }
            set
            {
                _fisOdemeler = value;
            }
        }

        FisTempData _fisTempData = null;
        /// <summary>
        /// Created on first read like the two lists; neither save method writes its values.
        /// </summary>
        public FisTempData FisTempData
        {
            get
            {
                if (_fisTempData == null)
                    _fisTempData = new FisTempData();

                return _fisTempData;
            }
            set
            {
                _fisTempData = value;
            }
        }
    }

    /// <summary>
    /// fiş satırlarını tutmak için kullanılandır.
    /// </summary>
    public class FisHareket
    {
        public int sira { get; set; }
        public string barkod { get; set; }
        public string isim { get; set; }
        public double miktar { get; set; }
        public double miktar2 { get; set; }
        public double vergi_oran { get; set; }
        public double vergi_tutar { get; set; }
        public double fiyat { get; set; }
        public double tutar { get; set; }
        public double satir_indirim_oran { get; set; }
        public double satir_iskonto_tutar { get; set; }
        public IndirimArttirimTipi satir_iskonto_tip { get; set; }
        public double aratoplam_indirim_oran { get; set; }
        public double aratoplam_arttirim_oran { get; set; }
        public double aratoplam_iskonto_tutar { get; set; }
        public double aratoplam_arttirim_tutar { get; set; }
        public double MyProperty { get; set; }
        public double yekun { get; set; }
        public short doviz { get; set; }
        public double doviz_kur { get; set; }
        public SatirTip satir_tip { get; set; }
        public mdlVergi vergi_tanim { get; set; }
        public mdlStok stok { get; set; }
        public mdlBarkod barkod_bilgi { get; set; }

        public bool ozelFiyatUygulandi { get; set; }

        /// <summary>
        /// Applies the line discount to tutar, then the subtotal discount and increase, both
        /// computed on that discounted value. Example: tutar 200, satir_indirim_oran 10 gives 180;
        /// aratoplam_indirim_oran 5 takes 9 and aratoplam_arttirim_oran 2 adds 3.6, giving 174.6.
        /// </summary>
        public double NetTutar()
        {
            double nt = 0;

            nt = tutar - (tutar * satir_indirim_oran / 100);
            nt = nt - (nt * aratoplam_indirim_oran / 100) + (nt * aratoplam_arttirim_oran / 100);

            return nt;
        }

        /// <summary>
        /// Takes vergi_oran percent off tutar first, then applies only the two discounts and no
        /// increase, and passes the result through DoubleFormat. Example: tutar 118, vergi_oran 18
        /// gives 96.76; satir_indirim_oran 10 gives 87.084.
        /// </summary>
        public double NetTutar2()
        {
            double nt = 0;
            double mttemp = tutar * (1 - (vergi_oran / 100));

            nt = mttemp - ((mttemp) * satir_indirim_oran / 100);
            nt = nt - ((nt) * aratoplam_indirim_oran / 100);

            return nt.DoubleFormat();
        }

        /// <summary>
        /// Reverses the two discounts to recover the gross amount. Example: net 171, satirIndirim
        /// 10 gives 190, araToplamIndirim 5 gives 200. A discount of exactly 100 divides by zero,
        /// which for double yields infinity instead of throwing.
        /// </summary>
        public static double BrutFiyatHesapla(double netTutar, double satirIndirim, double araToplamIndirim)
        {
            double result = 0;

            result = netTutar * 100 / (100 - satirIndirim);
            result = result * 100 / (100 - araToplamIndirim);

            return result.DoubleFormat();
        }

        /// <summary>
        /// Percentage that indirimTutar is of satirTutar: 20 of 200 gives 10. A satirTutar of zero
        /// yields infinity or NaN rather than an exception.
        /// </summary>
        public static double OranHesapla(double satirTutar, double indirimTutar)
        {
            return indirimTutar*100/satirTutar ;
        }

        /// <summary>
        /// Two lines are equal when stok.kod, sira and barkod all match; both objects need a
        /// non-null stok, or reading stok.kod throws.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            else
            {
                var item = obj as FisHareket;

                if (item == null)
                {
                    return false;
                }
                else if (this.stok.kod == item.stok.kod && this.sira==item.sira&&this.barkod==item.barkod)
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// The hash comes from the same stock code, row number and barcode that Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            return (stok == null || stok.kod == null ? 0 : stok.kod.GetHashCode()) ^ sira ^ (barkod == null ? 0 : barkod.GetHashCode());
        }
    }

    /// <summary>
    /// One payment of a Fis; EvrakKaydet writes each one as a row in EvrakOdemeBilgileri.
    /// </summary>
    public class FisOdeme
    {
        public mdlOdeme Odeme { get; set; }
        public double Tutar { get; set; }
        public double AlinanTutar { get; set; }
        public double DovizKur { get; set; }
        /// <summary>
        /// May be blank; EvrakKaydet then stores an empty string in kartId.
        /// </summary>
        public string SmartCardId { get; set; }
    }

    /// <summary>
    /// Extra values carried by a Fis that neither EvrakKaydet nor AlisFaturasiGuncelle writes to
    /// the database.
    /// </summary>
    public class FisTempData
    {
        public double AraToplamIskontoGirilenDeger { get; set; }
        public IndirimArttirimTipi AraToplamIskontoTip { get; set; }
        public double AraToplamIskontoGirilenOrjinalDeger { get; set; }
        public double AraToplamArttirimGirilenDeger { get; set; }
        public double AraToplamArttirimGirilenOrjinalDeger { get; set; }
        public decimal TeraziDara { get; set; }
        public bool EftOdemeAlindi { get; set; }
    }

    /// <summary>
    /// Odeme ekranından eft-fktalarına dönen bilgiler için kullanılmaktadır.
    /// </summary>
  public  class HuginTempData
    {
        public int acquirerId { get; set; }
        public int batch { get; set; }
        public int stan { get; set; }
        public bool EftOdemeAlindi { get; set; }
    }


    /// <summary>
    /// Copied field by field into the header's temp_musteri_* columns by EvrakKaydet.
    /// </summary>
    public class FisTempMusteriBilgi
    {
        public string AdSoyad { get; set; }
        public string VergiNo { get; set; }
        public string VergiDaire { get; set; }
        public string Adres { get; set; }
    }

    #endregion
}
