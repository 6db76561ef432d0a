namespace EvsaNia
{
    partial class PtzPanel
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelVideo;
        private TransparentPanel transparentPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelVideo = new System.Windows.Forms.Panel();
            this.transparentPanel = new TransparentPanel();
            ((System.ComponentModel.ISupportInitialize)(this.transparentPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // panelVideo
            // 
            this.panelVideo.BackColor = System.Drawing.Color.Black;
            this.panelVideo.Location = new System.Drawing.Point(0, 0);
            this.panelVideo.Margin = new System.Windows.Forms.Padding(0);
            this.panelVideo.Name = "panelVideo";
            this.panelVideo.Size = new System.Drawing.Size(716, 466);
            this.panelVideo.TabIndex = 2;
            this.panelVideo.Click += new System.EventHandler(this.panelVideo_Click);
            this.panelVideo.DoubleClick += new System.EventHandler(this.panelVideo_DoubleClick);
            this.panelVideo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelVideo_MouseDown);
            this.panelVideo.MouseEnter += new System.EventHandler(this.panelVideo_MouseEnter);
            this.panelVideo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelVideo_MouseMove);
            this.panelVideo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelVideo_MouseUp);
            // 
            // transparentPanel
            // 
            this.transparentPanel.BackColor = System.Drawing.Color.Transparent;
            this.transparentPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.transparentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transparentPanel.Location = new System.Drawing.Point(0, 0);
            this.transparentPanel.Margin = new System.Windows.Forms.Padding(0);
            this.transparentPanel.Name = "transparentPanel";
            this.transparentPanel.PreserveAspectRatio = true;
            this.transparentPanel.Size = new System.Drawing.Size(716, 466);
            this.transparentPanel.TabIndex = 4;
            this.transparentPanel.TabStop = false;
            // 
            // PtzPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.transparentPanel);
            this.Controls.Add(this.panelVideo);
            this.Name = "PtzPanel";
            this.Size = new System.Drawing.Size(716, 466);
            this.Load += new System.EventHandler(this.PtzPanel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PtzPanel_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.transparentPanel)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
