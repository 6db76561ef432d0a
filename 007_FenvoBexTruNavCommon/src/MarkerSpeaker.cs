namespace FenvoBex.TruNav.Common
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Security;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;

    using FenvoBex.TruNav.CommonUi;

    /// <summary>
    ///     Defines the <see cref="MarkerSpeaker"/> type.
    /// </summary>
    public class MarkerSpeaker : Marker
    {
        /// <summary>
        ///     The components.
        /// </summary>
        private IContainer components;

        /// <summary>
        ///     The label button
        /// </summary>
        private Label labelButton;

        /// <summary>
        /// The context menu strip
        /// </summary>
        public CustomContextMenuStrip contextMenuStrip;

        /// <summary>
        /// The tool strip menu item delete
        /// </summary>
        public CustomToolStripMenuItem toolStripMenuItemDelete;

        /// <summary>
        ///     Initializes a new instance of the <see cref="MarkerSpeaker" /> class.
        /// </summary>
        public MarkerSpeaker()
            : base(Category.Speaker)
        {
            this.InitializeComponent();

            // This first assignment is replaced further down by the scaled size, e.g. a 30x30
            // control gives 20x20.
            this.NormalizedSize = this.Size;
            // The designer placeholder text is replaced with the localized delete caption.
            this.toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.DeleteMarker);

            // Adjust the size so that the marker fits nice on the map.
            this.NormalizedSize = new SizeF(this.Size.Width / 1.5f, this.Size.Height / 1.5f);
        }

        /// <summary>
        ///     This function returns the concrete implementation of a specific marker in XML format.
        /// </summary>
        /// <returns> The <see cref="string" />. </returns>
        public override string ToXml()
        {
            var builder = new StringBuilder();
            builder.Append($"<{"MarkerSpeaker"}>");
            builder.AppendFormat("<{0}>", "Label");
            // The label is appended with characters such as '<' or '&' escaped for XML.
            builder.Append(SecurityElement.Escape(this.Text));
            builder.AppendFormat("</{0}>", "Label");
            // The centre is written in the normalized coordinates that FromXml reads back into
            // NormalizedCenter.
            builder.AppendFormat("<{0} x=\"{1}\" y=\"{2}\" />", "Position", this.NormalizedCenter.X, this.NormalizedCenter.Y);
            builder.AppendFormat("<{0}>", "Id");
            builder.Append(this.Id);
            builder.AppendFormat("</{0}>", "Id");
            builder.Append($"</{"MarkerSpeaker"}>");
            return builder.ToString();
        }

        /// <summary>
        ///     Set from xml.
        /// </summary>
        /// <param name="markerNode"> The marker node. </param>
        public override void FromXml(XmlNode markerNode)
        {
            if (markerNode == null)
            {
                return;
            }

            // An element with no children yields no change: label, centre and id all keep their
            // current values.
            if (markerNode.FirstChild == null)
            {
                return;
            }

            // Children are read by position, not by name, so the order must match ToXml: Label,
            // then Position, then Id.
            XmlNode currentNode = markerNode.FirstChild;
            this.Text = currentNode.InnerText;
            currentNode = currentNode.NextSibling;
            // Position values are parsed in en-US format, so a saved "0.5" reads back the same
            // whatever the current culture.
            var xFloat = ParseFloatInEnUsFormat(currentNode.Attributes["x"].Value);
            var yFloat = ParseFloatInEnUsFormat(currentNode.Attributes["y"].Value);
            this.NormalizedCenter = new PointF(xFloat, yFloat);
            currentNode = currentNode.NextSibling;
            // The Id text must parse as an integer; an empty or non-numeric value makes int.Parse
            // throw.
            this.Id = int.Parse(currentNode.InnerText);
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"> A value indicating whether <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources. </param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is released here; everything else is left to the base
            // class.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MarkerSpeaker));
            labelButton = new Label();
            this.contextMenuStrip = new CustomContextMenuStrip();
            this.toolStripMenuItemDelete = new CustomToolStripMenuItem();
            ((ISupportInitialize)this.pictureBox).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
            imageList.Images.SetKeyName(0, "spk_16px_a.bmp");
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.ErrorImage = null;
            this.pictureBox.Image = Resources.MapMarker_Speaker;
            this.pictureBox.InitialImage = null;
            this.pictureBox.Margin = new Padding(0);
            this.pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            labelButton.AutoSize = true;
            labelButton.BackColor = Color.Transparent;
            labelButton.Dock = DockStyle.Fill;
            labelButton.ImageAlign = ContentAlignment.MiddleRight;
            labelButton.ImageIndex = 0;
            labelButton.ImageList = imageList;
            labelButton.Location = new Point(0, 0);
            labelButton.Margin = new Padding(0);
            labelButton.Name = "labelMarkerPosition";
            labelButton.Size = new Size(0, 13);
            labelButton.TabIndex = 2;
            //// contextMenuStrip
            this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemDelete});
            this.contextMenuStrip.KeepClosed = false;
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new Size(108, 4);
            //// toolStripMenuItemDelete
            this.toolStripMenuItemDelete.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.toolStripMenuItemDelete.Image = ((Image)(resources.GetObject("toolStripMenuItemDelete.Image")));
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.ParentMenu = null;
            this.toolStripMenuItemDelete.ParentMenuStrip = this.contextMenuStrip;
            this.toolStripMenuItemDelete.Size = new Size(107, 22);
            this.toolStripMenuItemDelete.Text = "toolStripMenuItem2";
            this.toolStripMenuItemDelete.ToggleImage = null;
            //// MarkerPosition
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(labelButton);
            this.Margin = new Padding(0);
            this.Name = "MarkerPosition";
            this.Controls.SetChildIndex(this.pictureBox, 0);
            this.Controls.SetChildIndex(labelButton, 0);
            ((ISupportInitialize)this.pictureBox).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
