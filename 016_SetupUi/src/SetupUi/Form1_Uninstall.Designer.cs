namespace SetupUi
{
    partial class Form1_Uninstall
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelDescription = new System.Windows.Forms.Label();
            this.checkBoxDeleteAllData = new System.Windows.Forms.CheckBox();
            this.labelWarning = new System.Windows.Forms.Label();
            this.panelBanner.SuspendLayout();
            this.panelNavigationButtons.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonNext
            // 
            this.buttonNext.Text = "Uninstall";
            // 
            // buttonBack
            // 
            this.buttonBack.Enabled = false;
            this.buttonBack.Visible = false;
            // 
            // labelBanner
            // 
            this.labelBanner.Text = "Uninstaller";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.labelWarning);
            this.panelContent.Controls.Add(this.checkBoxDeleteAllData);
            this.panelContent.Controls.Add(this.labelDescription);
            // 
            // labelDescription
            // 
            this.labelDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescription.Location = new System.Drawing.Point(0, 0);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.labelDescription.Size = new System.Drawing.Size(494, 258);
            this.labelDescription.TabIndex = 14;
            this.labelDescription.Text = "This wizard will uninstall GalteBex Navigator.";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBoxDeleteAllData
            // 
            this.checkBoxDeleteAllData.AutoSize = true;
            this.checkBoxDeleteAllData.Location = new System.Drawing.Point(28, 201);
            this.checkBoxDeleteAllData.Name = "checkBoxDeleteAllData";
            this.checkBoxDeleteAllData.Size = new System.Drawing.Size(239, 17);
            this.checkBoxDeleteAllData.TabIndex = 15;
            this.checkBoxDeleteAllData.Text = "Also delete the GalteBex Navigator database";
            this.checkBoxDeleteAllData.UseVisualStyleBackColor = true;
            this.checkBoxDeleteAllData.CheckedChanged += new System.EventHandler(this.checkBoxDeleteAllData_CheckedChanged);
            // 
            // labelWarning
            // 
            this.labelWarning.ForeColor = System.Drawing.Color.Red;
            this.labelWarning.Location = new System.Drawing.Point(51, 222);
            this.labelWarning.Name = "labelWarning";
            this.labelWarning.Size = new System.Drawing.Size(418, 30);
            this.labelWarning.TabIndex = 16;
            this.labelWarning.Text = "Warning: All data captured by GalteBex Navigator will be deleted permanently.";
            this.labelWarning.Visible = false;
            // 
            // Form1_Uninstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Uninstaller";
            this.ClientSize = new System.Drawing.Size(494, 359);
            this.Name = "Form1_Uninstall";
            this.panelBanner.ResumeLayout(false);
            this.panelNavigationButtons.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.CheckBox checkBoxDeleteAllData;
        private System.Windows.Forms.Label labelWarning;
    }
}
