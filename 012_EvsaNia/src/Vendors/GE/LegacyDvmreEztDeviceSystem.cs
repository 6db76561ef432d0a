/*
 * Reuses the form built by LegacyDvmreCtDeviceSystem and hides several of its controls, including
 * the dwell settings, a monitor B check box and two group boxes. Both constructors let the base
 * class build its controls first and then call InitializeComponent. That method wraps the
 * visibility changes in BeginInit/SuspendLayout and EndInit/ResumeLayout calls on the base class's
 * controls.
 */
namespace EvsaNia.Vendors.GE
{
    public class LegacyDvmreEztDeviceSystem : LegacyDvmreCtDeviceSystem
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public LegacyDvmreEztDeviceSystem(LegacyStateDevice deviceState)
            : base(deviceState)
        {
            // This must run after the base constructor, because it changes controls that the base
            // class creates.
            InitializeComponent();
        }

        public LegacyDvmreEztDeviceSystem(LegacyStateDevice deviceState, ConfigMode configMode)
            : base(deviceState, configMode)
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // No shown code assigns components, so in this class disposal reaches only
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullScreenDwell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSerialBusRs485Address)).BeginInit();
            this.groupBoxPtzRs485.SuspendLayout();
            this.groupBoxPointOfSaleRs232.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxCameraSettings.SuspendLayout();
            this.groupBoxFrontPanel.SuspendLayout();
            this.groupBoxTimeDate.SuspendLayout();
            this.groupBoxOnScreenDisplaySettings.SuspendLayout();
            this.groupBoxSerialCommunication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMultiScreenDwell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar6)).BeginInit();
            this.groupBoxSystemInformation.SuspendLayout();
            this.groupBoxSubMacro.SuspendLayout();
            this.groupBoxSubMacro2.SuspendLayout();
            this.groupBoxTimedMacroStart.SuspendLayout();
            this.groupBoxTimedMacroStart2.SuspendLayout();
            this.groupBoxMasterSlaveSelect.SuspendLayout();
            this.groupBoxArchiveSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFrontPanelDwellMonitorA
            // 
            this.labelFrontPanelDwellMonitorA.Visible = false;
            // 
            // numericUpDownFullScreenDwell
            // 
            this.numericUpDownFullScreenDwell.Visible = false;
            // 
            // checkBoxMonBVhsEnabled
            // 
            this.checkBoxMonBVhsEnabled.Visible = false;
            // 
            // checkBoxDisableCamerasInVideoLossOnPowerUp
            // 
            this.checkBoxDisableCamerasInVideoLossOnPowerUp.Visible = false;
            // 
            // labelMultiScreenDwell
            // 
            this.labelMultiScreenDwell.Visible = false;
            // 
            // numericUpDownMultiScreenDwell
            // 
            this.numericUpDownMultiScreenDwell.Visible = false;
            // 
            // groupBoxSubMacro
            // 
            this.groupBoxSubMacro.Visible = false;
            // 
            // groupBoxMasterSlaveSelect
            // 
            this.groupBoxMasterSlaveSelect.Visible = false;
            // 
            // LegacyDvmreEztDeviceSystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "LegacyDvmreEztDeviceSystem";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFullScreenDwell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSerialBusRs485Address)).EndInit();
            this.groupBoxPtzRs485.ResumeLayout(false);
            this.groupBoxPointOfSaleRs232.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxCameraSettings.ResumeLayout(false);
            this.groupBoxFrontPanel.ResumeLayout(false);
            this.groupBoxTimeDate.ResumeLayout(false);
            this.groupBoxOnScreenDisplaySettings.ResumeLayout(false);
            this.groupBoxSerialCommunication.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMultiScreenDwell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSubMacroChar6)).EndInit();
            this.groupBoxSystemInformation.ResumeLayout(false);
            this.groupBoxSubMacro.ResumeLayout(false);
            this.groupBoxSubMacro2.ResumeLayout(false);
            this.groupBoxTimedMacroStart.ResumeLayout(false);
            this.groupBoxTimedMacroStart2.ResumeLayout(false);
            this.groupBoxMasterSlaveSelect.ResumeLayout(false);
            this.groupBoxArchiveSetup.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
