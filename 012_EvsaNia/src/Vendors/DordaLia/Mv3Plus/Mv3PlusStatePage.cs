using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    /// <summary>
    /// Shared frame of the Mv3Plus configuration pages written as rows of settings (events,
    /// notifications): each row is bound to one field of a state object of type T, LoadFrom fills
    /// the rows from it and SaveTo writes them back.
    /// </summary>
    public abstract class Mv3PlusStatePage<T> : UserControl
    {
        private readonly List<Action<T>> _loaders = new List<Action<T>>();
        private readonly List<Action<T>> _savers = new List<Action<T>>();
        protected readonly TableLayoutPanel Table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };

        protected Mv3PlusStatePage()
        {
            Dock = DockStyle.Fill;
            Controls.Add(Table);
        }

        protected void LoadFrom(T state)
        {
            foreach (Action<T> loader in _loaders)
                loader(state);
        }

        protected void SaveTo(T state)
        {
            foreach (Action<T> saver in _savers)
                saver(state);
        }

        protected void AddHeading(string text)
        {
            Label label = new Label { Text = text, AutoSize = true, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) };
            Table.Controls.Add(label);
            Table.SetColumnSpan(label, 2);
        }

        protected void BindBool(string label, Func<T, bool?> get, Action<T, bool?> set)
        {
            CheckBox checkBox = new CheckBox();
            CameraIpAddUi.AddRow(Table, label, checkBox);
            _loaders.Add(state => ConfigUtilities.SetValue(checkBox, get(state)));
            _savers.Add(state => set(state, ConfigUtilities.GetValue(checkBox)));
        }

        protected void BindNumber(string label, int maximum, Func<T, int?> get, Action<T, int?> set)
        {
            NumericUpDown numericUpDown = new NumericUpDown { Minimum = 0, Maximum = maximum, Width = 80 };
            CameraIpAddUi.AddRow(Table, label, numericUpDown);
            _loaders.Add(state => ConfigUtilities.SetValue(numericUpDown, get(state)));
            _savers.Add(state => set(state, ConfigUtilities.GetValue(numericUpDown)));
        }

        /// <summary>
        /// A combo box of the members of the enum type; the field is read and written as its number.
        /// </summary>
        protected void BindEnum(string label, Type enumType, Func<T, int?> get, Action<T, int?> set)
        {
            ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            CameraIpAddUi.AddRow(Table, label, comboBox);
            ConfigUtilities.PopulateComboBoxWithEnum(comboBox, enumType);
            _loaders.Add(state => ConfigUtilities.SetValue(comboBox, get(state)));
            _savers.Add(state => set(state, ConfigUtilities.GetValue(comboBox)));
        }
    }
}
