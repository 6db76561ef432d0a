using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using FenvoBex.TruNav.CommonUi;
using static FenvoBex.TruNav.Common.Resources;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A marker of Leaf type that is only displayed within a floor plan. This is not a diagnostic
    /// marker to be displayed in a grid.
    /// </summary>
    public class MarkerAccessControlPanel : Marker
    {
        #region Constructor

        public MarkerAccessControlPanel() : base(Category.AccessControl)
        {
            // InitializeComponent sets Size to 35 x 36 before NormalizedSize is derived from it.
            // 35 / 1.4 = 25 and 36 / 1.4 ≈ 25.7.
            InitializeComponent();
            LocalizeControls();

            // It's easier to draw a LeafType marker when it is in the upper right corner of 
            // a drawing canvas if it is sized down a bit, so do that.
            NormalizedSize = new SizeF(this.Size.Width / 1.4f, this.Size.Height / 1.4f);
        }
        
        /// <summary>
        /// Updates the texts on the controls with their localized strings.
        /// </summary>
        private void LocalizeControls()
        {
            // Only texts are set here, with no tooltips. These items are created without the
            // do-not-localize tag.
            toolStripMenuItemRecentActivity.Text = CoordinatorText.GetText(TextId.MarkerContextMenuViewRecentActivity);
            toolStripMenuItemProperties.Text = CoordinatorText.GetText(TextId.MarkerContextMenuProperties);
            toolStripMenuItemConfigure.Text = CoordinatorText.GetText(TextId.MarkerContextMenuConfigure);
            toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.MarkerContextMenuDelete);
        }

        #endregion

        #region Fields & Properties

        /// <summary>
        /// Sets the state of the marker and updates the image accordingly.
        /// </summary>
        public MarkerState State 
        {
            get { return _state; }
            set
            {
                _state = value;
                UpdateImage();
            }
        }
        /// <summary>
        /// The initializer bypasses the setter, so UpdateImage does not run. The icon stays the
        /// designer's MarkerAccessControlPanelOnline resource until State is first assigned.
        /// </summary>
        private MarkerState _state = MarkerState.Online;

        /// <summary>
        /// Module is offline
        /// </summary>
        private const int ImageIndexOffline = 0;

        /// <summary>
        /// Module is online
        /// </summary>
        private const int ImageIndexOnline = 1;

        /// <summary>
        /// Module is online and has errors
        /// </summary>
        private const int ImageIndexOnlineErrors = 2;

        /// <summary>
        /// Module is online and has warnings
        /// </summary>
        private const int ImageIndexOnlineWarnings = 3;

        /// <summary>
        /// Marker type used to determine what image to use.
        /// </summary>
        public enum MarkerState
        {
            /// <summary>
            /// These numbers equal the ImageIndex constants, but PanelImageIndex maps them by
            /// switch, so the icon does not depend on the numbers.
            /// </summary>
            Offline = 0,
            Online = 1,
            HasErrors = 2,
            HasWarnings = 3
        }
        
        #endregion

        #region Methods

        /// <summary>
        /// Sets the icon.
        /// </summary>
        private void UpdateImage()
        {
            pictureBox.Image = imageList.Images[PanelImageIndex];
        }

        /// <summary>
        /// Gets the index of the panel image.
        /// </summary>
        private int PanelImageIndex
        {
            get
            {
                // HasErrors and any value outside the named cases, such as (MarkerState)7, use the
                // errors image.
                switch (State)
                {
                    case MarkerState.Offline:
                        return ImageIndexOffline;
                    case MarkerState.Online:
                        return ImageIndexOnline;
                    case MarkerState.HasWarnings:
                        return ImageIndexOnlineWarnings;
                    default:
                        return ImageIndexOnlineErrors;
                }
            }
        }

        /// <summary>
        /// Returns a string of XML text that is able to completely regenerate a new marker of this class
        /// from scratch using FromXml.
        /// </summary>
        public override string ToXml()
        {
            // State is not written. A marker rebuilt by FromXml keeps its current State, which is
            // Online for a new instance.
            StringBuilder markerBuilder = new StringBuilder();
            markerBuilder.Append(XmlTags.Node_MarkerAccessControlPanel);
            markerBuilder.AppendFormat(XmlTags.Text_MarkerName, System.Security.SecurityElement.Escape(Text));
            markerBuilder.AppendFormat(XmlTags.Node_MarkerCenter, NormalizedCenter.X, NormalizedCenter.Y);
            markerBuilder.AppendFormat(XmlTags.Node_MarkerId, Id);
            markerBuilder.Append(XmlTags.Node_MarkerAccessControlPanelEnd);
            return markerBuilder.ToString();
        }

        /// <summary>
        /// Overwrites the marker's properties with those of the specified xml node.
        /// </summary>
        public override void FromXml(XmlNode markerNode)
        {
            // A null or childless node leaves the marker unchanged. Children are read by position
            // in the order ToXml writes them (name, center, ID).
            if (markerNode == null)
                return;

            if (markerNode.FirstChild == null)
                return;

            XmlNode currentXmlNode = markerNode.FirstChild;

            // Text
            Text = currentXmlNode.InnerText;

            // Center
            currentXmlNode = currentXmlNode.NextSibling;
            float centerX = ParseFloatInEnUsFormat(currentXmlNode.Attributes[XmlTags.Node_MarkerNormalizedX].Value);
            float centerY = ParseFloatInEnUsFormat(currentXmlNode.Attributes[XmlTags.Node_MarkerNormalizedY].Value);
            NormalizedCenter = new PointF(centerX, centerY);

            // ID
            currentXmlNode = currentXmlNode.NextSibling;
            // Throws FormatException on non-numeric text, after Text and NormalizedCenter have
            // already been overwritten.
            Id = int.Parse(currentXmlNode.InnerText);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Whether to dispose.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerAccessControlPanel));
            this.contextMenuStrip = new FenvoBex.TruNav.CommonUi.CustomContextMenuStrip();
            this.toolStripMenuItemRecentActivity = new FenvoBex.TruNav.CommonUi.CustomToolStripMenuItem("toolStripMenuItemRecentActivity");
            this.toolStripMenuSeparator1 = new FenvoBex.TruNav.CommonUi.CustomToolStripSeparator();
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
            this.imageList.Images.SetKeyName(0, "datatype.ico");
            this.imageList.Images.SetKeyName(1, "datatype.ico");
            this.imageList.Images.SetKeyName(2, "datatype.ico");
            // 
            // pictureBox
            // 
            this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
            this.pictureBox.Image = global::FenvoBex.TruNav.Common.Resources.MarkerAccessControlPanelOnline;
            this.pictureBox.Size = new System.Drawing.Size(35, 36);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemRecentActivity,
            this.toolStripMenuSeparator1,
            this.toolStripMenuItemProperties,
            this.toolStripMenuItemConfigure,
            this.toolStripMenuItemDelete});
            this.contextMenuStrip.Name = "cameraContextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(163, 98);
            // 
            // toolStripMenuItemRecentActivity
            // 
            this.toolStripMenuItemRecentActivity.Name = "toolStripMenuItemRecentActivity";
            this.toolStripMenuItemRecentActivity.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemRecentActivity.Text = "Recent Activity...";
            // 
            // toolStripMenuSeparator1
            // 
            this.toolStripMenuSeparator1.Name = "toolStripMenuSeparator1";
            this.toolStripMenuSeparator1.Size = new System.Drawing.Size(159, 6);
            // 
            // toolStripMenuItemProperties
            // 
            this.toolStripMenuItemProperties.Name = "toolStripMenuItemProperties";
            this.toolStripMenuItemProperties.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemProperties.Text = "&Properties...";
            // 
            // toolStripMenuItemConfigure
            // 
            this.toolStripMenuItemConfigure.Name = "toolStripMenuItemConfigure";
            this.toolStripMenuItemConfigure.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemConfigure.Text = "Configure...";
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(162, 22);
            this.toolStripMenuItemDelete.Text = "&Delete";
            // 
            // MarkerAccessControlPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MarkerAccessControlPanel";
            this.Size = new System.Drawing.Size(35, 36);
            this.Controls.SetChildIndex(this.pictureBox, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Components.
        /// </summary>
        private IContainer components;
        public CustomToolStripMenuItem toolStripMenuItemRecentActivity;
        public CustomToolStripSeparator toolStripMenuSeparator1;
        public CustomToolStripMenuItem toolStripMenuItemDelete;
        public CustomToolStripMenuItem toolStripMenuItemProperties;
        public CustomToolStripMenuItem toolStripMenuItemConfigure;
        public CustomContextMenuStrip contextMenuStrip;

        #endregion

        #endregion
    }
}
