using System;
using System.Windows.Forms;
using System.Drawing;

namespace EvsaNia.Vendors.GE
{
    public partial class SymDec4DeviceAlarms : UserControl
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected System.Windows.Forms.ComboBox comboBoxAlarmInputType;
        protected System.Windows.Forms.Label labelAlarmInputType;
        protected System.Windows.Forms.GroupBox groupBoxAlarmInputs;
        protected System.Windows.Forms.ComboBox comboBoxAlarmInputMode;
        protected System.Windows.Forms.Label labelAlarmInputMode;
        protected System.Windows.Forms.Label labelAlarmInputDescription;
        protected System.Windows.Forms.ErrorProvider errorProvider;
        protected System.Windows.Forms.GroupBox groupBoxAlarmBuzzers;
        protected System.Windows.Forms.ComboBox comboBoxAlarmInput;
        protected System.Windows.Forms.Label labelAlarmInput;
        protected System.Windows.Forms.CheckBox checkBoxAlarmInputEnable;
        private System.Windows.Forms.GroupBox groupBoxAlarmLatch;
        protected System.Windows.Forms.GroupBox groupBoxAlarmRelays;
        protected System.Windows.Forms.ComboBox comboBoxAlarmRelay1;
        protected System.Windows.Forms.Label labelAlarmRelay1;
        protected System.Windows.Forms.ComboBox comboBoxAlarmRelay2;
        protected System.Windows.Forms.Label labelAlarmRelay2;
        protected System.Windows.Forms.CheckBox checkBoxBuzzerGlobal;
        protected System.Windows.Forms.CheckBox checkBoxBuzzerDiskFailure;
        protected System.Windows.Forms.CheckBox checkBoxBuzzerPlayback;
        protected System.Windows.Forms.CheckBox checkBoxBuzzerVideoLoss;
        protected System.Windows.Forms.CheckBox checkBoxBuzzerLiveAlarm;
        protected System.Windows.Forms.Label labelSecs;
        protected System.Windows.Forms.Label labelAlarmTimeout;
        protected System.Windows.Forms.NumericUpDown numericUpDownAlarmTimeout;

