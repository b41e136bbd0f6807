/*
 * Builds lists of enum members for display: values, member names and labels are each read by
 * reflection from the enum's public static fields in the same order, so position i in every list
 * refers to the same member and the lists can be zipped into ComboBoxItem pairs. Labels come from
 * GetDisplayValue, which reads a member's Display attribute and, when that attribute names a
 * resource class, looks the text up through that class's static ResourceManager. T must be the
 * enum type itself, because values are cast and parsed as T while the Enum argument only supplies
 * its type.
 */
using LorneRex.Database.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;

namespace LorneRex.Database.Model.Tools
{
    /// <summary>
    /// An EnumHelper class
    /// </summary>
    public static class EnumHelperMain<T>
    {
        /// <summary>
        /// Pairs each member's integer value with its label by index. Convert.ToInt32 needs the
        /// enum's values to fit an int, and the two lists line up because both walk the same fields
        /// in the same order.
        /// </summary>
        public static List<ComboBoxItem> GetItemsValues(Enum value)
        {
            List<ComboBoxItem> items = new List<ComboBoxItem>();

            IList<T> objValues = GetValues(value);
            IList<string> strNames = GetDisplayValues(value);

            for (int i = 0; i < objValues.Count; i++)
            {
                items.Add(new ComboBoxItem()
                {
                    Value = Convert.ToInt32(objValues[i]),
                    DisplayItem = strNames[i]
                });
            }
            return items;
        }

        /// <summary>
        /// Gets the display values.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>A list of display values.</returns>
        public static IList<string> GetDisplayValues(Enum value)
        {
            // Each member name is parsed back into T and passed to GetDisplayValue, so a member
            // whose label lookup fails gets an empty string instead of ending the list.
            return GetNames(value).Select(obj => GetDisplayValue(Parse(obj))).ToList();
        }

        /// <summary>
        /// Gets the values.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>A list of enum values.</returns>
        public static IList<T> GetValues(Enum value)
        {
            var enumValues = new List<T>();

            // An enum's public static fields are exactly its declared members, so the instance
            // field that holds the underlying value is not included.
            foreach (FieldInfo fi in value.GetType().GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                enumValues.Add((T)Enum.Parse(value.GetType(), fi.Name, false));
            }
            return enumValues;
        }

        /// <summary>
        /// Same pairing as above, but with raw member names instead of labels and boxed enum
        /// values, both taken from the fields in declaration order.
        /// </summary>
        public static List<ComboBoxItem> GetItemsValues()
        {
            List<ComboBoxItem> items = new List<ComboBoxItem>();

            string[] strNames = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static).Select(fi => (fi.Name)).ToArray();

            int indx = 0;
            // The fields are read a second time for their values, and indx keeps each value in
            // step with its name in strNames.
            foreach (object value in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static).Select(fi => fi.GetValue(null)))
            {
                // Value stays the boxed enum member here, not an int.
                items.Add(new ComboBoxItem()
                {
                    Value = value,
                    DisplayItem = strNames[indx]
                });
                indx++;
            }
            return items;
        }

        public static T Parse(string value)
        {
            // Case is ignored, so a name that differs only in letter case still matches, while a
            // name that matches no member throws.
            return (T)Enum.Parse(typeof(T), value, true);
        }

        public static IList<string> GetNames(Enum value)
        {
            return value.GetType().GetFields(BindingFlags.Static | BindingFlags.Public).Select(fi => fi.Name).ToList<string>();
        }

        /// <summary>
        /// Gets the display names.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>A list of names</returns>
        public static IList<string> GetDisplayNames(Enum value)
        {
            // Builds the same list as GetDisplayValues, one label per member in declaration order.
            return GetNames(value).Select(obj => GetDisplayValue(Parse(obj))).ToList();
        }

        private static string lookupResource(Type resourceManagerProvider, string resourceKey)
        {
            // Uses the first static ResourceManager property, public or not. GetString returns
            // null when the key is missing.
            foreach (PropertyInfo staticProperty in resourceManagerProvider.GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (staticProperty.PropertyType == typeof(ResourceManager))
                {
                    ResourceManager resourceManager = (ResourceManager)staticProperty.GetValue(null, null);
                    return resourceManager.GetString(resourceKey);
                }
            }

            return resourceKey; // Fallback with the key name
        }

        public static string GetDisplayValue(T value)
        {
            try
            {
                // A value that matches no single member, such as a combination of flags, gives a
                // null field and ends in the catch, so the label is an empty string.
                var fieldInfo = value.GetType().GetField(value.ToString());

                var descriptionAttributes = fieldInfo.
                    GetCustomAttributes(typeof(DisplayAttribute), false) as DisplayAttribute[];

                // There are three outcomes. A Display with a ResourceType gives the resource text
                // for its Name key, a Display without one gives Name itself, and no Display gives
                // the member name.
                if (descriptionAttributes.Length > 0 && descriptionAttributes[0].ResourceType != null)
                    return lookupResource(descriptionAttributes[0].ResourceType, descriptionAttributes[0].Name);

                if (descriptionAttributes == null) return value.ToString();

                return (descriptionAttributes.Length > 0) ? descriptionAttributes[0].Name : value.ToString();
            }
            catch (Exception ex)
            {
                // The error is logged and the method falls through to return an empty label.
                ExceptionHelpers.ErrorRegister(ex);
            }

            return "";
        }
    }
}
