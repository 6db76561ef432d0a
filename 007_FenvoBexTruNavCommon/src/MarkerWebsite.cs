/*
 * Shows a website on a map in the website category as a zoomed picture with a right-click Delete
 * menu, saving through the base class's centre, id and text XML helpers; no icon is set here.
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
    /// Map marker of a website; CoordinatorMap finds its Website by Id (or by its text on import).
    /// Saved in the map XML as a MarkerWebsite element (the name Markers reads back).
    /// </summary>
    public class MarkerWebsite : Marker
    {
        private IContainer components = null;
        public CustomContextMenuStrip contextMenuStrip;
        public CustomToolStripMenuItem toolStripMenuItemDelete;

        public MarkerWebsite() : base(Category.Website)
        {
            InitializeComponent();
            // Follows InitializeComponent, which creates the item with the fixed English text
            // replaced here.
            toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete);
        }

        public override string ToXml()
        {
            return CenterIdTextToXml("MarkerWebsite");
        }

        public override void FromXml(XmlNode markerNode)
        {
            CenterIdTextFromXml(markerNode);
        }

        protected override void Dispose(bool disposing)
        {
            // The local components go first, and base.Dispose then runs whether or not disposing
            // is set.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            contextMenuStrip = new CustomContextMenuStrip();
            toolStripMenuItemDelete = new CustomToolStripMenuItem("toolStripMenuItemDelete");
            ((ISupportInitialize)pictureBox).BeginInit();
            contextMenuStrip.SuspendLayout();
            SuspendLayout();
            pictureBox.ContextMenuStrip = contextMenuStrip;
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
            Name = "MarkerWebsite";
            Controls.SetChildIndex(pictureBox, 0);
            ((ISupportInitialize)pictureBox).EndInit();
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
