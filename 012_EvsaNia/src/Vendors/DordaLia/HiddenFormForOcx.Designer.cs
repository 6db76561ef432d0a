namespace EvsaNia.Vendors.DordaLia
{
    public partial class HiddenFormForOcx
    {
        private System.ComponentModel.IContainer components = null;
        public AxTVR20Lib.AxTvr20 tvr20HiddenOcx;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HiddenFormForOcx));
            this.tvr20HiddenOcx = new AxTVR20Lib.AxTvr20();
            ((System.ComponentModel.ISupportInitialize)(this.tvr20HiddenOcx)).BeginInit();
            this.SuspendLayout();
            // 
            // tvr20HiddenOcx
            // 
            this.tvr20HiddenOcx.Enabled = true;
            this.tvr20HiddenOcx.Location = new System.Drawing.Point(0, 3);
            this.tvr20HiddenOcx.Name = "tvr20HiddenOcx";
            this.tvr20HiddenOcx.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("tvr20HiddenOcx.OcxState")));
            this.tvr20HiddenOcx.Size = new System.Drawing.Size(29, 25);
            this.tvr20HiddenOcx.TabIndex = 0;
            // 
            // HiddenFormForOcx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(116, 39);
            this.Controls.Add(this.tvr20HiddenOcx);
            this.Name = "HiddenFormForOcx";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "HiddenFormForOcx";
            ((System.ComponentModel.ISupportInitialize)(this.tvr20HiddenOcx)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
