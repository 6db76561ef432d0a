/*
 * Dialog that asks for a password twice and sends it to the device as its camera default password
 * through Builder.CoordinatorDeviceManager; the caller sets device before showing the dialog and
 * reads isDefaultPasswordSet afterwards.
 */
using System;
using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// Sets the password a recorder (device) uses for its IP cameras. isDefaultPasswordSet tells
    /// the caller whether the recorder took it.
    /// </summary>
    public class CameraDefaultPassword : Form
    {
        public Device device;
        /// <summary>
        /// Holds the coordinator's return value; the dialog closes with OK whenever the call
        /// returns, whether the value is true or false.
        /// </summary>
        public bool isDefaultPasswordSet;

        private readonly TextBox _textBoxPassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox _textBoxConfirm = new TextBox { UseSystemPasswordChar = true };

        public CameraDefaultPassword()
        {
            FormLayout.Dialog(this, "Camera default password");
            var table = FormLayout.Table(this);
            FormLayout.Row(table, "Password", _textBoxPassword);
            FormLayout.Row(table, "Confirm password", _textBoxConfirm);
            var buttons = FormLayout.Buttons(this);
            CancelButton = FormLayout.Button(buttons, "Cancel", DialogResult.Cancel);
            // DialogResult.None keeps the form open after a click, so a failed check or call
            // leaves the entries for another try.
            var buttonOk = FormLayout.Button(buttons, "OK", DialogResult.None);
            buttonOk.Click += ButtonOk_Click;
            AcceptButton = buttonOk;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // An empty password gets the same message as a mismatch.
            if (_textBoxPassword.Text.Length == 0 || _textBoxPassword.Text != _textBoxConfirm.Text)
            {
                MessageBox.Show(this, "The passwords do not match.");
                return;
            }

            try
            {
                // The finally block clears the wait cursor both on success and on an exception.
                UseWaitCursor = true;
                isDefaultPasswordSet = Builder.CoordinatorDeviceManager.SetCameraDefaultPassword(device, _textBoxPassword.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
                return;
            }
            finally
            {
                UseWaitCursor = false;
            }

            DialogResult = DialogResult.OK;
        }
    }
}
