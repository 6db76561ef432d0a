namespace FenvoBex.TruNav.CommonUi
{
    partial class RoundedTextBoxSearch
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

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.internalTextBox = new System.Windows.Forms.TextBox();
            this.pictureBoxIcon = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // internalTextBox
            // 
            this.internalTextBox.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.internalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.internalTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.internalTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.internalTextBox.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.internalTextBox.Location = new System.Drawing.Point(8, 2);
            this.internalTextBox.Name = "internalTextBox";
            this.internalTextBox.Size = new System.Drawing.Size(278, 15);
            this.internalTextBox.TabIndex = 0;
            this.internalTextBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            this.internalTextBox.Enter += new System.EventHandler(this.textBox_OnFucus);
            this.internalTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.internalTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // pictureBoxIcon
            // 
            this.pictureBoxIcon.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxIcon.Image = global::FenvoBex.TruNav.CommonUi.Properties.Resources.search;
            this.pictureBoxIcon.Location = new System.Drawing.Point(272, 2);
            this.pictureBoxIcon.Name = "pictureBoxIcon";
            this.pictureBoxIcon.Size = new System.Drawing.Size(14, 13);
            this.pictureBoxIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxIcon.TabIndex = 2;
            this.pictureBoxIcon.TabStop = false;
            this.pictureBoxIcon.Click += new System.EventHandler(this.pictureBoxIcon_Click);
            // 
            // RoundedTextBoxSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(19, 25, 30);
            this.Controls.Add(this.pictureBoxIcon);
            this.Controls.Add(this.internalTextBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "RoundedTextBoxSearch";
            this.Padding = new System.Windows.Forms.Padding(8, 2, 8, 5);
            this.Size = new System.Drawing.Size(294, 20);
            this.Load += new System.EventHandler(this.RoundedTextBox_Load);
            this.Resize += new System.EventHandler(this.RoundedTextBox_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox internalTextBox;
        private System.Windows.Forms.PictureBox pictureBoxIcon;
    }
}
