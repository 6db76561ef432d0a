/*
 * A Windows Forms alarms page derived from LegacyDvmreCtDeviceAlarms that reuses the base
 * controls. It enlarges the alarm-inputs group and hides the relay group, four buzzer checkboxes,
 * the fullscreen option and the alarm-action group. The one-argument constructor uses
 * ConfigMode.Single.
 */
#region Using Directives

using EvsaNia.Vendors.DordaLia;

#endregion

namespace EvsaNia.Vendors.GE
{
    public class LegacyDvmreEztDeviceAlarms : LegacyDvmreCtDeviceAlarms
    {
    
        #region - Designer -

        private System.ComponentModel.IContainer components;

        #endregion

        #region Construction and Destruction

        public LegacyDvmreEztDeviceAlarms(LegacyStateDevice deviceState) : base(deviceState, ConfigMode.Single)
        {
            this.InitializeComponent();
        }

        public LegacyDvmreEztDeviceAlarms(LegacyStateDevice deviceState, ConfigMode configMode)
            : base(deviceState, configMode)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Releases this page's own container before base disposal tears down the inherited
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer
        private void InitializeComponent()
        {
            this.groupBoxAlarmInputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxAlarmBuzzers.SuspendLayout();
            this.groupBoxAlarmRelays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmTimeout)).BeginInit();
            this.groupBoxAlarmLatch.SuspendLayout();
            this.groupBoxGeneral.SuspendLayout();
            this.groupBoxAlarms.SuspendLayout();
            this.groupBoxAlarmAction.SuspendLayout();
            this.panelQuad1.SuspendLayout();
            this.panelQuad4.SuspendLayout();
            this.panelQuad3.SuspendLayout();
            this.panelQuad2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAlarmInputs
            // 
            this.groupBoxAlarmInputs.Size = new System.Drawing.Size(392, 268);
            // 
            // groupBoxAlarmRelays
            // 
            this.groupBoxAlarmRelays.Visible = false;
            // 
            // checkBoxBuzzerDiskFailure
            // 
            this.checkBoxBuzzerDiskFailure.Visible = false;
            // 
            // checkBoxBuzzerPlayback
            // 
            this.checkBoxBuzzerPlayback.Visible = false;
            // 
            // checkBoxBuzzerVideoLoss
            // 
            this.checkBoxBuzzerVideoLoss.Visible = false;
            // 
            // checkBoxBuzzerLiveAlarm
            // 
            this.checkBoxBuzzerLiveAlarm.Visible = false;
            // 
            // checkBoxDisplayFullscreen
            // 
            this.checkBoxDisplayFullscreen.Visible = false;
            // 
            // groupBoxAlarmAction
            // 
            this.groupBoxAlarmAction.Visible = false;
            // 
            // LegacyDvmreEztDeviceAlarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "LegacyDvmreEztDeviceAlarms";
            this.groupBoxAlarmInputs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxAlarmBuzzers.ResumeLayout(false);
            this.groupBoxAlarmRelays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmTimeout)).EndInit();
            this.groupBoxAlarmLatch.ResumeLayout(false);
            this.groupBoxGeneral.ResumeLayout(false);
            this.groupBoxAlarms.ResumeLayout(false);
            this.groupBoxAlarmAction.ResumeLayout(false);
            this.panelQuad1.ResumeLayout(false);
            this.panelQuad4.ResumeLayout(false);
            this.panelQuad3.ResumeLayout(false);
            this.panelQuad2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
