/*
 * Adapts the inherited network settings panel for a one-channel variant by disabling the password,
 * control port, protocol and camera fields and hiding the dynamic DNS group and stream address
 * controls. Every constructor runs the base constructor first, so inherited controls exist before
 * InitializeComponent adjusts them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public class SymDec1DeviceNetwork : SymDec4DeviceNetwork
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public SymDec1DeviceNetwork()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SymDec1DeviceNetwork(SymDec4StateDevice deviceState)
            : base(deviceState)
        {
            this.InitializeComponent();
        }

		/// <summary>
		/// Constructor
		/// </summary>
		public SymDec1DeviceNetwork(SymDec4StateDevice deviceState, ConfigMode configMode)
			: base(deviceState, configMode)
		{
			// The base constructor has already received configMode before these overrides apply.
			this.InitializeComponent();
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing here assigns components, so the null check skips disposal when no container
            // exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in both cases so the inherited controls are still released.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReceiverControlPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSenderControlPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStreamingPort)).BeginInit();
            this.groupBoxNetworkSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxEthernetPassword
            // 
            this.textBoxEthernetPassword.Enabled = false;
            // 
            // textBoxEthernetPasswordConfirm
            // 
            this.textBoxEthernetPasswordConfirm.Enabled = false;
            // 
            // groupBoxDynamicDns
            // 
            this.groupBoxDynamicDns.Visible = false;
            // 
            // numericUpDownReceiverControlPort
            // 
            this.numericUpDownReceiverControlPort.Enabled = false;
            this.numericUpDownReceiverControlPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownReceiverControlPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // numericUpDownSenderControlPort
            // 
            this.numericUpDownSenderControlPort.Enabled = false;
            this.numericUpDownSenderControlPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownSenderControlPort.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // labelReceiverControlPort
            // 
            this.labelReceiverControlPort.Enabled = false;
            // 
            // labelSenderControlPort
            // 
            this.labelSenderControlPort.Enabled = false;
            // 
            // comboBoxStreamingProtocol
            // 
            this.comboBoxStreamingProtocol.Enabled = false;
            // 
            // comboBoxCamera
            // 
            this.comboBoxCamera.Enabled = false;
            // 
            // textBoxSpeedStreamIpAddress
            // 
            this.textBoxSpeedStreamIpAddress.Visible = false;
            // 
            // labelQuadStreamIpAddress
            // 
            this.labelQuadStreamIpAddress.Visible = false;
            // 
            // SymDec1DeviceNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SymDec1DeviceNetwork";
            this.groupBoxNetworkAdvancedSettings.ResumeLayout(false);
            this.groupBoxNetworkAdvancedSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownListenPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBandwidthLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWebBrowserPort)).EndInit();
            this.groupBoxDynamicDns.ResumeLayout(false);
            this.groupBoxDynamicDns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVideoPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReceiverControlPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSenderControlPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownStreamingPort)).EndInit();
            this.groupBoxNetworkSettings.ResumeLayout(false);
            this.groupBoxNetworkSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

	}
}
