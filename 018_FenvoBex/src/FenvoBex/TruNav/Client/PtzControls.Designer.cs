namespace FenvoBex.TruNav.Client
{
    partial class PtzControls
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenvoBex.TruNav.Client.PtzControls));
            this.pictureBoxBase = new FenvoBex.TruNav.Client.PictureBoxPtzArrow();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBase)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxBase
            // 
            this.pictureBoxBase.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxBase.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxBase.Image")));
            this.pictureBoxBase.ImageHidden = global::FenvoBex.TruNav.Client.Properties.Resources.PTZ_Control_NonDiagonal;
            this.pictureBoxBase.ImageHover = null;
            this.pictureBoxBase.ImagePressed = null;
            this.pictureBoxBase.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxBase.InitialImage")));
            this.pictureBoxBase.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxBase.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxBase.Name = "pictureBoxBase";
            this.pictureBoxBase.Size = new System.Drawing.Size(120, 120);
            this.pictureBoxBase.SupportsCombinedPtz = false;
            this.pictureBoxBase.TabIndex = 57;
            this.pictureBoxBase.TabStop = false;
            this.pictureBoxBase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxBase_MouseDown);
            this.pictureBoxBase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // PtzControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBoxBase);
            this.Name = "PtzControls";
            this.Size = new System.Drawing.Size(120, 120);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBase)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PictureBoxPtzArrow pictureBoxBase;
    }
}
