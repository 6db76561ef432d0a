using FenvoBex.TruNav.CommonUi;
using System;
using System.Xml;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Common
{
    public class MarkerNetworkSwitch : Marker
    {
        #region Windows Form Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        public CustomContextMenuStrip contextMenuStrip;
        public CustomToolStripMenuItem toolStripMenuItemDelete;

        /// <summary>
        /// Initializes a new instance of the <see cref="MarkerNetworkSwitch"/> class.
        /// </summary>
        public MarkerNetworkSwitch()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();
            LocalizeControls();
            // Sizes the marker at 1/1.4 of its designer size, so a 42x42 icon gets a normalized
            // size of 30x30.
            NormalizedSize = new SizeF(Size.Width/1.4f, Size.Height/1.4f); //Make the Network Switch icon smaller
        }

        private void LocalizeControls()
        {
            toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The context menu belongs to components, so it is disposed here along with the rest
            // of the container.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerNetworkSwitch));
            this.contextMenuStrip = new CustomContextMenuStrip();
            this.toolStripMenuItemDelete = new CustomToolStripMenuItem("toolStripMenuItemDelete");
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemDelete});
            this.contextMenuStrip.Name = "contextMenuMarker";
            this.contextMenuStrip.Size = new System.Drawing.Size(108, 26);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(107, 22);
            this.toolStripMenuItemDelete.Text = "Delete";
            // 
            // MarkerNetworkSwitch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "markerConcessionSignage";
            this.Controls.SetChildIndex(this.pictureBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Returns this object as a XML-formatted string.
        /// </summary>
        public override string ToXml()
        {
            var xml = new StringBuilder();
            xml.Append("<MarkerNetworkSwitch>");
            // FromXml reads the children by position, so this element must stay first, followed by
            // Id and then Text.
            xml.AppendFormat("<NormalizedCenter x=\"{0}\" y=\"{1}\" />", NormalizedCenter.X, NormalizedCenter.Y);
            xml.AppendFormat("<Id>{0}</Id>", Id);
            // Text is escaped, so a tag text holding '<' or '&' still yields XML that parses back.
            xml.AppendFormat("<Text>{0}</Text>", System.Security.SecurityElement.Escape(Text));
            xml.Append("</MarkerNetworkSwitch>");
            return xml.ToString();
        }

        /// <summary>
        /// Initializes this object with the data from the given XML node.
        /// </summary>
        public override void FromXml(XmlNode markerNode)
        {
            if (markerNode == null) {
                return;
            }
            if (markerNode.FirstChild == null) {
                return;
            }
            // Reads children strictly in the order ToXml writes them; a missing x or y attribute,
            // or a missing sibling, throws instead of being skipped.
            var node = markerNode.FirstChild;

            //get position info
            var normalizedXf = ParseFloatInEnUsFormat(node.Attributes["x"].Value);
            var normalizedYf = ParseFloatInEnUsFormat(node.Attributes["y"].Value);
            NormalizedCenter = new PointF(normalizedXf, normalizedYf); // relative maps coords

            //get ID
            node = node.NextSibling;
            // Throws a FormatException if the Id text is not an integer.
            Id = Int32.Parse(node.InnerText);

            //get tag text
            node = node.NextSibling;
            Text = node.InnerText;
        }
    }
}
