using System;
using System.ComponentModel;

namespace FenvoBex.TruNav.Client
{
    /// <summary>Fixed status bar messages; Clear empties the status bar.</summary>
    public enum StatusMessageEnum
    {
        [Description("")]
        Clear
    }

    public static class EnumTextExtensions
    {
        /// <summary>The value's Description text, or its name when it has none.</summary>
        public static string GetEnumText(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attributes = field == null ? null : (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes != null && attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }
    }
}
