/*
 * Produces the next code in a sequence by incrementing the trailing digits while keeping the
 * prefix and the digit width. For example, "AB0099" becomes "AB0100". A number that outgrows its
 * width just makes the code longer, so "AB99" becomes "AB100".
 */
using System.Linq;

namespace LorneRex.Database.Helpers
{
    public class CodeGenerator
    {
        static string getTheLastNumericalCharacters(string code)
        {
            int count = 0;

            foreach (char a in code.Reverse())
            {
                if (char.IsNumber(a))
                    count++;
                else
                    return code.Substring(code.Length - count, count);
            }
            // Reached only when every character is a digit, so the whole code is the number and
            // getPrefix returns an empty prefix.
            return code;
        }

        static string getPrefix(string code)
        {
            string prefix = string.Empty;
            int count = 0;

            foreach (char a in code.Reverse())
            {
                if (char.IsNumber(a))
                    count++;
                else
                {
                    prefix = code.Substring(0, code.Length - count);
                    return prefix;
                }
            }
            return prefix;
        }

        static string getNumericLength(string code)
        {
            int numericLength = getTheLastNumericalCharacters(code).Length;
            return "D" + numericLength;
        }

        /// <summary>
        /// The code must contain at least 1 numeric character 
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string getNewCode(string code)
        {
            string lastNumericChars = getTheLastNumericalCharacters(code);
            // Returns empty when there are no trailing digits or when they exceed the int range.
            if (!int.TryParse(lastNumericChars, out int numChars))
                return string.Empty;

            string prefix = getPrefix(code);
            string numericLength = getNumericLength(code);

            return prefix + (++numChars).ToString(numericLength);
        }
    }


}
