/*
 * Applies scheduled price changes to barcode rows. Every slip that is due and not yet applied
 * copies its five new prices onto the barcode row with the same barcode and depot, stamps that
 * row's update time, and is marked applied. Slips with no matching barcode stay pending for a
 * later run.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model.Evrak;
using LorneRex.Database.Model.Tools;
using LorneRex.Database.Model.Urun;
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;

namespace LorneRex.Database.Evraklar
{
    public class FiyatDegisiklikAktarim
    {        
        public static bool fiyatDegisiklikleriniBarkodTablosunaAktar(string connectionString)
        {
            try
            {
                using (FSContext context = new FSContext(connectionString))
                {
                    var fiyatDegisiklikFisleri = context.FiyatDegisiklikFisleri.Where(x => !x.degisiklikUygulandi && x.degisiklikTarihi <= DateTime.Now);

                    // ToList loads the slips first, so the loop can query Barkodlar on the same
                    // context. If several due slips match one barcode, the last one in the query's
                    // unspecified order wins.
                    foreach (var fiyatDegisiklik in fiyatDegisiklikFisleri.ToList())
                    {
                        var barkod = context.Barkodlar.Where(x => x.barkodu == fiyatDegisiklik.barkod && x.depono == fiyatDegisiklik.depoKod).FirstOrDefault();
                        if (barkod!=null)
                        {
                            barkod.birim_fiyat1 = fiyatDegisiklik.yeniFiyat1;
                            barkod.birim_fiyat2 = fiyatDegisiklik.yeniFiyat2;
                            barkod.birim_fiyat3 = fiyatDegisiklik.yeniFiyat3;
                            barkod.birim_fiyat4 = fiyatDegisiklik.yeniFiyat4;
                            barkod.birim_fiyat5 = fiyatDegisiklik.yeniFiyat5;
                            barkod.lastup_date = DateTime.Now;
                            fiyatDegisiklik.degisiklikUygulandi = true;
                        }
                    }
                    // One SaveChanges writes every update together; on an exception the error is
                    // logged and false is returned.
                    context.SaveChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Helpers.ExceptionHelpers.ErrorRegister(ex);
            }
            return false;
        }
    }
}
