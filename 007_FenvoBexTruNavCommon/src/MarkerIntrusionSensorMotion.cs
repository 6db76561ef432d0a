/*
 * Implements a motion-sensor marker that shows a background image for its status and is tied to a
 * parent through ParentId. Setting State goes through SetState, which stores the value and picks
 * the matching image from the designer's 35-pixel image list. ToXml writes the id, text, parent,
 * position, linked cameras and shapes in a fixed order. FromXml walks the child nodes in that same
 * order, hands the remaining nodes to LinkedCameras and then to Shapes.
 */
namespace FenvoBex.TruNav.Common
{
    public class MarkerIntrusionSensorMotion : Marker
    {
        public enum Status
        {
            Disabled,
            NoMotion,
            MotionDetected,
            Alarm
        }

        public Status State
        {
            get
            {
                return _state;
            }
            set
            {
                SetState(value);
            }
        }

        /// <summary>
        /// The image list order differs from the enum order: Disabled, the first enum value, uses
        /// image 1, and NoMotion uses image 0. Any state not matched in the switch keeps the
        /// NoMotion image.
        /// </summary>
        private void SetState(Status state)
        {
            _state = state;
            const int ImageIndexNoMotion = 0;
            const int ImageIndexDisabled = 1;
            const int ImageIndexMotionDetected = 2;
            const int ImageIndexAlarm = 3;
            var newImageIndex = ImageIndexNoMotion;

            switch (state)
            {
                case Status.Disabled:
                    newImageIndex = ImageIndexDisabled;
                    break;
                case Status.MotionDetected:
                    newImageIndex = ImageIndexMotionDetected;
                    break;
                case Status.Alarm:
                    newImageIndex = ImageIndexAlarm;
                    break;
            }

            // This sets the control's own BackgroundImage, not the picture box image.
            BackgroundImage = imageList.Images[newImageIndex];
        }

        private Status _state = Status.NoMotion;

        /// <summary>
        /// Keeps -1 until it is assigned or read from XML, and in that case it is written out as a
        /// parent id of -1.
        /// </summary>
        public int ParentId { get; set; } = -1;

        public MarkerIntrusionSensorMotion() : base(Category.IntrusionDetection)
        {
            InitializeComponent();
        }

        public override string ToXml()
        {
            var sb = new System.Text.StringBuilder();
            sb.AppendFormat("<MarkerIntrusionSensorMotion id=\"{0}\">", Id);
            sb.AppendFormat("<text>{0}</text>", System.Security.SecurityElement.Escape(Text));
            sb.AppendFormat("<parent id=\"{0}\" />", ParentId);
            sb.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "<position x=\"{0}\" y=\"{1}\" />", NormalizedCenter.X, NormalizedCenter.Y);
            // The order of these elements must match the sequence FromXml reads, because parsing
            // there is positional.
            sb.Append(LinkedCameras.ToXml());
            sb.Append(Shapes.ToXml());
            sb.Append("</MarkerIntrusionSensorMotion>");
            return sb.ToString();
        }

        public override void FromXml(System.Xml.XmlNode markerNode)
        {
            if (markerNode == null)
            {
                return;
            }

            Id = int.Parse(markerNode.Attributes["id"].Value);

            if (markerNode.FirstChild == null)
            {
                return;
            }

            var node = markerNode.FirstChild;

            // text
            Text = node.InnerText;

            node = node.NextSibling;

            // parent
            ParentId = int.Parse(node.Attributes["id"].Value);
            node = node.NextSibling;

            // position
            var x = ParseFloatInEnUsFormat(node.Attributes["x"].Value);
            var y = ParseFloatInEnUsFormat(node.Attributes["y"].Value);
            NormalizedCenter = new System.Drawing.PointF(x, y);

            node = node.NextSibling;

            // LinkedCameras.FromXml returns the node after the part it consumed, and a null result
            // means there is no shapes element to read.
            node = LinkedCameras.FromXml(node);

            if (node == null)
            {
                return;
            }

            Shapes.FromXml(node);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerIntrusionSensorMotion));
			this.contextMenuStrip = new FenvoBex.TruNav.CommonUi.CustomContextMenuStrip();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new System.Drawing.Size(35, 35);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.Images.SetKeyName(0, "IntrusionSensorNoMotion");
			this.imageList.Images.SetKeyName(1, "IntrusionSensorDisabled");
			this.imageList.Images.SetKeyName(2, "IntrusionSensorMotionDetected");
			this.imageList.Images.SetKeyName(3, "IntrusionSensorAlarm");
			// 
			// pictureBox
			// 
			this.pictureBox.ContextMenuStrip = this.contextMenuStrip;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new System.Drawing.Size(181, 26);
			// 
			// MarkerIntrusionSensorMotion
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ContextMenuStrip = this.contextMenuStrip;
			this.Name = "MarkerIntrusionSensorMotion";
			// 
			// MarkerIntrusionSensorMotion inherited properties
			// 
			this.Controls.SetChildIndex(this.pictureBox, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

        private System.ComponentModel.IContainer components;
        private CommonUi.CustomContextMenuStrip contextMenuStrip;
    }
}
