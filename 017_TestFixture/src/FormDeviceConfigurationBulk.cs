/*
 * Hosts a UserControl that the caller supplies through ConfigurationControl. On OK, it hands that
 * control and the device to HalFacade.ConfigurationDeviceBulkSaveState. HalFacade has to be set
 * before OK is clicked. A false result keeps the dialog open without a message, and an exception
 * shows its text in a message box. With no control set, the notice label shows and OK is disabled.
 */
using System;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    /// <summary>
    /// Hosts a driver's bulk configuration panel. OK asks the facade to save the panel's state
    /// into the device; the dialog closes with OK only when that succeeds.
    /// </summary>
    public class FormDeviceConfigurationBulk : Form
    {
        private readonly Device _device;
        private UserControl _configurationControl;
        private Panel panelBottom;
        private Button buttonOk;
        private Button buttonCancel;
        private Label labelNoUi;

        public FormDeviceConfigurationBulk(Device device)
        {
            _device = device;
            InitializeComponent();
            Text = string.Format("Bulk Configuration - {0}", device.Title);
        }

        public HalFacade HalFacade { get; set; }

        public UserControl ConfigurationControl
        {
            get { return _configurationControl; }
            set
            {
                // The previous control is only removed from the form; it is not disposed here.
                if (_configurationControl != null)
                    Controls.Remove(_configurationControl);

                _configurationControl = value;
                labelNoUi.Visible = value == null;
                buttonOk.Enabled = value != null;
                if (value == null)
                    return;

                value.Dock = DockStyle.Fill;
                Controls.Add(value);
                // Bringing the control to the front makes it dock last, so it fills only the space
                // the bottom panel leaves.
                value.BringToFront();
            }
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (!HalFacade.ConfigurationDeviceBulkSaveState(_device, _configurationControl))
                    return;

                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Couldn't save the bulk configuration");
            }
        }

        private void InitializeComponent()
        {
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelNoUi = new System.Windows.Forms.Label();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonOk);
            this.panelBottom.Controls.Add(this.buttonCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(640, 40);
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonOk.Location = new System.Drawing.Point(472, 8);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(553, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelNoUi
            // 
            this.labelNoUi.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNoUi.Name = "labelNoUi";
            this.labelNoUi.Size = new System.Drawing.Size(640, 23);
            this.labelNoUi.Text = "The driver offers no bulk configuration UI for this device.";
            this.labelNoUi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormDeviceConfigurationBulk
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.labelNoUi);
            this.Controls.Add(this.panelBottom);
            this.Name = "FormDeviceConfigurationBulk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.panelBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
