using System;
using System.Linq;
using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// Recorder wizard: picks a recorder found on the network, takes its credentials and hands it
    /// on through RecorderAdded.
    /// </summary>
    public class FormWizardShell : Form
    {
        public event FormMain.DeviceHandler RecorderAdded;

        private readonly ComboBox _comboBoxRecorder = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 320 };
        private readonly TextBox _textBoxUsername = new TextBox();
        private readonly TextBox _textBoxPassword = new TextBox { UseSystemPasswordChar = true };

        public FormWizardShell()
        {
            FormLayout.Dialog(this, "Recorder wizard");
            State = WizardState.Start;
            var table = FormLayout.Table(this);
            FormLayout.Row(table, "Recorder", _comboBoxRecorder);
            FormLayout.Row(table, "User name", _textBoxUsername);
            FormLayout.Row(table, "Password", _textBoxPassword);
            var buttons = FormLayout.Buttons(this);
            CancelButton = FormLayout.Button(buttons, "Cancel", DialogResult.Cancel);
            FormLayout.Button(buttons, "Finish", DialogResult.None).Click += ButtonFinish_Click;
            FormLayout.Button(buttons, "Search", DialogResult.None).Click += ButtonSearch_Click;
            Shown += (s, e) => FillRecorders();
        }

        public WizardState State { get; private set; }

        private void FillRecorders()
        {
            State = WizardState.DeviceSelection;
            _comboBoxRecorder.Items.Clear();
            foreach (var device in Builder.CoordinatorDeviceManager.DiscoveredDevices.Where(d => d.Type == DeviceType.Recorder && !d.IsInTruNav))
            {
                _comboBoxRecorder.Items.Add(new RecorderItem(device));
            }

            if (_comboBoxRecorder.Items.Count > 0)
            {
                _comboBoxRecorder.SelectedIndex = 0;
            }
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Builder.CoordinatorDeviceManager.Discover(3000);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message);
            }

            FillRecorders();
        }

        private void ButtonFinish_Click(object sender, EventArgs e)
        {
            var item = _comboBoxRecorder.SelectedItem as RecorderItem;
            if (item == null)
            {
                return;
            }

            State = WizardState.DeviceCredentials;
            Device device = item.Device;
            device.Username = _textBoxUsername.Text;
            device.Password = _textBoxPassword.Text;
            if (RecorderAdded != null)
            {
                RecorderAdded(device);
            }

            Builder.CoordinatorDeviceManager.AddToTruNavList(device);
            State = WizardState.Complete;
            DialogResult = DialogResult.OK;
        }

        private class RecorderItem
        {
            public readonly Device Device;

            public RecorderItem(Device device)
            {
                Device = device;
            }

            public override string ToString()
            {
                return string.Format("{0} {1}", Device.Model, Device.IPAddress);
            }
        }
    }
}
