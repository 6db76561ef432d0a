using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// Asks for the user name and password of one device (Device); with EnableSavePassword the
    /// user may keep them for the other devices waiting.
    /// </summary>
    public class FormUserCredentials : Form
    {
        private readonly Label _labelDevice = new Label { AutoSize = true };
        private readonly TextBox _textBoxUsername = new TextBox();
        private readonly TextBox _textBoxPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly CheckBox _checkBoxUseSsl = new CheckBox { Text = "SSL" };
        private readonly CheckBox _checkBoxSavePassword = new CheckBox { Text = "Use for the remaining devices", AutoSize = true };
        private Device _device;

        public FormUserCredentials()
        {
            FormLayout.Dialog(this, "Device credentials");
            var table = FormLayout.Table(this);
            FormLayout.Row(table, "Device", _labelDevice);
            FormLayout.Row(table, "User name", _textBoxUsername);
            FormLayout.Row(table, "Password", _textBoxPassword);
            FormLayout.Row(table, string.Empty, _checkBoxUseSsl);
            FormLayout.Row(table, string.Empty, _checkBoxSavePassword);
            var buttons = FormLayout.Buttons(this);
            CancelButton = FormLayout.Button(buttons, "Cancel", DialogResult.Cancel);
            // OK closes the dialog at once. The caller reads the fields afterwards through
            // Username, Password, UseSSL and SavePassword.
            AcceptButton = FormLayout.Button(buttons, "OK", DialogResult.OK);
            // The save option stays hidden unless the caller enables it.
            EnableSavePassword = false;
        }

        public Device Device
        {
            get { return _device; }
            set
            {
                _device = value;
                // The setter reads the device's members, so null must not be assigned. Trim drops
                // the spaces left by empty parts at the ends.
                _labelDevice.Text = string.Format("{0} {1} {2}", value.Title, value.Model, value.IPAddress).Trim();
                _textBoxUsername.Text = value.Username;
                _textBoxPassword.Text = value.Password;
                _checkBoxUseSsl.Checked = value.UseSSL;
            }
        }

        public bool EnableSavePassword
        {
            get { return _checkBoxSavePassword.Enabled; }
            // Enabled and Visible move together, and the getter reads Enabled.
            set { _checkBoxSavePassword.Enabled = value; _checkBoxSavePassword.Visible = value; }
        }

        public string Username { get { return _textBoxUsername.Text; } }
        public string Password { get { return _textBoxPassword.Text; } }
        public bool UseSSL { get { return _checkBoxUseSsl.Checked; } set { _checkBoxUseSsl.Checked = value; } }
        public bool SavePassword { get { return _checkBoxSavePassword.Checked; } }
    }
}
