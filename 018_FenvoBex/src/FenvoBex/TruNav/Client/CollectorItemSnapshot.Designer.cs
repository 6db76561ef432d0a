namespace FenvoBex.TruNav.Client
{
    partial class CollectorItemSnapshot
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStripSnapshot = new FenvoBex.TruNav.CommonUi.CustomContextMenuStrip();
            this.printPreviewToolStripMenuItem = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("Print Preview");
            this.printToolStripMenuItem = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("Print");
            this.emailToolStripMenuItem = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("Email");
            this.renameToolStripMenuItem = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("Rename");
            this.toolStripSeparator1 = new FenvoBex.TruNav.CommonUi.CustomToolStripSeparator();
            this.exportToolStripMenuItem = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("Export");
            this.deleteToolStripMenuItem = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("Delete");
            this.labelTimeStamp = new System.Windows.Forms.Label();
            this.panelTop.SuspendLayout();
            this.contextMenuStripSnapshot.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.panelTop.Size = new System.Drawing.Size(240, 23);
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.textBoxTitle.Location = new System.Drawing.Point(5, 5);
            this.textBoxTitle.Size = new System.Drawing.Size(223, 13);
            // 
            // panelIcon
            // 
            this.panelIcon.BackgroundImage = global::FenvoBex.TruNav.Client.Properties.Resources.collector_image;
            // 
            // contextMenuStripSnapshot
            // 
            this.contextMenuStripSnapshot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printPreviewToolStripMenuItem,
            this.printToolStripMenuItem,
            this.emailToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.toolStripSeparator1,
            this.exportToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStripSnapshot.Name = "contextMenuSnapshot";
            this.contextMenuStripSnapshot.Size = new System.Drawing.Size(144, 142);
            this.contextMenuStripSnapshot.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripSnapshot_Opening);
            // 
            // printPreviewToolStripMenuItem
            // 
            this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
            this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.printPreviewToolStripMenuItem.Text = "Print Preview";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.PrintPreviewToolStripMenuItem_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.PrintToolStripMenuItem_Click);
            // 
            // emailToolStripMenuItem
            // 
            this.emailToolStripMenuItem.Name = "emailToolStripMenuItem";
            this.emailToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.emailToolStripMenuItem.Text = "Email";
            this.emailToolStripMenuItem.Click += new System.EventHandler(this.EmailToolStripMenuItem_Click_1);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.RenameToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(140, 6);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // labelTimeStamp
            // 
            this.labelTimeStamp.AutoSize = true;
            this.labelTimeStamp.BackColor = System.Drawing.Color.Transparent;
            this.labelTimeStamp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(164)))), ((int)(((byte)(175)))));
            this.labelTimeStamp.Location = new System.Drawing.Point(95, 65);
            this.labelTimeStamp.Name = "labelTimeStamp";
            this.labelTimeStamp.Size = new System.Drawing.Size(66, 13);
            this.labelTimeStamp.TabIndex = 15;
            this.labelTimeStamp.Text = "timestamp";
            // 
            // CollectorItemSnapshot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.ContextMenuStrip = this.contextMenuStripSnapshot;
            this.Controls.Add(this.labelTimeStamp);
            this.Name = "CollectorItemSnapshot";
            this.Size = new System.Drawing.Size(240, 95);
            this.Controls.SetChildIndex(this.panelIcon, 0);
            this.Controls.SetChildIndex(this.labelTimeStamp, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.contextMenuStripSnapshot.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion

        private FenvoBex.TruNav.CommonUi.CustomContextMenuStrip contextMenuStripSnapshot;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem printToolStripMenuItem;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem printPreviewToolStripMenuItem;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem renameToolStripMenuItem;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem emailToolStripMenuItem;
        private System.Windows.Forms.Label labelTimeStamp;
        private FenvoBex.TruNav.CommonUi.CustomToolStripSeparator toolStripSeparator1;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem exportToolStripMenuItem;
        private FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem deleteToolStripMenuItem;
    }
}
