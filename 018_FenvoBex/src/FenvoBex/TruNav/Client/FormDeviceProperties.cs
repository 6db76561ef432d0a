/*
 * Edits a device in two tabs: DeviceConnection for type, address, port, protocol and credentials,
 * and DeviceDetails for contact data and notes. Assigning Device copies its values into both
 * controls, the contact page only when Tag holds a DeviceInfo. The form writes nothing back, so
 * the caller reads the controls after OK. OK runs IsValid, which stops at the first failed rule
 * and marks the field with the error provider. ReadOnly locks the title, details and OK, and
 * SetRemoteOffline also disables the remaining connection fields and Test connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Properties of a recorder, encoder or decoder: the connection page (deviceConnection) and the
    /// contact details page (deviceDetails), filled from Device and read back by the navigator on
    /// OK. OK needs a title and a valid address not used by another stored device. Test connection
    /// raises TestConnection (the navigator tests the entered values). ReadOnly and
    /// SetRemoteOffline leave only viewing.
    /// </summary>
    public class FormDeviceProperties : Form
    {
        public delegate void StringHandler(string message);
        public delegate void UniversalHandler(Device device);

        /// <summary>
        /// StatusMessage is raised with an empty string on a successful OK; StatusMessageError
        /// carries the duplicate-address message.
        /// </summary>
        public event StringHandler StatusMessage;
        public event StringHandler StatusMessageError;
        public event UniversalHandler TestConnection;

        public DeviceConnection deviceConnection;
        public DeviceDetails deviceDetails;
        private Button buttonOk;
        private Button buttonTestConnection;
        private ErrorProvider errorProvider;
        private Device _device;
        private bool _readOnly;

        public FormDeviceProperties()
        {
            InitializeComponent();
        }

        public Device Device
        {
            get { return _device; }
            set
            {
                _device = value;
                // A null device is stored but leaves the title and the controls unchanged.
                if (value == null)
                    return;
                Text = CoordinatorText.GetText(TextId.FormDeviceProperties_FormTitle) + " - " + value.Title;
                // Encoders choose among the encoder types and other devices among all supported
                // device types; the device's own type is preselected.
                deviceConnection.SetDeviceTypes(value.Capabilities.IsEncoder ? Builder.CoordinatorHal.SupportedEncoderTypes : Builder.CoordinatorHal.SupportedDeviceTypes, value.Type);
                deviceConnection.DeviceTitle = value.Title;
                deviceConnection.DeviceAddress = value.Address;
                deviceConnection.DevicePort = value.Port;
                deviceConnection.StreamingProtocol = value.StreamingProtocol;
                deviceConnection.UserName = value.UserName;
                deviceConnection.Password = value.Password;
                deviceConnection.UseSecurePort = value.UseSecurePort;
                var info = value.Tag as DeviceInfo;
                // Without a DeviceInfo tag, the contact page keeps whatever it held before.
                if (info == null)
                    return;
                deviceDetails.ContactName = info.Contact.Name;
                deviceDetails.ContactPhone = info.Contact.Phone;
                deviceDetails.ContactStreet = info.Contact.Street;
                deviceDetails.ContactCity = info.Contact.City;
                deviceDetails.ContactStateOrProvince = info.Contact.StateOrProvince;
                deviceDetails.ContactZipOrPostalCode = info.Contact.PostalCode;
                deviceDetails.ContactRegionOrCountry = info.Contact.Country;
                deviceDetails.Notes = info.Notes;
            }
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                // Only the title box is locked here; the other connection fields and the Test
                // connection button stay enabled.
                deviceConnection.textBoxDeviceTitle.ReadOnly = value;
                deviceDetails.ReadOnly = value;
                buttonOk.Enabled = !value;
            }
        }

        public void SetRemoteOffline()
        {
            ReadOnly = true;
            foreach (Control control in new Control[] { deviceConnection.comboBoxDeviceType, deviceConnection.textBoxDeviceAddress, deviceConnection.numericUpDownPort, deviceConnection.comboBoxStreamingType, deviceConnection.textBoxUsername, deviceConnection.textBoxPassword, deviceConnection.checkBoxSSL })
                control.Enabled = false;
            buttonTestConnection.Enabled = false;
        }

        private bool IsValid()
        {
            // Cleared first so a marker from an earlier failed attempt does not stay on a field
            // that is now valid.
            errorProvider.Clear();
            if (deviceConnection.DeviceTitle.Length == 0)
            {
                errorProvider.SetError(deviceConnection.textBoxDeviceTitle, CoordinatorText.GetText(TextId.FormDeviceProperties_MissingDeviceTitle));
                return false;
            }
            string address = deviceConnection.DeviceAddress;
            // Host names and IPv4 and IPv6 text pass; an empty string, or text with a space such
            // as "cam 1", gives Unknown.
            if (Uri.CheckHostName(address) == UriHostNameType.Unknown)
            {
                errorProvider.SetError(deviceConnection.textBoxDeviceAddress, CoordinatorText.GetText(TextId.FormDeviceProperties_InvalidDeviceAddress));
                return false;
            }
            foreach (Device other in Builder.CoordinatorDataStore.Devices)
            {
                // A clash needs the same address, ignoring letter case, and the same port, so
                // devices at one address on ports 80 and 81 both pass. The device being edited is
                // skipped so it does not clash with itself.
                if (other != _device && string.Equals(other.Address, address, StringComparison.OrdinalIgnoreCase) && other.Port == deviceConnection.DevicePort)
                {
                    string message = string.Format(CoordinatorText.GetText(TextId.FormDeviceProperties_DeviceAddressAlreadyExists), address);
                    errorProvider.SetError(deviceConnection.textBoxDeviceAddress, message);
                    if (StatusMessageError != null)
                        StatusMessageError(message);
                    return false;
                }
            }
            return true;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            if (!IsValid())
                return;
            // An empty message clears any earlier status text.
            if (StatusMessage != null)
                StatusMessage(string.Empty);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void ButtonTestConnection_Click(object sender, EventArgs e)
        {
            // Passes the device last assigned to Device, not one built from the fields.
            if (TestConnection != null)
                TestConnection(_device);
        }

        /// <summary>
        /// AcceptButton makes Enter run the same validation as OK; with the right-to-left flow,
        /// Cancel sits rightmost, then OK, then Test connection.
        /// </summary>
        private void InitializeComponent()
        {
            deviceConnection = new DeviceConnection { Dock = DockStyle.Fill };
            deviceDetails = new DeviceDetails { Dock = DockStyle.Fill };
            errorProvider = new ErrorProvider();
            buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            buttonTestConnection = new Button { Text = CoordinatorText.GetText(TextId.DeviceConnection_ButtonTestConnection), AutoSize = true };
            buttonOk.Click += ButtonOk_Click;
            buttonTestConnection.Click += ButtonTestConnection_Click;

            var tabs = new TabControl { Dock = DockStyle.Fill };
            var tabConnection = new TabPage(CoordinatorText.GetText(TextId.FormDeviceProperties_Connection));
            tabConnection.Controls.Add(deviceConnection);
            var tabDetails = new TabPage(CoordinatorText.GetText(TextId.DeviceDetails_GroupBoxContactInfo));
            tabDetails.Controls.Add(deviceDetails);
            tabs.TabPages.Add(tabConnection);
            tabs.TabPages.Add(tabDetails);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            buttons.Controls.Add(buttonTestConnection);

            Controls.Add(tabs);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(420, 380);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormDeviceProperties";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.FormDeviceProperties_FormTitle);
        }
    }
}
