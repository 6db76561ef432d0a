/*
 * Dialog that shows a device's model and MAC, prefills its current address, subnet mask and
 * gateway, and sends the edited values to Builder.CoordinatorDeviceManager.ChangeIp.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// Gives one device (Device) a new static IPv4 address through CoordinatorDeviceManager.ChangeIp.
    /// </summary>
    public class FormChangeIp : Form
    {
        private readonly Label _labelDevice = new Label { AutoSize = true };
        private readonly TextBox _textBoxIp = new TextBox();
        private readonly TextBox _textBoxSubnet = new TextBox();
        private readonly TextBox _textBoxGateway = new TextBox();
        private Device _device;

        public FormChangeIp()
        {
            FormLayout.Dialog(this, "Change IP address");
            var table = FormLayout.Table(this);
            FormLayout.Row(table, "Device", _labelDevice);
            FormLayout.Row(table, "IP address", _textBoxIp);
            FormLayout.Row(table, "Subnet mask", _textBoxSubnet);
            FormLayout.Row(table, "Gateway", _textBoxGateway);
            var buttons = FormLayout.Buttons(this);
            CancelButton = FormLayout.Button(buttons, "Cancel", DialogResult.Cancel);
            // DialogResult.None keeps the dialog open on invalid input or a failed call.
            var buttonOk = FormLayout.Button(buttons, "OK", DialogResult.None);
            buttonOk.Click += ButtonOk_Click;
            AcceptButton = buttonOk;
        }

        public Device Device
        {
            get { return _device; }
            // The setter fills every field from the device, so it has to be assigned a device
            // before the dialog is shown.
            set
            {
                _device = value;
                _labelDevice.Text = string.Format("{0} {1}", value.Model, value.MacAddress);
                _textBoxIp.Text = value.IPAddress;
                _textBoxSubnet.Text = value.Subnet;
                _textBoxGateway.Text = value.Gateway;
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            IPAddress address;
            // Each field only has to parse as an IPAddress; the parsed value is discarded and
            // ChangeIp receives the original text.
            if (!IPAddress.TryParse(_textBoxIp.Text, out address) || !IPAddress.TryParse(_textBoxSubnet.Text, out address)
                || !IPAddress.TryParse(_textBoxGateway.Text, out address))
            {
                MessageBox.Show(this, "Enter valid IPv4 addresses.");
                return;
            }

            try
            {
                Builder.CoordinatorDeviceManager.ChangeIp(_device, _textBoxIp.Text, _textBoxSubnet.Text, _textBoxGateway.Text);
            }
            catch (Exception ex)
            {
                // A thrown exception shows its message and leaves the dialog open.
                MessageBox.Show(this, ex.Message);
                return;
            }

            // After a successful call the device's StatusMessage is shown, then the dialog closes
            // with OK.
            MessageBox.Show(this, _device.StatusMessage);
            DialogResult = DialogResult.OK;
        }
    }
}
