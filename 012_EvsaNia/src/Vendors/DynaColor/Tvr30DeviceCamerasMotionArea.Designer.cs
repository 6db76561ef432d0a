using EvsaNia.Vendors.DynaColor;
using EvsaNia.Vendors.Caldaro;

namespace EvsaNia.Vendors.DynaColor
{
    public partial class Tvr30DeviceCamerasMotionArea : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        protected MotionGridControl _motionGrid;
        private System.Windows.Forms.Label labelDeselectMessage;
        private Tvr30Driver _tvr30Driver;
        private Camera _camera;
        private System.Windows.Forms.Timer _refreshTimer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            if (_motionGrid.BackgroundImage != null)
            {
                _motionGrid.BackgroundImage.Dispose();
                _motionGrid.BackgroundImage = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tvr30DeviceCamerasMotionArea));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.labelDeselectMessage = new System.Windows.Forms.Label();
            this._motionGrid = new MotionGridControl();
            ((System.ComponentModel.ISupportInitialize)(this._motionGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.ForeColor = System.Drawing.Color.Black;
            this.buttonOK.Location = new System.Drawing.Point(120, 280);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.ForeColor = System.Drawing.Color.Black;
            this.buttonCancel.Location = new System.Drawing.Point(216, 280);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // labelDeselectMessage
            // 
            this.labelDeselectMessage.AutoSize = true;
            this.labelDeselectMessage.ForeColor = System.Drawing.Color.Black;
            this.labelDeselectMessage.Location = new System.Drawing.Point(16, 9);
            this.labelDeselectMessage.Name = "labelDeselectMessage";
            this.labelDeselectMessage.Size = new System.Drawing.Size(172, 13);
            this.labelDeselectMessage.TabIndex = 2;
            this.labelDeselectMessage.Text = "Hold down the Ctrl key to deselect.";
            // 
            // _motionGrid
            // 
            this._motionGrid.BackColor = System.Drawing.Color.Black;
            this._motionGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this._motionGrid.Col = 16;
            this._motionGrid.Location = new System.Drawing.Point(16, 28);
            this._motionGrid.MultiSelect = true;
            this._motionGrid.Name = "_motionGrid";
            this._motionGrid.Row = 12;
            this._motionGrid.ShowGrid = true;
            this._motionGrid.Size = new System.Drawing.Size(368, 240);
            this._motionGrid.TabIndex = 0;
            this._motionGrid.TabStop = false;
            // 
            // Tvr30DeviceCamerasMotionArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(402, 314);
            this.Controls.Add(this.labelDeselectMessage);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this._motionGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Tvr30DeviceCamerasMotionArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Motion Grid Setup";
            this.Load += new System.EventHandler(this.MotionAreaSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this._motionGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
