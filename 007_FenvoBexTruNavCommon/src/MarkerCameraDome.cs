/*
 * Shows a dome camera on a map as a zoomed icon with a right-click Delete menu, recolours it from
 * the camera State, and saves through the base class's centre, id and text XML helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Map marker of a PTZ (dome) camera; CoordinatorMap places it for cameras with PTZ.
    /// Saved in the map XML as a MarkerCameraDome element (the name Markers reads back).
    /// </summary>
    public class MarkerCameraDome : MarkerCamera
    {
        private IContainer components = null;
        public CustomContextMenuStrip contextMenuStrip;
        public CustomToolStripMenuItem toolStripMenuItemDelete;

        public MarkerCameraDome()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the item and gives it the fixed
            // English text this replaces.
            toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete);
        }

        /// <summary>
        /// Close shows gray, Motion blue, every other state red (as MarkerCameraDomePc).
        /// </summary>
        protected override void UpdateImage()
        {
            if (State == CameraState.Close)
                pictureBox.Image = Resources.MarkerCameraDomeGray;
            else if (State == CameraState.Motion)
                pictureBox.Image = Resources.MarkerCameraDomeBlue;
            else
                pictureBox.Image = Resources.MarkerCameraDomeRed;
        }

        public override string ToXml()
        {
            return CenterIdTextToXml("MarkerCameraDome");
        }

        public override void FromXml(XmlNode markerNode)
        {
            CenterIdTextFromXml(markerNode);
        }

        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs whether or not disposing is set.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hangs the menu on both the picture and the marker so a right-click anywhere on it offers
        /// Delete, and starts the icon gray until UpdateImage runs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            contextMenuStrip = new CustomContextMenuStrip();
            toolStripMenuItemDelete = new CustomToolStripMenuItem("toolStripMenuItemDelete");
            ((ISupportInitialize)pictureBox).BeginInit();
            contextMenuStrip.SuspendLayout();
            SuspendLayout();
            pictureBox.ContextMenuStrip = contextMenuStrip;
            pictureBox.Image = Resources.MarkerCameraDomeGray;
            pictureBox.Margin = new Padding(0);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            contextMenuStrip.Items.AddRange(new ToolStripItem[] { toolStripMenuItemDelete });
            contextMenuStrip.Name = "contextMenuStrip";
            contextMenuStrip.Size = new Size(108, 26);
            toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            toolStripMenuItemDelete.Size = new Size(107, 22);
            toolStripMenuItemDelete.Text = "Delete";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ContextMenuStrip = contextMenuStrip;
            Margin = new Padding(0);
            Name = "MarkerCameraDome";
            Controls.SetChildIndex(pictureBox, 0);
            ((ISupportInitialize)pictureBox).EndInit();
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
