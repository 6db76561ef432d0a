/*
 * Camera settings control for this device model. It reuses the CT base control unchanged, except
 * that it hides the link-to-event check box.
 */
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public class LegacyDvmreEztDeviceCameras : LegacyDvmreCtDeviceCameras
    {
        private System.ComponentModel.IContainer components;

        public LegacyDvmreEztDeviceCameras(LegacyStateDevice deviceState)
            : base(deviceState)
        {
            this.InitializeComponent();
        }

        public LegacyDvmreEztDeviceCameras(LegacyStateDevice deviceState, ConfigMode configMode)
            : base(deviceState, configMode)
        {
            this.InitializeComponent();
        }

        #region Component Designer generated code 
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout of the inherited group boxes is suspended around the changes, so hiding
        /// checkBoxLinkToEvent and setting the name are laid out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTargetSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMotionSensitivity)).BeginInit();
            this.groupBoxPtz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxMotion.SuspendLayout();
            this.groupBoxVideoLossAction.SuspendLayout();
            this.groupBoxAutoGainControl.SuspendLayout();
            this.groupBoxCovert.SuspendLayout();
            this.groupBoxCopyCameras.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxLinkToEvent
            // 

            checkBoxLinkToEvent.Visible = false;

            // 
            // this
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "LegacyDvmreEztDeviceCameras";
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTargetSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMotionSensitivity)).EndInit();
            this.groupBoxPtz.ResumeLayout(false);
            this.groupBoxPtz.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxMotion.ResumeLayout(false);
            this.groupBoxVideoLossAction.ResumeLayout(false);
            this.groupBoxAutoGainControl.ResumeLayout(false);
            this.groupBoxCovert.ResumeLayout(false);
            this.groupBoxCopyCameras.ResumeLayout(false);
            this.groupBoxCopyCameras.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
