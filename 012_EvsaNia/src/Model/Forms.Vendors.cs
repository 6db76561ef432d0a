/*
 * Hosts a driver's configuration UserControl in a modal dialog with OK and Cancel buttons and
 * decides on OK whether the dialog closes. ButtonOk_Click calls the virtual Save: the device form
 * asks the driver to validate and store the device configuration, and the camera subclass
 * overrides Save to do the same for its one camera. A false answer keeps the dialog open, and so
 * does an exception, after its message is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia
{
    /// <summary>
    /// The dialog a driver returns from ConfigurationDeviceGetUi: it shows the driver's configuration
    /// control and, on OK, saves it to the device when the driver finds it valid.
    /// </summary>
    public class FormDeviceConfiguration : Form
    {
        private readonly Panel _panelControl = new Panel { Dock = DockStyle.Fill };
        /// <summary>
        /// OK has no DialogResult of its own, so pressing it does not close the dialog by itself;
        /// ButtonOk_Click sets the result only after Save succeeds.
        /// </summary>
        private readonly Button _buttonOk = new Button { Text = "OK", Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
        /// <summary>
        /// Cancel ends a modal dialog with DialogResult.Cancel without calling Save.
        /// </summary>
        private readonly Button _buttonCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
        private UserControl _configurationControl;

        public FormDeviceConfiguration()
        {
            Text = CoordinatorText.GetText(TextId.FormDeviceConfiguration_Title);
            StartPosition = FormStartPosition.CenterParent;
            Panel panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            // Both buttons sit 6 pixels below the top of the 36-pixel strip, Cancel 85 and OK 170
            // pixels left of the strip's current right edge; the right/bottom anchor keeps that
            // distance when the form is resized.
            _buttonCancel.Location = new Point(panelButtons.Width - 85, 6);
            _buttonOk.Location = new Point(panelButtons.Width - 170, 6);
            panelButtons.Controls.Add(_buttonOk);
            panelButtons.Controls.Add(_buttonCancel);
            Controls.Add(_panelControl);
            // The button strip is added after the fill panel, so the bottom dock is laid out first
            // and the fill panel takes only the space above it.
            Controls.Add(panelButtons);
            AcceptButton = _buttonOk;
            CancelButton = _buttonCancel;
            _buttonOk.Click += ButtonOk_Click;
        }

        public DeviceDriver DeviceDriver { get; set; }

        public UserControl ConfigurationControl
        {
            get { return _configurationControl; }
            set
            {
                // The old control is removed before the null check, so setting null leaves the
                // panel empty.
                _panelControl.Controls.Clear();
                _configurationControl = value;
                if (value == null)
                    return;
                // Sizes the client area to the control plus the 36-pixel button strip, never
                // narrower than 300; a 250 x 200 control gives 300 x 236.
                ClientSize = new Size(Math.Max(value.Width, 300), value.Height + 36);
                value.Dock = DockStyle.Fill;
                _panelControl.Controls.Add(value);
            }
        }

        /// <summary>
        /// Saves the configuration; false keeps the dialog open.
        /// </summary>
        protected virtual bool Save()
        {
            // Without a driver there is nothing to store, and the dialog closes as if the
            // configuration had been saved.
            if (DeviceDriver == null)
                return true;
            if (!DeviceDriver.ConfigurationDeviceIsValid())
                return false;
            DeviceDriver.ConfigurationDeviceSet();
            return true;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Save())
                    return;
            }
            catch (Exception ex)
            {
                // A failing driver call is reported with its message, and the dialog stays open
                // for another try.
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Setting DialogResult already ends a modal dialog; Close also ends the form when it
            // was shown modeless.
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>
    /// The dialog a driver returns from ConfigurationCameraGetUi: the driver's configuration control for
    /// one camera, saved with ConfigurationCameraSet on OK.
    /// </summary>
    public class FormCameraConfiguration : FormDeviceConfiguration
    {
        private readonly Camera _camera;

        public FormCameraConfiguration(DeviceDriver deviceDriver, Camera camera)
        {
            DeviceDriver = deviceDriver;
            _camera = camera;
            // Replaces the title the base constructor set, appending the camera's own title when a
            // camera is given.
            Text = CoordinatorText.GetText(TextId.FormCameraConfiguration_title) + (camera != null ? " - " + camera.Title : string.Empty);
        }

        protected override bool Save()
        {
            // Same order as the base Save, but validation and storage go through the camera calls
            // for _camera.
            if (DeviceDriver == null)
                return true;
            if (!DeviceDriver.ConfigurationCameraIsValid(_camera))
                return false;
            DeviceDriver.ConfigurationCameraSet(_camera);
            return true;
        }
    }
}
