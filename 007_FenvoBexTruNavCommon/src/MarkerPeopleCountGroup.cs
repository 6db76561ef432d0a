using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Text;
using System.Xml;

using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Marker that draws a group's label, current count and optional maximum in three columns,
    /// backed by a state-coloured frame.
    /// </summary>
    public class MarkerPeopleCountGroup : MarkerPeopleCount
    {
        #region Constants
        /// <summary>
        /// Width in pixels of the state-coloured frame left visible around the gray fill.
        /// </summary>
        private const int BORDER_THICKNESS = 2;
        #endregion

        #region Private variables

        private Rectangle labelRect;
        private Rectangle labelBorderRect;

        //Brushes
        private SolidBrush grayBrush = new SolidBrush(NavColors.GullGray);

        //Fonts
        private Font f = new Font(h.cb.dlr(), 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        private Font preferedFont = new Font(h.cb.dlr(), 10, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));

        //Max font sizes
        private float preferedfontSize = 11;

        //Pens
        private Pen blackPen = new Pen(Color.Black, 1);

        private string _title = String.Empty;

        private int _currentCount;
        private int _maxAllowedCount;
        private Brush _stateColor = Brushes.Green;

        //Designer components
        private IContainer components;
        public CustomContextMenuStrip contextMenuStrip;
        public CustomToolStripMenuItem toolStripMenuItemDelete;
        private ToolTip toolTip;

        #endregion

        #region public properties

        /// <summary>
        /// current people count.
        /// </summary>
        public override int CurrentCount
        {
            get { return _currentCount; }
            set { _currentCount = value; }
        }

        /// <summary>
        /// maximum allowed people count.
        /// </summary>
        public override int MaxAllowedCount
        {
            get { return _maxAllowedCount; }
            set { _maxAllowedCount = value; }
        }

        /// <summary>
        /// Person count group label.
        /// </summary>
        public override string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                // The tooltip is attached to pictureBox, so it appears when hovering over the
                // picture box rather than the rest of the control.
                toolTip.SetToolTip(pictureBox, Title);
            }
        }

        /// <summary>
        /// Color of the current state of the people count group label.
        /// </summary>
        public override Color StateColor
        {
            get { return ((SolidBrush)_stateColor).Color; }
            set
            {
                // Only Red and Orange are recognised; every other colour, including Color.Empty,
                // gives the green brush.
                if (value == Color.Red)
                {
                    _stateColor = Brushes.Red;
                }
                else if (value == Color.Orange)
                {
                    _stateColor = Brushes.Orange;
                }
                else
                {
                    _stateColor = Brushes.Green;
                }
                // Repaint so that the frame and count take the new state colour right away.
                Invalidate();
            }
        }

        #endregion

        #region Constructors

        public MarkerPeopleCountGroup()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region private methods

        #region event handlers for people count

        #region Paint event handler

        //Paint the Counting Node on Demand
        private void MarkerPeopleCountingGroupNode_Paint(object sender, PaintEventArgs e)
        {
            // The font is recomputed on every paint, so the text follows the control's current
            // Size.
            f.Dispose();
            f = FindFont(e.Graphics, Title, Size, preferedFont);

            // Get the extent in pixels of our example string.
            TextRenderer.MeasureText(Title, f);
            
            //paint the whole marker rectangle with the stateColor
            labelRect.Size = Size;
            // The whole area is filled with the state colour first; the gray fill drawn next
            // leaves only a BORDER_THICKNESS-wide frame of it showing.
            e.Graphics.FillRectangle(_stateColor, labelRect);

            //paint the labelBorderRect with gray color
            labelBorderRect = Rectangle.Inflate(labelRect, -BORDER_THICKNESS, -BORDER_THICKNESS);
            e.Graphics.FillRectangle(grayBrush, labelBorderRect);

            // Draw a vertical line denoting current count
            Point pointCur1 = new Point(Size.Width * 2 / 4, 0);
            // Columns split the width at 2/4 and 3/4. At the default 200x30 the title takes 0-100,
            // the current count 100-150, and the maximum 150-200.
            Point pointCur2 = new Point(Size.Width * 2 / 4, Size.Height);
            e.Graphics.DrawLine(blackPen, pointCur1, pointCur2);

            // Draw a vertical line denoting max allowed count if max count is given
            if (MaxAllowedCount != 0)
            {
                Point point1 = new Point(Size.Width * 3 / 4, 0);
                Point point2 = new Point(Size.Width * 3 / 4, Size.Height);
                e.Graphics.DrawLine(blackPen, point1, point2);
            }

            Rectangle room = new Rectangle();

            // Set the size of the room for the text.
            room.Size = new Size(Size.Width*2 / 4, Size.Height);
            // Offsets of 1 and 2 keep the text from touching the frame.
            room.X += 1;
            room.Y += 2;
            // Draw the text.
            e.Graphics.DrawString(Title, f, Brushes.Black, room);

            // The count gets its own fitted font because its length differs from the title's.
            f.Dispose();
            f = FindFont(e.Graphics, CurrentCount.ToString(), Size, preferedFont);
            room.X = Size.Width * 2 / 4 + 1;

            room.Y = 2;
            // The count is drawn with the state brush, so its colour shows the alert state.
            e.Graphics.DrawString(CurrentCount.ToString(), f, _stateColor, room);
            if (MaxAllowedCount != 0)
            {
                room.X = Size.Width * 3 / 4 + 1;
                room.Y = 2;
                e.Graphics.DrawString(MaxAllowedCount.ToString(), f, Brushes.Black, room);
            }     
        }

        #endregion Paint event handler

        #region Text rendering methods

        //Find Font which fits as specified by the width and height parameters
        private Font FindFont(Graphics g, string longString, Size Room, Font PreferedFont)
        {
            // Let's measure our existing font
            SizeF realSize = g.MeasureString(longString, PreferedFont);

            // Then find out the ratios
            float HeightRatio = Room.Height / 2 / realSize.Height;
            // Room.Height / 2 and Room.Width*3 / 4 are integer divisions done before the float
            // division. The text is fitted to half the height and three quarters of the width. At
            // 200x30 that is 15 by 150 pixels. If text measured 20x14 at size 10, the ratios are
            // 15/14≈1.07 and 150/20=7.5, giving size ≈10.7.
            float WidthRatio = Room.Width*3 / 4 / realSize.Width;

            // Then we take the smallest ratio and apply it to our Font's current font size
            // The resulting value is our new font size! 
            float ratio = HeightRatio < WidthRatio ? HeightRatio : WidthRatio;
            float newFontSize = PreferedFont.Size * ratio;

            // sets the new font size ans return a font to deraw the text
            if (newFontSize > preferedfontSize)
            {
                // The result is clamped to between 5 and preferedfontSize (11), so long text never
                // shrinks below 5 points.
                newFontSize = preferedfontSize;
            }
            if (newFontSize < 5)
            {
                newFontSize = 5;
            }
            
            return new Font(PreferedFont.FontFamily, newFontSize);
        }

        #endregion Text rendering methods

        #endregion event handlers for people count

        #endregion Private methods

        #region public methods

        /// <summary>
		/// Gives XML of people counting node alert object.
		/// </summary>
		/// <returns>XML of people counting node alert object.</returns>
		public override string ToXml()
		{
			StringBuilder xmlDataBuilder = new StringBuilder();

			xmlDataBuilder.Append("<Center>");
			// FromXml reads the first child's X and Y attributes and then the next sibling's text
			// as the id, so this order has to be kept.
			xmlDataBuilder.AppendFormat("<PointF X='{0}' Y='{1}'/>", NormalizedCenter.X, NormalizedCenter.Y);
            xmlDataBuilder.AppendFormat("<Id>{0}", Id);
			xmlDataBuilder.Append("</Id>");
			xmlDataBuilder.Append("</Center>");

			return (xmlDataBuilder.ToString());
		}

		/// <summary>
		/// Parses the given XML data to create rendered annotation marker.
		/// </summary>
		/// <param name="markerNode">Node of xml which contains the annotation to parse.</param>
		public override void FromXml(XmlNode markerNode)
		{
			// A null or childless node leaves position and id unchanged.
			if (markerNode == null)
			{
				return;
			}
			if (markerNode.FirstChild == null)
			{
				return;
			}

			XmlNode childNode = markerNode.FirstChild;
			              
			// Missing X or Y attributes, or a missing id sibling, throw here. A non-numeric id
			// throws from int.Parse.
			float x = ParseFloatInEnUsFormat(childNode.Attributes["X"].Value);
			float y = ParseFloatInEnUsFormat(childNode.Attributes["Y"].Value);
			NormalizedCenter = new PointF(x, y);

			childNode = childNode.NextSibling;

			Id = int.Parse(childNode.InnerText);
			// ViewID is set from the same text as Id.
			ViewID = int.Parse(childNode.InnerText);
		}

        #endregion public methods

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing components also disposes the tooltip, which was created with
                // components as its container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MarkerPeopleCountGroup));
            contextMenuStrip = new CustomContextMenuStrip();
            toolStripMenuItemDelete = new CustomToolStripMenuItem();
            toolTip = new ToolTip(components);
            ((ISupportInitialize)(pictureBox)).BeginInit();
            contextMenuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // pictureBox
            // 
            pictureBox.ContextMenuStrip = contextMenuStrip;
            pictureBox.Size = new Size(200, 30);
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Items.AddRange(new ToolStripItem[] {
            toolStripMenuItemDelete});
            contextMenuStrip.KeepClosed = false;
            contextMenuStrip.Name = h.cb.dji();
            contextMenuStrip.Size = new Size(108, 4);
            // 
            // toolStripMenuItemDelete
            // 
            toolStripMenuItemDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
            toolStripMenuItemDelete.Image = ((Image)(resources.GetObject(h.cb.dkq())));
            toolStripMenuItemDelete.Name = h.cb.diz();
            toolStripMenuItemDelete.ParentMenu = null;
            toolStripMenuItemDelete.ParentMenuStrip = contextMenuStrip;
            toolStripMenuItemDelete.Size = new Size(107, 22);
            toolStripMenuItemDelete.Text = h.cb.djt();
            toolStripMenuItemDelete.ToggleImage = null;
            // 
            // toolTip
            // 
            toolTip.Popup += new PopupEventHandler(toolTip1_Popup);
            // 
            // MarkerPeopleCountGroup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ContextMenuStrip = contextMenuStrip;
            Name = h.cb.brr();
            NormalizedSize = new SizeF(200F, 30F);
            Size = new Size(200, 30);
            Paint += new PaintEventHandler(MarkerPeopleCountingGroupNode_Paint);
            Controls.SetChildIndex(pictureBox, 0);
            ((ISupportInitialize)(pictureBox)).EndInit();
            contextMenuStrip.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
