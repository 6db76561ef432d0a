using System;
using System.Drawing;
using System.Windows.Forms;

using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A map in a viewer tile (and in the map configuration window): caption bar with the map
    /// title and a close button, and below it the map image at the current magnification with
    /// the map's markers and shapes on it. Clicks, double clicks, Ctrl+clicks, right mouse up,
    /// close and the markers' double clicks are raised for CoordinatorViewer/CoordinatorMap.
    /// </summary>
    public class MapControl : UserControl
    {
        public enum CaptionBarMode
        {
            None,
            Off,
            On,
            AllDevices
        }

        public delegate void MapControlHandler(MapControl mapControl);
        public delegate void MarkerHandler(Marker marker);
        public delegate void PcMarkerHandler(MarkerPeopleCountGroup pcMarker);

        public event MapControlHandler Clicked;
        public event MapControlHandler DoubleClicked;
        public event MapControlHandler CtrlClicked;
        public event MapControlHandler Closed;
        public event MapControlHandler MapMouseUp;
        public event MarkerHandler MarkerAdded;
        public event PcMarkerHandler PcMarkerAdded;
        public event Marker.MarkerMouseHandler MarkerDoubleClicked;

        private Map _map;
        private int _id = -1;
        private float _magnification = 1f;
        private bool _isReadOnly;
        private bool _isSelected;
        private CaptionBarMode _captionBarDisplayMode = CaptionBarMode.On;
        private Color _borderColorSelected = NavColors.Limeade;
        private Color _borderColorUnselected = NavColors.Shark;
        private Color _labelColorSelected = NavColors.Shark;
        private Color _labelColorUnselected = NavColors.GullGray;

        private Panel panelCaption;
        private Label labelTitle;
        private Label labelClose;
        private MapPanel panelMap;

        public MapControl()
        {
            InitializeComponent();
            IsSelected = false;
        }

        private void InitializeComponent()
        {
            panelCaption = new Panel();
            labelTitle = new Label();
            labelClose = new Label();
            panelMap = new MapPanel(this);
            SuspendLayout();

            labelClose.Dock = DockStyle.Right;
            labelClose.Width = 20;
            labelClose.Text = "X";
            labelClose.TextAlign = ContentAlignment.MiddleCenter;
            labelClose.Cursor = Cursors.Hand;
            labelClose.Click += (s, e) => { if (Closed != null) Closed(this); };

            labelTitle.Dock = DockStyle.Fill;
            labelTitle.TextAlign = ContentAlignment.MiddleLeft;
            labelTitle.AutoEllipsis = true;
            labelTitle.Click += Content_Click;
            labelTitle.DoubleClick += Content_DoubleClick;

            panelCaption.Dock = DockStyle.Top;
            panelCaption.Height = 20;
            panelCaption.Controls.Add(labelTitle);
            panelCaption.Controls.Add(labelClose);

            panelMap.Dock = DockStyle.Fill;
            panelMap.AutoScroll = true;
            panelMap.BackColor = NavColors.Bunker;
            panelMap.Click += Content_Click;
            panelMap.DoubleClick += Content_DoubleClick;
            panelMap.MouseUp += PanelMap_MouseUp;

            Controls.Add(panelMap);
            Controls.Add(panelCaption);
            Padding = new Padding(1);
            ResumeLayout(false);
        }

        /// <summary>The id of the map the control was opened with.</summary>
        public int Id
        {
            get { return _id; }
        }

        /// <summary>
        /// The map shown; setting it puts the map's markers and shapes on the image and raises
        /// MarkerAdded/PcMarkerAdded for each so their owners can bind to them.
        /// </summary>
        public Map Map
        {
            get { return _map; }
            set
            {
                panelMap.SuspendLayout();
                panelMap.Controls.Clear();
                _map = value;
                if (_map != null)
                {
                    _id = _map.Id;
                    labelTitle.Text = _map.Title;
                    _map.Markers.IsReadOnly = _isReadOnly;
                    foreach (Marker marker in _map.Markers)
                    {
                        MarkerPut(marker);
                        if (MarkerAdded != null)
                        {
                            MarkerAdded(marker);
                        }
                    }
                    foreach (MarkerPeopleCountGroup pcMarker in _map.PcMarkers)
                    {
                        MarkerPut(pcMarker);
                        if (PcMarkerAdded != null)
                        {
                            PcMarkerAdded(pcMarker);
                        }
                    }
                }
                else
                {
                    labelTitle.Text = string.Empty;
                }
                panelMap.ResumeLayout();
                UpdateScrollSize();
                panelMap.Invalidate();
            }
        }

        /// <summary>The caption's title (the map's title; kept up to date on a rename).</summary>
        public string Title
        {
            get { return labelTitle.Text; }
            set { labelTitle.Text = value; }
        }

        /// <summary>Sets the magnification at which the whole image fits the map area.</summary>
        public void ZoomToFit()
        {
            if (_map == null || _map.Image == null || _map.Image.Width == 0 || _map.Image.Height == 0)
            {
                return;
            }
            Size area = panelMap.ClientSize;
            float magnification = Math.Min((float)area.Width / _map.Image.Width, (float)area.Height / _map.Image.Height);
            Location = Point.Empty;
            Magnification = magnification;
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set
            {
                _isReadOnly = value;
                if (_map != null)
                {
                    _map.Markers.IsReadOnly = value;
                }
            }
        }

        /// <summary>Image scale; markers and shapes follow it.</summary>
        public float Magnification
        {
            get { return _magnification; }
            set
            {
                if (value <= 0)
                {
                    return;
                }
                _magnification = value;
                foreach (Control control in panelMap.Controls)
                {
                    if (control is Marker)
                    {
                        ((Marker)control).Magnification = value;
                    }
                    else if (control is Shape)
                    {
                        ((Shape)control).Magnification = value;
                    }
                }
                UpdateScrollSize();
                panelMap.Invalidate();
            }
        }

        /// <summary>
        /// The visible part of the map: the scroll position of the image (saved with a custom view
        /// together with Magnification).
        /// </summary>
        public new Point Location
        {
            get { return new Point(-panelMap.AutoScrollPosition.X, -panelMap.AutoScrollPosition.Y); }
            set { panelMap.AutoScrollPosition = value; }
        }

        public CaptionBarMode CaptionBarDisplayMode
        {
            get { return _captionBarDisplayMode; }
            set
            {
                _captionBarDisplayMode = value;
                panelCaption.Visible = value == CaptionBarMode.On || value == CaptionBarMode.AllDevices;
            }
        }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                BackColor = value ? BorderColorSelected : BorderColorUnselected;
                panelCaption.BackColor = BackColor;
                panelCaption.ForeColor = value ? LabelColorSelected : LabelColorUnselected;
            }
        }

        public Color BorderColorSelected
        {
            get { return _borderColorSelected; }
            set { _borderColorSelected = value; IsSelected = IsSelected; }
        }

        public Color BorderColorUnselected
        {
            get { return _borderColorUnselected; }
            set { _borderColorUnselected = value; IsSelected = IsSelected; }
        }

        public Color LabelColorSelected
        {
            get { return _labelColorSelected; }
            set { _labelColorSelected = value; IsSelected = IsSelected; }
        }

        public Color LabelColorUnselected
        {
            get { return _labelColorUnselected; }
            set { _labelColorUnselected = value; IsSelected = IsSelected; }
        }

        /// <summary>True when the map already has a marker for the device, camera, door, website, map ...</summary>
        public bool ContainsDto(object dto)
        {
            return _map != null && _map.Markers.GetMarkerContainingDto(dto) != null;
        }

        /// <summary>True when the screen point lies on the map area (drag and drop).</summary>
        public bool ContainsScreenPoint(Point screenPoint)
        {
            return panelMap.RectangleToScreen(panelMap.ClientRectangle).Contains(screenPoint);
        }

        /// <summary>Adds a new marker to the map, centred at the screen point (the drop position).</summary>
        public void MarkerAddNew(Marker marker, Point screenPoint)
        {
            if (_map == null)
            {
                return;
            }
            marker.SetCenter(MapPoint(screenPoint), _magnification);
            _map.Markers.Add(marker);
            MarkerPut(marker);
            if (MarkerAdded != null)
            {
                MarkerAdded(marker);
            }
        }

        /// <summary>Adds a new people counting group marker, centred at the screen point.</summary>
        public void MarkerAddNewPeopleCount(MarkerPeopleCountGroup marker, Point screenPoint)
        {
            if (_map == null)
            {
                return;
            }
            marker.SetCenter(MapPoint(screenPoint), _magnification);
            _map.PcMarkers.Add(marker);
            MarkerPut(marker);
            if (PcMarkerAdded != null)
            {
                PcMarkerAdded(marker);
            }
        }

        /// <summary>Takes a marker (or people counting group marker) off the map: its title, its shapes and itself.</summary>
        public void MarkerDelete(Marker marker)
        {
            if (_map == null || marker == null)
            {
                return;
            }
            var pcMarker = marker as MarkerPeopleCountGroup;
            if (pcMarker != null)
            {
                _map.PcMarkers.Remove(pcMarker);
            }
            else
            {
                _map.Markers.Remove(marker);
            }
            panelMap.Controls.Remove(marker.labelMarkerTitle);
            foreach (Shape shape in marker.Shapes)
            {
                panelMap.Controls.Remove(shape);
            }
            panelMap.Controls.Remove(marker);
            marker.MarkerDoubleClicked -= Marker_MarkerDoubleClicked;
        }

        /// <summary>Shows a shape (an intrusion area's outline) on the map.</summary>
        public void ShapeAdd(Shape shape)
        {
            shape.Magnification = _magnification;
            panelMap.Controls.Add(shape);
            shape.SendToBack();
            if (shape.ParentMarker != null)
            {
                shape.ParentMarker.AddShapeTitle(panelMap);
            }
        }

        private PointF MapPoint(Point screenPoint)
        {
            Point client = panelMap.PointToClient(screenPoint);
            return new PointF(client.X - panelMap.AutoScrollPosition.X, client.Y - panelMap.AutoScrollPosition.Y);
        }

        private void MarkerPut(Marker marker)
        {
            marker.Magnification = _magnification;
            panelMap.Controls.Add(marker);
            marker.BringToFront();
            marker.AddMarkerTitle(panelMap);
            foreach (Shape shape in marker.Shapes)
            {
                shape.Magnification = _magnification;
                panelMap.Controls.Add(shape);
                shape.SendToBack();
            }
            marker.MarkerDoubleClicked -= Marker_MarkerDoubleClicked;
            marker.MarkerDoubleClicked += Marker_MarkerDoubleClicked;
        }

        private void Marker_MarkerDoubleClicked(Marker marker, MouseEventArgs e)
        {
            if (MarkerDoubleClicked != null)
            {
                MarkerDoubleClicked(marker, e);
            }
        }

        private void UpdateScrollSize()
        {
            if (_map == null || _map.Image == null)
            {
                panelMap.AutoScrollMinSize = Size.Empty;
                return;
            }
            panelMap.AutoScrollMinSize = new Size((int)(_map.Image.Width * _magnification), (int)(_map.Image.Height * _magnification));
        }

        private void Content_Click(object sender, EventArgs e)
        {
            if ((ModifierKeys & Keys.Control) == Keys.Control)
            {
                if (CtrlClicked != null)
                {
                    CtrlClicked(this);
                }
                return;
            }
            if (Clicked != null)
            {
                Clicked(this);
            }
        }

        private void Content_DoubleClick(object sender, EventArgs e)
        {
            if (DoubleClicked != null)
            {
                DoubleClicked(this);
            }
        }

        private void PanelMap_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && MapMouseUp != null)
            {
                MapMouseUp(this);
            }
        }

        private void PaintMap(Graphics graphics)
        {
            if (_map == null || _map.Image == null)
            {
                return;
            }
            Point origin = panelMap.AutoScrollPosition;
            graphics.DrawImage(_map.Image, origin.X, origin.Y, _map.Image.Width * _magnification, _map.Image.Height * _magnification);
        }

        /// <summary>The scrolled, double-buffered area the map image is painted on.</summary>
        private class MapPanel : Panel
        {
            private readonly MapControl _owner;

            public MapPanel(MapControl owner)
            {
                _owner = owner;
                DoubleBuffered = true;
                ResizeRedraw = true;
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                _owner.PaintMap(e.Graphics);
            }

            protected override void OnScroll(ScrollEventArgs se)
            {
                base.OnScroll(se);
                Invalidate();
            }
        }
    }
}
