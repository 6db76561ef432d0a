namespace FenvoBex.TruNav.CommonUi
{
    partial class RectNumericUpDown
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RectNumericUpDown));
            this.numericUpDown = new NavNumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.navBitmapButtonUp = new NavBitmapButton("navBitmapButtonUp");
            this.navBitmapButtonDown = new NavBitmapButton("navBitmapButtonDown");
            this.textBox = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // numericUpDown
            // 
            this.numericUpDown.BackColor = System.Drawing.Color.FromArgb(85, 97, 106);
            this.numericUpDown.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numericUpDown.Location = new System.Drawing.Point(26, 3);
            this.numericUpDown.Name = "numericUpDown";
            this.numericUpDown.Size = new System.Drawing.Size(90, 16);
            this.numericUpDown.TabIndex = 0;
            this.numericUpDown.Visible = false;
            this.numericUpDown.ValueChanged += new System.EventHandler(this.numericUpDown_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(85, 97, 106);
            this.panel1.Controls.Add(this.navBitmapButtonUp);
            this.panel1.Controls.Add(this.navBitmapButtonDown);
            this.panel1.Controls.Add(this.textBox);
            this.panel1.Location = new System.Drawing.Point(3, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(70, 19);
            this.panel1.TabIndex = 1;
            // 
            // navBitmapButtonUp
            // 
            this.navBitmapButtonUp.HoverImageChange = true;
            this.navBitmapButtonUp.Image = ((System.Drawing.Image)(resources.GetObject("navBitmapButtonUp.Image")));
            this.navBitmapButtonUp.Location = new System.Drawing.Point(47, -1);
            this.navBitmapButtonUp.Margin = new System.Windows.Forms.Padding(0);
            this.navBitmapButtonUp.Name = "navBitmapButtonUp";
            this.navBitmapButtonUp.ShowDot = false;
            this.navBitmapButtonUp.Size = new System.Drawing.Size(25, 11);
            this.navBitmapButtonUp.TabIndex = 3;
            this.navBitmapButtonUp.ToggleImage = ((System.Drawing.Image)(resources.GetObject("navBitmapButtonUp.ToggleImage")));
            this.navBitmapButtonUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.navBitmapButtonUp_MouseDown);
            this.navBitmapButtonUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.navBitmapButtonUp_MouseUp);
            // 
            // navBitmapButtonDown
            // 
            this.navBitmapButtonDown.HoverImageChange = true;
            this.navBitmapButtonDown.Image = ((System.Drawing.Image)(resources.GetObject("navBitmapButtonDown.Image")));
            this.navBitmapButtonDown.Location = new System.Drawing.Point(47, 8);
            this.navBitmapButtonDown.Name = "navBitmapButtonDown";
            this.navBitmapButtonDown.ShowDot = false;
            this.navBitmapButtonDown.Size = new System.Drawing.Size(25, 11);
            this.navBitmapButtonDown.TabIndex = 2;
            this.navBitmapButtonDown.ToggleImage = ((System.Drawing.Image)(resources.GetObject("navBitmapButtonDown.ToggleImage")));
            this.navBitmapButtonDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.navBitmapButtonDown_MouseDown);
            this.navBitmapButtonDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.navBitmapButtonDown_MouseUp);
            // 
            // textBox
            // 
            this.textBox.BackColor = System.Drawing.Color.FromArgb(85, 97, 106);
            this.textBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.textBox.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.textBox.Location = new System.Drawing.Point(3, 5);
            this.textBox.Margin = new System.Windows.Forms.Padding(0);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(47, 13);
            this.textBox.TabIndex = 1;
            this.textBox.Text = "0";
            this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
            this.textBox.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBox.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.textBox_MouseWheel);
            // 
            // RectNumericUpDown
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.numericUpDown);
            this.Name = "RectNumericUpDown";
            this.Size = new System.Drawing.Size(123, 25);
            this.Load += new System.EventHandler(this.NavNumericUpDown_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private NavNumericUpDown numericUpDown;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox;
        private NavBitmapButton navBitmapButtonDown;
        private NavBitmapButton navBitmapButtonUp;
    }
}
