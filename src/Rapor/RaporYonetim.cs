using LorneRex.Database.EntityMain;
using LorneRex.Database.Helpers;
using System;
using System.Linq;

namespace LorneRex.Database.Rapor
{
    /// <summary>
    /// Till report numbers. The Z number of each till is kept in ZNOLAR (one row per kasaID).
    /// </summary>
    public class RaporYonetim
    {
        private static RaporYonetim instance;

        public static RaporYonetim Instance
        {
            get
            {
                if (instance == null) instance = new RaporYonetim();
                return instance;
            }
        }

        /// <summary>
        /// The till's current Z-report number; 1 while the till has no row yet (no Z report taken),
        /// 0 when the database cannot be read.
        /// </summary>
        public int zNoGetir(string kasaNo)
        {
            try
            {
                using (FSContext context = new FSContext())
                {
                    int? zno = context.Znolar.Where(x => x.kasaID == kasaNo).OrderByDescending(x => x.Zno).Select(x => (int?)x.Zno).FirstOrDefault();
                    return zno ?? 1;
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
                return 0;
            }
        }
    }
}
