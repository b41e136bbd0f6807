using LorneRex.Database.GIBBilgiServisiReference;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Tools;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace LorneRex.Database.EBelgeYonetim
{
    public class GibMusteri
    {
        static GibMusteri _instance;
        /// <summary>
        /// Created on first access and reused after that.
        /// </summary>
        public static GibMusteri Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GibMusteri();
                }
                return _instance;
            }
        }
        /// <summary>
        /// Returns (success, message, raw result). The message is empty on success and when neither
        /// a result nor an error header came back.
        /// </summary>
        public Tuple<bool, string, GIBBilgiServisiReference.MerkezBilgiSorguSonuc> vknTcknSorgulamaNBS(string sorgulanacak_tckn_vkn)
        {
            string kullanici_tckn = "", sifre = "";
            bool sonuc = false;
            string mesaj = "";
            mdlGenelBilgi gelenData = mdlGenelBilgi.tipeGoreDegerGetir<mdlGenelBilgi>(GenelBilgiTipi.NoterBilgiSistemiKullaniciBilgisi);
            GIBBilgiServisiReference.MerkezBilgiSorguSonuc result = null;
            if (gelenData != null)
            {
                // Stored as "user&password": "12345678901&abc" gives user "12345678901" and
                // password "abc". Only the first two pieces are used. With fewer than two pieces
                // both stay empty and the query still runs.
                string[] d = gelenData.deger.Split('&');
                if (d.Count() > 1)
                {
                    kullanici_tckn = d[0];
                    sifre = d[1];
                }
            }
            GibApi api = new GibApi();
            GIBBilgiServisiReference.ServisHataHeader header = null;
            result = api.noterBilgiSorgu(kullanici_tckn, sifre, sorgulanacak_tckn_vkn, KDSService.NPSIslemTipi.DefterOnayi, GIBBilgiServisiReference.NPSIslemTipi.DefterOnayi,out header);
            if (result != null)
            {
                // Only SonucKod 201 counts as success. Any other code returns the service's own
                // description.
                if (result.SonucKod == 201)
                {
                    sonuc = true;
                }
                else{
                    sonuc = false;
                    mesaj = result.SonucAciklama;
                }
            }
            else if (header!=null)
            {
                sonuc = false;
                mesaj = header.ServisHata.Mesaj;
            }
            else
            {
                sonuc = false;
                mesaj = "";
            }
            return new Tuple<bool, string, MerkezBilgiSorguSonuc>(sonuc, mesaj, result);
        }
    }
    public class HashGenerator                         //GIB-05 Signature Oluşturma Yöntemi
    {
        //Md5 hash nesnesi oluştururuyoruz                    
        private MD5 Md5 = MD5.Create();                       //GIB-05   MD5 CHECKSUM üretmek çok kolaydır MD5 nesnesini başlatmanız yeterlidir.

        //Parametre olarak verilen file byte dizisinin MD5  Hash değerini geri döndürüyoruz.  
        public string GetMD5Hash(byte[] filebyteArray)                //GIB-05  Dosyanıza ait byte array'i elinizde bundurmanız gerekiyor. Bu byte array de Dosyanızın MD5 checksumını üretiyoruz. 
        {
            // Null or empty input returns null instead of a hash.
            if (filebyteArray == null || (filebyteArray.Length <= 0))
                return null;

            var MD5Hash = Md5.ComputeHash(filebyteArray, 0, filebyteArray.Length);  //GIB-05  Dosya içeriğini byte array olarak MD5 hasher a gönderiyoruz.

            // The result is lowercase hex with two characters per byte, so MD5's 16 bytes give 32
            // characters. The byte 0x0A becomes "0a".
            return HexBytesToString(MD5Hash);                                       //GIB-05  Burada da ürettiğimiz checksum bytearray'ini string'e çeviriyoruz.
        }

        //Parametre olarak verilen byte dizisini hexstring e çevirmemizi sağlıyor.
        public string HexBytesToString(byte[] bytes)                    //GIB-05 Bu fonksiyon Hash değeri string değere çevrilme amacıyla eklenmiştir.
        {
            string hexString = "";

            foreach (byte b in bytes)
                hexString += b.ToString("x2");                          //GIB-05 byte array olarak varolan hash değeri string formatına dönüşürülüyor.(ÖNEMLİ) "x2" ile byte değerler string değere hex kategorisine göre çevriliyor.

            return hexString;
        }
    }
}
