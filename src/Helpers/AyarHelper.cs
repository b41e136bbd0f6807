/*
 * Reads configuration values. Management settings come from the Ayarlar rows whose kasaNo is empty
 * and whose tipi equals the enum's int value, read through either a context the caller passes in
 * or a new one chosen by access type. Sale settings come from a static dictionary that callers
 * must fill before reading it. entegreMi turns the db_ProgramTipi row into a flag. Every method
 * sends exceptions to ExceptionHelpers.ErrorRegister and then returns empty, null or false instead
 * of throwing.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model.Ayar;
using LorneRex.Database.Model.Tools;

#endregion

namespace LorneRex.Database.Helpers
{
    public class AyarHelper
    {
        /// <summary>
        /// Shared by all callers and not filled anywhere in this class, so it must be assigned
        /// before satisAyarGetir runs. While it is null, the lookup throws, the error is logged,
        /// and null comes back.
        /// </summary>
        public static Dictionary<AyarSatis, string> ayarSatisListe = null;

        /// <summary>
        /// The caller owns the context and its lifetime. A missing row, a whitespace-only value and
        /// an exception all give string.Empty, never null.
        /// </summary>
        public static string yonetimContextIleYonetimAyarGetir(AyarYonetim ayarYonetim,FSContext yonetimContext)
        {
            try
            {
                var dondurulecekDeger = yonetimContext.Ayarlar.Where(
                        x => x.kasaNo == string.Empty && x.tipi == (int) ayarYonetim).Select(x => x.deger)
                    .FirstOrDefault();

                return !string.IsNullOrWhiteSpace(dondurulecekDeger) ? dondurulecekDeger : string.Empty;
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
            }
            return string.Empty;
        }
        /// <summary>
        /// Unlike the context overload, a missing row gives null rather than empty, and so does an
        /// exception. ErisimTipi.Yonetim uses FSContext's parameterless constructor; every other
        /// access type connects with FSContext.FSYonetimConnection.
        /// </summary>
        public static string yonetimAyarGetir(AyarYonetim ayarTipi,ErisimTipi erisimTipi)
        {
            try
            {
                FSContext fs = null;
                if (erisimTipi==ErisimTipi.Yonetim)
                {
                    fs = new FSContext();
                }
                else
                {
                    fs=new FSContext(FSContext.FSYonetimConnection);
                }
               
                var dondurulecekDeger = fs.Ayarlar.Where(
                        x => x.kasaNo == string.Empty && x.tipi == (int) ayarTipi).Select(x => x.deger)
                    .FirstOrDefault();

                return dondurulecekDeger;
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
                return null;
            }
        }

        

        public static string satisAyarGetir(AyarSatis ayarTipi)
        {
            try
            {
                var dondurulcekDeger = string.Empty;
                // An absent key leaves the empty default, so callers cannot tell a missing setting
                // from an empty one.
                if (ayarSatisListe.ContainsKey(ayarTipi)) dondurulcekDeger = ayarSatisListe[ayarTipi];

                return dondurulcekDeger;
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
                return null;
            }
        }

        /// <summary>
        /// Picks the context the same way as yonetimAyarGetir.
        /// </summary>
        public static bool entegreMi(ErisimTipi erisimTipi)
        {
            try
            {
                FSContext fs = null;
                if (erisimTipi == ErisimTipi.Yonetim)
                {
                    fs = new FSContext();
                }
                else
                {
                    fs = new FSContext(FSContext.FSYonetimConnection);
                }

                // A missing row gives false, "0" gives false, and any other integer gives true, so
                // "2" gives true. A non-integer value makes int.Parse throw; the error is logged
                // and false is returned.
                var dondurulecekDeger = fs.Ayarlar.Where(
                        x => x.kasaNo == string.Empty && x.tipi == (int)AyarYonetim.db_ProgramTipi).Select(x => x.deger)
                    .FirstOrDefault();

                //Sıfırsa false döndürelim
                if (dondurulecekDeger != null && int.Parse(dondurulecekDeger) == 0)
                {
                    return false;
                }
                return dondurulecekDeger != null;

               
            }
            catch (Exception exc)
            {
                ExceptionHelpers.ErrorRegister(exc);
            }
            return false;
        }
    }
}
