namespace FenvoBex.TruNav.CommonUi
{
    partial class NavTime
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panelNavTime;
        private System.Windows.Forms.Label labelAMPM;
        private NavBitmapButton navBitmapButtonUp;
        private NavBitmapButton navBitmapButtonDown;
        private System.Windows.Forms.Label labelMinutesSeparator;
        private System.Windows.Forms.Label labelHoursSeparator;
        private System.Windows.Forms.TextBox textBoxSeconds;
        private System.Windows.Forms.TextBox textBoxMinutes;
        private System.Windows.Forms.TextBox textBoxHours;
        public System.Windows.Forms.ToolTip toolTip;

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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavTime));
            this.panelNavTime = new System.Windows.Forms.Panel();
            this.labelAMPM = new System.Windows.Forms.Label();
            this.navBitmapButtonUp = new NavBitmapButton("navBitmapButtonUp");
            this.navBitmapButtonDown = new NavBitmapButton("navBitmapButtonDown");
            this.labelMinutesSeparator = new System.Windows.Forms.Label();
            this.labelHoursSeparator = new System.Windows.Forms.Label();
            this.textBoxSeconds = new System.Windows.Forms.TextBox();
            this.textBoxMinutes = new System.Windows.Forms.TextBox();
            this.textBoxHours = new System.Windows.Forms.TextBox();
            this.toolTip = new System.Windows.Forms.ToolTip();
            this.panelNavTime.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelNavTime
            // 
            this.panelNavTime.Controls.Add(this.labelAMPM);
            this.panelNavTime.Controls.Add(this.navBitmapButtonUp);
            this.panelNavTime.Controls.Add(this.navBitmapButtonDown);
            this.panelNavTime.Controls.Add(this.textBoxSeconds);
            this.panelNavTime.Controls.Add(this.textBoxMinutes);
            this.panelNavTime.Controls.Add(this.textBoxHours);
            this.panelNavTime.Controls.Add(this.labelHoursSeparator);
            this.panelNavTime.Controls.Add(this.labelMinutesSeparator);
            this.panelNavTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelNavTime.Location = new System.Drawing.Point(0, 0);
            this.panelNavTime.Name = "panelNavTime";
            this.panelNavTime.Size = new System.Drawing.Size(110, 22);
            this.panelNavTime.TabIndex = 0;
            // 
            // labelAMPM
            // 
            this.labelAMPM.AutoSize = true;
            this.labelAMPM.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.labelAMPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAMPM.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelAMPM.Location = new System.Drawing.Point(70, 4);
            this.labelAMPM.Name = "labelAMPM";
            this.labelAMPM.Size = new System.Drawing.Size(23, 13);
            this.labelAMPM.TabIndex = 16;
            this.labelAMPM.Text = "AM";
            this.labelAMPM.Click += new System.EventHandler(this.labelAMPM_Click);
            this.labelAMPM.Paint += new System.Windows.Forms.PaintEventHandler(this.labelAMPM_OnPaint);
            // 
            // navBitmapButtonUp
            // 
            this.navBitmapButtonUp.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.navBitmapButtonUp.HoverImageChange = false;
            this.navBitmapButtonUp.Image = ((System.Drawing.Image)(resources.GetObject("navBitmapButtonUp.Image")));
            this.navBitmapButtonUp.Location = new System.Drawing.Point(91, 1);
            this.navBitmapButtonUp.Name = "navBitmapButtonUp";
            this.navBitmapButtonUp.Size = new System.Drawing.Size(23, 10);
            this.navBitmapButtonUp.TabIndex = 15;
            this.navBitmapButtonUp.ToggleImage = ((System.Drawing.Image)(resources.GetObject("navBitmapButtonUp.ToggleImage")));
            this.navBitmapButtonUp.Click += new System.EventHandler(this.navBitmapButtonUp_Click);
            // 
            // navBitmapButtonDown
            // 
            this.navBitmapButtonDown.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.navBitmapButtonDown.HoverImageChange = false;
            this.navBitmapButtonDown.Image = ((System.Drawing.Image)(resources.GetObject("navBitmapButtonDown.Image")));
            this.navBitmapButtonDown.Location = new System.Drawing.Point(91, 8);
            this.navBitmapButtonDown.Name = "navBitmapButtonDown";
            this.navBitmapButtonDown.Size = new System.Drawing.Size(23, 12);
            this.navBitmapButtonDown.TabIndex = 14;
            this.navBitmapButtonDown.ToggleImage = ((System.Drawing.Image)(resources.GetObject("navBitmapButtonDown.ToggleImage")));
            this.navBitmapButtonDown.Click += new System.EventHandler(this.navBitmapButtonDown_Click);
            // 
            // labelMinutesSeparator
            // 
            this.labelMinutesSeparator.AutoSize = true;
            this.labelMinutesSeparator.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.labelMinutesSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMinutesSeparator.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelMinutesSeparator.Location = new System.Drawing.Point(43, 4);
            this.labelMinutesSeparator.Name = "labelMinutesSeparator";
            this.labelMinutesSeparator.Size = new System.Drawing.Size(10, 13);
            this.labelMinutesSeparator.TabIndex = 13;
            this.labelMinutesSeparator.Text = ":";
            // 
            // labelHoursSeparator
            // 
            this.labelHoursSeparator.AutoSize = true;
            this.labelHoursSeparator.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.labelHoursSeparator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelHoursSeparator.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.labelHoursSeparator.Location = new System.Drawing.Point(17, 4);
            this.labelHoursSeparator.Name = "labelHoursSeparator";
            this.labelHoursSeparator.Size = new System.Drawing.Size(10, 13);
            this.labelHoursSeparator.TabIndex = 12;
            this.labelHoursSeparator.Text = ":";
            // 
            // textBoxSeconds
            // 
            this.textBoxSeconds.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.textBoxSeconds.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxSeconds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxSeconds.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.textBoxSeconds.Location = new System.Drawing.Point(53, 4);
            this.textBoxSeconds.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxSeconds.MaxLength = 2;
            this.textBoxSeconds.Name = "textBoxSeconds";
            this.textBoxSeconds.Size = new System.Drawing.Size(16, 13);
            this.textBoxSeconds.TabIndex = 11;
            this.textBoxSeconds.Text = "00";
            this.textBoxSeconds.Click += new System.EventHandler(this.textBoxSeconds_Click);
            this.textBoxSeconds.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxSeconds_KeyDown);
            this.textBoxSeconds.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSeconds_KeyPress);
            this.textBoxSeconds.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxSeconds_KeyUp);
            // 
            // textBoxMinutes
            // 
            this.textBoxMinutes.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.textBoxMinutes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxMinutes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMinutes.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.textBoxMinutes.Location = new System.Drawing.Point(27, 4);
            this.textBoxMinutes.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxMinutes.MaxLength = 2;
            this.textBoxMinutes.Name = "textBoxMinutes";
            this.textBoxMinutes.Size = new System.Drawing.Size(16, 13);
            this.textBoxMinutes.TabIndex = 10;
            this.textBoxMinutes.Text = "00";
            this.textBoxMinutes.Click += new System.EventHandler(this.textBoxMinutes_Click);
            this.textBoxMinutes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMinutes_KeyDown);
            this.textBoxMinutes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMinutes_KeyPress);
            this.textBoxMinutes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMinutes_KeyUp);
            // 
            // textBoxHours
            // 
            this.textBoxHours.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.textBoxHours.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxHours.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.textBoxHours.Location = new System.Drawing.Point(3, 4);
            this.textBoxHours.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxHours.MaxLength = 2;
            this.textBoxHours.Name = "textBoxHours";
            this.textBoxHours.Size = new System.Drawing.Size(16, 13);
            this.textBoxHours.TabIndex = 9;
            this.textBoxHours.Text = "00";
            this.textBoxHours.Click += new System.EventHandler(this.textBoxHours_Click);
            this.textBoxHours.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxHours_KeyDown);
            this.textBoxHours.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxHours_KeyPress);
            this.textBoxHours.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxHours_KeyUp);
            // 
            // NavTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(44, 53, 60);
            this.Controls.Add(this.panelNavTime);
            this.Name = "NavTime";
            this.Size = new System.Drawing.Size(110, 22);
            this.Leave += new System.EventHandler(this.NavTime_Leave);
            this.panelNavTime.ResumeLayout(false);
            this.panelNavTime.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
