/*
 * Network settings panel for the Tvr12 recorder that reuses the Netra network form unchanged,
 * except that InitializeComponent caps the MTU field at 1500. That change is wrapped in
 * BeginInit/SuspendLayout and EndInit/ResumeLayout pairs on the inherited controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision
{
    public class Tvr12DeviceNetwork : HikvisionNetraDeviceNetwork
    {
        public Tvr12DeviceNetwork() : base()
        {
            InitializeComponent();
        }

        public Tvr12DeviceNetwork(HikvisionStateDevice deviceState): base(deviceState)
        {
            InitializeComponent();
        }

        public Tvr12DeviceNetwork(HikvisionStateDevice deviceState, ConfigMode mode)
            : base(deviceState, mode)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Delegates entirely to the base, so the controls are set up exactly as in the Netra form.
        /// </summary>
        protected override void InitControls()
        {
            base.InitControls();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// The designer container is released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)numericUpDownTimeSyncInterval).BeginInit();
            groupBoxNetworkMain.SuspendLayout();
            groupBoxNtp.SuspendLayout();
            groupBoxOther.SuspendLayout();
            groupBoxDdns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownControlPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHttpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNtpPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTSPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMTU)).BeginInit();
            this.groupBoxPPPoE.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDownMTU
            // 
            this.numericUpDownMTU.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            // 
            // Tvr12DeviceNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Tvr12DeviceNetwork";
            ((System.ComponentModel.ISupportInitialize)numericUpDownTimeSyncInterval).EndInit();
            groupBoxNetworkMain.ResumeLayout(false);
            groupBoxNetworkMain.PerformLayout();
            groupBoxNtp.ResumeLayout(false);
            groupBoxNtp.PerformLayout();
            groupBoxOther.ResumeLayout(false);
            groupBoxOther.PerformLayout();
            groupBoxDdns.ResumeLayout(false);
            groupBoxDdns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownControlPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHttpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNtpPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRTSPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMTU)).EndInit();
            this.groupBoxPPPoE.ResumeLayout(false);
            this.groupBoxPPPoE.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
