/*
 * Shows a digital output as a map marker whose picture tracks an unknown/off/on state, and stores
 * its center, text, Id, camera slot and output number as XML. ToXml writes those fields in a fixed
 * order, and FromXml reads child nodes back in that same order. Nodes with another name go to
 * FromXmlLegacy, which knows two older layouts. Both readers finish by setting State to Unknown,
 * which also resets the picture.
 */
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.ComponentModel;
using System.Drawing;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Common
{
	public class MarkerDigitalOutput : Marker
	{
		public CustomContextMenuStrip contextMenuStrip;
		public CustomToolStripMenuItem toolStripMenuItemDelete;
		System.Windows.Forms.Label labelButton;

		public MarkerDigitalOutput() : base(Marker.Category.DigitalOutput)
		{
			InitializeComponent();
			this.NormalizedSize = this.Size;
			toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.DeleteLabel);
			// The normalized size is the control size divided by 1.5, so a 60×60 control is stored
			// as 40×40. This replaces the value assigned before localizing.
			this.NormalizedSize = new SizeF(this.Size.Width / 1.5f, this.Size.Height / 1.5f);
		}

		private OutputState _state = OutputState.Unknown;
		public OutputState State
		{
			get { return _state; }
			set
			{
				_state = value;
				UpdateImage();
			}
		}

		private void UpdateImage()
		{
			// The enum value is used directly as the image index (Unknown 0, Off 1, On 2),
			// matching the three slots named in InitializeComponent, so a new state needs a new
			// image.
			pictureBox.Image = imageList.Images[(int)this.State];
		}

		public int CameraSlot { get; set; } = -1;

		public int OutputNumber { get; set; } = -1;

		public override string ToXml()
		{
			StringBuilder s = new StringBuilder();
			s.Append(h.cb.dkg());
			s.AppendFormat(h.cb.dik(), NormalizedCenter.X, NormalizedCenter.Y);
			// Text is escaped so characters such as < or & keep the XML well formed; FromXml reads
			// InnerText, which gives it back unescaped.
			s.AppendFormat(h.cb.dkh(), System.Security.SecurityElement.Escape(Text));
			s.AppendFormat(h.cb.dki(), Id);
			s.AppendFormat(h.cb.dkj(), CameraSlot);
			s.AppendFormat(h.cb.dkk(), OutputNumber);
			s.Append(h.cb.dkl());
			return s.ToString();
		}
		
		public override void FromXml(XmlNode markerNode)
		{
			if (markerNode == null)
				return;
			if (markerNode.FirstChild == null)
				return;
			// Null or childless nodes return at once and leave every field unchanged.
			if (markerNode.Name != h.cb.bsj())
			{
				FromXmlLegacy(markerNode);
				return;
			}
			// Children are read by position, not name: a missing sibling throws
			// NullReferenceException, and non-numeric text makes int.Parse throw FormatException.
			XmlNode child = markerNode.FirstChild;
			float x = ParseFloatInEnUsFormat(child.Attributes[h.cb.diq()].Value);
			float y = ParseFloatInEnUsFormat(child.Attributes[h.cb.dir()].Value);
			NormalizedCenter = new PointF(x, y);
			child = child.NextSibling;
			Text = child.InnerText;
			child = child.NextSibling;
			Id = int.Parse(child.InnerText);
			child = child.NextSibling;
			CameraSlot = int.Parse(child.InnerText);
			child = child.NextSibling;
			OutputNumber = int.Parse(child.InnerText);
			State = OutputState.Unknown;
		}

		private void FromXmlLegacy(XmlNode markerNode)
		{
			// The first legacy layout holds Id, camera slot, output number and then text; the
			// second has no camera slot, so CameraSlot becomes -1.
			if (markerNode.Name == h.cb.bse())
			{
				XmlNode child = markerNode.FirstChild;
				float x = ParseFloatInEnUsFormat(child.Attributes[h.cb.diq()].Value);
				float y = ParseFloatInEnUsFormat(child.Attributes[h.cb.dir()].Value);
				NormalizedCenter = new PointF(x, y);
				child = child.NextSibling;
				Id = int.Parse(child.InnerText);
				child = child.NextSibling;
				CameraSlot = int.Parse(child.InnerText);
				child = child.NextSibling;
				OutputNumber = int.Parse(child.InnerText);
				child = child.NextSibling;
				Text = child.InnerText;
				State = OutputState.Unknown;
			}
			else if (markerNode.Name == h.cb.bsr())
			{
				XmlNode child = markerNode.FirstChild;
				float x = ParseFloatInEnUsFormat(child.Attributes[h.cb.diq()].Value);
				float y = ParseFloatInEnUsFormat(child.Attributes[h.cb.dir()].Value);
				NormalizedCenter = new PointF(x, y);
				child = child.NextSibling;
				Id = int.Parse(child.InnerText);
				CameraSlot = -1;
				child = child.NextSibling;
				OutputNumber = int.Parse(child.InnerText);
				child = child.NextSibling;
				Text = child.InnerText;
				State = OutputState.Unknown;
			}
		}
		
		public enum OutputState
		{
			Unknown,
			Off,
			On
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerDigitalOutput));
			labelButton = new System.Windows.Forms.Label();
			contextMenuStrip = new CustomContextMenuStrip();
			toolStripMenuItemDelete = new CustomToolStripMenuItem(h.cb.dkm());
			((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
			contextMenuStrip.SuspendLayout();
			SuspendLayout();
			// 
			// imageList
			// 
			imageList.ImageStream = (ImageListStreamer)resources.GetObject(h.cb.dja());
			imageList.Images.SetKeyName(0, h.cb.dkn());
			imageList.Images.SetKeyName(1, h.cb.dkn());
			imageList.Images.SetKeyName(2, h.cb.dko());
			// 
			// pictureBox
			// 
			pictureBox.ContextMenuStrip = contextMenuStrip;
			pictureBox.ErrorImage = null;
			pictureBox.Image = (Image)resources.GetObject(h.cb.djh());
			pictureBox.InitialImage = null;
			pictureBox.Margin = new Padding(0);
			pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			// 
			// labelButton
			// 
			labelButton.AutoSize = true;
			labelButton.BackColor = Color.Transparent;
			labelButton.Dock = DockStyle.Fill;
			labelButton.ImageAlign = ContentAlignment.MiddleRight;
			labelButton.ImageIndex = 1;
			labelButton.ImageList = imageList;
			labelButton.Location = new Point(0, 0);
			labelButton.Margin = new Padding(0);
			labelButton.Name = h.cb.dkp();
			labelButton.Size = new Size(0, 13);
			labelButton.TabIndex = 2;
			// 
			// contextMenuStrip
			// 
			contextMenuStrip.Items.AddRange(new ToolStripItem[] { toolStripMenuItemDelete });
			contextMenuStrip.KeepClosed = false;
			contextMenuStrip.Name = h.cb.dji();
			contextMenuStrip.Size = new System.Drawing.Size(108, 4);
			// 
			// toolStripMenuItemDelete
			// 
			toolStripMenuItemDelete.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			toolStripMenuItemDelete.Image = (Image)resources.GetObject(h.cb.dkq());
			toolStripMenuItemDelete.Name = h.cb.diz();
			toolStripMenuItemDelete.ParentMenu = null;
			toolStripMenuItemDelete.ParentMenuStrip = contextMenuStrip;
			toolStripMenuItemDelete.Size = new Size(107, 22);
			toolStripMenuItemDelete.Text = h.cb.djt();
			// 
			// MarkerDigitalOutput
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(labelButton);
			Margin = new Padding(0);
			Name = h.cb.bsj();
			Controls.SetChildIndex(pictureBox, 0);
			Controls.SetChildIndex(labelButton, 0);
			((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
			contextMenuStrip.ResumeLayout(false);
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion
	}
}
