using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvsaNia
{
    /// <summary>
    /// The helpers the vendor configuration pages use to move values between their state objects and
    /// their input controls. A null value leaves a control blank; a blank control reads as null.
    /// Combo boxes carry an int value per item (ValueMember "Key" of a Dictionary&lt;int, string&gt;).
    /// </summary>
    public static partial class ConfigUtilities
    {
        public static bool? GetValue(CheckBox checkBox)
        {
            return checkBox.Checked;
        }

        public static bool? GetValue(RadioButton radioButton)
        {
            return radioButton.Checked;
        }

        /// <summary>
        /// The selected item's value, or null when nothing is selected.
        /// </summary>
        public static int? GetValue(ComboBox comboBox)
        {
            if (comboBox.SelectedIndex < 0)
                return null;
            object value = comboBox.SelectedValue;
            if (value == null && comboBox.SelectedItem is KeyValuePair<int, string>)
                value = ((KeyValuePair<int, string>)comboBox.SelectedItem).Key;
            if (value == null)
                return null;
            return Convert.ToInt32(value);
        }

        public static int? GetValue(NumericUpDown numericUpDown)
        {
            return (int)numericUpDown.Value;
        }

        public static string GetValue(TextBox textBox)
        {
            return textBox.Text;
        }

        public static void SetValue(CheckBox checkBox, bool? value)
        {
            checkBox.Checked = value ?? false;
        }

        public static void SetValue(RadioButton radioButton, bool? value)
        {
            radioButton.Checked = value ?? false;
        }

        /// <summary>
        /// Selects the item whose value is the given one; null clears the selection.
        /// </summary>
        public static void SetValue(ComboBox comboBox, int? value)
        {
            if (value == null)
            {
                comboBox.SelectedIndex = -1;
                return;
            }
            if (!string.IsNullOrEmpty(comboBox.ValueMember))
            {
                comboBox.SelectedValue = value.Value;
                return;
            }
            for (int i = 0; i < comboBox.Items.Count; i++)
            {
                object item = comboBox.Items[i];
                if ((item is KeyValuePair<int, string> && ((KeyValuePair<int, string>)item).Key == value.Value)
                    || (item is int && (int)item == value.Value))
                {
                    comboBox.SelectedIndex = i;
                    return;
                }
            }
            comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Sets the value, kept within the control's range; null leaves the control as it is.
        /// </summary>
        public static void SetValue(NumericUpDown numericUpDown, int? value)
        {
            if (value == null)
                return;
            numericUpDown.Value = Math.Max(numericUpDown.Minimum, Math.Min(numericUpDown.Maximum, value.Value));
        }

        public static void SetValue(TextBox textBox, string value)
        {
            textBox.Text = value ?? string.Empty;
        }

        public static void SetValue(Label label, string value)
        {
            label.Text = value ?? string.Empty;
        }

        /// <summary>
        /// Sets the picker's time; null leaves it as it is.
        /// </summary>
        public static void SetValue(DateTimePicker dateTimePicker, DateTime? value)
        {
            if (value == null)
                return;
            dateTimePicker.Value = value.Value;
        }

        /// <summary>
        /// Fills the combo box with the members of the enum (value: the member's number, text: its name)
        /// and returns the items.
        /// </summary>
        public static Dictionary<int, string> PopulateComboBoxWithEnum(ComboBox comboBox, Type enumType)
        {
            Dictionary<int, string> items = new Dictionary<int, string>();
            foreach (object member in Enum.GetValues(enumType))
            {
                int key = Convert.ToInt32(member);
                if (!items.ContainsKey(key))
                    items.Add(key, Enum.GetName(enumType, member));
            }
            comboBox.DataSource = null;
            comboBox.Items.Clear();
            if (items.Count > 0)
            {
                comboBox.DataSource = new BindingSource(items, null);
                comboBox.DisplayMember = "Value";
                comboBox.ValueMember = "Key";
            }
            return items;
        }

        /// <summary>
        /// The object as XML text (XmlSerializer).
        /// </summary>
        public static string GetXmlFromSerializedObject(Type type, object value)
        {
            using (StringWriter writer = new StringWriter())
            {
                new XmlSerializer(type).Serialize(writer, value);
                return writer.ToString();
            }
        }

        /// <summary>
        /// The name an xsd-generated enum member carries in XML (its XmlEnum attribute), else the member's name.
        /// </summary>
        public static string GetNameAttributeFromEnum(Enum value)
        {
            string name = value.ToString();
            FieldInfo field = value.GetType().GetField(name);
            if (field == null)
                return name;
            XmlEnumAttribute attribute = (XmlEnumAttribute)Attribute.GetCustomAttribute(field, typeof(XmlEnumAttribute));
            return attribute != null && attribute.Name != null ? attribute.Name : name;
        }

        /// <summary>
        /// Hooks onChange to every input control under root (text, check, radio, combo, numeric, date)
        /// and gives text and combo boxes a tool tip showing their whole current text.
        /// </summary>
        public static void AddOnChangeHandlerAndToolTipToInputControls(Control root, EventHandler onChange)
        {
            ToolTip toolTip = new ToolTip();
            AddOnChangeHandlerAndToolTip(root, onChange, toolTip);
        }

        private static void AddOnChangeHandlerAndToolTip(Control parent, EventHandler onChange, ToolTip toolTip)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is TextBox)
                {
                    control.TextChanged += onChange;
                    control.TextChanged += (s, e) => toolTip.SetToolTip(control, control.Text);
                }
                else if (control is CheckBox)
                    ((CheckBox)control).CheckedChanged += onChange;
                else if (control is RadioButton)
                    ((RadioButton)control).CheckedChanged += onChange;
                else if (control is ComboBox)
                {
                    ((ComboBox)control).SelectedIndexChanged += onChange;
                    ((ComboBox)control).SelectedIndexChanged += (s, e) => toolTip.SetToolTip(control, control.Text);
                }
                else if (control is NumericUpDown)
                    ((NumericUpDown)control).ValueChanged += onChange;
                else if (control is DateTimePicker)
                    ((DateTimePicker)control).ValueChanged += onChange;

                if (control.HasChildren && !(control is NumericUpDown))
                    AddOnChangeHandlerAndToolTip(control, onChange, toolTip);
            }
        }
    }
}
