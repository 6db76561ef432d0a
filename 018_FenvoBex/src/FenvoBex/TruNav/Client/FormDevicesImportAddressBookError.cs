/*
 * Lists the failed entries of an address book import. Assigning AddressBook fills the summary
 * line. It then uses reflection to scan every public generic list property of the import for
 * records with a non-empty ErrorMessage field, adding one row per record with the title found by
 * TitleOf. The Export button only raises the Export event; any subscriber does the writing.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Shown after an address book import with errors: how many entries came in, and each entry
    /// that failed (its title and error message, from every imported list of the address book).
    /// Export raises Export; the navigator writes the same entries to a CSV file.
    /// </summary>
    public class FormDevicesImportAddressBookError : Form
    {
        public delegate void UniversalHandler();

        public event UniversalHandler Export;

        private AddressBookImport _addressBook;
        protected Label labelSummary;
        protected ListView listViewErrors;
        protected Button buttonExport;

        public FormDevicesImportAddressBookError()
        {
            InitializeComponent();
            // The event is raised only when there is a subscriber; otherwise the button does
            // nothing.
            buttonExport.Click += (s, e) =>
            {
                if (Export != null)
                    Export();
            };
        }

        public AddressBookImport AddressBook
        {
            get { return _addressBook; }
            set
            {
                // Every assignment rebuilds the list, even with the same object.
                _addressBook = value;
                ShowErrors(value);
            }
        }

        protected void ShowErrors(AddressBookImport addressBook)
        {
            // Rows are cleared even for a null import, but the summary label then keeps its
            // previous text.
            listViewErrors.Items.Clear();
            if (addressBook == null)
                return;
            labelSummary.Text = string.Format("{0}: {1}    {2}: {3}", CoordinatorText.GetText(TextId.FormDevicesImportAddressBookError_FileToImport), addressBook.FilePath, CoordinatorText.GetText(TextId.Status_Error), addressBook.ImportErrors);
            // Every imported list (devices, folders, maps ...) holds records with an ErrorMessage
            // and the imported item, whose Title names the entry.
            foreach (PropertyInfo property in addressBook.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Only generic, non-indexed properties are read. A generic property whose value is
                // not an IList is skipped next.
                if (!property.PropertyType.IsGenericType || property.GetIndexParameters().Length > 0)
                    continue;
                var list = property.GetValue(addressBook, null) as IList;
                if (list == null)
                    continue;
                foreach (object info in list)
                {
                    // GetField by name finds only a public ErrorMessage field. Records without
                    // one, null records and records with an empty message are not listed.
                    FieldInfo errorField = info == null ? null : info.GetType().GetField("ErrorMessage");
                    string error = errorField == null ? null : errorField.GetValue(info) as string;
                    if (string.IsNullOrEmpty(error))
                        continue;
                    listViewErrors.Items.Add(new ListViewItem(new[] { TitleOf(info), error }));
                }
            }
        }

        /// <summary>
        /// Returns the title of the first non-null, non-string public field of the record whose
        /// value has a public Title property or field; a property wins over a field on the same
        /// object. Example: a record holding ErrorMessage (a string) and a Device object whose
        /// Title is Gate yields Gate. Returns an empty string when no field qualifies.
        /// </summary>
        private static string TitleOf(object info)
        {
            foreach (FieldInfo field in info.GetType().GetFields())
            {
                object item = field.GetValue(info);
                if (item == null || item is string)
                    continue;
                PropertyInfo title = item.GetType().GetProperty("Title");
                FieldInfo titleField = item.GetType().GetField("Title");
                // Convert.ToString turns a null title into an empty string.
                if (title != null)
                    return Convert.ToString(title.GetValue(item, null));
                if (titleField != null)
                    return Convert.ToString(titleField.GetValue(item));
            }
            return string.Empty;
        }

        private void InitializeComponent()
        {
            labelSummary = new Label { Dock = DockStyle.Top, Height = 36 };
            listViewErrors = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            listViewErrors.Columns.Add(CoordinatorText.GetText(TextId.General_Name), 220);
            listViewErrors.Columns.Add(CoordinatorText.GetText(TextId.Status_Error), 420);
            buttonExport = new Button { Text = CoordinatorText.GetText(TextId.Common_Export), AutoSize = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel, AutoSize = true };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonExport);

            Controls.Add(listViewErrors);
            Controls.Add(labelSummary);
            Controls.Add(buttons);
            CancelButton = buttonClose;
            ClientSize = new Size(680, 380);
            MinimizeBox = false;
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.Status_Import_DevicesImportError);
        }
    }
}
