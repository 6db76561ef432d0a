namespace EvsaNia.Vendors.GE
{
    public partial class SymDec1DeviceAlarms 
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBoxAlarmInputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxAlarmBuzzers.SuspendLayout();
            this.groupBoxAlarmRelays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // SymDec1DeviceAlarms
            // 
            this.comboBoxAlarmInput.Enabled = false;
            this.groupBoxAlarmRelays.Visible = false;
            this.checkBoxBuzzerDiskFailure.Visible = false;
            this.checkBoxBuzzerPlayback.Visible = false;
            this.checkBoxBuzzerVideoLoss.Visible = false;
            this.checkBoxBuzzerLiveAlarm.Visible = false;
            this.labelSecs.Visible = false;
            this.labelAlarmTimeout.Visible = false;
            this.numericUpDownAlarmTimeout.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "SymDec1DeviceAlarms";
            this.groupBoxAlarmInputs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxAlarmBuzzers.ResumeLayout(false);
            this.groupBoxAlarmRelays.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmTimeout)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
