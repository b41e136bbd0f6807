/*
 * Supplies default values for document entry screens and works out the next e-document number. The
 * two setters fill DevExpress editors with the first store's code and the current time.
 * getEvrakVarsayilanSeri reads the series from the program flow parameters singleton.
 * yonetimEvrakIcinEBelgeMaxSira picks the e-invoice or e-archive series for a customer and
 * reconciles its configured sequence with the highest number already stored for the current year.
 * Each database call opens and disposes its own FSContext.
 */
using DevExpress.XtraEditors;
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Tools;
using LorneRex.Yonetim.ProgramAkisParametreleri;
using System;
using System.Data.Entity;
using System.Linq;

namespace LorneRex.Database.Evraklar
{
    public abstract class EvrakHelper
    {
        

        public static void setVarsayilanMagaza(ErisimTipi erisimTipi, ButtonEdit buttonEdit)
        {
            using (FSContext context = new FSContext())
            {
                // No ordering is applied, so this is whichever store row the provider returns
                // first; with no stores the editor text stays as it was.
                var mgz = context.Magazalar.FirstOrDefault();
                if (mgz != null)
                    buttonEdit.Text = mgz.kod;
            }
        }

        public static void setEvrakVarsayilanTarih(DateEdit dateEdit)
        {
            dateEdit.EditValue = DateTime.Now;
        }

        public static string getEvrakVarsayilanSeri(ProgramAkisParametre programAkisParametre)
        {
            return ProgramAkisParametreleriYonetimi.Instance.programAkisParametreGetir(programAkisParametre);
        }


        
        /// <summary>
        /// Returns the series and the next sequence number. A blank series or a configured sequence
        /// of 0 yields ("", -1), and a failure while reading stored documents yields (series, 0).
        /// Any other exception is logged and returns what had been set so far, for example ("", 0)
        /// if it happened before the series was chosen.
        /// </summary>
        public static Tuple<string, int> yonetimEvrakIcinEBelgeMaxSira(mdlEvrakUstBilgi evrakUstBilgi, string cariKod)
        {
            string seri = "";
            int ebelgeSira = 0;

            try
            {
                DataYonetim datayonetim = new DataYonetim();
                var cari = datayonetim.GetCustomerKod(cariKod);

                var eArsivKullanici = datayonetim.GetKullaniciEArsiv().FirstOrDefault();
                var eFaturaKullanici = datayonetim.GetKullaniciEFatura().FirstOrDefault();

                bool eFatura = false;

                // The customer's efatura flag decides which of the two user settings rows is used.
                eFatura = cari.efatura;

                if (eFatura)
                {
                    if (string.IsNullOrWhiteSpace(eFaturaKullanici.yonetim_evrak_efatura_seri) || eFaturaKullanici.yonetim_evrak_efatura_sira == 0)
                        return new Tuple<string, int>("", -1);
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(eArsivKullanici.yonetimEvrakEArsivSeri) || eArsivKullanici.yonetimEvrakEArsivSira == 0)
                        return new Tuple<string, int>("", -1);
                }


                int eBelgeUstBilgiMaxSira = eFatura ? (eFaturaKullanici.yonetim_evrak_efatura_sira > 0 ? eFaturaKullanici.yonetim_evrak_efatura_sira : 0) : (eArsivKullanici.yonetimEvrakEArsivSira > 0 ? eArsivKullanici.yonetimEvrakEArsivSira : 0);
                seri = eFatura ? eFaturaKullanici.yonetim_evrak_efatura_seri : eArsivKullanici.yonetimEvrakEArsivSeri;
                int eBelgeEvrakMaxSira = 0;
                try
                {
                    using (FSContext context = new FSContext())
                    {
                        try
                        {
                            // Max over no matching rows throws InvalidOperationException, because
                            // the result is a non-nullable int; the catch below turns that into 1.
                            int maxSira = context.EvrakUstBilgileri.Where(x => x.ebelge_seri == seri && x.ebelge_yili == DateTime.Now.Year).Max(x => x.ebelge_sira);
                            if (maxSira > 0)
                                eBelgeEvrakMaxSira = maxSira;
                        }
                        catch (InvalidOperationException)
                        {
                            eBelgeEvrakMaxSira = 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ExceptionHelpers.ErrorRegister(ex);
                    return new Tuple<string, int>(seri, 0);
                }
                // Worked example: configured 50 and a stored maximum of 42 give Math.Max(50, 42) +
                // 1 = 51. With nothing stored this year the catch set 1, so configured 5 gives 6.
                // A stored maximum of 0 or less leaves the configured value unchanged.
                if (eBelgeEvrakMaxSira == 0)
                    ebelgeSira = eBelgeUstBilgiMaxSira;
                else
                    ebelgeSira = Math.Max(eBelgeUstBilgiMaxSira, eBelgeEvrakMaxSira) + 1;
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

            return new Tuple<string, int>(seri, ebelgeSira);
        }

       
    }
}
