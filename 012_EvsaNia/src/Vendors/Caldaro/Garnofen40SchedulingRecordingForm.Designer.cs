namespace EvsaNia.Vendors.Caldaro
{
    partial class Garnofen40SchedulingRecordingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.labelDeselectMessage = new System.Windows.Forms.Label();
            this.recordingSchedule = new EvsaNia.Vendors.Caldaro.SchedulerUI();
            this.schedule = new EvsaNia.Vendors.Caldaro.SchedulerUI();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.Location = new System.Drawing.Point(350, 248);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(269, 248);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // labelDeselectMessage
            // 
            this.labelDeselectMessage.AutoSize = true;
            this.labelDeselectMessage.ForeColor = System.Drawing.Color.Black;
            this.labelDeselectMessage.Location = new System.Drawing.Point(12, 9);
            this.labelDeselectMessage.Name = "labelDeselectMessage";
            this.labelDeselectMessage.Size = new System.Drawing.Size(172, 13);
            this.labelDeselectMessage.TabIndex = 8;
            this.labelDeselectMessage.Text = "Hold down the Ctrl key to deselect.";
            // 
            // recordingSchedule
            // 
            this.recordingSchedule.BackColor = System.Drawing.Color.Transparent;
            this.recordingSchedule.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.recordingSchedule.Increment = 30;
            this.recordingSchedule.Location = new System.Drawing.Point(12, 29);
            this.recordingSchedule.Name = "recordingSchedule";
            this.recordingSchedule.SelectedCellPadding = 2;
            this.recordingSchedule.SelectedFillColor = System.Drawing.Color.Green;
            this.recordingSchedule.Size = new System.Drawing.Size(658, 204);
            this.recordingSchedule.TabIndex = 0;
            // 
            // schedule
            // 
            this.schedule.BackColor = System.Drawing.Color.Transparent;
            this.schedule.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.schedule.Increment = 30;
            this.schedule.Location = new System.Drawing.Point(12, 12);
            this.schedule.Name = "schedule";
            this.schedule.SelectedCellPadding = 2;
            this.schedule.SelectedFillColor = System.Drawing.Color.Red;
            this.schedule.Size = new System.Drawing.Size(647, 226);
            this.schedule.TabIndex = 0;
            // 
            // Garnofen40SchedulingRecordingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 282);
            this.Controls.Add(this.labelDeselectMessage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.recordingSchedule);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Garnofen40SchedulingRecordingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Schedule Recording";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SchedulerUI recordingSchedule;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private SchedulerUI schedule;
        private System.Windows.Forms.Label labelDeselectMessage;
    }
}
