/*
 * Implements a round, draggable map marker as a WinForms user control that keeps its position as a
 * magnification-independent normalized center and size. Pixel bounds are recomputed from those
 * values whenever magnification or center changes, and the attached shapes and title label are
 * kept in step with it. Dragging is done by drawing a dashed XOR frame in screen coordinates
 * during mouse moves. On a left button release the marker commits the new center, but only if a
 * MarkerMove subscriber approves the frame. Subclasses supply XML persistence and can add default
 * rectangle or triangle shapes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;


using Timer = System.Windows.Forms.Timer;

namespace FenvoBex.TruNav.Common {
    public class Marker : UserControl{

        #region Fields

        /// <summary>
        /// Ellipse that clips the control to a circle; it is rebuilt from ClientRectangle in the
        /// constructor and on resize.
        /// </summary>
        GraphicsPath path = new GraphicsPath();

        private const int DefaultHighlightOpacity = 180;

        /// <summary>
        /// Starts at -1 until a caller or CenterIdTextFromXml assigns an Id, which is copied onto
        /// default shapes.
        /// </summary>
        private int _id = -1;
        private Point _lastMousePosition;

        Category _type;

        protected Shapes _shapes;
        /// <summary>
        /// Current zoom factor; pixel coordinates equal normalized coordinates multiplied by this
        /// value.
        /// </summary>
        protected float _magnification = 1f;

        /// <summary>
        /// Drag frame in screen coordinates, captured on mouse down and double click, offset while
        /// dragging, and read on left mouse up to find the new center.
        /// </summary>
        private Rectangle _silhouette;
        /// <summary>
        /// Size at magnification 1; the constructor seeds it from the designer size of 64x64.
        /// </summary>
        private SizeF _normalizedSize;
        /// <summary>
        /// Center in unscaled map coordinates; SetCenter divides pixel input by magnification to
        /// get it.
        /// </summary>
        private PointF _normalizedCenter;
        private bool _highlighted;
        private bool _isReadOnly;
        private Color _savedHighlightColor;

        private Color _highlightColor = Color.FromArgb(DefaultHighlightOpacity, Color.DarkOrange);

        private IContainer components;
        public ToolTip toolTip;
        protected Timer timerNotifications;
        protected ImageList imageList;
        public PictureBox pictureBox;
        public Label labelMarkerTitle;

        #endregion

        #region Construction

        private bool _isDragging = false;
        private bool rotateMode = false;

        public Marker() {
            InitializeComponent();

            _normalizedSize = this.Size;
            _shapes = new Shapes(this);

            path.AddEllipse(ClientRectangle);
            if (Region != null) {
                Region.Dispose();
            }
            Region = new Region(path);
        }
        public Marker(Category type)
            : this() {
            Type = type;
        }

        public MarkerLinkedCameras LinkedCameras { get; } = new MarkerLinkedCameras();

        #endregion // Construction

        #region Properties

        /// <summary>
        /// Backed by _isDragging; when true, the mouse handlers and DrawReversibleFrame skip all
        /// drag work, the same as RotateMode.
        /// </summary>
        public bool IsMarkerRotating { get { return _isDragging; } set { _isDragging = value; } }

        // specifies whether 'handles' will be created to assist in rotating the Marker
        public bool RotateMode { get { return rotateMode; } set { rotateMode = value; } }

        public Category Type { get {return _type;} set {_type = value;} }
        public int Id { get { return _id; } set { _id = value; } }

        public override string Text {
            get {
                return base.Text;
            }
            set {
                base.Text = value;
                // Keeps the picture box tooltip in step with every text change, including text
                // loaded from XML.
                SetTooltip();
            }
        }

        public virtual void SetTooltip() {
            toolTip.SetToolTip(pictureBox, Text);
        }

        public Shapes Shapes { get { return _shapes; } }
        public Rectangle Silhouette { get { return _silhouette; } }

        #region Magnification

        public virtual float Magnification {
            get { return _magnification; }
            set {
                SetMagnification(value);
            }
        }
        /// <summary>
        /// Order matters: location first, then each shape's zoom, then the title, which is placed
        /// from the new Location and Width; intrusion-detection markers also reposition the title
        /// next to their first shape.
        /// </summary>
        private void SetMagnification(float magnification) {
            _magnification = magnification;
            UpdateLocation();
            foreach (Shape shape in Shapes) {
                shape.Magnification = Magnification;
            }
            UpdateMarkerTitleLocation();

            if (Type == Marker.Category.IntrusionDetection) {
                UpdateShapeTitleLocation();
            }
        }

        #endregion //Magnification

        #region Size

        //To change the size of the marker use Width and Height

        #endregion //Size

        #region Location

        public SizeF NormalizedSize {
            get { return _normalizedSize; }
            set { _normalizedSize = value; }
        }

        public PointF NormalizedCenter {
            get { return _normalizedCenter; }
            set { _normalizedCenter = value; }
        }

        #endregion //Location

        public virtual bool Highlighted {
            get {
                return _highlighted;
            }
            set {
                _highlighted = value;

                if (Shapes != null) {
                    Shapes.Highlighted = value;
                }

                Invalidate();
            }
        }

        public Color HighlightColor {
            get {
                return this._highlightColor;
            }
            set {
                this._highlightColor = value;
                Invalidate();
            }
        }

        public virtual bool IsReadOnly {
            get {
                return _isReadOnly;
            }
            set {
                _isReadOnly = value;

                if (_shapes == null) {
                    return;
                }
                _shapes.IsReadOnly = value;
            }
        }

        #endregion // Properties

        #region Methods

        #region Drawing Methods

        public virtual void SetCenter(PointF center, float magnification) {
            // Example: a pixel center of (200,100) at magnification 2 is stored as (100,50).
            _normalizedCenter = new PointF(center.X / magnification, center.Y / magnification);
            _magnification = magnification;
            UpdateLocation();
        }

        /// <summary>
        /// Size is zoomed by a factor clamped to the range 0.4 to 1 and floored at 15 pixels, while
        /// position uses the unclamped magnification. For example, a 64x64 marker at magnification
        /// 2 stays 64 wide and has Left = center.X*2 - 32; at 0.1 it becomes 25 wide.
        /// </summary>
        protected virtual void UpdateLocation() {
            float mag = Magnification;
            if (Magnification >= 1) {
                mag = 1;
            }

            if (Magnification <= 0.4f) {
                mag = 0.4f;
            }


            Width = (int)(_normalizedSize.Width * mag);
            if (Width < 15) {
                Width = 15;
            }
            Height = (int)(_normalizedSize.Height * mag);
            if (Height < 15) {
                Height = 15;
            }

            // Integer halving of Width centers the control on the scaled center point.
            Left = (int)(_normalizedCenter.X * Magnification - Width / 2);
            Top = (int)(_normalizedCenter.Y * Magnification - Height / 2);
        }

        /// <summary>
        /// Paints a translucent fill over the image only while Highlighted is set; HighlightColor
        /// supplies the alpha, 180 by default.
        /// </summary>
        void pictureBox_Paint(object sender, PaintEventArgs e) {
            Rectangle rect = new Rectangle(0, 0, Width, Height);

            if (Highlighted) {
                using (Brush brush = new SolidBrush(HighlightColor)) {
                    e.Graphics.FillRectangle(brush, rect);
                }
            }
        }

        /// <summary>
        /// Color.Empty is treated as "no highlight" and leaves the current state unchanged.
        /// </summary>
        public void HighlightMomentarily(Color color) {
            if (color == Color.Empty) {
                return;
            }

            // The previous color is saved so the timer tick, 1000 ms later according to
            // InitializeComponent, can restore it and clear the highlight.
            _savedHighlightColor = HighlightColor;
            HighlightColor = color;

            Highlighted = true;
            timerNotifications.Start();
        }

        /// <summary>
        /// Stopping first makes the timer one-shot, so each HighlightMomentarily call produces a
        /// single restore.
        /// </summary>
        private void timerNotifications_Tick(object sender, EventArgs e) {
            timerNotifications.Stop();
            HighlightColor = _savedHighlightColor;
            Highlighted = false;
        }

        #endregion //Drawing Methods

        #region Messages

        void pictureBox_MouseEnter(object sender, EventArgs e) {
            Cursor = Cursors.Hand;
        }

        void pictureBox_MouseLeave(object sender, EventArgs e) {
            Cursor = Cursors.Default;
        }

        protected void Marker_MouseDoubleClick(object sender, MouseEventArgs e) {
            HighlightMomentarily(Color.FromArgb(100, Color.Black));
            FireMarkerDoubleClicked(this, e);
            // Needs a non-null Parent; the captured frame lets a release after a double click
            // compare against the current bounds.
            _silhouette = Parent.RectangleToScreen(Bounds);
        }

        protected void Marker_MouseDown(object sender, MouseEventArgs e) {
            if (RotateMode || IsMarkerRotating == true) {
                return;
            }
            if (!e.Button.HasFlag(MouseButtons.Left)) {
                return;
            }
            // The move cursor is only shown when a drag can actually happen; holding Alt or being
            // read-only suppresses it, which matches the checks in Marker_MouseMove.
            if (Control.ModifierKeys != Keys.Alt && !IsReadOnly) {
                Cursor.Current = Cursors.SizeAll;
            }

            // Saved in client coordinates of the control receiving the event; the picture box
            // fills the control, so both share the same origin.
            _lastMousePosition = e.Location;
            _silhouette = Parent.RectangleToScreen(Bounds);

            // Draws the initial XOR frame; the next draw of the same rectangle in Marker_MouseMove
            // or on mouse up erases it.
            DrawReversibleFrame(_silhouette);

            FireMarkerMouseDown(this, e);
        }

        /// <summary>
        /// Every call toggles the frame on screen, so calls must come in pairs on the same
        /// rectangle. If there is no MarkerMove subscriber, FireMarkerMove returns false and
        /// nothing is drawn.
        /// </summary>
        private void DrawReversibleFrame(Rectangle rect) {
            if (RotateMode || IsMarkerRotating == true) {
                return;
            }
            if (IsReadOnly) {
                return;
            }
            //send event to of Marker move ("OnMove") restricts moving beyond the view area        
            if (FireMarkerMove(rect)) {
                ControlPaint.DrawReversibleFrame(
                    rect, Color.White, FrameStyle.Dashed);
            }
        }

        protected void Marker_MouseMove(object sender, MouseEventArgs e) {
            // if in rotate mode then no need to draw anything ... return
            if (RotateMode || IsMarkerRotating == true) {
                return;
            }

            // check if the left button is pressed
            if (!e.Button.HasFlag(MouseButtons.Left)) {
                return;
            }

            if (Control.ModifierKeys == Keys.Alt) {
                return;
            }

            // skip if frozen
            if (IsReadOnly) {
                return;
            }

            // A zero delta returns early so the frame is not erased and redrawn for nothing.
            Point delta = new Point(e.X - _lastMousePosition.X, e.Y - _lastMousePosition.Y);
            if (delta.IsEmpty) {
                return;
            }
            // Erase the old frame, move and clamp the silhouette, then draw it again at its new
            // place.
            DrawReversibleFrame(_silhouette);
            ConstrainSilhouetteToDesignSurface(delta);
            DrawReversibleFrame(_silhouette);
            _lastMousePosition = e.Location;
        }

        /// <summary>
        /// Left releases may commit a move; right releases only notify listeners. Both then
        /// re-place the title label.
        /// </summary>
        protected void Marker_MouseUp(object sender, MouseEventArgs e) {
            Cursor.Current = Cursors.Default;
            _lastMousePosition = Point.Empty;

            if (e.Button.HasFlag(MouseButtons.Left)) {
                Marker_MouseUpLeft(sender, e);
            }
            else if (e.Button.HasFlag(MouseButtons.Right)) {
                FireMarkerMouseUp(this, e);
            }

            UpdateMarkerTitleLocation();
        }

        /// <summary>
        /// The rotating state is read before anything else, and the frame is erased even when no
        /// move follows, so the last drawn frame never stays on screen.
        /// </summary>
        private void Marker_MouseUpLeft(object sender, MouseEventArgs e) {
            bool rotating = RotateMode || IsMarkerRotating == true;
            DrawReversibleFrame(_silhouette);
            FireMarkerMouseUp(this, e);
            // A release at the starting position, or during rotation, raises MarkerMouseUp and
            // changes nothing else.
            if (rotating || !MarkerLocationChanged()) {
                return;
            }

            // The center of the silhouette is in screen coordinates and is converted to parent
            // client coordinates before it is passed to SetCenter.
            Point newCenter = new Point(_silhouette.X + _silhouette.Width / 2, _silhouette.Y + _silhouette.Height / 2);

            // The move commits only if the subscriber accepts the final frame; otherwise the
            // marker stays at its old place.
            if (FireMarkerMove(_silhouette)) {
                // resize to new map size
                SetCenter(Parent.PointToClient(newCenter), Magnification);

                FireMarkerMoved(this);
            }
        }

        /// <summary>
        /// Compares the top-left of the silhouette, converted to parent client coordinates, with
        /// the current Location.
        /// </summary>
        private bool MarkerLocationChanged() {
            return Parent.PointToClient(_silhouette.Location) != Location;
        }

        /// <summary>
        /// The bounds of the parent are mapped to screen space through the grandparent, so both a
        /// parent and a grandparent are needed. Example: a 64-wide frame whose right edge moves to
        /// 520 on screen, with the parent's right edge at 500, gets X = 436.
        /// </summary>
        private void ConstrainSilhouetteToDesignSurface(Point delta) {
            if (Parent == null)
                return;
            if (Parent.Parent == null)
                return;
            Rectangle parentRect = Parent.Parent.RectangleToScreen(Parent.Bounds);
            _silhouette.Offset(delta);

            if (_silhouette.Left < parentRect.Left) {
                _silhouette.X = parentRect.Left;
            }
            if (_silhouette.Right > parentRect.Right) {
                _silhouette.X = parentRect.Right - _silhouette.Width;
            }
            if (_silhouette.Top < parentRect.Top) {
                _silhouette.Y = parentRect.Top;
            }
            if (_silhouette.Bottom > parentRect.Bottom) {
                _silhouette.Y = parentRect.Bottom - _silhouette.Height;
            }
        }

        /// <summary>
        /// Works in pixels and returns normalized values. Example at magnification 2: X 120 and
        /// width 100 become 240 and 200; in a parent 300 wide the right edge of 440 overflows, so X
        /// becomes 100, which is returned as 50.
        /// </summary>
        private RectangleF ConstrainRectToDesignSurface(RectangleF normalizedRect) {
            RectangleF rect = normalizedRect;
            rect.X *= Magnification;
            rect.Y *= Magnification;
            rect.Width *= Magnification;
            rect.Height *= Magnification;
            if (rect.Width < 15) {
                rect.Width = 15;
            }
            if (rect.Height < 15) {
                rect.Height = 15;
            }

            // Only the parent's width and height are used, because the clamp is done in the
            // parent's own client space starting at 0,0.
            RectangleF parentRect = Parent.Bounds;

            if (rect.Left < 0f) {
                rect.X = 0f;
            }
            if (rect.Right > parentRect.Width) {
                rect.X = parentRect.Width - rect.Width;
            }
            if (rect.Top < 0f) {
                rect.Y = 0f;
            }
            if (rect.Bottom > parentRect.Height) {
                rect.Y = parentRect.Height - rect.Height;
            }

            normalizedRect = rect;
            normalizedRect.X /= Magnification;
            normalizedRect.Y /= Magnification;
            normalizedRect.Width /= Magnification;
            normalizedRect.Height /= Magnification;

            return normalizedRect;
        }
        #endregion //Messages

        #region xml

        /// <summary>
        /// The base marker writes nothing; subclasses override this method and FromXml, typically
        /// using the center, Id and text helpers below.
        /// </summary>
        public virtual String ToXml() {
            return Constants.STRING_EMPTY;
        }

        public virtual void FromXml(XmlNode markerNode) {
        }

        /// <summary>
        /// The centre, Id and text in an element of the given name; CenterIdTextFromXml reads them back in this order.
        /// </summary>
        protected String CenterIdTextToXml(String element) {
            return String.Format("<{0}><NormalizedCenter x=\"{1}\" y=\"{2}\" /><Id>{3}</Id><Text>{4}</Text></{0}>",
                element, NormalizedCenter.X, NormalizedCenter.Y, Id, System.Security.SecurityElement.Escape(Text));
        }

        protected void CenterIdTextFromXml(XmlNode markerNode) {
            if (markerNode == null || markerNode.FirstChild == null)
                return;
            XmlNode node = markerNode.FirstChild;
            // The x and y attributes must exist, and the Id and Text siblings must follow in that
            // order, or the method throws.
            NormalizedCenter = new PointF(ParseFloatInEnUsFormat(node.Attributes["x"].Value), ParseFloatInEnUsFormat(node.Attributes["y"].Value));
            node = node.NextSibling;
            Id = Int32.Parse(node.InnerText);
            node = node.NextSibling;
            Text = node.InnerText;
        }

        #endregion // xml

        #region Marker Title Methods

        /// <summary>
        /// Shows the title label under the marker and moves the label into the given panel.
        /// </summary>
        public void AddMarkerTitle(Panel panel) {
            labelMarkerTitle.Visible = true;
            labelMarkerTitle.Text = Text;
            UpdateMarkerTitleLocation();
            labelMarkerTitle.Parent = panel;
        }

        public void AddShapeTitle(Panel panel) {
            if (Shapes.Count < 1) {
                return;
            }
            labelMarkerTitle.Visible = true;
            labelMarkerTitle.Text = Text;
            labelMarkerTitle.Parent = panel;

            Shape shape = Shapes[0];
            // Places the title offset by twice the size of the first resize box from that box's
            // corner; a marker without shapes gets no title.
            Point newLocation = new Point(shape.ResizeBoxes[0].Location.X+ shape.ResizeBoxes[0].Width * 2, shape.ResizeBoxes[0].Location.Y + shape.ResizeBoxes[0].Height * 2);
            SetMarkerTitleLocationAtPoint(newLocation);
        }

        public void UpdateShapeTitleLocation() {
            if (Shapes.Count < 1) {
                return;
            }
            Shape shape = Shapes[0];
            Point newLocation = new Point(shape.ResizeBoxes[0].Location.X + shape.ResizeBoxes[0].Width * 2, shape.ResizeBoxes[0].Location.Y + shape.ResizeBoxes[0].Height * 2);
            SetMarkerTitleLocationAtPoint(newLocation);
        }

        /// <summary>
        /// Centers the label below the marker, moves it above the marker if it would overflow the
        /// bottom, and shifts it left by the overflow on the right. Example: with a parent 400
        /// wide, marker X 370 and W 64, and a label 100 wide, x goes from 352 to 300.
        /// </summary>
        public void UpdateMarkerTitleLocation() {
            if (Parent == null) {
                return;
            }

            labelMarkerTitle.BringToFront();
            // This first placement is needed because the horizontal overflow checks below read
            // labelMarkerTitle.Location.
            labelMarkerTitle.Location = new Point(Location.X + (Width / 2 - labelMarkerTitle.Size.Width / 2), Location.Y + Height);

            // keep the icon title visible
            int x = Location.X + (Width / 2 - labelMarkerTitle.Size.Width / 2);
            int y = Location.Y + Height;
            if (y + labelMarkerTitle.Height > Parent.Size.Height) {
                y = Location.Y - labelMarkerTitle.Height;
            }
            if (labelMarkerTitle.Location.X + labelMarkerTitle.Width > Parent.Size.Width) {
                x = Location.X - ((labelMarkerTitle.Location.X + labelMarkerTitle.Width) - Parent.Size.Width) + (Width/2 - labelMarkerTitle.Size.Width / 2);
            } else if (labelMarkerTitle.Location.X < 0) {
                x = 0;
            }
            labelMarkerTitle.Location = new Point(x, y);
        }

        public void SetMarkerTitleLocationAtPoint(Point pt) {
            if (Parent == null) {
                return;
            }

            labelMarkerTitle.BringToFront();
            labelMarkerTitle.Location = pt;
        }

        #endregion //Marker Title Methods

        /// <summary>
        /// Swaps the configured separator characters and parses with en-US number rules, so the
        /// result does not depend on the machine's culture.
        /// </summary>
        public float ParseFloatInEnUsFormat(string coordinate) {
            CultureInfo culture = CultureInfo.CreateSpecificCulture(Constants.CULTURE_EN_US);
            return float.Parse(coordinate.Replace(Constants.COORDINATE_SEPARATOR_FROM, Constants.COORDINATE_SEPARATOR_TO), NumberStyles.Float, culture);
        }

        #region Main Methods

        #region Event Handlers

        public delegate void MarkerHandler(Marker marker);
        public event MarkerHandler MarkerMoved;
        /// <summary>
        /// Each Fire method checks for subscribers first, so raising an event with no listeners
        /// does nothing.
        /// </summary>
        protected void FireMarkerMoved(Marker marker) {
            if (MarkerMoved == null) {
                return;
            }
            MarkerMoved(marker);
        }

        public delegate void MarkerMouseHandler(Marker marker, MouseEventArgs e);
        public event MarkerMouseHandler MarkerDoubleClicked;
        protected void FireMarkerDoubleClicked(Marker marker, MouseEventArgs e) {
            if (MarkerDoubleClicked == null) {
                return;
            }
            MarkerDoubleClicked(marker, e);
        }

        public delegate bool MarkerMoveHandler(Rectangle bounds);
        public event MarkerMoveHandler MarkerMove;
        /// <summary>
        /// With no subscriber this returns false, which disables drag frames and blocks committing
        /// a move.
        /// </summary>
        public bool FireMarkerMove(Rectangle bounds) {
            if (MarkerMove == null) {
                return false;
            }
            return MarkerMove(bounds);
        }

        public event MarkerMouseHandler MarkerMouseDown;
        public void FireMarkerMouseDown(Marker marker, MouseEventArgs e) {
            if (MarkerMouseDown == null) {
                return;
            }
            MarkerMouseDown(this, e);
        }

        public event MarkerMouseHandler MarkerMouseUp;
        public void FireMarkerMouseUp(Marker marker, MouseEventArgs e) {
            if (MarkerMouseUp == null) {
                return;
            }
            MarkerMouseUp(this, e);
        }

        public event MarkerHandler MarkerClicked;
        private void FireMarkerClicked() {
            if (MarkerClicked == null) {
                return;
            }
            MarkerClicked(this);
        }

        #endregion

        #endregion // Main Methods

        #endregion // Methods

        #region Add Shapes
        /// <summary>
        /// Treats four times the current pixel size as a normalized size, with the top-left corner
        /// at the normalized center. The rectangle is clamped to the parent and then scaled back to
        /// pixels for the shape.
        /// </summary>
        public Shape AddDefaultShapeRectangle() {
            float centerX =  NormalizedCenter.X;
            float centerY =  NormalizedCenter.Y;
            float width  = Width * 4;
            float height = Height * 4;
            RectangleF rect = new RectangleF(new PointF(centerX, centerY), new SizeF(width, height));
            rect = ConstrainRectToDesignSurface(rect);
            rect.X *= Magnification;
            rect.Y *= Magnification;
            rect.Width *= Magnification;
            rect.Height *= Magnification;
            ShapeRectangle shape = new ShapeRectangle(this, rect, Magnification);
            shape.Id = Id;
            shape.TooltipText = Text;
            Shapes.Add(shape);
            return shape;
        }

        /// <summary>
        /// Builds a triangle in pixels with its apex at the scaled center and its base one scaled
        /// height below it, spanning one scaled width to each side.
        /// </summary>
        protected Shape AddDefaultShapeTriangle() {
            List<PointF> points = new List<PointF>();
            float centerX = NormalizedCenter.X * Magnification;
            float centerY = NormalizedCenter.Y * Magnification;
            float width = Width * Magnification;
            float height = Height * Magnification;
           
            // triangle

            points.Add(new PointF(centerX, centerY));
            points.Add(new PointF(centerX + width, centerY + height));
            points.Add(new PointF(centerX - width, centerY + height));

            ShapePolygon shape = new ShapePolygon(this,points, Magnification);
            shape.Id = Id;
            shape.TooltipText = Text;
            Shapes.Add(shape);
            return shape;
        }
        /// <summary>
        /// The clip region is rebuilt only when one is already set, and the ellipse comes from the
        /// new ClientRectangle.
        /// </summary>
        protected override  void OnResize (EventArgs e)
        {
            base.OnResize(e);

            path.Reset();
            if (Region != null) {
                Region.Dispose();
                Region = null;
                path.AddEllipse(ClientRectangle);
                if (Region != null) {
                    Region.Dispose();
                }
                Region = new Region(path);
            }

        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The tooltip, timer and image list belong to components and are disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Mouse handlers are attached both to the control and to the docked picture box, so drag
        /// and click logic runs wherever the press lands.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            pictureBox = new PictureBox();
            toolTip = new ToolTip(components);
            timerNotifications = new Timer(components);
            imageList = new ImageList(components);
            labelMarkerTitle = new Label();
            ((ISupportInitialize)pictureBox).BeginInit();
            SuspendLayout();
            // 
            // pictureBox
            // 
            pictureBox.Dock = DockStyle.Fill;
            pictureBox.Location = new Point(0, 0);
            pictureBox.Name = nameof(pictureBox);
            pictureBox.Size = new Size(64, 64);
            pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox.TabIndex = 0;
            pictureBox.TabStop = false;
            pictureBox.Paint += new PaintEventHandler(pictureBox_Paint);
            pictureBox.MouseDoubleClick += new MouseEventHandler(Marker_MouseDoubleClick);
            pictureBox.MouseDown += new MouseEventHandler(Marker_MouseDown);
            pictureBox.MouseEnter += new EventHandler(pictureBox_MouseEnter);
            pictureBox.MouseLeave += new EventHandler(pictureBox_MouseLeave);
            pictureBox.MouseMove += new MouseEventHandler(Marker_MouseMove);
            pictureBox.MouseUp += new MouseEventHandler(Marker_MouseUp);
            // 
            // timerNotifications
            // 
            timerNotifications.Interval = 1000;
            timerNotifications.Tick += new EventHandler(timerNotifications_Tick);
            // 
            // imageList
            // 
            imageList.ColorDepth = ColorDepth.Depth24Bit;
            imageList.ImageSize = new Size(64, 64);
            imageList.TransparentColor = Color.Transparent;
            // 
            // labelMarkerTitle
            // 
            labelMarkerTitle.AutoSize = true;
            labelMarkerTitle.BackColor = Color.Gray;
            labelMarkerTitle.FlatStyle = FlatStyle.Flat;
            labelMarkerTitle.ForeColor = Color.White;
            labelMarkerTitle.Location = new Point(3, 3);
            labelMarkerTitle.Name = nameof(labelMarkerTitle);
            labelMarkerTitle.Visible = false;
            labelMarkerTitle.Size = new Size(170, 20);
            labelMarkerTitle.TabIndex = 0;
            // 
            // Marker
            // 
            BackColor = Color.Transparent;
            BackgroundImageLayout = ImageLayout.None;
            Controls.Add(pictureBox);
            Name = nameof(Marker);
            Size = new Size(64, 64);
            MouseDoubleClick += new MouseEventHandler(Marker_MouseDoubleClick);
            MouseDown += new MouseEventHandler(Marker_MouseDown);
            MouseMove += new MouseEventHandler(Marker_MouseMove);
            MouseUp += new MouseEventHandler(Marker_MouseUp);
            ((ISupportInitialize)pictureBox).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Enums
        /// <summary>
        /// Values count up from Video = 0 in declaration order, so inserting or reordering members
        /// changes their numbers.
        /// </summary>
        public enum Category {
            Video = 0,
            AccessControl,
            IntrusionDetection,
            Climate,
            Fire,
            Lighting,
            Annotation,
            Website,
            EmbeddedMap, 
            DigitalOutput,
            Speaker
        }
        #endregion
    }
}