        protected void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelAlarmInputType = new System.Windows.Forms.Label();
            this.comboBoxAlarmInputType = new System.Windows.Forms.ComboBox();
            this.groupBoxAlarmInputs = new System.Windows.Forms.GroupBox();
            this.checkBoxAlarmInputEnable = new System.Windows.Forms.CheckBox();
            this.comboBoxAlarmInput = new System.Windows.Forms.ComboBox();
            this.labelAlarmInput = new System.Windows.Forms.Label();
            this.labelAlarmInputDescription = new System.Windows.Forms.Label();
            this.comboBoxAlarmInputMode = new System.Windows.Forms.ComboBox();
            this.labelAlarmInputMode = new System.Windows.Forms.Label();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBoxAlarmBuzzers = new System.Windows.Forms.GroupBox();
            this.checkBoxBuzzerDiskFailure = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzerPlayback = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzerVideoLoss = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzerLiveAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxBuzzerGlobal = new System.Windows.Forms.CheckBox();
            this.groupBoxAlarmLatch = new System.Windows.Forms.GroupBox();
            this.labelSecs = new System.Windows.Forms.Label();
            this.labelAlarmTimeout = new System.Windows.Forms.Label();
            this.numericUpDownAlarmTimeout = new System.Windows.Forms.NumericUpDown();
            this.groupBoxAlarmRelays = new System.Windows.Forms.GroupBox();
            this.comboBoxAlarmRelay1 = new System.Windows.Forms.ComboBox();
            this.labelAlarmRelay1 = new System.Windows.Forms.Label();
            this.comboBoxAlarmRelay2 = new System.Windows.Forms.ComboBox();
            this.labelAlarmRelay2 = new System.Windows.Forms.Label();
            this.groupBoxAlarmInputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.groupBoxAlarmBuzzers.SuspendLayout();
            this.groupBoxAlarmLatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmTimeout)).BeginInit();
            this.groupBoxAlarmRelays.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAlarmInputType
            // 
            this.labelAlarmInputType.AutoEllipsis = true;
            this.labelAlarmInputType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmInputType.Location = new System.Drawing.Point(35, 83);
            this.labelAlarmInputType.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmInputType.Name = "labelAlarmInputType";
            this.labelAlarmInputType.Size = new System.Drawing.Size(119, 13);
            this.labelAlarmInputType.TabIndex = 3;
            this.labelAlarmInputType.Text = "Input Type:";
            // 
            // comboBoxAlarmInputType
            // 
            this.comboBoxAlarmInputType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmInputType.FormattingEnabled = true;
            this.comboBoxAlarmInputType.Location = new System.Drawing.Point(157, 81);
            this.comboBoxAlarmInputType.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmInputType.Name = "comboBoxAlarmInputType";
            this.comboBoxAlarmInputType.Size = new System.Drawing.Size(123, 21);
            this.comboBoxAlarmInputType.TabIndex = 4;
            // 
            // groupBoxAlarmInputs
            // 
            this.groupBoxAlarmInputs.Controls.Add(this.checkBoxAlarmInputEnable);
            this.groupBoxAlarmInputs.Controls.Add(this.comboBoxAlarmInput);
            this.groupBoxAlarmInputs.Controls.Add(this.labelAlarmInput);
            this.groupBoxAlarmInputs.Controls.Add(this.labelAlarmInputDescription);
            this.groupBoxAlarmInputs.Controls.Add(this.comboBoxAlarmInputType);
            this.groupBoxAlarmInputs.Controls.Add(this.labelAlarmInputType);
            this.groupBoxAlarmInputs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxAlarmInputs.Location = new System.Drawing.Point(16, 13);
            this.groupBoxAlarmInputs.Name = "groupBoxAlarmInputs";
            this.groupBoxAlarmInputs.Size = new System.Drawing.Size(374, 146);
            this.groupBoxAlarmInputs.TabIndex = 0;
            this.groupBoxAlarmInputs.TabStop = false;
            this.groupBoxAlarmInputs.Text = "Alarm Inputs";
            // 
            // checkBoxAlarmInputEnable
            // 
            this.checkBoxAlarmInputEnable.AutoEllipsis = true;
            this.checkBoxAlarmInputEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAlarmInputEnable.Location = new System.Drawing.Point(157, 115);
            this.checkBoxAlarmInputEnable.Name = "checkBoxAlarmInputEnable";
            this.checkBoxAlarmInputEnable.Size = new System.Drawing.Size(163, 17);
            this.checkBoxAlarmInputEnable.TabIndex = 5;
            this.checkBoxAlarmInputEnable.Text = "Alarm Enabled";
            this.checkBoxAlarmInputEnable.UseVisualStyleBackColor = true;
            // 
            // comboBoxAlarmInput
            // 
            this.comboBoxAlarmInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmInput.FormattingEnabled = true;
            this.comboBoxAlarmInput.Location = new System.Drawing.Point(158, 48);
            this.comboBoxAlarmInput.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmInput.Name = "comboBoxAlarmInput";
            this.comboBoxAlarmInput.Size = new System.Drawing.Size(122, 21);
            this.comboBoxAlarmInput.TabIndex = 2;
            this.comboBoxAlarmInput.SelectionChangeCommitted += new System.EventHandler(this.comboBoxAlarmInput_SelectionChangeCommitted);
            // 
            // labelAlarmInput
            // 
            this.labelAlarmInput.AutoEllipsis = true;
            this.labelAlarmInput.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmInput.Location = new System.Drawing.Point(35, 51);
            this.labelAlarmInput.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmInput.Name = "labelAlarmInput";
            this.labelAlarmInput.Size = new System.Drawing.Size(119, 13);
            this.labelAlarmInput.TabIndex = 1;
            this.labelAlarmInput.Text = "Alarm Input:";
            // 
            // labelAlarmInputDescription
            // 
            this.labelAlarmInputDescription.AutoEllipsis = true;
            this.labelAlarmInputDescription.Location = new System.Drawing.Point(16, 21);
            this.labelAlarmInputDescription.Name = "labelAlarmInputDescription";
            this.labelAlarmInputDescription.Size = new System.Drawing.Size(353, 24);
            this.labelAlarmInputDescription.TabIndex = 0;
            this.labelAlarmInputDescription.Text = "Setup alarm inputs and decide how to handle them";
            // 
            // comboBoxAlarmInputMode
            // 
            this.comboBoxAlarmInputMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmInputMode.FormattingEnabled = true;
            this.comboBoxAlarmInputMode.Location = new System.Drawing.Point(157, 21);
            this.comboBoxAlarmInputMode.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmInputMode.Name = "comboBoxAlarmInputMode";
            this.comboBoxAlarmInputMode.Size = new System.Drawing.Size(122, 21);
            this.comboBoxAlarmInputMode.TabIndex = 1;
            this.comboBoxAlarmInputMode.SelectionChangeCommitted += new System.EventHandler(this.comboBoxAlarmInputMode_SelectionChangeCommitted);
            // 
            // labelAlarmInputMode
            // 
            this.labelAlarmInputMode.AutoEllipsis = true;
            this.labelAlarmInputMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmInputMode.Location = new System.Drawing.Point(34, 24);
            this.labelAlarmInputMode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmInputMode.Name = "labelAlarmInputMode";
            this.labelAlarmInputMode.Size = new System.Drawing.Size(119, 13);
            this.labelAlarmInputMode.TabIndex = 0;
            this.labelAlarmInputMode.Text = "Input Mode:";
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // groupBoxAlarmBuzzers
            // 
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerDiskFailure);
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerPlayback);
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerVideoLoss);
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerLiveAlarm);
            this.groupBoxAlarmBuzzers.Controls.Add(this.checkBoxBuzzerGlobal);
            this.groupBoxAlarmBuzzers.Location = new System.Drawing.Point(407, 13);
            this.groupBoxAlarmBuzzers.Name = "groupBoxAlarmBuzzers";
            this.groupBoxAlarmBuzzers.Size = new System.Drawing.Size(263, 210);
            this.groupBoxAlarmBuzzers.TabIndex = 1;
            this.groupBoxAlarmBuzzers.TabStop = false;
            this.groupBoxAlarmBuzzers.Text = "Alarm Buzzers";
            // 
            // checkBoxBuzzerDiskFailure
            // 
            this.checkBoxBuzzerDiskFailure.AutoEllipsis = true;
            this.checkBoxBuzzerDiskFailure.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerDiskFailure.Location = new System.Drawing.Point(32, 140);
            this.checkBoxBuzzerDiskFailure.Name = "checkBoxBuzzerDiskFailure";
            this.checkBoxBuzzerDiskFailure.Size = new System.Drawing.Size(214, 17);
            this.checkBoxBuzzerDiskFailure.TabIndex = 4;
            this.checkBoxBuzzerDiskFailure.Text = "Disk Failure Buzzer";
            this.checkBoxBuzzerDiskFailure.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerPlayback
            // 
            this.checkBoxBuzzerPlayback.AutoEllipsis = true;
            this.checkBoxBuzzerPlayback.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerPlayback.Location = new System.Drawing.Point(32, 113);
            this.checkBoxBuzzerPlayback.Name = "checkBoxBuzzerPlayback";
            this.checkBoxBuzzerPlayback.Size = new System.Drawing.Size(214, 17);
            this.checkBoxBuzzerPlayback.TabIndex = 3;
            this.checkBoxBuzzerPlayback.Text = "Playback Buzzer";
            this.checkBoxBuzzerPlayback.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerVideoLoss
            // 
            this.checkBoxBuzzerVideoLoss.AutoEllipsis = true;
            this.checkBoxBuzzerVideoLoss.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerVideoLoss.Location = new System.Drawing.Point(32, 86);
            this.checkBoxBuzzerVideoLoss.Name = "checkBoxBuzzerVideoLoss";
            this.checkBoxBuzzerVideoLoss.Size = new System.Drawing.Size(214, 17);
            this.checkBoxBuzzerVideoLoss.TabIndex = 2;
            this.checkBoxBuzzerVideoLoss.Text = "Video Loss Buzzer";
            this.checkBoxBuzzerVideoLoss.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerLiveAlarm
            // 
            this.checkBoxBuzzerLiveAlarm.AutoEllipsis = true;
            this.checkBoxBuzzerLiveAlarm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerLiveAlarm.Location = new System.Drawing.Point(32, 56);
            this.checkBoxBuzzerLiveAlarm.Name = "checkBoxBuzzerLiveAlarm";
            this.checkBoxBuzzerLiveAlarm.Size = new System.Drawing.Size(214, 17);
            this.checkBoxBuzzerLiveAlarm.TabIndex = 1;
            this.checkBoxBuzzerLiveAlarm.Text = "Live Alarm Buzzer";
            this.checkBoxBuzzerLiveAlarm.UseVisualStyleBackColor = true;
            // 
            // checkBoxBuzzerGlobal
            // 
            this.checkBoxBuzzerGlobal.AutoEllipsis = true;
            this.checkBoxBuzzerGlobal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxBuzzerGlobal.Location = new System.Drawing.Point(32, 28);
            this.checkBoxBuzzerGlobal.Name = "checkBoxBuzzerGlobal";
            this.checkBoxBuzzerGlobal.Size = new System.Drawing.Size(214, 17);
            this.checkBoxBuzzerGlobal.TabIndex = 0;
            this.checkBoxBuzzerGlobal.Text = "Global Buzzer";
            this.checkBoxBuzzerGlobal.UseVisualStyleBackColor = true;
            // 
            // groupBoxAlarmLatch
            // 
            this.groupBoxAlarmLatch.Controls.Add(this.labelSecs);
            this.groupBoxAlarmLatch.Controls.Add(this.labelAlarmTimeout);
            this.groupBoxAlarmLatch.Controls.Add(this.numericUpDownAlarmTimeout);
            this.groupBoxAlarmLatch.Controls.Add(this.labelAlarmInputMode);
            this.groupBoxAlarmLatch.Controls.Add(this.comboBoxAlarmInputMode);
            this.groupBoxAlarmLatch.Location = new System.Drawing.Point(16, 165);
            this.groupBoxAlarmLatch.Name = "groupBoxAlarmLatch";
            this.groupBoxAlarmLatch.Size = new System.Drawing.Size(374, 90);
            this.groupBoxAlarmLatch.TabIndex = 2;
            this.groupBoxAlarmLatch.TabStop = false;
            this.groupBoxAlarmLatch.Text = "Alarm Latch";
            // 
            // labelSecs
            // 
            this.labelSecs.AutoEllipsis = true;
            this.labelSecs.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSecs.Location = new System.Drawing.Point(283, 53);
            this.labelSecs.Name = "labelSecs";
            this.labelSecs.Size = new System.Drawing.Size(82, 13);
            this.labelSecs.TabIndex = 4;
            this.labelSecs.Text = "secs";
            // 
            // labelAlarmTimeout
            // 
            this.labelAlarmTimeout.AutoEllipsis = true;
            this.labelAlarmTimeout.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmTimeout.Location = new System.Drawing.Point(35, 53);
            this.labelAlarmTimeout.Name = "labelAlarmTimeout";
            this.labelAlarmTimeout.Size = new System.Drawing.Size(119, 13);
            this.labelAlarmTimeout.TabIndex = 2;
            this.labelAlarmTimeout.Text = "Timeout:";
            // 
            // numericUpDownAlarmTimeout
            // 
            this.numericUpDownAlarmTimeout.Location = new System.Drawing.Point(157, 51);
            this.numericUpDownAlarmTimeout.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.numericUpDownAlarmTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAlarmTimeout.Name = "numericUpDownAlarmTimeout";
            this.numericUpDownAlarmTimeout.Size = new System.Drawing.Size(125, 20);
            this.numericUpDownAlarmTimeout.TabIndex = 3;
            this.numericUpDownAlarmTimeout.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBoxAlarmRelays
            // 
            this.groupBoxAlarmRelays.Controls.Add(this.comboBoxAlarmRelay1);
            this.groupBoxAlarmRelays.Controls.Add(this.labelAlarmRelay1);
            this.groupBoxAlarmRelays.Controls.Add(this.comboBoxAlarmRelay2);
            this.groupBoxAlarmRelays.Controls.Add(this.labelAlarmRelay2);
            this.groupBoxAlarmRelays.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBoxAlarmRelays.Location = new System.Drawing.Point(16, 261);
            this.groupBoxAlarmRelays.Name = "groupBoxAlarmRelays";
            this.groupBoxAlarmRelays.Size = new System.Drawing.Size(374, 146);
            this.groupBoxAlarmRelays.TabIndex = 3;
            this.groupBoxAlarmRelays.TabStop = false;
            this.groupBoxAlarmRelays.Text = "Alarm Relays";
            // 
            // comboBoxAlarmRelay1
            // 
            this.comboBoxAlarmRelay1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmRelay1.FormattingEnabled = true;
            this.comboBoxAlarmRelay1.Location = new System.Drawing.Point(158, 43);
            this.comboBoxAlarmRelay1.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmRelay1.Name = "comboBoxAlarmRelay1";
            this.comboBoxAlarmRelay1.Size = new System.Drawing.Size(122, 21);
            this.comboBoxAlarmRelay1.TabIndex = 1;
            // 
            // labelAlarmRelay1
            // 
            this.labelAlarmRelay1.AutoEllipsis = true;
            this.labelAlarmRelay1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmRelay1.Location = new System.Drawing.Point(35, 46);
            this.labelAlarmRelay1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmRelay1.Name = "labelAlarmRelay1";
            this.labelAlarmRelay1.Size = new System.Drawing.Size(119, 13);
            this.labelAlarmRelay1.TabIndex = 0;
            this.labelAlarmRelay1.Text = "Relay 1:";
            // 
            // comboBoxAlarmRelay2
            // 
            this.comboBoxAlarmRelay2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlarmRelay2.FormattingEnabled = true;
            this.comboBoxAlarmRelay2.Location = new System.Drawing.Point(157, 76);
            this.comboBoxAlarmRelay2.Margin = new System.Windows.Forms.Padding(2);
            this.comboBoxAlarmRelay2.Name = "comboBoxAlarmRelay2";
            this.comboBoxAlarmRelay2.Size = new System.Drawing.Size(123, 21);
            this.comboBoxAlarmRelay2.TabIndex = 3;
            // 
            // labelAlarmRelay2
            // 
            this.labelAlarmRelay2.AutoEllipsis = true;
            this.labelAlarmRelay2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAlarmRelay2.Location = new System.Drawing.Point(35, 78);
            this.labelAlarmRelay2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAlarmRelay2.Name = "labelAlarmRelay2";
            this.labelAlarmRelay2.Size = new System.Drawing.Size(119, 13);
            this.labelAlarmRelay2.TabIndex = 2;
            this.labelAlarmRelay2.Text = "Relay 2:";
            // 
            // SymDec4DeviceAlarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.groupBoxAlarmRelays);
            this.Controls.Add(this.groupBoxAlarmLatch);
            this.Controls.Add(this.groupBoxAlarmInputs);
            this.Controls.Add(this.groupBoxAlarmBuzzers);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "SymDec4DeviceAlarms";
            this.Size = new System.Drawing.Size(740, 575);
            this.Tag = "Alarm";
            this.groupBoxAlarmInputs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.groupBoxAlarmBuzzers.ResumeLayout(false);
            this.groupBoxAlarmLatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAlarmTimeout)).EndInit();
            this.groupBoxAlarmRelays.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
