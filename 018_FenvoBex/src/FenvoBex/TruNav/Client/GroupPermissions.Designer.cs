using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    partial class GroupPermissions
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

        private void InitializeComponent()
        {
            this.panelLeft = new System.Windows.Forms.Panel();
            this.navigator = new PermissionsControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelRight = new System.Windows.Forms.Panel();
            this.permissionsListControl = new PermissionListControl();
            this.panelLeft.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelLeft
            // 
            this.panelLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLeft.Controls.Add(this.navigator);
            this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panelLeft.Size = new System.Drawing.Size(200, 325);
            this.panelLeft.TabIndex = 0;
            // 
            // navigator
            // 
            this.navigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navigator.Location = new System.Drawing.Point(0, 3);
            this.navigator.Name = "navigator";
            this.navigator.Size = new System.Drawing.Size(198, 320);
            this.navigator.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(200, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 325);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // panelRight
            // 
            this.panelRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelRight.Controls.Add(this.permissionsListControl);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Location = new System.Drawing.Point(203, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(366, 325);
            this.panelRight.TabIndex = 3;
            // 
            // permissionsListControl
            // 
            this.permissionsListControl.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
            this.permissionsListControl.DisplayView = PermissionDisplayView.RoleBasedPermission;
            this.permissionsListControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permissionsListControl.ForeColor = System.Drawing.Color.FromArgb(193, 202, 222);
            this.permissionsListControl.GroupPermissionOverrideChecked = false;
            this.permissionsListControl.GroupPermissionOverrideVisible = true;
            this.permissionsListControl.GroupPermissionsOverrideEnabled = true;
            this.permissionsListControl.Location = new System.Drawing.Point(0, 0);
            this.permissionsListControl.Name = "permissionsListControl";
            this.permissionsListControl.Size = new System.Drawing.Size(364, 323);
            this.permissionsListControl.TabIndex = 0;
            // 
            // GroupPermissions
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelLeft);
            this.Name = "GroupPermissions";
            this.Size = new System.Drawing.Size(569, 325);
            this.Load += new System.EventHandler(this.GroupPermissions_Load);
            this.panelLeft.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelLeft;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panelRight;
        private PermissionsControl navigator;
        private PermissionListControl permissionsListControl;
    }
}
