/*
 * Implements an intrusion-panel marker control that shows one of three images for its state and
 * serializes itself to and from XML. Setting State updates the stored state and then swaps the
 * picture box image, using PanelImageIndex to map the state to an index in the designer-loaded
 * image list. The constructor builds the designer controls, replaces the menu captions with
 * localized text and derives NormalizedSize from the designed size. ToXml writes the id, text and
 * position elements, and FromXml reads them back in that same positional order.
 */
namespace FenvoBex.TruNav.Common
{
    public class MarkerIntrusionPanel : Marker
    {
        public enum MarkerState
        {
            Offline,
            Online,
            HasWarnings
        }

        /// <summary>
        /// The setter redraws straight away, so any assignment refreshes the image, even when the
        /// value is unchanged.
        /// </summary>
        public MarkerState State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                UpdateImage();
            }
        }
        /// <summary>
        /// Maps the state to the order of images in imageList, where 0 is offline, 1 is online and
        /// 2 is online with warnings. For example, HasWarnings gives index 2, and any value outside
        /// the enum falls back to 1.
        /// </summary>
        private int PanelImageIndex
        {
            get
            {
                const int ImageIndexOffline = 0;
                const int ImageIndexOnline = 1;
                const int ImageIndexOnlineWarnings = 2;
                switch (State)
                {
                    case MarkerState.Offline:
                        return ImageIndexOffline;
                    case MarkerState.Online:
                        return ImageIndexOnline;
                    case MarkerState.HasWarnings:
                        return ImageIndexOnlineWarnings;
                    default:
                        return ImageIndexOnline;
                }
            }
        }

        /// <summary>
        /// The constructor does not call UpdateImage, so until State is first assigned the picture
        /// box keeps the image set by the designer rather than the one for this default.
        /// </summary>
        private MarkerState _state = MarkerState.Online;

        public MarkerIntrusionPanel() : base(Category.IntrusionDetection)
        {
            InitializeComponent();
            LocalizeControls();
            // The designed size is scaled down by 1.4, so a 70 by 70 control gets a NormalizedSize
            // of 50 by 50.
            NormalizedSize = new System.Drawing.SizeF(Size.Width / 1.4f, Size.Height / 1.4f);
        }

        /// <summary>
        /// This must run after InitializeComponent, which sets the English captions that these
        /// lines overwrite.
        /// </summary>
        private void LocalizeControls()
        {
            toolStripMenuItemRecentActivity.Text = CoordinatorText.GetText(TextId.ActionRecentActivity);
            toolStripMenuItemProperties.Text = CoordinatorText.GetText(TextId.PropertiesMarkerIntrusionPanel);
            toolStripMenuItemConfigure.Text = CoordinatorText.GetText(TextId.TextAbstractButtonConfigure);
            toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.MenuDeleteMarkerIntrusionPanel);
        }

        private void UpdateImage()
        {
            pictureBox.Image = imageList.Images[PanelImageIndex];
        }

        /// <summary>
        /// Text is XML-escaped, and the coordinates use the invariant culture so that the decimal
        /// point survives locales with comma separators.
        /// </summary>
        public override string ToXml()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("<MarkerIntrusionPanel id=\"{0}\">", Id);
            sb.AppendFormat("<text>{0}</text>", System.Security.SecurityElement.Escape(Text));
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "<position x=\"{0}\" y=\"{1}\" />", NormalizedCenter.X, NormalizedCenter.Y);
            sb.Append("</MarkerIntrusionPanel>");
            return sb.ToString();
        }

        public override void FromXml(System.Xml.XmlNode markerNode)
        {
            if (markerNode == null)
            {
                return;
            }

            // The id is read before the child check, so a node with no children still sets Id and
            // leaves Text and the position unchanged.
            Id = int.Parse(markerNode.Attributes["id"].Value);

            if (markerNode.FirstChild == null)
            {
                return;
            }

            var node = markerNode.FirstChild;

            // text
            Text = node.InnerText;

            // Children are read by position rather than by name, so the second child is treated as
            // the position element whatever it is called.
            node = node.NextSibling;

            // position
            var x = ParseFloatInEnUsFormat(node.Attributes["x"].Value);
            var y = ParseFloatInEnUsFormat(node.Attributes["y"].Value);
            NormalizedCenter = new System.Drawing.PointF(x, y);
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerIntrusionPanel));
            this.contextMenuStrip = new FenvoBex.TruNav.CommonUi.CustomContextMenuStrip();
            this.toolStripMenuItemRecentActivity = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemRecentActivity");
            this.toolStripMenuItemProperties = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemProperties");
            this.toolStripMenuItemConfigure = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemConfigure");
            this.toolStripMenuItemDelete = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemDelete");
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "FacilityIntrusionPanelOffline");
            this.imageList.Images.SetKeyName(1, "FacilityIntrusionPanelOnlineNoWarnings");
            this.imageList.Images.SetKeyName(2, "FacilityIntrusionPanelOnlineOrangeWarnings");
            // 
            // pictureBox
            // 
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRecentActivity,
            this.toolStripMenuItemProperties,
            this.toolStripMenuItemConfigure,
            this.toolStripMenuItemDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(163, 92);
            // 
            // toolStripMenuItemRecentActivity
            // 
            this.toolStripMenuItemRecentActivity.Name = "toolStripMenuItemRecentActivity";
            this.toolStripMenuItemRecentActivity.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemRecentActivity.Text = "Recent Activity";
            // 
            // toolStripMenuItemProperties
            // 
            this.toolStripMenuItemProperties.Name = "toolStripMenuItemProperties";
            this.toolStripMenuItemProperties.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemProperties.Text = "Properties";
            // 
            // toolStripMenuItemConfigure
            // 
            this.toolStripMenuItemConfigure.Name = "toolStripMenuItemConfigure";
            this.toolStripMenuItemConfigure.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemConfigure.Text = "Configure";
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemDelete.Text = "Remove";
            // 
            // MarkerIntrusionPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MarkerIntrusionPanel";
            // 
            // MarkerIntrusionPanel inherited properties
            // 
            this.Controls.SetChildIndex(this.pictureBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        public CommonUi.CustomToolStripMenuItem toolStripMenuItemRecentActivity;
        public CommonUi.CustomToolStripMenuItem toolStripMenuItemDelete;
        public CommonUi.CustomToolStripMenuItem toolStripMenuItemProperties;
        public CommonUi.CustomToolStripMenuItem toolStripMenuItemConfigure;
        public CommonUi.CustomContextMenuStrip contextMenuStrip;
    }
}
