using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvsaNia
{
    public static partial class ConfigUtilities
    {
        /// <summary>
        /// The object as XML text; the Hikvision state classes compare their snapshots by it.
        /// </summary>
        public static string GetXML(Type type, object value)
        {
            return GetXmlFromSerializedObject(type, value);
        }

        /// <summary>
        /// Fills the combo box with the given items (value: the key, text: the value), in their order.
        /// </summary>
        public static void BindComboBoxWithValues(ComboBox comboBox, Dictionary<int, string> values)
        {
            comboBox.DataSource = null;
            comboBox.Items.Clear();
            if (values.Count > 0)
            {
                comboBox.DataSource = new BindingSource(values, null);
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";
            }
        }
    }
}
