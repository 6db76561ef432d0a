using System;

namespace FenvoBex.TruNav.Common
{
    partial class MarkerCameraBrick
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The static image lists are created outside this components container, so disposing
            // one instance leaves them usable by any later instance.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Static, so every marker shares one set of lists, and InitializeComponent only creates
        /// them when they are still null.
        /// </summary>
        private static System.Windows.Forms.ImageList imageListGreen;
        private static System.Windows.Forms.ImageList imageListGray;
        /// <summary>
        /// Index order in all three lists must match the Direction enum values, because UpdateImage
        /// indexes them with the cast orientation.
        /// </summary>
        private static System.Windows.Forms.ImageList imageListRed;
        public FenvoBex.TruNav.CommonUi.CustomContextMenuStrip contextMenuStrip;
        private CommonUi.CustomToolStripMenuItem toolStripMenuItemNorth;
        private CommonUi.CustomToolStripMenuItem toolStripMenuItemNorthEast;
        private CommonUi.CustomToolStripMenuItem toolStripMenuItemEast;
        private CommonUi.CustomToolStripMenuItem toolStripMenuItemSouthEast;
        private CommonUi.CustomToolStripMenuItem toolStripMenuItemSouth;
        private CommonUi.CustomToolStripMenuItem toolStripMenuItemSouthWest;
        private CommonUi.CustomToolStripMenuItem toolStripMenuItemWest;
        private CommonUi.CustomToolStripMenuItem toolStripMenuItemNorthWest;
        public CommonUi.CustomToolStripMenuItem toolStripMenuItemOrientation;
        public CommonUi.CustomToolStripMenuItem toolStripMenuItemDelete;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources =
            new global::System.ComponentModel.ComponentResourceManager(typeof(FenvoBex.TruNav.Common.MarkerCameraBrick));
            if (imageListGreen == null)
            {
                imageListGreen = new System.Windows.Forms.ImageList();
            }
            if (imageListGray == null)
            {
                imageListGray = new System.Windows.Forms.ImageList();
            }
            if (imageListRed == null)
            {
                imageListRed = new System.Windows.Forms.ImageList();
            }
            this.toolStripMenuItemOrientation = new CommonUi.CustomToolStripMenuItem("orientationToolStripMenuItem");
            this.toolStripMenuItemNorth = new CommonUi.CustomToolStripMenuItem("northToolStripMenuItem");
            this.toolStripMenuItemNorthEast = new CommonUi.CustomToolStripMenuItem("northEastToolStripMenuItem");
            this.toolStripMenuItemEast = new CommonUi.CustomToolStripMenuItem("eastToolStripMenuItem");
            this.toolStripMenuItemSouthEast = new CommonUi.CustomToolStripMenuItem("southEastToolStripMenuItem");
            this.toolStripMenuItemSouth = new CommonUi.CustomToolStripMenuItem("southToolStripMenuItem");
            this.toolStripMenuItemSouthWest = new CommonUi.CustomToolStripMenuItem("southWestToolStripMenuItem");
            this.toolStripMenuItemWest = new CommonUi.CustomToolStripMenuItem("westToolStripMenuItem");
            this.toolStripMenuItemNorthWest = new CommonUi.CustomToolStripMenuItem("northWestToolStripMenuItem");
            this.toolStripMenuItemDelete = new CommonUi.CustomToolStripMenuItem("deleteToolStripMenuItem");
            this.contextMenuStrip = new FenvoBex.TruNav.CommonUi.CustomContextMenuStrip();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // pictureBox
            //
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.ErrorImage = Resources.MarkerCameraBrickGray_E;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.InitialImage = Resources.MarkerCameraBrickGray_E;
            this.pictureBox.Size = new System.Drawing.Size(65, 64);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.SizeChanged+= RedrawImages;
            this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseMove);
            this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            //
            // imageListGreen
            //
            imageListGreen.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGreen.ImageStream")));
            imageListGreen.TransparentColor = System.Drawing.Color.Transparent;
            imageListGreen.Images.SetKeyName(0, "blue_e.png");
            imageListGreen.Images.SetKeyName(1, "blue_ne.png");
            imageListGreen.Images.SetKeyName(2, "blue_n.png");
            imageListGreen.Images.SetKeyName(3, "blue_nw.png");
            imageListGreen.Images.SetKeyName(4, "blue_w.png");
            imageListGreen.Images.SetKeyName(5, "blue_sw.png");
            imageListGreen.Images.SetKeyName(6, "blue_s.png");
            imageListGreen.Images.SetKeyName(7, "blue_se.png");
            //
            // imageListGray
            //
            imageListGray.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGray.ImageStream")));
            imageListGray.TransparentColor = System.Drawing.Color.Transparent;
            imageListGray.Images.SetKeyName(0, "blue_e.png");
            imageListGray.Images.SetKeyName(1, "blue_ne.png");
            imageListGray.Images.SetKeyName(2, "blue_n.png");
            imageListGray.Images.SetKeyName(3, "blue_nw.png");
            imageListGray.Images.SetKeyName(4, "blue_w.png");
            imageListGray.Images.SetKeyName(5, "blue_sw.png");
            imageListGray.Images.SetKeyName(6, "blue_s.png");
            imageListGray.Images.SetKeyName(7, "blue_se.png");
            //
            // imageListRed
            //
            imageListRed.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListRed.ImageStream")));
            imageListRed.TransparentColor = System.Drawing.Color.Transparent;
            imageListRed.Images.SetKeyName(0, "blue_e.png");
            imageListRed.Images.SetKeyName(1, "blue_ne.png");
            imageListRed.Images.SetKeyName(2, "blue_n.png");
            imageListRed.Images.SetKeyName(3, "blue_nw.png");
            imageListRed.Images.SetKeyName(4, "blue_w.png");
            imageListRed.Images.SetKeyName(5, "blue_sw.png");
            imageListRed.Images.SetKeyName(6, "blue_s.png");
            imageListRed.Images.SetKeyName(7, "blue_se.png");
            //
            // toolStripMenuItemOrientation
            //
            this.toolStripMenuItemOrientation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemNorth,
            this.toolStripMenuItemNorthEast,
            this.toolStripMenuItemEast,
            this.toolStripMenuItemSouthEast,
            this.toolStripMenuItemSouth,
            this.toolStripMenuItemSouthWest,
            this.toolStripMenuItemWest,
            this.toolStripMenuItemNorthWest});
            this.toolStripMenuItemOrientation.Name = "orientationToolStripMenuItem";
            this.toolStripMenuItemOrientation.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItemOrientation.Text = "Orientation";
            //
            // toolStripMenuItemNorth
            //
            this.toolStripMenuItemNorth.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toolStripMenuItemNorth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemNorth.Image = Resources.up_main;
            this.toolStripMenuItemNorth.ToggleImage = Resources.up_hover;
            this.toolStripMenuItemNorth.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;

            this.toolStripMenuItemNorth.Name = "northToolStripMenuItem";
            this.toolStripMenuItemNorth.Size = new System.Drawing.Size(76, 32);
            this.toolStripMenuItemNorth.Click += new System.EventHandler(this.northToolStripMenuItem_Click);
            //
            // toolStripMenuItemNorthEast
            //
            this.toolStripMenuItemNorthEast.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toolStripMenuItemNorthEast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemNorthEast.Image = Resources.UpRight_main;
            this.toolStripMenuItemNorthEast.ToggleImage = Resources.UpRight_hover;
            this.toolStripMenuItemNorthEast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemNorthEast.Name = "northEastToolStripMenuItem";
            this.toolStripMenuItemNorthEast.Size = new System.Drawing.Size(76, 32);
            this.toolStripMenuItemNorthEast.Click += new System.EventHandler(this.northEastToolStripMenuItem_Click);
            //
            // toolStripMenuItemEast
            //
            this.toolStripMenuItemEast.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toolStripMenuItemEast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemEast.Image = Resources.right_main;
            this.toolStripMenuItemEast.ToggleImage = Resources.right_hover;
            this.toolStripMenuItemEast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemEast.Name = "eastToolStripMenuItem";
            this.toolStripMenuItemEast.Size = new System.Drawing.Size(76, 32);
            this.toolStripMenuItemEast.Click += new System.EventHandler(this.eastToolStripMenuItem_Click);
            //
            // toolStripMenuItemSouthEast
            //
            this.toolStripMenuItemSouthEast.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toolStripMenuItemSouthEast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemSouthEast.Image = Resources.downRight_main;
            this.toolStripMenuItemSouthEast.ToggleImage = Resources.downRight_hover;
            this.toolStripMenuItemSouthEast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemSouthEast.Name = "southEastToolStripMenuItem";
            this.toolStripMenuItemSouthEast.Size = new System.Drawing.Size(76, 32);
            this.toolStripMenuItemSouthEast.Click += new System.EventHandler(this.southEastToolStripMenuItem_Click);
            //
            // toolStripMenuItemSouth
            //
            this.toolStripMenuItemSouth.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toolStripMenuItemSouth.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemSouth.Image = Resources.down_main;
            this.toolStripMenuItemSouth.ToggleImage = Resources.down_hover;
            this.toolStripMenuItemSouth.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemSouth.Name = "southToolStripMenuItem";
            this.toolStripMenuItemSouth.Size = new System.Drawing.Size(76, 32);
            this.toolStripMenuItemSouth.Click += new System.EventHandler(this.southToolStripMenuItem_Click);
            //
            // toolStripMenuItemSouthWest
            //
            this.toolStripMenuItemSouthWest.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toolStripMenuItemSouthWest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemSouthWest.Image = Resources.downLeft_main;
            this.toolStripMenuItemSouthWest.ToggleImage = Resources.downLeft_hover;
            this.toolStripMenuItemSouthWest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemSouthWest.Name = "southWestToolStripMenuItem";
            this.toolStripMenuItemSouthWest.Size = new System.Drawing.Size(76, 32);
            this.toolStripMenuItemSouthWest.Click += new System.EventHandler(this.southWestToolStripMenuItem_Click);
            //
            // toolStripMenuItemWest
            //
            this.toolStripMenuItemWest.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toolStripMenuItemWest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemWest.Image = Resources.left_main;
            this.toolStripMenuItemWest.ToggleImage = Resources.left_hover;
            this.toolStripMenuItemWest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemWest.Name = "westToolStripMenuItem";
            this.toolStripMenuItemWest.Size = new System.Drawing.Size(76, 32);
            this.toolStripMenuItemWest.Click += new System.EventHandler(this.westToolStripMenuItem_Click);
            //
            // toolStripMenuItemNorthWest
            //
            this.toolStripMenuItemNorthWest.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toolStripMenuItemNorthWest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItemNorthWest.Image = Resources.UpLeft_main;
            this.toolStripMenuItemNorthWest.ToggleImage = Resources.UpLeft_hover;
            this.toolStripMenuItemNorthWest.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemNorthWest.Name = "northWestToolStripMenuItem";
            this.toolStripMenuItemNorthWest.Size = new System.Drawing.Size(76, 32);
            this.toolStripMenuItemNorthWest.Click += new System.EventHandler(this.northWestToolStripMenuItem_Click);
            //
            // toolStripMenuItemDelete
            //
            this.toolStripMenuItemDelete.Name = "deleteToolStripMenuItem";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(134, 22);
            this.toolStripMenuItemDelete.Text = "Delete";
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemOrientation,
            this.toolStripMenuItemDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(135, 48);
            //
            // MarkerCameraBrick
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MarkerCameraBrick";
            this.Size = new System.Drawing.Size(65, 64);
            this.Controls.SetChildIndex(this.pictureBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
