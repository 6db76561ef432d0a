using System.ComponentModel;
using System.Windows.Forms;
namespace FenvoBex.TruNav.Client
{
    partial class CollectorItem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CollectorItem));
            this.toolTip = new ToolTip(this.components);
            this.panelTop = new Panel();
            this.buttonClose = new BitmapButton();
            this.textBoxTitle = new TextBox();
            this.panelIcon = new Panel();
            this.pictureBoxThumbnail = new PictureBox();
            this.labelSize = new Label();
            this.ProgressBarContainer = new Panel();
            this.ExportProgressBar = new ProgressBar();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThumbnail)).BeginInit();
            this.ProgressBarContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.panelTop.Controls.Add(this.buttonClose);
            this.panelTop.Controls.Add(this.textBoxTitle);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panelTop.Size = new System.Drawing.Size(240, 23);
            this.panelTop.TabIndex = 14;
            // 
            // buttonClose
            // 
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.BorderShape = BorderShapes.Rectangle;
            this.buttonClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.buttonClose.DrawSelection = true;
            this.buttonClose.Enabled = false;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageHoverGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.buttonClose.ImageHoverGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.buttonClose.ImagePressedColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.buttonClose.ImageTransparentColor = System.Drawing.Color.Empty;
            this.buttonClose.Location = new System.Drawing.Point(215, 0);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.SelectedBorderColor = System.Drawing.Color.Black;
            this.buttonClose.Size = new System.Drawing.Size(25, 23);
            this.buttonClose.TabIndex = 12;
            this.buttonClose.TabStop = false;
            this.buttonClose.Toggle = false;
            this.buttonClose.ToggleImage = null;
            this.buttonClose.Visible = false;
            this.buttonClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.textBoxTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.textBoxTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.textBoxTitle.Location = new System.Drawing.Point(4, 5);
            this.textBoxTitle.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.textBoxTitle.MaxLength = 100;
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.ReadOnly = true;
            this.textBoxTitle.Size = new System.Drawing.Size(187, 13);
            this.textBoxTitle.TabIndex = 13;
            this.textBoxTitle.Text = "textBoxTitle";
            this.textBoxTitle.WordWrap = false;
            this.textBoxTitle.Click += new System.EventHandler(this.pictureBoxThumbnail_Click);
            this.textBoxTitle.Enter += new System.EventHandler(this.textBoxTitle_Enter);
            this.textBoxTitle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxTitle_KeyDown);
            this.textBoxTitle.Leave += new System.EventHandler(this.textBoxTitle_Leave);
            // 
            // panelIcon
            // 
            this.panelIcon.BackColor = System.Drawing.Color.Transparent;
            this.panelIcon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelIcon.Location = new System.Drawing.Point(92, 26);
            this.panelIcon.Margin = new System.Windows.Forms.Padding(0);
            this.panelIcon.Name = "panelIcon";
            this.panelIcon.Size = new System.Drawing.Size(20, 20);
            this.panelIcon.TabIndex = 15;
            // 
            // pictureBoxThumbnail
            // 
            this.pictureBoxThumbnail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.pictureBoxThumbnail.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Collector_DefaultThumbnail;
            this.pictureBoxThumbnail.Location = new System.Drawing.Point(3, 26);
            this.pictureBoxThumbnail.Name = "pictureBoxThumbnail";
            this.pictureBoxThumbnail.Size = new System.Drawing.Size(86, 63);
            this.pictureBoxThumbnail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxThumbnail.TabIndex = 5;
            this.pictureBoxThumbnail.TabStop = false;
            this.pictureBoxThumbnail.Click += new System.EventHandler(this.pictureBoxThumbnail_Click);
            this.pictureBoxThumbnail.DoubleClick += new System.EventHandler(this.pictureBoxThumbnail_DoubleClick);
            // 
            // labelSize
            // 
            this.labelSize.AutoSize = true;
            this.labelSize.BackColor = System.Drawing.Color.Transparent;
            this.labelSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.labelSize.Location = new System.Drawing.Point(125, 30);
            this.labelSize.Name = "labelSize";
            this.labelSize.Size = new System.Drawing.Size(0, 13);
            this.labelSize.TabIndex = 16;
            // 
            // ProgressBarContainer
            // 
            this.ProgressBarContainer.BackColor = System.Drawing.Color.Transparent;
            this.ProgressBarContainer.Controls.Add(this.ExportProgressBar);
            this.ProgressBarContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBarContainer.Location = new System.Drawing.Point(0, 98);
            this.ProgressBarContainer.Margin = new System.Windows.Forms.Padding(0);
            this.ProgressBarContainer.MaximumSize = new System.Drawing.Size(0, 2);
            this.ProgressBarContainer.Name = "ProgressBarContainer";
            this.ProgressBarContainer.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.ProgressBarContainer.Size = new System.Drawing.Size(240, 1);
            this.ProgressBarContainer.TabIndex = 17;
            // 
            // ExportProgressBar
            // 
            this.ExportProgressBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.ExportProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ExportProgressBar.Enabled = false;
            this.ExportProgressBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(184)))), ((int)(((byte)(0)))));
            this.ExportProgressBar.Location = new System.Drawing.Point(5, 0);
            this.ExportProgressBar.Margin = new System.Windows.Forms.Padding(0);
            this.ExportProgressBar.Name = "ExportProgressBar";
            this.ExportProgressBar.Size = new System.Drawing.Size(230, 1);
            this.ExportProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.ExportProgressBar.TabIndex = 0;
            // 
            // CollectorItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(53)))), ((int)(((byte)(60)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.ProgressBarContainer);
            this.Controls.Add(this.labelSize);
            this.Controls.Add(this.panelIcon);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.pictureBoxThumbnail);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(202)))), ((int)(((byte)(222)))));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(2, 97);
            this.Name = "CollectorItem";
            this.Size = new System.Drawing.Size(240, 99);
            this.Click += new System.EventHandler(this.pictureBoxThumbnail_Click);
            this.DoubleClick += new System.EventHandler(this.CollectorItem_DoubleClick);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxThumbnail)).EndInit();
            this.ProgressBarContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public ToolTip toolTip;
        public Panel panelTop;
        public TextBox textBoxTitle;
        public Panel panelIcon;
        private Label labelSize;
        private Panel ProgressBarContainer;
        private ProgressBar ExportProgressBar;
        private PictureBox pictureBoxThumbnail;
        private BitmapButton buttonClose;
    }
}
