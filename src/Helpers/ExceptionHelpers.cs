using System;
using System.IO;

namespace LorneRex.Database.Helpers
{
    public static class ExceptionHelpers
    {
        /// <summary>
        /// Writes the error to standard error and to Hata.log beside the program; never throws.
        /// </summary>
        public static void ErrorRegister(this Exception ex)
        {
            try
            {
                string satir = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex + Environment.NewLine;
                Console.Error.Write(satir);
                File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Hata.log"), satir);
            }
            catch { }
        }
    }
}
