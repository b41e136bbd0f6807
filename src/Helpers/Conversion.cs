using System;
using System.Globalization;

namespace LorneRex.Database.Helpers
{
    public static class Conversion
    {
        /// <summary>
        /// Converts a value (text or a number) to T; a value that does not convert gives default(T).
        /// Text is read as Turkish, with a comma decimal, as the callers write it ("1,250").
        /// </summary>
        public static T Parse<T>(this object value)
        {
            try
            {
                return (T)Convert.ChangeType(value is string ? ((string)value).Trim() : value, typeof(T), CultureInfo.GetCultureInfo("tr-TR"));
            }
            catch
            {
                return default(T);
            }
        }
    }
}
