/*
 * Shows the license text and enables Next only while the accept box is checked; Back is hidden and
 * disabled on this screen.
 */
namespace ClientOnlySetupUi
{
    using System;
    using System.Windows.Forms;

    public class Form1_Eula : FormWithNavigationButtons
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelCheckbox;
        private System.Windows.Forms.CheckBox checkBoxEulaAccepted;
        private System.Windows.Forms.RichTextBox richTextBox;

        public Form1_Eula()
        {
            this.InitializeComponent();

            // Runtime texts from CoordinatorText replace the designer's placeholder strings.
            this.labelBanner.Text =
                CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form2_EulaBanner);
            this.checkBoxEulaAccepted.Text =
                CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form2_EulaAccept);

            // The box starts unchecked, so Next starts disabled.
            this.buttonNext.Enabled = this.checkBoxEulaAccepted.Checked;

            this.LoadEula();
        }

        /// <summary>
        /// The RTF resource string is encoded as UTF-8 bytes and loaded as rich text, so the
        /// resource must hold RTF markup for loading to succeed.
        /// </summary>
        private void LoadEula()
        {
            using (System.IO.MemoryStream memoryStream =
                new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(
                ClientOnlySetupUi.Properties.Resources.TruNavEula)))
            {
                this.richTextBox.LoadFile(memoryStream, RichTextBoxStreamType.RichText);
            }
        }

        private void checkBoxEulaAccepted_CheckedChanged(object sender, EventArgs e)
        {
            this.buttonNext.Enabled = this.checkBoxEulaAccepted.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box fills the content panel above a bottom-docked panel that holds the accept
        /// box.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCheckbox = new System.Windows.Forms.Panel();
            this.checkBoxEulaAccepted = new System.Windows.Forms.CheckBox();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.panelBanner.SuspendLayout();
            this.panelNavigationButtons.SuspendLayout();
            this.panelContent.SuspendLayout();
            this.panelCheckbox.SuspendLayout();
            this.SuspendLayout();
            //
            // buttonBack
            //
            this.buttonBack.Enabled = false;
            this.buttonBack.Visible = false;
            //
            // labelBanner
            //
            this.labelBanner.Text = "End User License Agreement";
            //
            // panelContent
            //
            this.panelContent.Controls.Add(this.richTextBox);
            this.panelContent.Controls.Add(this.panelCheckbox);
            //
            // panelCheckbox
            //
            this.panelCheckbox.BackColor = System.Drawing.Color.White;
            this.panelCheckbox.Controls.Add(this.checkBoxEulaAccepted);
            this.panelCheckbox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCheckbox.Location = new System.Drawing.Point(0, 224);
            this.panelCheckbox.Name = "panelCheckbox";
            this.panelCheckbox.Size = new System.Drawing.Size(494, 34);
            this.panelCheckbox.TabIndex = 1;
            //
            // checkBoxEulaAccepted
            //
            this.checkBoxEulaAccepted.AutoSize = true;
            this.checkBoxEulaAccepted.Location = new System.Drawing.Point(22, 8);
            this.checkBoxEulaAccepted.Name = "checkBoxEulaAccepted";
            this.checkBoxEulaAccepted.Size = new System.Drawing.Size(194, 17);
            this.checkBoxEulaAccepted.TabIndex = 0;
            this.checkBoxEulaAccepted.Text = "I accept these terms and conditions";
            this.checkBoxEulaAccepted.UseVisualStyleBackColor = true;
            this.checkBoxEulaAccepted.CheckedChanged += new
                System.EventHandler(this.checkBoxEulaAccepted_CheckedChanged);
            //
            // richTextBox
            //
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Location = new System.Drawing.Point(0, 0);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.Size = new System.Drawing.Size(494, 224);
            this.richTextBox.TabIndex = 2;
            this.richTextBox.Text = "";
            //
            // Form1_Eula
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "End User License Agreement";
            this.ClientSize = new System.Drawing.Size(494, 359);
            this.Name = "Form1_Eula";
            this.panelBanner.ResumeLayout(false);
            this.panelNavigationButtons.ResumeLayout(false);
            this.panelContent.ResumeLayout(false);
            this.panelCheckbox.ResumeLayout(false);
            this.panelCheckbox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
