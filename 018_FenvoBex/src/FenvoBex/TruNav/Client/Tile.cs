using System;
using System.Drawing;
using System.Windows.Forms;

using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// One cell of a viewer grid. It shows at most one content control (a video player, map,
    /// website, people counting view or device dashboard) and remembers its grid position; its
    /// Viewer takes the drops onto it. A video is fitted to the tile's aspect ratio (None fills
    /// the tile).
    /// </summary>
    public class Tile : Panel
    {
        private Control _content;
        private VideoPlayer _videoPlayer;
        private MapControl _mapControl;
        private WebsiteControl _website;
        private PeopleCountViewControl _peopleCounting;
        private DashboardControlDevice _dashboardControlDevice;
        private AspectRatio _preserveAspectRatio = AspectRatio.None;
        private Timer _highlightTimer;
        private Color _colorBeforeHighlight;

        public Tile(Viewer viewer)
        {
            Viewer = viewer;
            DoubleBuffered = true;
            AllowDrop = true;
            BackColor = NavColors.Bunker;
            BackgroundImageLayout = ImageLayout.Center;
        }

        /// <summary>The viewer page holding the tile.</summary>
        public Viewer Viewer { get; private set; }

        public int Row { get; set; }

        public int Column { get; set; }

        /// <summary>Set by CoordinatorViewer when the ratio comes from the camera's own settings.</summary>
        public bool IsCameraSpecificAspectRatio { get; set; }

        /// <summary>
        /// The ratio the video is fitted to; None stretches it over the whole tile.
        /// </summary>
        public AspectRatio PreserveAspectRatio
        {
            get { return _preserveAspectRatio; }
            set
            {
                _preserveAspectRatio = value;
                LayoutContent();
            }
        }

        public bool IsOccupied
        {
            get { return _content != null; }
        }

        public bool IsSelected
        {
            get { return _videoPlayer != null && _videoPlayer.IsSelected; }
        }

        /// <summary>
        /// The control shown in the tile. Setting a video player, map, website, people counting
        /// view or dashboard also makes it the tile's one item of that kind.
        /// </summary>
        public Control Content
        {
            get { return _content; }
            set
            {
                if (value is VideoPlayer)
                {
                    SetItem(value, (VideoPlayer)value, null, null, null, null);
                }
                else if (value is MapControl)
                {
                    SetItem(value, null, (MapControl)value, null, null, null);
                }
                else if (value is WebsiteControl)
                {
                    SetItem(value, null, null, (WebsiteControl)value, null, null);
                }
                else if (value is PeopleCountViewControl)
                {
                    SetItem(value, null, null, null, (PeopleCountViewControl)value, null);
                }
                else if (value is DashboardControlDevice)
                {
                    SetItem(value, null, null, null, null, (DashboardControlDevice)value);
                }
                else
                {
                    SetItem(value, null, null, null, null, null);
                }
            }
        }

        public VideoPlayer VideoPlayer
        {
            get { return _videoPlayer; }
            set { SetItem(value, value, null, null, null, null); }
        }

        public MapControl MapControl
        {
            get { return _mapControl; }
            set { SetItem(value, null, value, null, null, null); }
        }

        public WebsiteControl Website
        {
            get { return _website; }
            set { SetItem(value, null, null, value, null, null); }
        }

        public PeopleCountViewControl PeopleCounting
        {
            get { return _peopleCounting; }
            set { SetItem(value, null, null, null, value, null); }
        }

        public DashboardControlDevice DashboardControlDevice
        {
            get { return _dashboardControlDevice; }
            set { SetItem(value, null, null, null, null, value); }
        }

        /// <summary>Empties the tile; the removed control itself is left to its owner.</summary>
        public void Clear()
        {
            SetItem(null, null, null, null, null, null);
        }

        /// <summary>Flashes the tile's border (event monitor: a tile that just received a camera).</summary>
        public void Highlight()
        {
            if (_highlightTimer == null)
            {
                _highlightTimer = new Timer();
                _highlightTimer.Interval = 2000;
                _highlightTimer.Tick += HighlightTimer_Tick;
                _colorBeforeHighlight = BackColor;
            }
            else
            {
                _highlightTimer.Stop();
            }

            BackColor = NavColors.Limeade;
            if (Padding.All < 2)
            {
                Padding = new Padding(2);
            }
            _highlightTimer.Start();
        }

        private void HighlightTimer_Tick(object sender, EventArgs e)
        {
            _highlightTimer.Stop();
            _highlightTimer.Tick -= HighlightTimer_Tick;
            _highlightTimer.Dispose();
            _highlightTimer = null;
            BackColor = _colorBeforeHighlight;
        }

        private void SetItem(Control content, VideoPlayer videoPlayer, MapControl mapControl, WebsiteControl website,
            PeopleCountViewControl peopleCounting, DashboardControlDevice dashboardControlDevice)
        {
            _videoPlayer = videoPlayer;
            _mapControl = mapControl;
            _website = website;
            _peopleCounting = peopleCounting;
            _dashboardControlDevice = dashboardControlDevice;

            if (_content == content)
            {
                LayoutContent();
                return;
            }

            SuspendLayout();
            if (_content != null && _content.Parent == this)
            {
                Controls.Remove(_content);
            }

            _content = content;
            if (_content != null)
            {
                if (_content.Parent != null)
                {
                    _content.Parent.Controls.Remove(_content);
                }
                Controls.Add(_content);
                _content.Visible = true;
            }
            ResumeLayout();
            LayoutContent();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            LayoutContent();
        }

        protected override void OnPaddingChanged(EventArgs e)
        {
            base.OnPaddingChanged(e);
            LayoutContent();
        }

        /// <summary>
        /// Fills the tile with the content, or for a video with a fixed ratio centres the largest
        /// rectangle of that ratio.
        /// </summary>
        private void LayoutContent()
        {
            if (_content == null)
            {
                return;
            }

            double ratio = Ratio(_preserveAspectRatio);
            if (_videoPlayer == null || ratio <= 0)
            {
                _content.Dock = DockStyle.Fill;
                return;
            }

            Rectangle area = DisplayRectangle;
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }

            int width = area.Width;
            int height = (int)(width / ratio);
            if (height > area.Height)
            {
                height = area.Height;
                width = (int)(height * ratio);
            }

            _content.Dock = DockStyle.None;
            _content.Bounds = new Rectangle(area.X + (area.Width - width) / 2, area.Y + (area.Height - height) / 2, width, height);
        }

        private static double Ratio(AspectRatio aspectRatio)
        {
            switch (aspectRatio)
            {
                case AspectRatio.OneOne: return 1.0;
                case AspectRatio.FourThree: return 4.0 / 3.0;
                case AspectRatio.NineSixteen: return 9.0 / 16.0;
                case AspectRatio.SixteenNine: return 16.0 / 9.0;
                case AspectRatio.TwentyOneNine: return 21.0 / 9.0;
                default: return 0;
            }
        }
    }
}
