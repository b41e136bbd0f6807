/*
 * An extension method turns an enum value into readable text. It prefers the value's
 * DescriptionAttribute text and falls back to the member name.
 */
using LorneRex.Database.Helpers;
using System;
using System.ComponentModel;
using System.Reflection;

namespace LorneRex.Database.Tasarim
{
    public static class Methods
    {
        public static string GetDescription(this Enum currentEnum)
        {
            string description = string.Empty;
            DescriptionAttribute descriptionAttr = null;
            try
            {
                // GetField returns null for a value with no named member, such as an undefined
                // number. GetCustomAttribute then throws ArgumentNullException, which is logged,
                // and the method returns ToString instead.
                descriptionAttr =
                    (DescriptionAttribute)
                        Attribute.GetCustomAttribute(currentEnum.GetType().GetField(currentEnum.ToString()),
                            typeof(DescriptionAttribute));
            }
            catch (Exception ex)
            {
                ExceptionHelpers.ErrorRegister(ex);
            }

            if (descriptionAttr != null)
            {
                description = descriptionAttr.Description;
            }
            else
            {
                description = currentEnum.ToString();
            }
            return description;
        }
    }
}
