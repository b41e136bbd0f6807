using System;
using System.Globalization;

namespace LorneRex.Database.Helpers
{
    public static class Conversion
    {
        /// <summary>
        /// Converts text to T; text that does not convert gives default(T).
        /// </summary>
        public static T Parse<T>(string value)
        {
            try
            {
                return (T)Convert.ChangeType(value.Trim(), typeof(T), CultureInfo.InvariantCulture);
            }
            catch
            {
                return default(T);
            }
        }
    }
}
