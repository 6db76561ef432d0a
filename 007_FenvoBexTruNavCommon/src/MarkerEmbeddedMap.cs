/*
 * Turns an embedded-map marker into a small XML fragment and reads it back, and also builds the
 * marker's picture box and its one-item Delete context menu. ToXml and FromXml depend on the same
 * fixed child order: centre point, then id, then text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Common
{
    public class MarkerEmbeddedMap : Marker
    {

        /// <summary>
        /// Passes the embedded-map category to the base constructor before the controls are built.
        /// </summary>
        public MarkerEmbeddedMap()
            : base(Category.EmbeddedMap)
        {
            InitializeComponent();
        }
        public override string ToXml()
        {
            var sb = new StringBuilder();
            sb.Append    ("<MarkerEmbeddedMap>");
            sb.AppendFormat(  "<centerPixel centerPixelX=\"{0}\" centerPixelY=\"{1}\" />", NormalizedCenter.X, NormalizedCenter.Y);
            sb.AppendFormat(  "<markerId>{0}</markerId>",         Id);
            // Escaping keeps characters such as < or & from breaking the fragment, and InnerText
            // in FromXml gives back the unescaped text.
            sb.AppendFormat(  "<markerText>{0}</markerText>",     System.Security.SecurityElement.Escape(Text));
            sb.Append (   "</MarkerEmbeddedMap>");
            return sb.ToString();
        }
        /// <summary>
        /// Children are read by position, not by name, so they must keep the order that ToXml
        /// writes. A missing sibling or attribute throws instead of being skipped.
        /// </summary>
        public override void FromXml(XmlNode markerNode)
        {
            // Null input, or a node with no children, leaves the marker's current values
            // unchanged.
            if (markerNode == null) { return; }
            if (markerNode.FirstChild == null) { return; }
            var node = markerNode.FirstChild;
 
            float x = ParseFloatInEnUsFormat(node.Attributes["centerPixelX"].Value);
            float y = ParseFloatInEnUsFormat(node.Attributes["centerPixelY"].Value);
            NormalizedCenter = new PointF(x, y); 
            node = node.NextSibling;

            // int.Parse throws if the id is not a number.
            Id = int.Parse(node.InnerText);
            node = node.NextSibling;

            Text = node.InnerText;
        }
        #region Misc
        private IContainer components = null;
        public CustomToolStripMenuItem toolStripMenuItemDelete;
        public CustomContextMenuStrip contextMenuStrip;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets NormalizedSize to 64 by 63. Child index 0 puts the picture box in front of the
        /// marker's other controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerEmbeddedMap));
            this.contextMenuStrip = new CustomContextMenuStrip();
            toolStripMenuItemDelete = new CustomToolStripMenuItem("toolStripMenuItemDelete");
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox.ErrorImage")));
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox.InitialImage")));
            this.pictureBox.Margin = new Padding(0);
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // contextMenuStrip
            // 
            ((ToolStrip)(contextMenuStrip)).Items.AddRange(new ToolStripItem[]
                 {
                     toolStripMenuItemDelete,
                 });
            ((Control)(contextMenuStrip)).Name = "contextMenuStrip";
            ((Control)(contextMenuStrip)).Size = new System.Drawing.Size(108, 26);
            // 
            // toolStripMenuItemDelete
            // 
            ((ToolStripItem)(toolStripMenuItemDelete)).Name = "toolStripMenuItemDelete";
            ((ToolStripItem)(toolStripMenuItemDelete)).Size = new System.Drawing.Size(107, 22);
            ((ToolStripItem)(toolStripMenuItemDelete)).Text = "Delete";

            // EmbeddedMapMarker 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ContextMenuStrip = this.contextMenuStrip;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EmbeddedMapMarker";
            NormalizedSize = new SizeF(64, 63);

            this.Controls.SetChildIndex((System.Windows.Forms.Control)pictureBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Misc
    }
}
