using System;
using System.Globalization;
using System.Threading;

namespace LorneRex.Database.Tests
{
    /// <summary>
    /// Runs a test class in the Turkish culture start.sh runs the program in, the one the main
    /// window and the forms read typed amounts in ("12,50").
    /// </summary>
    public abstract class TurkceKultur : IDisposable
    {
        private readonly CultureInfo kultur = Thread.CurrentThread.CurrentCulture;

        protected TurkceKultur()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        }

        public virtual void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = kultur;
        }
    }
}
