/*
 * Defines two intrusion-detection markers: an area drawn from shapes, and a sensor shown as an
 * image picked by its state. Each builds its context menu in InitializeComponent, then overwrites
 * the menu captions with localized text. Each writes its Id, escaped text, parent Id and linked
 * cameras in a fixed order, and FromXml reads them back by position. The area also stores its
 * shapes after the cameras and hides itself when loaded. The sensor also stores its normalized
 * center.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Common
{
	public class MarkerIntrusionArea : Marker
    {
		public CustomContextMenuStrip contextMenuStrip;
		public CustomToolStripMenuItem toolStripMenuItemColor;
		public CustomToolStripMenuItem toolStripMenuItemArm;
		public CustomToolStripMenuItem toolStripMenuItemDisarm;
		public CustomToolStripMenuItem toolStripMenuItemDelete;
		public CustomToolStripMenuItem toolStripMenuItemArmAway;
		public CustomToolStripMenuItem toolStripMenuItemArmStay;
		public CustomToolStripMenuItem toolStripMenuItemLinkedCameras;
		public CustomToolStripSeparator toolStripMenuSeparator1;

		public MarkerIntrusionArea() : base(Marker.Category.IntrusionDetection)
		{
			InitializeComponent();
			// Must come after InitializeComponent, which creates the menu items and gives them
			// default captions that would otherwise replace the localized ones.
			LocalizeControls();
		}

		private void LocalizeControls()
		{
			toolStripMenuItemArm.Text = CoordinatorText.GetText(TextId.ArmAreaLabel);
			toolStripMenuItemDisarm.Text = CoordinatorText.GetText(TextId.DisarmAreaLabel);
			toolStripMenuItemArmAway.Text = CoordinatorText.GetText(TextId.ArmAwayLabel);
			toolStripMenuItemArmStay.Text = CoordinatorText.GetText(TextId.ArmStayLabel);
			toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.Delete);
			toolStripMenuItemColor.Text = CoordinatorText.GetText(TextId.AreaColorLabel);
			toolStripMenuItemLinkedCameras.Text = CoordinatorText.GetText(TextId.LinkedCamerasLabel);
		}

		public int ParentId { get; set; } = -1;

		/// <summary>
		/// Wired to Load, so every area starts hidden.
		/// </summary>
		private void MarkerIntrusionArea_Load(object sender, EventArgs e)
		{
			Visible = false;
		}
		
		public override string ToXml()
		{
			StringBuilder s = new StringBuilder();
			s.AppendFormat(h.cb.dkr(), Id);
			s.AppendFormat(h.cb.dij(), System.Security.SecurityElement.Escape(Text));
			s.AppendFormat(h.cb.din(), ParentId);
			// Cameras must come before shapes, because FromXml hands the node returned by
			// LinkedCameras.FromXml to Shapes.FromXml.
			s.Append(LinkedCameras.ToXml());
			s.Append(Shapes.ToXml());
			s.Append(h.cb.dks());
			return s.ToString();
		}


		public override void FromXml(XmlNode markerNode)
		{	
			if (markerNode == null)
				return;
			// Id comes from an attribute and is set before the empty check, so a childless node
			// still updates Id. A missing attribute throws NullReferenceException.
			Id = int.Parse(markerNode.Attributes[h.cb.wk()].Value);
			XmlNode child = markerNode.FirstChild;
			if (child == null)
				return;

			Text = child.InnerText;
			child = child.NextSibling;
			ParentId = int.Parse(child.InnerText);
			child = child.NextSibling;
			// The node returned here is where Shapes begins reading; a null result leaves Shapes
			// as it was.
			child = LinkedCameras.FromXml(child);
			if (child == null)
				return;
			this.Shapes.FromXml(child);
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
			components = new System.ComponentModel.Container();
			contextMenuStrip = new CustomContextMenuStrip();
			toolStripMenuItemLinkedCameras = new CustomToolStripMenuItem(h.cb.dkt());
			toolStripMenuSeparator1 = new CustomToolStripSeparator();
			toolStripMenuItemArm = new CustomToolStripMenuItem(h.cb.dku());
			toolStripMenuItemArmAway = new CustomToolStripMenuItem(h.cb.dkv());
			toolStripMenuItemArmStay = new CustomToolStripMenuItem(h.cb.dkw());
			toolStripMenuItemDisarm = new CustomToolStripMenuItem(h.cb.dkx());
			toolStripMenuItemColor = new CustomToolStripMenuItem(h.cb.dky());
			toolStripMenuItemDelete = new CustomToolStripMenuItem(h.cb.diz());
			((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
			contextMenuStrip.SuspendLayout();
			SuspendLayout();
			// 
			// pictureBox
			// 
			pictureBox.BackColor = Color.Gray;
			pictureBox.ContextMenuStrip = contextMenuStrip;
			// 
			// contextMenuStrip
			// 
			contextMenuStrip.Items.AddRange(new ToolStripItem[] { toolStripMenuItemLinkedCameras, toolStripMenuSeparator1, toolStripMenuItemArm, toolStripMenuItemDisarm, toolStripMenuItemColor, toolStripMenuItemDelete });
			contextMenuStrip.Name = h.cb.dji();
			contextMenuStrip.Size = new System.Drawing.Size(181, 142);
			// 
			// toolStripMenuItemLinkedCameras
			// 
			toolStripMenuItemLinkedCameras.Name = h.cb.dkt();
			toolStripMenuItemLinkedCameras.Size = new System.Drawing.Size(180, 22);
			toolStripMenuItemLinkedCameras.Text = h.cb.dkz();
			// 
			// toolStripMenuSeparator1
			// 
			toolStripMenuSeparator1.Name = h.cb.djk();
			toolStripMenuSeparator1.Size = new System.Drawing.Size(177, 6);
			// 
			// toolStripMenuItemArm
			// 
			toolStripMenuItemArm.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItemArmAway, toolStripMenuItemArmStay });
			toolStripMenuItemArm.Name = h.cb.dku();
			toolStripMenuItemArm.Size = new Size(180, 22);
			toolStripMenuItemArm.Text = h.cb.dla();
			// 
			// toolStripMenuItemArmAway
			// 
			toolStripMenuItemArmAway.Name = h.cb.dkv();
			toolStripMenuItemArmAway.Size = new Size(103, 22);
			toolStripMenuItemArmAway.Text = h.cb.dlb();
			// 
			// toolStripMenuItemArmStay
			// 
			toolStripMenuItemArmStay.Name = h.cb.dkw();
			toolStripMenuItemArmStay.Size = new Size(103, 22);
			toolStripMenuItemArmStay.Text = h.cb.dlc();
			// 
			// toolStripMenuItemDisarm
			// 
			toolStripMenuItemDisarm.Name = h.cb.dkx();
			toolStripMenuItemDisarm.Size = new Size(180, 22);
			toolStripMenuItemDisarm.Text = h.cb.dld();
			// 
			// toolStripMenuItemColor
			// 
			toolStripMenuItemColor.Name = h.cb.dky();
			toolStripMenuItemColor.Size = new Size(180, 22);
			toolStripMenuItemColor.Text = h.cb.dle();
			// 
			// toolStripMenuItemDelete
			// 
			toolStripMenuItemDelete.Name = h.cb.diz();
			toolStripMenuItemDelete.Size = new Size(180, 22);
			toolStripMenuItemDelete.Text = h.cb.djt();
			// 
			// MarkerIntrusionArea
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Name = h.cb.bsi();
			Load += new EventHandler(MarkerIntrusionArea_Load);
			Controls.SetChildIndex(pictureBox, 0);
			((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
			contextMenuStrip.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}

	public class MarkerIntrusionSensor : Marker
	{
		public CustomContextMenuStrip contextMenuStrip;
		System.Windows.Forms.Label labelStatus;
		public CustomToolStripMenuItem toolStripMenuItemDelete;
		public CustomToolStripMenuItem toolStripMenuItemBypass;
		public CustomToolStripMenuItem toolStripMenuItemChime;
		public CustomToolStripMenuItem toolStripMenuItemNotify;
		public CustomToolStripMenuItem toolStripMenuItemLinkedCameras;
		public CustomToolStripSeparator toolStripMenuSeparator1;

		public MarkerIntrusionSensor() : base(Marker.Category.IntrusionDetection)
		{
			InitializeComponent();
			LocalizeControls();
			// With the designer size of 64×65, the normalized size becomes about 35.6×36.1.
			this.NormalizedSize = new SizeF(this.Size.Width / 1.8f, this.Size.Height / 1.8f);
		}
		private void LocalizeControls()
		{
			toolStripMenuItemDelete.Text = CoordinatorText.GetText(TextId.DeleteLabel);
			toolStripMenuItemBypass.Text = CoordinatorText.GetText(TextId.BypassSensorLabel);
			toolStripMenuItemNotify.Text = CoordinatorText.GetText(TextId.NotifySensorLabel);
			toolStripMenuItemChime.Text = CoordinatorText.GetText(TextId.ChimeSensorLabel);
		}

		/// <summary>
		/// Values match imageList slots 0–3 named in InitializeComponent, so this order must follow
		/// the image stream.
		/// </summary>
		private enum ColorImageIndex
		{
			Ready,
			Alarm,
			Bypass,
			Disable
		}

		public int ParentId { get; set; } = -1;

		/// <summary>
		/// Until CurrentState is first assigned, the designer image stays shown, since only the
		/// setter calls SetSensorState.
		/// </summary>
		private SensorState _currentState;

		public SensorState CurrentState
		{
			  get
			  { 
					return _currentState;
			  }
			  set 
			  { 
					_currentState = value;
					SetSensorState(_currentState);
			  }
		}

		public override string ToXml()
		{
			StringBuilder s = new StringBuilder();
			s.AppendFormat(h.cb.dlf(), Id);
			s.AppendFormat(h.cb.dij(), System.Security.SecurityElement.Escape(Text));
			// Unlike the area, the sensor stores a center, written between the text and the parent
			// Id; FromXml reads it from that same slot.
			s.AppendFormat(h.cb.dik(), NormalizedCenter.X, NormalizedCenter.Y);
			s.AppendFormat(h.cb.din(), ParentId);
			s.Append(LinkedCameras.ToXml());
			s.Append(h.cb.dlg());
			return s.ToString();
		}

		public override void FromXml(XmlNode markerNode)
		{
			if (markerNode == null)
				return;
			Id = int.Parse(markerNode.Attributes[h.cb.wk()].Value);
			if (markerNode.FirstChild == null)
				return;
			XmlNode child = markerNode.FirstChild;
			// Here text is the first child, whereas the digital output marker puts its center
			// first.
			Text = child.InnerText;
			child = child.NextSibling;
			float x = ParseFloatInEnUsFormat(child.Attributes[h.cb.diq()].Value);
			float y = ParseFloatInEnUsFormat(child.Attributes[h.cb.dir()].Value);
			NormalizedCenter = new PointF(x, y);
			child = child.NextSibling;
			ParentId = int.Parse(child.InnerText);
			child = child.NextSibling;
			child = LinkedCameras.FromXml(child);
		}

		private void SetSensorState(SensorState state)
		{
	        // NotReady shows the Ready image, and any state without its own case falls to the
	        // Alarm image.
	        switch (state)
	        {
	            case SensorState.Bypass:
	                pictureBox.Image = imageList.Images[(int)ColorImageIndex.Bypass];
	                break;
	            case SensorState.NotReady:
	                pictureBox.Image = imageList.Images[(int)ColorImageIndex.Ready];
	                break;
	            case SensorState.Disabled:
	                pictureBox.Image = imageList.Images[(int)ColorImageIndex.Disable];
	                break;
	            default:
	                pictureBox.Image = imageList.Images[(int)ColorImageIndex.Alarm];
	                break;
	        }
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
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarkerIntrusionSensor));
			contextMenuStrip = new CustomContextMenuStrip();
			toolStripMenuItemLinkedCameras = new CustomToolStripMenuItem(h.cb.dkt());
			toolStripMenuSeparator1 = new CustomToolStripSeparator();
			toolStripMenuItemBypass = new CustomToolStripMenuItem(h.cb.dlh());
			toolStripMenuItemChime = new CustomToolStripMenuItem(h.cb.dli());
			toolStripMenuItemNotify = new CustomToolStripMenuItem(h.cb.dlj());
			toolStripMenuItemDelete = new CustomToolStripMenuItem(h.cb.diz());
			labelStatus = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
			contextMenuStrip.SuspendLayout();
			SuspendLayout();
			// 
			// imageList
			// 
			imageList.ImageStream = (ImageListStreamer)resources.GetObject(h.cb.dja());
			imageList.Images.SetKeyName(0, h.cb.dlk());
			imageList.Images.SetKeyName(1, h.cb.dll());
			imageList.Images.SetKeyName(2, h.cb.dlm());
			imageList.Images.SetKeyName(3, h.cb.dln());
			// 
			// pictureBox
			// 
			pictureBox.BackColor = Color.Transparent;
			pictureBox.ContextMenuStrip = contextMenuStrip;
			pictureBox.ErrorImage = null;
			pictureBox.Image = (Image)resources.GetObject(h.cb.djh());
			pictureBox.InitialImage = null;
			pictureBox.Size = new System.Drawing.Size(64, 65);
			pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
			// 
			// contextMenuStrip
			// 
			contextMenuStrip.Items.AddRange(new ToolStripItem[] { toolStripMenuItemLinkedCameras, toolStripMenuSeparator1, toolStripMenuItemBypass, toolStripMenuItemChime, toolStripMenuItemNotify, toolStripMenuItemDelete });
			contextMenuStrip.Name = h.cb.dji();
			contextMenuStrip.Size = new System.Drawing.Size(159, 120);
			// 
			// toolStripMenuItemLinkedCameras
			// 
			toolStripMenuItemLinkedCameras.Name = h.cb.dkt();
			toolStripMenuItemLinkedCameras.Size = new System.Drawing.Size(158, 22);
			toolStripMenuItemLinkedCameras.Text = h.cb.dkz();
			// 
			// toolStripMenuSeparator1
			// 
			toolStripMenuSeparator1.Name = h.cb.djk();
			toolStripMenuSeparator1.Size = new System.Drawing.Size(155, 6);
			// 
			// toolStripMenuItemBypass
			// 
			toolStripMenuItemBypass.Name = h.cb.dlh();
			toolStripMenuItemBypass.Size = new Size(158, 22);
			toolStripMenuItemBypass.Text = h.cb.dlo();
			// 
			// toolStripMenuItemChime
			// 
			toolStripMenuItemChime.Name = h.cb.dli();
			toolStripMenuItemChime.Size = new Size(158, 22);
			toolStripMenuItemChime.Text = h.cb.dlp();
			// 
			// toolStripMenuItemNotify
			// 
			toolStripMenuItemNotify.Name = h.cb.dlj();
			toolStripMenuItemNotify.Size = new Size(158, 22);
			toolStripMenuItemNotify.Text = h.cb.dlq();
			// 
			// toolStripMenuItemDelete
			// 
			toolStripMenuItemDelete.Name = h.cb.diz();
			toolStripMenuItemDelete.Size = new Size(158, 22);
			toolStripMenuItemDelete.Text = h.cb.djt();
			// 
			// labelStatus
			// 
			labelStatus.Dock = DockStyle.Fill;
			labelStatus.Font = new Font(h.cb.dlr(), 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			labelStatus.Location = new Point(0, 0);
			labelStatus.Name = h.cb.dls();
			labelStatus.Size = new Size(64, 65);
			labelStatus.TabIndex = 1;
			labelStatus.Text = h.cb.dlt();
			labelStatus.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// MarkerIntrusionSensor
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.Transparent;
			ContextMenuStrip = contextMenuStrip;
			Controls.Add(labelStatus);
			Margin = new Padding(0);
			Name = h.cb.bsp();
			Size = new System.Drawing.Size(64, 65);
			Controls.SetChildIndex(labelStatus, 0);
			Controls.SetChildIndex(pictureBox, 0);
			((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
			contextMenuStrip.ResumeLayout(false);
			ResumeLayout(false);
		}
		#endregion
	}
}
