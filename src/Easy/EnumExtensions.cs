using System;
using System.ComponentModel;

namespace Easy.EnumExtensions
{
    public static class EnumExtensions
    {
        // The text a value shows: its Description, else its name.
        public static string Stringize(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attributes = field == null ? null : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes != null && attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
