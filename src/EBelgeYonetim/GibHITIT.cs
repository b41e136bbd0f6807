/*
 * Logs an external user in to the KDS service to get an NPS document number, then uses that number
 * to run a taxpayer central-information query on the GIB information service. noterBilgiSorgu
 * calls kimlikDogrula first, and only a positive number lets the second call happen. Service
 * errors from either step come back through an out header. Exceptions are logged and swallowed, so
 * the default return values stay. The small classes at the end are plain property bags with no
 * logic of their own.
 */
using LorneRex.Database.GIBBilgiServisiReference;
using LorneRex.Database.Helpers;
using LorneRex.Database.KDSService;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Tools;
using System;

namespace LorneRex.Database.EBelgeYonetim
{
    public class GibApi
    {
        /// <summary>
        /// Returns the document number from DisKullaniciKimlikDogrula2, or -1 if the call throws.
        /// header holds the service's error report and stays null after an exception.
        /// </summary>
        public long kimlikDogrula(string kullanici_vkn_tckn, string sifre, KDSService.NPSIslemTipi islemTipi, out KDSService.ServisHataHeader header)
        {
            long NPSBELGENO = -1;
            header = null;
            try
            {
                KDSService.ServiceSoapClient kds = new ServiceSoapClient();
                // An 11-character identifier is sent as TCKN and any other length as VKN, so a
                // 10-digit number goes as VKN. A null identifier throws here, and the method then
                // returns -1.
                DisKullaniciKimlik kullaniciKimlik = new DisKullaniciKimlik()
                {
                    ProgramAdi = KDSService.ProgramAdi.NBS,
                    KimlikNO = kullanici_vkn_tckn,
                    KimlikNOTipi = (kullanici_vkn_tckn.Length == 11 ? KDSService.KimlikNOTipi.TCKN : KDSService.KimlikNOTipi.VKN),
                    DisKullaniciTipi = KDSService.DisKullaniciTipi.MaliMusavir,
                    Sifre = sifre
                };
                // The current local time is split into fields for the Zaman argument, down to
                // whole seconds.
                DateTime now = DateTime.Now;
                KDSService.Zaman zaman = new KDSService.Zaman()
                {
                    Yil = now.Year,
                    Ay = now.Month,
                    Gun = now.Day,
                    Saat = now.Hour,
                    Dakika = now.Minute,
                    Saniye = now.Second
                };
                // NPSBELGENO changes from -1 only if this call returns normally.
                header = kds.DisKullaniciKimlikDogrula2(kullaniciKimlik, islemTipi, zaman, out NPSBELGENO);
            }
            catch (Exception hata)
            {
                // The exception is logged and swallowed, so the caller gets -1 and a null header.
                // noterBilgiSorgu then reports neither a result nor an error.
                ExceptionHelpers.ErrorRegister(hata);
            }
            return NPSBELGENO;
        }
        /// <summary>
        /// Returns the query result, or null when login fails, the identifier length is neither 10
        /// nor 11, or an exception occurs. header gets the GIB error or a copy of the KDS login
        /// error.
        /// </summary>
        public GIBBilgiServisiReference.MerkezBilgiSorguSonuc noterBilgiSorgu(string kullanici_vkn_tckn, string sifre, string sorgulanacak_vkn_tckn, KDSService.NPSIslemTipi islemTipiKDS, GIBBilgiServisiReference.NPSIslemTipi islemTipiGIB,out GIBBilgiServisiReference.ServisHataHeader header)
        {
            GIBBilgiServisiReference.MerkezBilgiSorguSonuc result  = null;
            header = null;
            KDSService.ServisHataHeader kdsHeader  = null;
            try
            {
                // Login must come first, because the positive number it returns is passed as
                // NPSBelgeNO in the query header. Zero or -1 skips the query.
                long NPSBELGENO = kimlikDogrula(kullanici_vkn_tckn,sifre, islemTipiKDS,out kdsHeader);
                if (NPSBELGENO > 0)
                {
                    GIBBilgiServisiSoapClient GIB = new GIBBilgiServisiSoapClient();
                    BilgiServisHeader header1 = new BilgiServisHeader()
                    {
                        IslemTipi = islemTipiGIB,
                        Program = GIBBilgiServisiReference.ProgramAdi.NBS,
                        NPSBelgeNO = NPSBELGENO,
                        
                    };
                    GIBBilgiServisiReference.NoterlikKimlikHeader noterlik = new GIBBilgiServisiReference.NoterlikKimlikHeader();
                    // An 11-character identifier goes to the individual query, parsed to Int64;
                    // non-digits throw and are logged. A 10-character one goes to the legal-entity
                    // query as a string. Any other length leaves both result and header null.
                    if (sorgulanacak_vkn_tckn.Length==11)
                    {
                        header = GIB.GercekSahisMukellefMerkezBilgiSorgu(header1, noterlik, Convert.ToInt64(sorgulanacak_vkn_tckn), out result);
                    }
                    else if (sorgulanacak_vkn_tckn.Length==10)
                    {
                        header = GIB.TuzelSahisMukellefMerkezBilgiSorgu(header1, noterlik, sorgulanacak_vkn_tckn, out result);
                    }
                }
                else if (kdsHeader!=null)
                {
                    // The KDS login error is copied field by field into the GIB header type, so
                    // the caller handles a single error shape.
                    header = new GIBBilgiServisiReference.ServisHataHeader()
                    {
                        ServisHata = new GIBBilgiServisiReference.ServisHata()                        
                        {
                            Kod = kdsHeader.ServisHata.Kod,
                            Mesaj = kdsHeader.ServisHata.Mesaj
                        }
                    };
                }
            }
            catch (Exception hata)
            {
                // Logged and swallowed; the method still returns result, which is null unless the
                // query already filled it.
                ExceptionHelpers.ErrorRegister(hata);
            }
            return result;
        }
    }
    class sorgulamObjChild
    {
        public string vkn1 { get; set; }
        public string tckn1 { get; set; }
        public string iller { get; set; }
        public string vergidaireleri { get; set; }
    }
    /// <summary>
    /// Nesting runs sorguParam.jp, then sorgulamObj.dogrulama, then sorgulamObjChild.
    /// </summary>
    class sorgulamObj
    {
        public sorgulamObjChild dogrulama { get; set; }
    }
    class sorguParam
    {
        public string cmd { get; set; }
        public string callid { get; set; }
        public string pageName { get; set; }
        public string token { get; set; }
        public sorgulamObj jp { get; set; }
    }
    class tokenReturn
    {
        public string token { get; set; }
        public string redirectUrl { get; set; }
    }
    public class sorgulamaReturnData
    {        
        public string durum { get; set; }
        public string tckn { get; set; }
        public string durum_text { get; set; }
        public string vkn { get; set; }
        public string vdkodu { get; set; }
        public string sorgulayantckimlik { get; set; }
        public string unvan { get; set; }
    }
    public class sorgulamaReturnMetaData
    {
        public string optime { get; set; }
    }
    /// <summary>
    /// Root object that pairs a data record with its metadata.
    /// </summary>
    public class sorgulamaReturnRoot
    {
        public sorgulamaReturnData data { get; set; }
        public sorgulamaReturnMetaData metadata { get; set; }
    }
}
