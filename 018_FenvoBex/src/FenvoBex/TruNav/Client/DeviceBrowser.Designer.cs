namespace FenvoBex.TruNav.Client
{
    partial class DeviceBrowser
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
            // Managed components are released only when disposing is true, but the base Dispose
            // must run in both cases.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceBrowser));
            this.navigator = new FenvoBex.TruNav.Client.Navigator();
            this.SuspendLayout();
            // 
            // navigator
            // 
            this.navigator.CameraOrder = FenvoBex.TruNav.Common.CameraOrder.None;
            this.navigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigator.LabelEdit = true;
            this.navigator.Location = new System.Drawing.Point(0, 0);
            this.navigator.Name = "navigator";
            this.navigator.SelectedNode = null;
            this.navigator.SelectedNodes = ((System.Collections.Generic.List<System.Windows.Forms.TreeNode>)(resources.GetObject("navigator.SelectedNodes")));
            this.navigator.ShowCheckBoxes = false;
            this.navigator.ShowContextMenus = false;
            this.navigator.Size = new System.Drawing.Size(184, 193);
            this.navigator.TabIndex = 0;
            this.navigator.CheckBoxChanged += new FenvoBex.TruNav.Client.Navigator.NodeHandler(this.Navigator_CheckBoxChanged);
            // 
            // DeviceBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navigator);
            this.Name = "DeviceBrowser";
            this.Size = new System.Drawing.Size(184, 193);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Fills the whole control; DeviceBrowser forwards its check boxes, checked devices and
        /// selection to it.
        /// </summary>
        private Navigator navigator;


    }
}
