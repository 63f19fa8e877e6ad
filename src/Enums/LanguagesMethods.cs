/*
 * Maps a Languages member to its short language code by reading, through reflection, the
 * DescriptionAttribute placed on that enum field; for example Languages.English yields "eng". The
 * DescriptionEx text is also collected but GetIsoName discards it. A member with no Description
 * attribute, such as Last, yields an empty string.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Patagames.Ocr.Enums
{
    internal static class LanguagesMethods
    {
        public static string GetIsoName(Enum value)
        {
            string descr, descrEx;
            getEnumDescription(value, out descr, out descrEx);
            return descr;
        }
        private static void getEnumDescription(Enum value, out string desc, out string descEx)
        {
            desc = "";
            descEx = "";
            var attributes = value.GetType().GetField(value.ToString()).GetCustomAttributes(false);
            foreach (Object attribute in attributes)
            {
                // Attributes are matched by full type name, which is what Object.ToString returns
                // for these attribute types.
                if (attribute.ToString() == "System.ComponentModel.DescriptionAttribute")
                    desc = (attribute as DescriptionAttribute).Description;
                else
                    if (attribute.ToString() == "Patagames.Ocr.DescriptionExAttribute")
                {
                    // The DescriptionEx text is read from its non-public instance field "text"; if
                    // no such field exists, descEx stays empty.
                    FieldInfo fi = attribute.GetType().GetField("text",
                        BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField);
                    if (fi != null)
                        descEx = fi.GetValue(attribute).ToString();
                }
            }
        }
    }
}
