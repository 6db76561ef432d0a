using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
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
            toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete);
        }

        /// <summary>
        /// Writes the centre, Id and text; FromXml reads them back in this order.
        /// </summary>
        public override string ToXml()
        {
            var xml = new StringBuilder();
            xml.Append("<MarkerWebsite>");
            xml.AppendFormat("<NormalizedCenter x=\"{0}\" y=\"{1}\" />", NormalizedCenter.X, NormalizedCenter.Y);
            xml.AppendFormat("<Id>{0}</Id>", Id);
            xml.AppendFormat("<Text>{0}</Text>", System.Security.SecurityElement.Escape(Text));
            xml.Append("</MarkerWebsite>");
            return xml.ToString();
        }

        public override void FromXml(XmlNode markerNode)
        {
            if (markerNode == null || markerNode.FirstChild == null)
                return;
            var node = markerNode.FirstChild;
            NormalizedCenter = new PointF(ParseFloatInEnUsFormat(node.Attributes["x"].Value), ParseFloatInEnUsFormat(node.Attributes["y"].Value));
            node = node.NextSibling;
            Id = Int32.Parse(node.InnerText);
            node = node.NextSibling;
            Text = node.InnerText;
        }

        protected override void Dispose(bool disposing)
        {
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
