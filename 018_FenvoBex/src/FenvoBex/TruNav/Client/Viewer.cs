using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

using Timer = System.Windows.Forms.Timer;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// One page of the tabbed viewer: a grid of tiles (tableLayoutPanel) laid out by LayoutMode
    /// or by a custom layout (SetSquareGridLayout + TileAdd/TileCustomAdd), the video players,
    /// maps, websites and people counting views shown in it, single-tile maximize, and the
    /// page's roles (event monitor, slide show, dewarp, playback). CoordinatorViewer does the
    /// opening and closing; the viewer keeps the tiles.
    /// </summary>
    public partial class Viewer : UserControl
    {
        public TableLayoutPanel tableLayoutPanel;
        public LayoutSelector layoutSelector;
        public FormLayoutDropDown FormLayoutDropDown;
        public BitmapButton buttonDewarpViewer;

        private FlowLayoutPanel panelToolbar;

        private readonly List<Tile> _tiles = new List<Tile>();
        private LayoutMode _layoutMode = LayoutMode.Grid4;
        private AspectRatio _preserveVideoAspectRatio = AspectRatio.None;
        private bool _showGridLines = true;

        // single tile maximize: the tile and where it sat before
        private Tile _maximizedTile;
        private TableLayoutPanelCellPosition _maximizedTilePosition;
        private int _maximizedTileRowSpan;
        private int _maximizedTileColumnSpan;

        public Viewer()
        {
            VideoPlayers = new List<VideoPlayer>();
            Maps = new List<MapControl>();
            Websites = new List<WebsiteControl>();
            PeopleCounting = new List<PeopleCountViewControl>();
            SequenceTimer = new Timer();
            InitializeMenus();

            tableLayoutPanel = new TableLayoutPanel();
            SuspendLayout();
            InitializeToolbar();
            tableLayoutPanel.Dock = DockStyle.Fill;
            tableLayoutPanel.BackColor = NavColors.Bunker;
            tableLayoutPanel.Margin = new Padding(0);
            tableLayoutPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            Controls.Add(tableLayoutPanel);
            Controls.Add(panelToolbar);
            BackColor = Color.Black;
            ResumeLayout(false);

            LayoutModeSet(_layoutMode);
        }

        #region Page

        /// <summary>The page's tab header (kept in Tag by TabbedViewerControl.AddTabPage).</summary>
        public TabButton TabButton
        {
            get { return Tag as TabButton; }
        }

        /// <summary>The title of the custom view / layout shown in the page.</summary>
        public string ViewerTitle { get; set; }

        /// <summary>True while the page sits in a window of its own.</summary>
        public bool IsDetached { get; set; }

        public bool IsEventMonitor { get; set; }

        public bool IsSlideShowViewer { get; set; }

        public bool IsDewarpTab { get; set; }

        public bool IsPlaybackTab { get; set; }

        public bool IsEventMonitorOrPlaybackViewer
        {
            get { return IsEventMonitor || IsPlaybackTab; }
        }

        /// <summary>No tiles are moved or re-laid while the layout is locked.</summary>
        public bool IsLayoutLocked { get; set; }

        /// <summary>Toggled by "select all": every player in the page is selected.</summary>
        public bool SelectAll { get; set; }

        /// <summary>The tile of the fisheye camera a dewarp page was opened from.</summary>
        public Tile DewarpTile { get; set; }

        /// <summary>The camera sequence (slide show) of the page.</summary>
        public List<Video> VideoSequenceList { get; set; }

        public int CurrentSequenceIndex { get; set; }

        public Timer SequenceTimer { get; set; }

        public List<VideoPlayer> VideoPlayers { get; private set; }

        public List<MapControl> Maps { get; private set; }

        public List<WebsiteControl> Websites { get; private set; }

        public List<PeopleCountViewControl> PeopleCounting { get; private set; }

        /// <summary>The aspect ratio of every tile of the page (None stretches the video).</summary>
        public AspectRatio PreserveVideoAspectRatio
        {
            get { return _preserveVideoAspectRatio; }
            set
            {
                _preserveVideoAspectRatio = value;
                foreach (Tile tile in _tiles)
                {
                    if (!tile.IsCameraSpecificAspectRatio)
                    {
                        tile.PreserveAspectRatio = value;
                    }
                }
            }
        }

        public bool ShowGridLines
        {
            get { return _showGridLines; }
            set
            {
                _showGridLines = value;
                tableLayoutPanel.CellBorderStyle = value ? TableLayoutPanelCellBorderStyle.Single : TableLayoutPanelCellBorderStyle.None;
            }
        }

        #endregion

        /// <summary>
        /// The page's tool bar: the layout selector (opens the layout drop-down), the dewarp
        /// button, and full screen, close all, select all and camera sequence pause/resume.
        /// </summary>
        private void InitializeToolbar()
        {
            panelToolbar = new FlowLayoutPanel();
            panelToolbar.Dock = DockStyle.Top;
            panelToolbar.Height = 28;
            panelToolbar.WrapContents = false;
            panelToolbar.BackColor = NavColors.Shark;

            layoutSelector = new LayoutSelector();
            FormLayoutDropDown = new FormLayoutDropDown();
            layoutSelector.DropDownClicked += (s, e) =>
            {
                FormLayoutDropDown.Location = layoutSelector.PointToScreen(new Point(0, layoutSelector.Height));
                FormLayoutDropDown.Show(FindForm());
            };
            FormLayoutDropDown.LayoutSelected += layoutMode =>
            {
                LastLayout = _layoutMode;
                LayoutModeSet(layoutMode);
                layoutSelector.ShowLayoutTitle(layoutMode.ToString());
            };
            FormLayoutDropDown.CustomLayoutClicked += (s, e) => Raise(CustomLayoutClicked);
            FormLayoutDropDown.CustomLayoutSave += (s, e) => Raise(CustomLayoutSave);
            FormLayoutDropDown.CustomLayoutEdit += (s, e) => Raise(CustomLayoutEdit);
            FormLayoutDropDown.CustomLayoutDelete += (s, e) => Raise(CustomLayoutDelete);
            FormLayoutDropDown.CustomLayoutMakePublic += (s, e) => Raise(CustomLayoutMakePublic);
            FormLayoutDropDown.CustomViewClicked += (s, e) => Raise(CustomViewClicked);
            FormLayoutDropDown.CustomViewSave += (s, e) => Raise(CustomViewSave);
            FormLayoutDropDown.CustomViewRename += (s, e) => Raise(CustomViewRename);
            FormLayoutDropDown.CustomViewDelete += (s, e) => Raise(CustomViewDelete);
            FormLayoutDropDown.CustomViewMakePublic += (s, e) => Raise(CustomViewMakePublic);
            panelToolbar.Controls.Add(layoutSelector);

            buttonDewarpViewer = new BitmapButton();
            buttonDewarpViewer.Size = new Size(24, 24);
            buttonDewarpViewer.Toggle = true;
            buttonDewarpViewer.Image = Properties.Resources.Dewarp_Small_FisheyeView_Off;
            buttonDewarpViewer.ToggleImage = Properties.Resources.Dewarp_Small_FisheyeView_On;
            panelToolbar.Controls.Add(buttonDewarpViewer);

            ToolbarButton("Full screen", () => FullScreenClicked);
            ToolbarButton("Close all", () => CloseAll);
            ToolbarButton("Select all", () => SelectAllPlayers);
            ToolbarButton("Pause sequence", () => CameraSequencePause);
            ToolbarButton("Resume sequence", () => CameraSequenceResume);
        }

        private void ToolbarButton(string text, Func<ViewerHandler> handler)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = NavColors.GullGray;
            button.Click += (s, e) => Raise(handler());
            panelToolbar.Controls.Add(button);
        }

        private void Raise(ViewerHandler handler)
        {
            if (handler != null)
            {
                handler(this);
            }
        }

        #region Tiles

        /// <summary>The page's tiles in grid order.</summary>
        public List<Tile> Tiles
        {
            get { return _tiles; }
        }

        public int OccupiedTilesCount
        {
            get
            {
                int count = 0;
                foreach (Tile tile in _tiles)
                {
                    if (tile.IsOccupied)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>The first empty tile in grid order, or null.</summary>
        public Tile TileGetNextEmpty()
        {
            foreach (Tile tile in _tiles)
            {
                if (!tile.IsOccupied)
                {
                    return tile;
                }
            }
            return null;
        }

        public Tile TileGet(VideoPlayer videoPlayer)
        {
            return _tiles.Find(t => videoPlayer != null && t.VideoPlayer == videoPlayer);
        }

        public Tile TileGet(MapControl mapControl)
        {
            return _tiles.Find(t => mapControl != null && t.MapControl == mapControl);
        }

        public Tile TileGet(WebsiteControl websiteControl)
        {
            return _tiles.Find(t => websiteControl != null && t.Website == websiteControl);
        }

        public Tile TileGet(PeopleCountViewControl peopleCountViewControl)
        {
            return _tiles.Find(t => peopleCountViewControl != null && t.PeopleCounting == peopleCountViewControl);
        }

        public Tile TileGet(Camera camera)
        {
            return _tiles.Find(t => ShowsCamera(t, camera));
        }

        public Tile TileGet(Map map)
        {
            return _tiles.Find(t => ShowsMap(t, map));
        }

        public Tile TileGet(Website website)
        {
            return _tiles.Find(t => website != null && t.Website != null && t.Website.Website != null && t.Website.Website.Id == website.Id);
        }

        public Tile TileGet(PeopleCountView peopleCountView)
        {
            return _tiles.Find(t => peopleCountView != null && t.PeopleCounting != null && t.PeopleCounting.PeopleCounting != null &&
                                    t.PeopleCounting.PeopleCounting.Id == peopleCountView.Id);
        }

        /// <summary>The tile showing the map, leaving out people counting maps.</summary>
        public Tile TileGetExcludePC(Map map)
        {
            return _tiles.Find(t => ShowsMap(t, map) && !t.MapControl.Map.IsPeopleCountMap);
        }

        public List<Tile> TilesGet(Camera camera)
        {
            return _tiles.FindAll(t => ShowsCamera(t, camera));
        }

        public List<Tile> TilesGet(Map map)
        {
            return _tiles.FindAll(t => ShowsMap(t, map));
        }

        private static bool ShowsCamera(Tile tile, Camera camera)
        {
            return camera != null && tile.VideoPlayer != null && tile.VideoPlayer.Video != null && tile.VideoPlayer.Video.Camera == camera;
        }

        private static bool ShowsMap(Tile tile, Map map)
        {
            return map != null && tile.MapControl != null && tile.MapControl.Map != null && tile.MapControl.Map.Id == map.Id;
        }

        #endregion

        #region Layout

        public LayoutMode LayoutMode
        {
            get { return _layoutMode; }
            set { LayoutModeSet(value); }
        }

        /// <summary>The layout before the last change (restored after a custom layout).</summary>
        public LayoutMode LastLayout { get; set; }

        /// <summary>
        /// Lays the grid out for the layout. The tiles' contents are kept in grid order as far as
        /// the new layout has tiles; tiles that no longer fit are emptied (their owners close them).
        /// </summary>
        public void LayoutModeSet(LayoutMode layoutMode)
        {
            if (IsSingleTileMaximized)
            {
                TileRestore();
            }

            _layoutMode = layoutMode;
            if (layoutMode == LayoutMode.CustomLayout || layoutMode == LayoutMode.CustomLayoutView || layoutMode == LayoutMode.CustomTileLayout)
            {
                // CoordinatorViewer.TileLayoutsAdd builds custom layouts cell by cell.
                return;
            }

            List<Control> contents = new List<Control>();
            foreach (Tile tile in _tiles)
            {
                if (tile.Content != null)
                {
                    contents.Add(tile.Content);
                }
            }

            int rows, columns, bigTile;
            LayoutGeometry(layoutMode, out rows, out columns, out bigTile);
            SetSquareGridLayout(rows, columns);
            if (bigTile > 1)
            {
                TileCustomAdd(0, 0, bigTile, bigTile);
            }
            for (int row = 0; row < rows; row++)
            {
                for (int column = 0; column < columns; column++)
                {
                    if (bigTile > 1 && row < bigTile && column < bigTile)
                    {
                        continue;
                    }
                    TileAdd(row, column);
                }
            }

            for (int i = 0; i < contents.Count && i < _tiles.Count; i++)
            {
                _tiles[i].Content = contents[i];
            }
        }

        /// <summary>Number of tiles the layout has (a custom layout: the tiles it has now).</summary>
        public int GetTileCount(LayoutMode layoutMode)
        {
            if (layoutMode == LayoutMode.CustomLayout || layoutMode == LayoutMode.CustomLayoutView || layoutMode == LayoutMode.CustomTileLayout)
            {
                return _tiles.Count;
            }
            int rows, columns, bigTile;
            LayoutGeometry(layoutMode, out rows, out columns, out bigTile);
            return rows * columns - (bigTile > 1 ? bigTile * bigTile - 1 : 0);
        }

        /// <summary>
        /// The grid of a layout: GridN is a square grid of N tiles; TilesNN_Horizontal/Vertical a
        /// row/column of NN tiles; TilesNN_k an n x n grid whose top-left tile spans b x b cells
        /// when n*n - b*b + 1 = NN, else the smallest square grid holding NN tiles.
        /// </summary>
        private static void LayoutGeometry(LayoutMode layoutMode, out int rows, out int columns, out int bigTile)
        {
            string name = layoutMode.ToString();
            bigTile = 1;
            int count = 1;
            string digits = string.Empty;
            foreach (char c in name)
            {
                if (char.IsDigit(c))
                {
                    digits += c;
                }
                else if (digits.Length > 0)
                {
                    break;
                }
            }
            if (digits.Length > 0)
            {
                count = Math.Max(1, int.Parse(digits));
            }

            if (name.EndsWith("_Horizontal"))
            {
                rows = 1;
                columns = count;
                return;
            }
            if (name.EndsWith("_Vertical"))
            {
                rows = count;
                columns = 1;
                return;
            }

            int side = 1;
            while (side * side < count)
            {
                side++;
            }
            rows = columns = side;
            if (name.StartsWith("Grid") || side * side == count)
            {
                return;
            }
            for (int n = 2; n <= 10; n++)
            {
                for (int b = 2; b < n; b++)
                {
                    if (n * n - b * b + 1 == count)
                    {
                        rows = columns = n;
                        bigTile = b;
                        return;
                    }
                }
            }
        }

        /// <summary>Empties the grid and gives it rows x columns equal cells (no tiles yet).</summary>
        public void SetSquareGridLayout(int rows, int columns)
        {
            tableLayoutPanel.SuspendLayout();
            foreach (Tile tile in _tiles)
            {
                tile.Clear();
                tableLayoutPanel.Controls.Remove(tile);
                tile.Dispose();
            }
            _tiles.Clear();
            _maximizedTile = null;

            tableLayoutPanel.RowStyles.Clear();
            tableLayoutPanel.ColumnStyles.Clear();
            tableLayoutPanel.RowCount = Math.Max(1, rows);
            tableLayoutPanel.ColumnCount = Math.Max(1, columns);
            for (int row = 0; row < tableLayoutPanel.RowCount; row++)
            {
                tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / tableLayoutPanel.RowCount));
            }
            for (int column = 0; column < tableLayoutPanel.ColumnCount; column++)
            {
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / tableLayoutPanel.ColumnCount));
            }
            tableLayoutPanel.ResumeLayout();
        }

        /// <summary>Adds a one-cell tile at the position.</summary>
        public Tile TileAdd(int row, int column)
        {
            return TileCustomAdd(row, column, 1, 1);
        }

        /// <summary>Adds a tile at the position spanning rowSpan x columnSpan cells.</summary>
        public Tile TileCustomAdd(int row, int column, int rowSpan, int columnSpan)
        {
            Tile tile = new Tile(this);
            tile.Row = row;
            tile.Column = column;
            tile.Dock = DockStyle.Fill;
            tile.Margin = new Padding(0);
            tile.PreserveAspectRatio = _preserveVideoAspectRatio;
            tile.DragEnter += Tile_DragEnter;
            tile.DragDrop += Tile_DragDrop;
            tableLayoutPanel.Controls.Add(tile, column, row);
            tableLayoutPanel.SetRowSpan(tile, Math.Max(1, rowSpan));
            tableLayoutPanel.SetColumnSpan(tile, Math.Max(1, columnSpan));
            _tiles.Add(tile);
            return tile;
        }

        #endregion

        #region Single tile maximize

        public bool IsSingleTileMaximized
        {
            get { return _maximizedTile != null; }
        }

        /// <summary>Shows only the tile, over the whole page.</summary>
        public void TileMaximize(Tile tile)
        {
            if (tile == null || !_tiles.Contains(tile))
            {
                return;
            }
            if (IsSingleTileMaximized)
            {
                TileRestore();
            }

            tableLayoutPanel.SuspendLayout();
            _maximizedTile = tile;
            _maximizedTilePosition = tableLayoutPanel.GetPositionFromControl(tile);
            _maximizedTileRowSpan = tableLayoutPanel.GetRowSpan(tile);
            _maximizedTileColumnSpan = tableLayoutPanel.GetColumnSpan(tile);
            foreach (Tile other in _tiles)
            {
                other.Visible = other == tile;
            }
            tableLayoutPanel.SetCellPosition(tile, new TableLayoutPanelCellPosition(0, 0));
            tableLayoutPanel.SetRowSpan(tile, tableLayoutPanel.RowCount);
            tableLayoutPanel.SetColumnSpan(tile, tableLayoutPanel.ColumnCount);
            tableLayoutPanel.ResumeLayout();
        }

        /// <summary>Puts the maximized tile back and shows all tiles again.</summary>
        public void TileRestore()
        {
            if (_maximizedTile == null)
            {
                return;
            }

            tableLayoutPanel.SuspendLayout();
            Tile tile = _maximizedTile;
            _maximizedTile = null;
            tableLayoutPanel.SetRowSpan(tile, _maximizedTileRowSpan);
            tableLayoutPanel.SetColumnSpan(tile, _maximizedTileColumnSpan);
            tableLayoutPanel.SetCellPosition(tile, _maximizedTilePosition);
            foreach (Tile other in _tiles)
            {
                other.Visible = true;
            }
            tableLayoutPanel.ResumeLayout();
            Raise(ViewerTilesRestored);
        }

        /// <summary>Leaves single-tile view when the maximized tile no longer shows a video.</summary>
        public void TileRestoreWhenNoVideo()
        {
            if (_maximizedTile != null && _maximizedTile.VideoPlayer == null)
            {
                TileRestore();
            }
        }

        #endregion
    }
}
