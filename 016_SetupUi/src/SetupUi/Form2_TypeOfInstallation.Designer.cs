namespace SetupUi
{
    partial class Form2_TypeOfInstallation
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
            this.radioButtonTypical = new System.Windows.Forms.RadioButton();
            this.radioButtonAdvanced = new System.Windows.Forms.RadioButton();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelTypicalDescription = new System.Windows.Forms.Label();
            this.labelAdvancedDescription = new System.Windows.Forms.Label();
            this.panelBanner.SuspendLayout();
            this.panelNavigationButtons.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBanner
            // 
            this.labelBanner.Text = "Type of installation";
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.labelAdvancedDescription);
            this.panelContent.Controls.Add(this.labelTypicalDescription);
            this.panelContent.Controls.Add(this.labelDescription);
            this.panelContent.Controls.Add(this.radioButtonAdvanced);
            this.panelContent.Controls.Add(this.radioButtonTypical);
            // 
            // radioButtonTypical
            // 
            this.radioButtonTypical.AutoSize = true;
            this.radioButtonTypical.Checked = true;
            this.radioButtonTypical.Location = new System.Drawing.Point(38, 75);
            this.radioButtonTypical.Name = "radioButtonTypical";
            this.radioButtonTypical.Size = new System.Drawing.Size(59, 17);
            this.radioButtonTypical.TabIndex = 0;
            this.radioButtonTypical.TabStop = true;
            this.radioButtonTypical.Text = "Typical";
            this.radioButtonTypical.UseVisualStyleBackColor = true;
            // 
            // radioButtonAdvanced
            // 
            this.radioButtonAdvanced.AutoSize = true;
            this.radioButtonAdvanced.Location = new System.Drawing.Point(38, 143);
            this.radioButtonAdvanced.Name = "radioButtonAdvanced";
            this.radioButtonAdvanced.Size = new System.Drawing.Size(74, 17);
            this.radioButtonAdvanced.TabIndex = 1;
            this.radioButtonAdvanced.TabStop = true;
            this.radioButtonAdvanced.Text = "Advanced";
            this.radioButtonAdvanced.UseVisualStyleBackColor = true;
            // 
            // labelDescription
            // 
            this.labelDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelDescription.Location = new System.Drawing.Point(0, 0);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Padding = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.labelDescription.Size = new System.Drawing.Size(494, 56);
            this.labelDescription.TabIndex = 13;
            this.labelDescription.Text = "Before proceeding, please indicate the type of installation you want.";
            // 
            // labelTypicalDescription
            // 
            this.labelTypicalDescription.ForeColor = System.Drawing.Color.Teal;
            this.labelTypicalDescription.Location = new System.Drawing.Point(55, 95);
            this.labelTypicalDescription.Name = "labelTypicalDescription";
            this.labelTypicalDescription.Size = new System.Drawing.Size(427, 45);
            this.labelTypicalDescription.TabIndex = 19;
            this.labelTypicalDescription.Text = "This is the recommended option. It will install a basic standalone system that uses\r\n an internally-managed database.";
            // 
            // labelAdvancedDescription
            // 
            this.labelAdvancedDescription.ForeColor = System.Drawing.Color.Teal;
            this.labelAdvancedDescription.Location = new System.Drawing.Point(52, 163);
            this.labelAdvancedDescription.Name = "labelAdvancedDescription";
            this.labelAdvancedDescription.Size = new System.Drawing.Size(427, 45);
            this.labelAdvancedDescription.TabIndex = 20;
            this.labelAdvancedDescription.Text = "Use this option to install the product in client/server mode, or to override default settings.";
            // 
            // Form2_TypeOfInstallation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "Type of installation";
            this.ClientSize = new System.Drawing.Size(494, 359);
            this.Name = "Form2_TypeOfInstallation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panelBanner.ResumeLayout(false);
            this.panelNavigationButtons.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.RadioButton radioButtonAdvanced;
        private System.Windows.Forms.RadioButton radioButtonTypical;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelAdvancedDescription;
        private System.Windows.Forms.Label labelTypicalDescription;
    }
}
