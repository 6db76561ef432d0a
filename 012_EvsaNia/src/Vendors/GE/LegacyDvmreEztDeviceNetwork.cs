/*
 * Network settings page for one device variant: it reuses every control and behaviour of
 * LegacyDvmreCtDeviceNetwork and only disables the MTU size and name service labels. Both
 * constructors pass their arguments to the base constructor first and then call
 * InitializeComponent, so the inherited controls are adjusted after the base has set them up.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;

#endregion Using Directives

namespace EvsaNia.Vendors.GE
{
    public class LegacyDvmreEztDeviceNetwork : LegacyDvmreCtDeviceNetwork
    {
        #region Control Destructor

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a components container, so this stays null and
            // only the base class's cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Control Destructor
        #region Control Display

        /// <summary>
        /// Layout and initialisation of the inherited controls is paused first and resumed last, so
        /// the property changes in between are applied in one layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxNetworkAdvancedSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownListenPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBandwidthLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWebBrowserPort)).BeginInit();
            this.groupBoxDynamicDns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoPort)).BeginInit();
            this.groupBoxNetworkSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMtuSize
            // 
            this.labelMtuSize.Enabled = false;
            // 
            // labelNameService
            // 
            this.labelNameService.Enabled = false;
            // 
            // LegacyDvmreEztDeviceNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "LegacyDvmreEztDeviceNetwork";
            this.groupBoxNetworkAdvancedSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownListenPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBandwidthLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWebBrowserPort)).EndInit();
            this.groupBoxDynamicDns.ResumeLayout(false);
            this.groupBoxDynamicDns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoPort)).EndInit();
            this.groupBoxNetworkSettings.ResumeLayout(false);
            this.groupBoxNetworkSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Control Display
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="LegacyDvmreEztDeviceNetwork"/> class.
        /// </summary>
        /// <param name="deviceState">State of the device.</param>
        public LegacyDvmreEztDeviceNetwork(LegacyStateDevice deviceState)
            : base(deviceState)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="LegacyDvmreEztDeviceNetwork"/> class.
        /// </summary>
        /// <param name="deviceState">State of the device.</param>
        /// <param name="configMode">The config mode.</param>
        public LegacyDvmreEztDeviceNetwork(LegacyStateDevice deviceState,
            ConfigMode configMode)
            : base(deviceState, configMode)
        {
            InitializeComponent();
        }
        #endregion Constructors
    }
}
