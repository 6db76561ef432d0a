using System;
using System.Windows.Forms;

namespace EvsaNia
{
    public static partial class ConfigUtilities
    {
        /// <summary>The picker's date and time (the GE system pages read the date and the time from two pickers).</summary>
        public static DateTime? GetValue(DateTimePicker dateTimePicker)
        {
            return dateTimePicker.Value;
        }
    }
}
