#pragma warning disable IDE1006 // Okay to name components using lowerCamelCase

namespace FenvoBex.TruNav.Common
{
    partial class MarkerCameraDomePc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerCameraDomePc));
            this.contextMenuStrip = new FenvoBex.TruNav.CommonUi.CustomContextMenuStrip();
            this.toolStripMenuItemDelete = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDelete});
            this.contextMenuStrip.KeepClosed = false;
            this.contextMenuStrip.Name = "contextMenuStripCameraDomePC";
            this.contextMenuStrip.Size = new System.Drawing.Size(108, 4);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripMenuItemDelete.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemDelete.Image")));
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.ParentMenu = null;
            this.toolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStrip;
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemDelete.Text = "Delete";
            this.toolStripMenuItemDelete.ToggleImage = null;
            // 
            // MarkerCameraDomePc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Name = "MarkerCameraDomePc";
            this.Controls.SetChildIndex(this.pictureBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem toolStripMenuItemDelete;
        public FenvoBex.TruNav.CommonUi.CustomContextMenuStrip contextMenuStrip;
    }
}

#pragma warning restore IDE1006 // Okay to name components using lowerCamelCase
