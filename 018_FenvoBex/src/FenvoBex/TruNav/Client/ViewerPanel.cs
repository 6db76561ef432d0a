/*
 * Hosts a grid of video tiles inside a table layout and switches it between square grids of 1 to 5
 * per side, an eight-tile custom shape on a 4x4 grid, and a temporary single-tile view that can
 * restore the previous arrangement. Layout changes go through LayoutSet and the LayoutMode setter.
 * Those reach LayoutSetGrid, LayoutSetCustom or LayoutResize, which rebuild the tiles and move the
 * open players across, and _multiViewTiles with _layoutBeforeSingleView carry the state that
 * single view needs to undo itself. Saved custom views are kept in the data store and mirrored as
 * alphabetically placed items with Open, Rename and Delete sub-items below a separator in the
 * layout drop-down. Dragging the caption of the default viewer draws an outline and raises
 * CreateStandaloneViewer with its screen rectangle. Tile drops, maximize, close-all and
 * custom-view changes are passed outward as events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Client.Properties;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A user control whose visible area is a caption strip above a table of Tile controls; each
    /// Tile owns at most one VideoPlayer.
    /// </summary>
    public class ViewerPanel : UserControl
    {
        /// <summary>
        /// Largest row count LayoutResize will build; TileGetNextUnoccupied relies on the refusal
        /// to stop growing the grid beyond 5x5.
        /// </summary>
        private int TileMaxRow = 5;
        /// <summary>
        /// Snapshot of the arrangement taken by LayoutSetSingleView, so LayoutRestore and
        /// TileGetNextUnoccupied know which grid or custom shape to rebuild when single view ends.
        /// </summary>
        public class LayoutInfo
        {
            public int ColCount;
            public int RowCount;
            public ViewerPanelGrid LayoutMode;
            public ViewerPanelLayout ViewType;

            public void Update(ViewerPanelLayout viewType, ViewerPanelGrid layoutMode, int rowCount, int colCount)
            {
                ViewType   = viewType;
                LayoutMode = layoutMode;
                RowCount   = rowCount;
                ColCount   = colCount;
            }
        }

        /// <summary>
        /// The menu bar swaps between these two fonts on mouse enter and leave, giving an underline
        /// hover effect; the underlined copy is built once in the constructor.
        /// </summary>
        private Font _normalFont;
        private Font _underlinedFont;
        /// <summary>
        /// Occupied tiles taken out of the grid when entering single view, each stamped with its
        /// original Row and Column so RestorePreviousTiles can put it back in the same cell.
        /// </summary>
        private List<Tile> _multiViewTiles = new List<Tile>();
        private LayoutInfo _layoutBeforeSingleView = new LayoutInfo();
        private string _layoutName;
        private Image _layoutImage;
        private CustomView _currentCustomView;
        private bool _isMaximized;
        private bool _isLoadingCustomView;
        /// <summary>
        /// A drag-size square centred on the caption press point; the pointer has to leave it
        /// before a release counts as a drag that detaches a viewer.
        /// </summary>
        private Rectangle _mouseDownBox = Rectangle.Empty;
        private bool _preserveAspectRatio;


        /// <summary>
        /// Starts as MultiTile; LayoutResize, LayoutSetGrid, LayoutSetMultiView,
        /// LayoutSetSingleView and LayoutSetCustom are the only code that changes it.
        /// </summary>
        private ViewerPanelLayout _viewType = ViewerPanelLayout.MultiTile;

        public string LayoutName
        {
            get { return _layoutName; }
        }


        public Image LayoutImage
        {
            get { return _layoutImage; }
        }

        public string Caption
        {
            get { return this.labelCaption.Text; }
            set { this.labelCaption.Text = value; }
        }

        public ViewerPanelLayout ViewType
        {
            get { return _viewType; }
        }

        public CustomView CurrentCustomView
        {
            get { return _currentCustomView; }
            set { _currentCustomView = value; }
        }


        public bool IsDefaultViewer { get; set; }

        /// <summary>
        /// Maximizing hides the caption strip, gives it the selected-view text and draws a single
        /// border. Restoring clears the caption only for non-default viewers, so the default viewer
        /// keeps its current title.
        /// </summary>
        public bool IsMaximized
        {
            get { return _isMaximized; }
            set
            {
                _isMaximized = value;
                panelCaption.Visible = !_isMaximized;
                if (_isMaximized)
                {
                    this.Caption = CoordinatorText.GetText(TextId.Text578_SelectedView);
                    this.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    if (!IsDefaultViewer)
                        this.Caption = string.Empty;
                    this.BorderStyle = BorderStyle.None;
                }
            }
        }

        /// <summary>
        /// True only when the drop-down text matches none of the grid names or the custom layout
        /// name, which happens after LayoutSet or CustomViewDoSave stores a saved view's title
        /// there.
        /// </summary>
        public bool IsInCustomView
        {
            get
            {
                return (!this.toolStripDropDown.Text.Equals(CoordinatorText.GetText(TextId.Text147_1x1)) &&
                        !this.toolStripDropDown.Text.Equals(CoordinatorText.GetText(TextId.Text148_2x2)) &&
                        !this.toolStripDropDown.Text.Equals(CoordinatorText.GetText(TextId.Text149_3x3)) &&
                        !this.toolStripDropDown.Text.Equals(CoordinatorText.GetText(TextId.Text150_4x4)) &&
                        !this.toolStripDropDown.Text.Equals(CoordinatorText.GetText(TextId.Text151_5x5)) &&
                        !this.toolStripDropDown.Text.Equals(CoordinatorText.GetText(TextId.Text146_CustomLayout)));
            }
        }

        public bool IsLoadingCustomView
        {
            get { return _isLoadingCustomView; }
            set { _isLoadingCustomView = value; }
        }

        /// <summary>
        /// Builds a new list on every read from the tiles that currently hold a player; in single
        /// view this includes the tiles held aside in _multiViewTiles, because Tiles adds them.
        /// </summary>
        public List<VideoPlayer> VideoPlayers
        {
            get
            {
                List<VideoPlayer> players = new List<VideoPlayer>();
                foreach (var tile in this.Tiles)
                {
                    if (tile != null && tile.VideoPlayer != null)
                        players.Add(tile.VideoPlayer);
                }
                return players;
            }
        }


        /// <summary>
        /// The value is stored and pushed to every existing tile; LayoutResize also copies it onto
        /// each new tile, so tiles created later inherit the setting.
        /// </summary>
        public bool PreserveAspectRatio
        {
            get { return _preserveAspectRatio; }
            set
            {
                _preserveAspectRatio = value;
                foreach (var tile in this.Tiles)
                    tile.PreserveAspectRatio = value;
            }
        }


        /// <summary>
        /// The order matters here: the grid is built as 2x2 before the menu tags are set, and the
        /// final PerformClick then runs ToolStripMenuItemLayoutHandler. That handler finds the grid
        /// already at 2x2 and only fills in the drop-down caption, layout name and image.
        /// </summary>
        public ViewerPanel()
        {
            InitializeComponent();
            _normalFont = this.Font;
            _underlinedFont = new Font(_normalFont, FontStyle.Underline);
            
            // Double buffering with all painting in WM_PAINT reduces flicker while tiles are
            // rebuilt.
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer, true);

            this.Text = CoordinatorText.GetText(TextId.Text36_Viewer);
            this.labelCaption.Text = this.Text;
            this.toolStripMenuItemGrid1x1.Text = CoordinatorText.GetText(TextId.Text147_1x1);
            this.toolStripMenuItemGrid2x2.Text = CoordinatorText.GetText(TextId.Text148_2x2);
            this.toolStripMenuItemGrid3x3.Text = CoordinatorText.GetText(TextId.Text149_3x3);
            this.toolStripMenuItemGrid4x4.Text = CoordinatorText.GetText(TextId.Text150_4x4);
            this.toolStripMenuItemGrid5x5.Text = CoordinatorText.GetText(TextId.Text151_5x5);
            this.toolStripMenuItemCustomLayout.Text = CoordinatorText.GetText(TextId.Text146_CustomLayout);
            this.toolStripMenuItemSaveCustomView.Text = CoordinatorText.GetText(TextId.Text152_SaveViewAs);
            this.toolTip.SetToolTip(labelCloseAll, CoordinatorText.GetText(TextId.Text71_Close));
            this.toolTip.SetToolTip(labelMaximize, CoordinatorText.GetText(TextId.Text579_Maximize));
            // Creates the initial four empty tiles so that Tiles and LayoutMode have a grid to
            // read before any menu handler runs.
            LayoutGridSetSize(ViewerPanelGrid.Grid2x2, true);
            
            this.toolStripMenuItemSaveCustomView.Click += new EventHandler(toolStripMenuItemSaveCustomView_Click);
            
            // ToolStripMenuItemLayoutHandler casts each item's Tag to ViewerPanelGrid, so every
            // layout item needs one of these tags before it can be clicked.
            this.toolStripMenuItemGrid1x1.Tag = ViewerPanelGrid.Grid1x1;
            this.toolStripMenuItemGrid2x2.Tag = ViewerPanelGrid.Grid2x2;
            this.toolStripMenuItemGrid3x3.Tag = ViewerPanelGrid.Grid3x3;
            this.toolStripMenuItemGrid4x4.Tag = ViewerPanelGrid.Grid4x4;
            this.toolStripMenuItemGrid5x5.Tag = ViewerPanelGrid.Grid5x5;
            this.toolStripMenuItemCustomLayout.Tag = ViewerPanelGrid.Custom;

            this.toolStripMenuItemGrid2x2.PerformClick();            
        }

        private void flowLayoutPanelMenuBar_MouseEnter(object sender, EventArgs e)
        {
            this.flowLayoutPanelMenuBar.Font = _underlinedFont;
        }

        private void flowLayoutPanelMenuBar_MouseLeave(object sender, EventArgs e)
        {
            this.flowLayoutPanelMenuBar.Font = _normalFont;
        }

        /// <summary>
        /// Opens the layout menu in screen coordinates, 18 pixels below the layout image's
        /// position. The position is converted through the parent of the text label, which is the
        /// same menu bar that holds the image.
        /// </summary>
        private void flowLayoutPanelMenuBar_MouseDown(object sender, MouseEventArgs e)
        {
            
            Point location = ViewerDropDownText.Parent.PointToScreen(ViewerDropDownImage.Location);
            toolStripDropDown.Show(location.X, location.Y + 18);

        }

        /// <summary>
        /// Shared Click handler for the six layout items. It records the item's text and image as
        /// the current layout name and image, then asks LayoutSet to apply the layout from the
        /// item's Tag.
        /// </summary>
        public void ToolStripMenuItemLayoutHandler(object sender, EventArgs e)
        {
            var toolStripMenuItemp = sender as ToolStripMenuItem;
            if (toolStripMenuItemp == null)
                return;

            // This unboxing cast fails for any sender whose Tag is not a ViewerPanelGrid; the
            // constructor assigns these tags to the six layout items.
            ViewerPanelGrid layout = (ViewerPanelGrid)toolStripMenuItemp.Tag;
            _layoutName = toolStripMenuItemp.Text;
            _layoutImage = toolStripMenuItemp.Image;

            this.LayoutSet(layout, _layoutName);
        }

        public int DetachedViewsCreated { get; set; }

        /// <summary>
        /// At most two detached viewers can be started by dragging; DetachedViewsCreated is read
        /// here and is maintained by whoever handles CreateStandaloneViewer.
        /// </summary>
        private bool CanMoreDetachedViewsBeCreated { get { return (DetachedViewsCreated < 2); } }
        private bool _draggingMouse;
        private Point _lastMousePosition;
        private Rectangle _silhoutte;

        /// <summary>
        /// Begins a caption drag, but only on the default viewer and only while fewer than two
        /// detached views exist. It records the press point and the drag-size box, then draws the
        /// first XOR outline of the panel's screen rectangle.
        /// </summary>
        private void panelCaption_MouseDown(object sender, MouseEventArgs e)
        {
            if (!IsDefaultViewer)
                return;

            if (!this.CanMoreDetachedViewsBeCreated)
            {
                Cursor.Current = Cursors.Default;
                return;
            }

            _draggingMouse = true;

            
            Cursor.Current = Cursors.Hand;
            
            Size dragSize = SystemInformation.DragSize;
            _mouseDownBox = new Rectangle(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2, dragSize.Width, dragSize.Height);
            _lastMousePosition = e.Location;
            // The outline starts from this control's Bounds converted to screen coordinates and is
            // then moved by the mouse deltas.
            _silhoutte = this.RectangleToScreen(this.Bounds);
            ControlPaint.DrawReversibleFrame(_silhoutte, panelCaption.BackColor, FrameStyle.Thick);
        }

        /// <summary>
        /// Each move erases the old reversible frame by drawing it again at the same place, offsets
        /// the outline by the mouse delta and draws it anew. For example, moving from (10,5) to
        /// (14,9) shifts the outline by (4,4).
        /// </summary>
        private void panelCaption_MouseMove(object sender, MouseEventArgs e)
        {
            if (!CanMoreDetachedViewsBeCreated)
            {
                Cursor.Current = Cursors.Default;
                return;
            }
                
            if (!_draggingMouse)
                return;

            // The cross cursor signals that a release here will detach a viewer; inside the box
            // the hand cursor stays.
            if (IsMouseOutsideMouseDownBox(e))
                Cursor.Current = Cursors.Cross;
            else
                Cursor.Current = Cursors.Hand;
            
            ControlPaint.DrawReversibleFrame(_silhoutte, panelCaption.BackColor, FrameStyle.Thick);
            Size change = new Size(e.X - _lastMousePosition.X, e.Y - _lastMousePosition.Y);
            _silhoutte.Offset(change.Width, change.Height);
            ControlPaint.DrawReversibleFrame(_silhoutte, panelCaption.BackColor, FrameStyle.Thick);
            _lastMousePosition = e.Location;
        }

        /// <summary>
        /// Ends the drag and erases the last outline. CreateStandaloneViewer is raised with the
        /// final outline only when the pointer left the press box, so a plain click on the caption
        /// never detaches anything.
        /// </summary>
        private void panelCaption_MouseUp(object sender, MouseEventArgs e)
        {
            if (!_draggingMouse)
                return;
            
            _draggingMouse = false;
            Cursor.Current = Cursors.Default;
            _lastMousePosition = Point.Empty;

            ControlPaint.DrawReversibleFrame(_silhoutte, panelCaption.BackColor, FrameStyle.Thick);
            if (IsMouseOutsideMouseDownBox(e))
            {
                // A maximized viewer hides the caption after a detach, matching
                // ViewerPanel_MouseMoved, which shows the caption only while the pointer is over
                // it.
                if (this.IsMaximized)
                    panelCaption.Visible = false;
                this.FireCreateStandaloneViewer(_silhoutte);
            }
        }

        /// <summary>
        /// An empty box means no press has been recorded yet, and that case never counts as
        /// outside.
        /// </summary>
        private bool IsMouseOutsideMouseDownBox(MouseEventArgs e)
        {
            return ((_mouseDownBox != Rectangle.Empty) && !_mouseDownBox.Contains(e.X, e.Y));
        }

        /// <summary>
        /// Called from mouse moves on the panel, the table and every tile. When not maximized the
        /// caption is always shown; when maximized it shows only while the pointer, in this
        /// control's client coordinates, lies over the caption's bounds.
        /// </summary>
        public void ViewerPanel_MouseMoved() { 
            Point viewerClientPoint = this.PointToClient(Control.MousePosition);
            if (!_isMaximized)
            {
                panelCaption.Visible = true;
                return;
            }
            panelCaption.Visible = panelCaption.Bounds.Contains(viewerClientPoint);
        }

        private void tableLayoutPanel_MouseMove(object sender, MouseEventArgs e)
        {
            ViewerPanel_MouseMoved();
        }


        public delegate void TileDeviceHandler(Tile tile, Device device);

        public event TileDeviceHandler DeviceDropped;

        /// <summary>
        /// Each Fire helper returns quietly when there are no subscribers, so raising an event is
        /// always optional for callers.
        /// </summary>
        private void FireDeviceDropped(Tile tile, Device device)
        {
            if (this.DeviceDropped == null)
                return;

            this.DeviceDropped(tile, device);
        }



        public delegate void TileCameraHandler(Tile tile, Camera camera);

        public event TileCameraHandler CameraDropped;

        private void FireCameraDropped(Tile tile, Camera camera)
        {
            if (this.CameraDropped == null)
                return;

            this.CameraDropped(tile, camera);
        }



        public delegate void TileVideoPlayerHandler(Tile tile, VideoPlayer videoPlayer);

        public event TileVideoPlayerHandler VideoPlayerDropped;

        private void FireVideoPlayerDropped(Tile tile, VideoPlayer videoPlayer)
        {
            if (this.VideoPlayerDropped == null)
                return;
            this.VideoPlayerDropped(tile, videoPlayer);
        }



        public delegate void ViewerPanelHandler(ViewerPanel viewer);

        public event ViewerPanelHandler MaximizeClicked;

        private void FireMaximizeClicked(ViewerPanel viewer)
        {
            if (this.MaximizeClicked == null)
                return;

            this.MaximizeClicked(viewer);
        }



        public event ViewerPanelHandler CloseAll;

        private void FireCloseAll(ViewerPanel viewer)
        {
            if (this.CloseAll == null)
                return;

            this.CloseAll(viewer);
        }



        public delegate void RectangleHandler(Rectangle screenRect);

        public event RectangleHandler CreateStandaloneViewer;

        private void FireCreateStandaloneViewer(Rectangle screenRect)
        {
            if (this.CreateStandaloneViewer == null)
                return;

            this.CreateStandaloneViewer(screenRect);
        }


        public delegate void CustomViewSavedHandler(ViewerPanel source, CustomView customView);

        public event CustomViewSavedHandler CustomViewSaved;

        private void FireCustomViewSaved(ViewerPanel source, CustomView customView)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // test and the call cannot cause a null invocation.
            var savedHandles = this.CustomViewSaved;
            if (savedHandles == null)
                return;
            savedHandles(source, customView);
        }


        public delegate void CustomViewDeletedHandler(ViewerPanel source, CustomView customView);

        public event CustomViewDeletedHandler CustomViewDeleted;

        private void FireCustomViewDeleted(ViewerPanel source, CustomView customView)
        {
            var fireCustomViewDeleted = this.CustomViewDeleted;
            if (fireCustomViewDeleted == null)
                return;
            fireCustomViewDeleted(source, customView);
        }


        public delegate void CustomViewRenamedHandler(ViewerPanel source, string oldTitle, CustomView customView);

        public event CustomViewRenamedHandler CustomViewRenamed;

        private void FireCustomViewRenamed(ViewerPanel source, string oldTitle, CustomView customView)
        {
            var customViewRenamedHandles = this.CustomViewRenamed;
            if (customViewRenamedHandles == null)
                return;
            customViewRenamedHandles(source, oldTitle, customView);
        }


        public event ViewerPanelHandler ViewerChanged;

        private void FireViewerChanged(ViewerPanel viewer)
        {
            if (this.ViewerChanged == null)
                return;

            this.ViewerChanged(viewer);
        }


        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItemTopSeparator;
        private System.Windows.Forms.ToolStripMenuItem customViewToolStripMenuItem;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelMenuBar;
        private System.Windows.Forms.Label labelDropDown;
        private System.Windows.Forms.Panel panelCaption;
        private System.Windows.Forms.Label labelCaption;
        public System.Windows.Forms.Label ViewerDropDownText;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGrid1x1;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGrid2x2;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGrid3x3;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGrid4x4;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGrid5x5;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCustomLayout;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSaveCustomView;
        public System.Windows.Forms.Label ViewerDropDownImage;
        public System.Windows.Forms.ContextMenuStrip toolStripDropDown;
        public System.Windows.Forms.Label labelCloseAll;
        public System.Windows.Forms.Label labelMaximize;
        public TableLayoutPanelBuffered tableLayoutPanel;
        public System.Timers.Timer timerVideoTime;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItemSavedViewSeparator;

        /// <summary>
        /// Builds a caption strip docked to the top and a buffered table docked to fill the rest.
        /// The caption holds the title, the maximize and close-all labels, and a right-to-left menu
        /// bar that opens the layout drop-down; the table hosts the tiles. The English texts set
        /// here are replaced with localized text in the constructor. The timer's
        /// SynchronizingObject is this control, so its Elapsed events are raised on the control's
        /// UI thread every 500 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewerPanel));
            this.toolStripDropDown = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemGrid1x1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGrid2x2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGrid3x3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGrid4x4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGrid5x5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCustomLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemTopSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSaveCustomView = new System.Windows.Forms.ToolStripMenuItem();
            this.labelCloseAll = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.labelMaximize = new System.Windows.Forms.Label();
            this.customViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewerDropDownText = new System.Windows.Forms.Label();
            this.flowLayoutPanelMenuBar = new System.Windows.Forms.FlowLayoutPanel();
            this.labelDropDown = new System.Windows.Forms.Label();
            this.ViewerDropDownImage = new System.Windows.Forms.Label();
            this.panelCaption = new System.Windows.Forms.Panel();
            this.labelCaption = new System.Windows.Forms.Label();
            this.tableLayoutPanel = new FenvoBex.TruNav.Client.TableLayoutPanelBuffered();
            this.timerVideoTime = new System.Timers.Timer();
            this.toolStripDropDown.SuspendLayout();
            this.flowLayoutPanelMenuBar.SuspendLayout();
            this.panelCaption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerVideoTime)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripDropDown
            // 
            this.toolStripDropDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGrid1x1,
            this.toolStripMenuItemGrid2x2,
            this.toolStripMenuItemGrid3x3,
            this.toolStripMenuItemGrid4x4,
            this.toolStripMenuItemGrid5x5,
            this.toolStripMenuItemCustomLayout,
            this.toolStripMenuItemTopSeparator,
            this.toolStripMenuItemSaveCustomView});
            this.toolStripDropDown.Name = "toolStripDropDownButton";
            this.toolStripDropDown.Size = new System.Drawing.Size(181, 164);
            this.toolStripDropDown.Text = "button";
            // 
            // toolStripMenuItemGrid1x1
            // 
            this.toolStripMenuItemGrid1x1.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_Up01;
            this.toolStripMenuItemGrid1x1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemGrid1x1.Name = "toolStripMenuItemGrid1x1";
            this.toolStripMenuItemGrid1x1.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemGrid1x1.Text = "1-Up";
            this.toolStripMenuItemGrid1x1.Click += new System.EventHandler(this.ToolStripMenuItemLayoutHandler);
            // 
            // toolStripMenuItemGrid2x2
            // 
            this.toolStripMenuItemGrid2x2.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_Up04;
            this.toolStripMenuItemGrid2x2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemGrid2x2.Name = "toolStripMenuItemGrid2x2";
            this.toolStripMenuItemGrid2x2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemGrid2x2.Text = "4-Up";
            this.toolStripMenuItemGrid2x2.Click += new System.EventHandler(this.ToolStripMenuItemLayoutHandler);
            // 
            // toolStripMenuItemGrid3x3
            // 
            this.toolStripMenuItemGrid3x3.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_Up09;
            this.toolStripMenuItemGrid3x3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemGrid3x3.Name = "toolStripMenuItemGrid3x3";
            this.toolStripMenuItemGrid3x3.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemGrid3x3.Text = "9-Up";
            this.toolStripMenuItemGrid3x3.Click += new System.EventHandler(this.ToolStripMenuItemLayoutHandler);
            // 
            // toolStripMenuItemGrid4x4
            // 
            this.toolStripMenuItemGrid4x4.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_Up16;
            this.toolStripMenuItemGrid4x4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemGrid4x4.Name = "toolStripMenuItemGrid4x4";
            this.toolStripMenuItemGrid4x4.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemGrid4x4.Text = "16-Up";
            this.toolStripMenuItemGrid4x4.Click += new System.EventHandler(this.ToolStripMenuItemLayoutHandler);
            // 
            // toolStripMenuItemGrid5x5
            // 
            this.toolStripMenuItemGrid5x5.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_Up25;
            this.toolStripMenuItemGrid5x5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemGrid5x5.Name = "toolStripMenuItemGrid5x5";
            this.toolStripMenuItemGrid5x5.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemGrid5x5.Text = "25-Up";
            this.toolStripMenuItemGrid5x5.Click += new System.EventHandler(this.ToolStripMenuItemLayoutHandler);
            // 
            // toolStripMenuItemCustomLayout
            // 
            this.toolStripMenuItemCustomLayout.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_UpCustom;
            this.toolStripMenuItemCustomLayout.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItemCustomLayout.Name = "toolStripMenuItemCustomLayout";
            this.toolStripMenuItemCustomLayout.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemCustomLayout.Text = "Custom Layout";
            this.toolStripMenuItemCustomLayout.Click += new System.EventHandler(this.ToolStripMenuItemLayoutHandler);
            // 
            // toolStripMenuItemTopSeparator
            // 
            this.toolStripMenuItemTopSeparator.Name = "toolStripMenuItemTopSeparator";
            this.toolStripMenuItemTopSeparator.Size = new System.Drawing.Size(177, 6);
            // 
            // toolStripMenuItemSaveCustomView
            // 
            this.toolStripMenuItemSaveCustomView.Name = "toolStripMenuItemSaveCustomView";
            this.toolStripMenuItemSaveCustomView.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItemSaveCustomView.Text = "Save Custom View...";
            // 
            // labelCloseAll
            // 
            this.labelCloseAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCloseAll.ForeColor = System.Drawing.Color.White;
            this.labelCloseAll.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_CloseAll;
            this.labelCloseAll.Location = new System.Drawing.Point(418, 2);
            this.labelCloseAll.Name = "labelCloseAll";
            this.labelCloseAll.Size = new System.Drawing.Size(16, 16);
            this.labelCloseAll.TabIndex = 7;
            this.toolTip.SetToolTip(this.labelCloseAll, "Close All");
            this.labelCloseAll.Click += new System.EventHandler(this.labelCloseAll_Click);
            // 
            // labelMaximize
            // 
            this.labelMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMaximize.ForeColor = System.Drawing.Color.White;
            this.labelMaximize.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_Maximize;
            this.labelMaximize.Location = new System.Drawing.Point(402, 2);
            this.labelMaximize.Name = "labelMaximize";
            this.labelMaximize.Size = new System.Drawing.Size(16, 16);
            this.labelMaximize.TabIndex = 8;
            this.toolTip.SetToolTip(this.labelMaximize, "Close All");
            this.labelMaximize.Click += new System.EventHandler(this.labelMaximize_Click);
            // 
            // customViewToolStripMenuItem
            // 
            this.customViewToolStripMenuItem.Name = "customViewToolStripMenuItem";
            this.customViewToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.customViewToolStripMenuItem.Text = "Custom View";
            // 
            // ViewerDropDownText
            // 
            this.ViewerDropDownText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ViewerDropDownText.AutoSize = true;
            this.ViewerDropDownText.ForeColor = System.Drawing.Color.White;
            this.ViewerDropDownText.Location = new System.Drawing.Point(71, 1);
            this.ViewerDropDownText.Margin = new System.Windows.Forms.Padding(0);
            this.ViewerDropDownText.Name = "ViewerDropDownText";
            this.ViewerDropDownText.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ViewerDropDownText.Size = new System.Drawing.Size(63, 13);
            this.ViewerDropDownText.TabIndex = 9;
            this.ViewerDropDownText.Text = "Open Menu";
            this.ViewerDropDownText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanelMenuBar_MouseDown);
            this.ViewerDropDownText.MouseEnter += new System.EventHandler(this.flowLayoutPanelMenuBar_MouseEnter);
            this.ViewerDropDownText.MouseLeave += new System.EventHandler(this.flowLayoutPanelMenuBar_MouseLeave);
            // 
            // flowLayoutPanelMenuBar
            // 
            this.flowLayoutPanelMenuBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelMenuBar.AutoSize = true;
            this.flowLayoutPanelMenuBar.Controls.Add(this.labelDropDown);
            this.flowLayoutPanelMenuBar.Controls.Add(this.ViewerDropDownText);
            this.flowLayoutPanelMenuBar.Controls.Add(this.ViewerDropDownImage);
            this.flowLayoutPanelMenuBar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.flowLayoutPanelMenuBar.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanelMenuBar.Location = new System.Drawing.Point(245, 2);
            this.flowLayoutPanelMenuBar.Name = "flowLayoutPanelMenuBar";
            this.flowLayoutPanelMenuBar.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.flowLayoutPanelMenuBar.Size = new System.Drawing.Size(151, 16);
            this.flowLayoutPanelMenuBar.TabIndex = 10;
            this.flowLayoutPanelMenuBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanelMenuBar_MouseDown);
            this.flowLayoutPanelMenuBar.MouseEnter += new System.EventHandler(this.flowLayoutPanelMenuBar_MouseEnter);
            this.flowLayoutPanelMenuBar.MouseLeave += new System.EventHandler(this.flowLayoutPanelMenuBar_MouseLeave);
            // 
            // labelDropDown
            // 
            this.labelDropDown.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_Arrow;
            this.labelDropDown.Location = new System.Drawing.Point(137, 1);
            this.labelDropDown.Name = "labelDropDown";
            this.labelDropDown.Size = new System.Drawing.Size(11, 13);
            this.labelDropDown.TabIndex = 11;
            this.labelDropDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanelMenuBar_MouseDown);
            this.labelDropDown.MouseEnter += new System.EventHandler(this.flowLayoutPanelMenuBar_MouseEnter);
            this.labelDropDown.MouseLeave += new System.EventHandler(this.flowLayoutPanelMenuBar_MouseLeave);
            // 
            // ViewerDropDownImage
            // 
            this.ViewerDropDownImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ViewerDropDownImage.Image = global::FenvoBex.TruNav.Client.Properties.Resources.Viewer_Up04;
            this.ViewerDropDownImage.Location = new System.Drawing.Point(55, 1);
            this.ViewerDropDownImage.Margin = new System.Windows.Forms.Padding(0);
            this.ViewerDropDownImage.Name = "ViewerDropDownImage";
            this.ViewerDropDownImage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ViewerDropDownImage.Size = new System.Drawing.Size(16, 15);
            this.ViewerDropDownImage.TabIndex = 10;
            this.ViewerDropDownImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanelMenuBar_MouseDown);
            this.ViewerDropDownImage.MouseEnter += new System.EventHandler(this.flowLayoutPanelMenuBar_MouseEnter);
            this.ViewerDropDownImage.MouseLeave += new System.EventHandler(this.flowLayoutPanelMenuBar_MouseLeave);
            // 
            // panelCaption
            // 
            this.panelCaption.BackColor = System.Drawing.Color.Transparent;
            this.panelCaption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelCaption.BackgroundImage")));
            this.panelCaption.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelCaption.Controls.Add(this.labelCaption);
            this.panelCaption.Controls.Add(this.labelMaximize);
            this.panelCaption.Controls.Add(this.labelCloseAll);
            this.panelCaption.Controls.Add(this.flowLayoutPanelMenuBar);
            this.panelCaption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCaption.Location = new System.Drawing.Point(0, 3);
            this.panelCaption.Name = "panelCaption";
            this.panelCaption.Size = new System.Drawing.Size(439, 25);
            this.panelCaption.TabIndex = 11;
            this.panelCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelCaption_MouseDown);
            this.panelCaption.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelCaption_MouseMove);
            this.panelCaption.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelCaption_MouseUp);
            // 
            // labelCaption
            // 
            this.labelCaption.AutoSize = true;
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.ForeColor = System.Drawing.Color.White;
            this.labelCaption.Location = new System.Drawing.Point(2, 5);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Size = new System.Drawing.Size(45, 13);
            this.labelCaption.TabIndex = 0;
            this.labelCaption.Text = "Viewer";
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AllowDrop = true;
            this.tableLayoutPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.tableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 28);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(439, 211);
            this.tableLayoutPanel.TabIndex = 12;
            this.tableLayoutPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tableLayoutPanel_MouseMove);
            // 
            // timerVideoTime
            // 
            this.timerVideoTime.Enabled = true;
            this.timerVideoTime.Interval = 500;
            this.timerVideoTime.SynchronizingObject = this;
            // 
            // ViewerPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.panelCaption);
            this.Name = "ViewerPanel";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(439, 239);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ViewerPanel_MouseMove);
            this.toolStripDropDown.ResumeLayout(false);
            this.flowLayoutPanelMenuBar.ResumeLayout(false);
            this.flowLayoutPanelMenuBar.PerformLayout();
            this.panelCaption.ResumeLayout(false);
            this.panelCaption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timerVideoTime)).EndInit();
            this.ResumeLayout(false);


        }

        #region Methods

        #region Event Handler

        private void ViewerPanel_MouseMove(object sender, MouseEventArgs e)
        {
            this.ViewerPanel_MouseMoved();
        }

        private void labelMaximize_Click(object sender, EventArgs e)
        {
            this.FireMaximizeClicked(this);
        }

        /// <summary>
        /// Does nothing when no tile has a player; otherwise asks for a Yes/No confirmation and
        /// raises CloseAll only on Yes, leaving the actual closing to the subscribers.
        /// </summary>
        private void labelCloseAll_Click(object sender, EventArgs e)
        {
            if (this.VideoPlayers.Count == 0)
                return;

            string message = CoordinatorText.GetText(TextId.Text136_CloseAllVideosConfirmation);
            DialogResult result = MessageBox.Show(message, CoordinatorText.GetText(TextId.Text10_ApplicationName), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            this.FireCloseAll(this);
        }


        /// <summary>
        /// Click handler for a saved view's Open sub-item. It shows a wait cursor and status text
        /// around CustomViewSelect, and any exception is logged and shown in a message box instead
        /// of propagating.
        /// </summary>
        private void toolStripMenuItemCustomViewSelect(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.Text171_LoadingCustomViewPleaseWait));

                this.CustomViewSelect(sender as ToolStripItem);
                Cursor.Current = Cursors.Default;
                Builder.FormMain.ShowStatusMessage(string.Empty);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Common.CoordinatorLogging.LogError("Couldn't open custom view", ex);
                MessageBox.Show(ex.Message, @"Couldn't open custom view", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// The sub-item's Tag holds the CustomView it was created for in
        /// AddSavedViewToMenuDropdown; a missing item or tag is ignored.
        /// </summary>
        private void CustomViewSelect(ToolStripItem toolStripItem)
        {
            if (toolStripItem == null)
                return;

            var customView = toolStripItem.Tag as CustomView;
            if (customView == null)
                return;

            this.CustomViewShow(customView);
        }


        /// <summary>
        /// Closes players whose cameras are not part of the view and applies the view's layout
        /// under its title. It then opens one camera per stored tile number and selects the first
        /// video that opened. _isLoadingCustomView is true only between the layout switch and the
        /// end of the loop.
        /// </summary>
        public void CustomViewShow(CustomView customView)
        {
            // Players are closed first so that the occupied count can fit the view's layout when
            // LayoutSet checks capacity.
            ClosePlayersNotInCustomView(customView);

            this._isLoadingCustomView = true;
            this.LayoutSet(customView.LayoutMode, customView.Title);

            Video firstVideo = null;
            // Tile numbers are read as 0 up to Count-1, matching the consecutive numbering
            // CustomViewGetSettings writes, with one entry per tile.
            for (int tileNumber = 0; tileNumber < customView.CustomViewItemsByTileNumber.Count; tileNumber++)
            {
                Video video = CustomViewItemShow(customView, tileNumber, VideoPlayers);
                if (firstVideo == null)
                    firstVideo = video;
            }

            if (firstVideo != null)
                Builder.CoordinatorVideoPanel.VideoPlayerSelect(firstVideo);

            this._isLoadingCustomView = false;
            _currentCustomView = customView;
        }

        /// <summary>
        /// Closes every tile whose camera is not in the given view. The loop works on the fresh
        /// list that Tiles builds, so closing tiles inside it does not change the sequence being
        /// walked. The dictionary acts as a set of devices, so each affected device is refreshed in
        /// the navigator only once, after all closes.
        /// </summary>
        private void ClosePlayersNotInCustomView(CustomView customView)
        {
            var affectedDevices = new Dictionary<Device, Device>();
            foreach (var tile in this.Tiles)
            {
                if ((tile.VideoPlayer != null) &&
                    (tile.VideoPlayer.Video != null) &&
                    (tile.VideoPlayer.Video.Camera != null) &&
                    (!(CustomViewContainsCamera(customView, tile.VideoPlayer.Video.Camera))))
                {
                    Device deviceToUpdate = tile.VideoPlayer.Video.Camera.Device;
                    Builder.CoordinatorHal.VideoClose(tile.VideoPlayer.Video);
                    this.TileClose(tile.VideoPlayer.Video.Camera);

                    if (!affectedDevices.ContainsKey(deviceToUpdate))
                        affectedDevices.Add(deviceToUpdate, null);
                }
            }
            foreach (var device in affectedDevices.Keys)
                Builder.CoordinatorNavigator.UpdateDevice(device);
        }

        /// <summary>
        /// Opens one stored camera as a live video in the tile matching tileNumber and applies its
        /// stored bandwidth. It returns null when the view, the item, the camera or the tile is
        /// missing, when the grid has no columns, or when opening fails.
        /// </summary>
        private Video CustomViewItemShow(CustomView customView, int tileNumber, List<VideoPlayer> openPlayers)
        {
            if (customView == null)
                return null;

            var customViewItem = customView.CustomViewItemsByTileNumber[tileNumber];
            if (customViewItem == null)
                return null;

            Camera camera = Builder.CoordinatorDataStore.CameraGet(customViewItem.CameraId);

            if (camera == null)
                return null;

            if (this.tableLayoutPanel.ColumnCount == 0)
                return null;

            Tile tile = null;

            // The tile is found by walking the table's tab order tileNumber+1 times from the
            // start. If the walk runs out early, the last tile reached is kept; for example, tile
            // number 5 in a 2x2 grid ends on the last tile.
            for (int i = 0; i <= tileNumber; i++)
            {
                Tile nextTile = (Tile)this.tableLayoutPanel.GetNextControl(tile, true);
                if (nextTile != null)
                    tile = nextTile;
            }
            if (tile == null)
                return null;

            Video video = Builder.CoordinatorVideoPanel.CameraOpenLive(camera, tile);

            if (video == null)
                return null;
            
            Bandwidth bandwidth = GetBandwidth(customViewItem.StreamQuality);

            if (bandwidth == Bandwidth.High)
                Builder.CoordinatorHal.BandwidthSetHigh(video);
            else
                Builder.CoordinatorHal.BandwidthSetLow(video);

            return video;
        }

        /// <summary>
        /// Parses the stored text as a Bandwidth member name. Null, empty or unknown text throws
        /// inside Enum.Parse and falls back to High.
        /// </summary>
        private Bandwidth GetBandwidth(string text)
        {
            try
            {
                return (Bandwidth)Enum.Parse(typeof(Bandwidth), text);
            }
            catch
            {
                return Bandwidth.High;
            }
        }

        /// <summary>
        /// Asks for a title and saves the current arrangement under it, with wait cursor and status
        /// messages. CustomViewDoSave throws on a duplicate title, so the catch replaces the saved
        /// message with an error status; the finally always restores the cursor.
        /// </summary>
        private void toolStripMenuItemSaveCustomView_Click(object sender, EventArgs e)
        {
            ToolStripItem toolStripItem = sender as ToolStripItem;
            if (toolStripItem == null)
                return;

            var formViewAdd = new FormViewAddCustom();
            
            if (formViewAdd.ShowDialog() != DialogResult.OK)
                     return;
             
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.Text169_SavingCustomViewPleaseWait));
                CustomViewDoSave(formViewAdd.ViewTitle);
                Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.Text167_CustomViewSaved));
            }
            catch (Exception ex)
            {
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.Text170_ProblemSavingCustomViewPleaseSeeLog));
                Common.CoordinatorLogging.LogError("Couldn't save custom view", ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Matches by camera Id against every non-null item of the view, whatever its tile number.
        /// </summary>
        private bool CustomViewContainsCamera(CustomView customView, Camera camera)
        {
            foreach (var customViewItem in customView.CustomViewItemsByTileNumber.Values)
            {
                if ((customViewItem != null) && (customViewItem.CameraId == camera.Id))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Rename handler on a saved view's sub-item. Owner is the sub-menu and its OwnerItem is
        /// the saved view's entry in the drop-down, and that entry is what gets replaced
        /// afterwards.
        /// </summary>
        private void toolStripMenuItemCustomViewRename(object sender, EventArgs e)
        {
            var toolStripMenuItem = sender as ToolStripItem;
            if (toolStripMenuItem == null)
                return;

            var toolStrip = toolStripMenuItem.Owner as ToolStripDropDownMenu;
            if (toolStrip == null)
                return;

            var toolStripMenu = toolStrip.OwnerItem;
            if (toolStripMenu == null)
                return;

            var customView = toolStripMenuItem.Tag as CustomView;
            string oldTitle = customView.Title;
            var dialog = new FormViewAddCustom();

            dialog.ViewTitle = oldTitle;

            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            
            string newTitle = dialog.ViewTitle;
            customView.Title = newTitle;
            // The data store marks a failed update by leaving Id at -1; the title is then put back
            // and a warning names both titles.
            Builder.CoordinatorDataStore.CustomViewUpdate(customView);

            if (customView.Id == -1)
            {
                customView.Title = oldTitle;
                MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.Text159_ConnectionProblemCouldNotChangeName), oldTitle, newTitle), CoordinatorText.GetText(TextId.Text157_RenameFailed), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (toolStripMenuItem.OwnerItem != null)
                toolStripMenuItem.OwnerItem.Text = newTitle;
            
            // The entry is removed and added again in every case, so it lands at its alphabetical
            // place for the current title, and other viewers are told through CustomViewRenamed.
            if (this.ViewerDropDownText.Text == oldTitle)
                this.ViewerDropDownText.Text = newTitle;
            toolStripDropDown.Items.Remove(toolStripMenu);
            AddSavedViewToMenuDropdown(customView);
            this.FireCustomViewRenamed(this, oldTitle, customView);
        }

        
        /// <summary>
        /// Deletes the tagged view from the store after a Yes confirmation and removes its
        /// drop-down entry. If this viewer was showing it, the caption falls back to the name of
        /// the view's grid. When the store holds no more views, the separator is removed as well.
        /// </summary>
        private void toolStripMenuItemCustomViewDelete(object sender, EventArgs e)
        {
            var toolStripMenuItem = sender as ToolStripItem;
            if (toolStripMenuItem == null)
                return;
            
            string message = CoordinatorText.GetText(TextId.Text141_DoYouWantToDeleteThisCustomView);
            string title = CoordinatorText.GetText(TextId.Text155_Delete);
            DialogResult result = MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;
            
            CustomView customView = toolStripMenuItem.Tag as CustomView;
            Builder.CoordinatorDataStore.CustomViewDelete(customView);
            toolStripDropDown.Items.Remove(toolStripMenuItem.OwnerItem);
            if (this.ViewerDropDownText.Text == customView.Title)
                this.ViewerDropDownText.Text = GetTitleForPanelGrid(customView.LayoutMode);

            this.FireCustomViewDeleted(this, customView);

            if (!this.CustomViewsExist)
            {
                toolStripDropDown.Items.Remove(toolStripMenuItemSavedViewSeparator);
                toolStripMenuItemSavedViewSeparator = null;
            }
        }
        /// <summary>
        /// Removes the entry whose text equals the view's title, for a view deleted in another
        /// viewer. The break leaves the loop straight after the removal, so enumeration never
        /// continues over the changed item collection.
        /// </summary>
        public void CustomViewMenuDelete(CustomView customView)
        {
            foreach (ToolStripItem menuItem in toolStripDropDown.Items)
            {
                if (menuItem.Text.Equals(customView.Title))
                {
                    toolStripDropDown.Items.Remove(menuItem);

                    if (this.ViewerDropDownText.Text == customView.Title)
                        this.ViewerDropDownText.Text = GetTitleForPanelGrid(customView.LayoutMode);

                    if (!this.CustomViewsExist)
                    {
                        toolStripDropDown.Items.Remove(toolStripMenuItemSavedViewSeparator);
                        toolStripMenuItemSavedViewSeparator = null;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Mirrors a rename done elsewhere: it finds the entry by the old title, updates this
        /// viewer's caption if it showed that title, and re-adds the view under its new title at
        /// the sorted position.
        /// </summary>
        public void CustomViewMenuRename(string oldTitle, CustomView customView)
        {
            foreach (ToolStripItem menuItem in toolStripDropDown.Items)
            {
                if (menuItem.Text.Equals(oldTitle))
                {
                    if (this.ViewerDropDownText.Text == oldTitle)
                        this.ViewerDropDownText.Text = customView.Title;

                    toolStripDropDown.Items.Remove(menuItem);
                    AddSavedViewToMenuDropdown(customView);
                    break;
                }
            }
        }

        /// <summary>
        /// Adds a view saved in another viewer. A store count of exactly one means this view is the
        /// first one, so the separator does not exist yet in this menu.
        /// </summary>
        public void CustomViewMenuSave(CustomView customView)
        {
            //if menu item separator does not exist, create one
            if (Builder.CoordinatorDataStore.CustomViews.Count == 1)
            {
                toolStripMenuItemSavedViewSeparator = new ToolStripSeparator();
                toolStripDropDown.Items.Add(toolStripMenuItemSavedViewSeparator);
            }

            AddSavedViewToMenuDropdown(customView);
        }

        #endregion

        /// <summary>
        /// Saves the current layout and tile assignments under a new title. A duplicate title shows
        /// a message and then throws, so callers abort the rest of the save. On success the view
        /// goes into the store and the menu, subscribers are told, and the caption switches to the
        /// new title, which makes IsInCustomView true.
        /// </summary>
        private void CustomViewDoSave(string viewName)
        {
            if (Builder.CoordinatorDataStore.CustomViewExists(viewName))
            {
                Builder.FormMain.ShowStatusMessageError(CoordinatorText.GetText(TextId.Text170_ProblemSavingCustomViewPleaseSeeLog));
                Cursor.Current = Cursors.Default;
                MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.Text168_CustomViewAlreadyExists), viewName), CoordinatorText.GetText(TextId.Text170_ProblemSavingCustomViewPleaseSeeLog), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                throw new Exception("Couldn't save view");
            }

            CustomView viewToSave = new CustomView();
            viewToSave.LayoutMode = LayoutMode;
            viewToSave.Settings = CustomViewGetSettings();
            viewToSave.Title = viewName;
            _layoutName = viewName;
            
            Builder.CoordinatorDataStore.CustomViewAdd(viewToSave);
            //if menu item separator does not exist, create one
            if (Builder.CoordinatorDataStore.CustomViews.Count == 1)
            {
                // The count is read after CustomViewAdd, so a count of one means this save created
                // the first view and the separator is needed now.
                toolStripMenuItemSavedViewSeparator = new ToolStripSeparator();
                toolStripDropDown.Items.Add(toolStripMenuItemSavedViewSeparator);
            }

            AddSavedViewToMenuDropdown(viewToSave);

            FireCustomViewSaved(this, viewToSave);

            this.ViewerDropDownText.Text = viewToSave.Title;
            this.toolStripDropDown.Text = viewToSave.Title;

        }

        /// <summary>
        /// Records one entry per tile in Tiles order, numbered from 0: an item with device Id,
        /// camera Id and High or Low stream quality for an occupied tile, or null for an empty one.
        /// Every tile number is filled, so the numbers run without gaps.
        /// </summary>
        private CustomViewSettings CustomViewGetSettings()
        {
            var settings = new CustomViewSettings();
            settings.LayoutMode = this.LayoutMode;
            int tileNumber = 0;

            foreach (var tile in this.Tiles)
            {
                if (tile.VideoPlayer != null)
                {
                    int deviceId = tile.VideoPlayer.Video.Camera.Device.Id;
                    int cameraId = tile.VideoPlayer.Video.Camera.Id;
                    string streamQuality = (tile.VideoPlayer.Video.IsBandwidthHigh) ? Bandwidth.High.ToString() : Bandwidth.Low.ToString();

                    // Am I in single view?
                    if ((Tiles.Count > 1) &&
                        (settings.LayoutMode == ViewerPanelGrid.Grid1x1))
                    {
                        // In single view the table is 1x1, so LayoutMode reads Grid1x1 while Tiles
                        // still lists the held-aside tiles. Only the selected tile is saved then;
                        // with three tiles and the second one selected the result is {0: null, 1:
                        // item, 2: null}.
                        if (tile.IsSelected)
                            settings.TileCameraAssignments.Add(tileNumber, new CustomViewItem(deviceId, cameraId, streamQuality));
                        else
                            settings.TileCameraAssignments.Add(tileNumber, null);
                    }
                    else
                        settings.TileCameraAssignments.Add(tileNumber, new CustomViewItem(deviceId, cameraId, streamQuality));
                }
                else
                    settings.TileCameraAssignments.Add(tileNumber, null);

                tileNumber++;
            }

            return settings;
        }

        /// <summary>
        /// Reads the data store, so it reflects views added or deleted by any viewer.
        /// </summary>
        private bool CustomViewsExist { get { return Builder.CoordinatorDataStore.CustomViews.Count > 0; } }

        /// <summary>
        /// Adds the separator once when any views exist, then one sorted entry per stored view.
        /// </summary>
        public void AddSavedViewsToMenuDropdown()
        {
            if (this.CustomViewsExist)
            {
                toolStripMenuItemSavedViewSeparator = new ToolStripSeparator();
                toolStripDropDown.Items.Add(toolStripMenuItemSavedViewSeparator);
            }

            foreach (var customView in Builder.CoordinatorDataStore.CustomViews)
            {
                this.AddSavedViewToMenuDropdown(customView);
            }
        }

        /// <summary>
        /// Creates the view's drop-down entry with its title, its layout's icon and three
        /// sub-items, Open, Rename and Delete. Each sub-item is tagged with the same CustomView so
        /// its handler finds the view from the sender. Any failure is logged and not rethrown.
        /// </summary>
        public void AddSavedViewToMenuDropdown(CustomView customView)
        {
            try
            {
                var item = new ToolStripMenuItem(customView.Title);
                item.Tag = customView;
                item.Image = GetImageFor(customView.LayoutMode);
                int index = GetMenuIndexFor(item.Text);
                if (index < 0)
                    toolStripDropDown.Items.Add(item);
                else
                    toolStripDropDown.Items.Insert(index, item);

                var selectItem = new ToolStripMenuItem();
                selectItem.Text = CoordinatorText.GetText(TextId.Text86_Open);
                selectItem.Tag = customView;
                selectItem.Click += new EventHandler(toolStripMenuItemCustomViewSelect);
                item.DropDownItems.Add(selectItem);

                var renameItem = new ToolStripMenuItem();
                renameItem.Text = CoordinatorText.GetText(TextId.Text160_Rename);
                renameItem.Tag = customView;
                renameItem.Click += new EventHandler(toolStripMenuItemCustomViewRename);
                item.DropDownItems.Add(renameItem);

                var deleteItem = new ToolStripMenuItem();
                deleteItem.Text = CoordinatorText.GetText(TextId.Text155_Delete);
                deleteItem.Tag = customView;
                deleteItem.Click += new EventHandler(toolStripMenuItemCustomViewDelete);
                item.DropDownItems.Add(deleteItem);
            }
            catch (Exception ex)
            {
                Common.CoordinatorLogging.LogError("Error loading custom views. ", ex);
            }
        }

        /// <summary>
        /// Maps a layout to the icon of the matching layout item; Custom and any value outside the
        /// five grids get the custom layout icon.
        /// </summary>
        public Image GetImageFor(ViewerPanelGrid layout)
        {
            switch (layout)
            {
                case ViewerPanelGrid.Grid1x1:
                    return toolStripMenuItemGrid1x1.Image;

                case ViewerPanelGrid.Grid2x2:
                    return toolStripMenuItemGrid2x2.Image;

                case ViewerPanelGrid.Grid3x3:
                    return toolStripMenuItemGrid3x3.Image;

                case ViewerPanelGrid.Grid4x4:
                    return toolStripMenuItemGrid4x4.Image;

                case ViewerPanelGrid.Grid5x5:
                    return toolStripMenuItemGrid5x5.Image;

                default:
                    return toolStripMenuItemCustomLayout.Image;
            }
        }

        /// <summary>
        /// Localized grid name for a layout, used to reset the caption when the shown saved view is
        /// deleted; anything other than the five grids gives the custom layout name.
        /// </summary>
        public string GetTitleForPanelGrid(ViewerPanelGrid layoutMode)
        {
            switch (layoutMode)
            {
                case ViewerPanelGrid.Grid1x1:
                    return CoordinatorText.GetText(TextId.Text147_1x1);

                case ViewerPanelGrid.Grid2x2:
                    return CoordinatorText.GetText(TextId.Text148_2x2);

                case ViewerPanelGrid.Grid3x3:
                    return CoordinatorText.GetText(TextId.Text149_3x3);

                case ViewerPanelGrid.Grid4x4:
                    return CoordinatorText.GetText(TextId.Text150_4x4);

                case ViewerPanelGrid.Grid5x5:
                    return CoordinatorText.GetText(TextId.Text151_5x5);

                default:
                    return CoordinatorText.GetText(TextId.Text146_CustomLayout);
            }
        }

        /// <summary>
        /// Returns the first index after the separator whose text sorts at or after menuText,
        /// comparing trimmed text without regard to case, or -1 to append. With "Alpha" and "Lobby"
        /// after the separator, "Gate" returns Lobby's index and goes before it. If the separator
        /// is missing, IndexOf gives -1 and the search starts at index 0.
        /// </summary>
        private int GetMenuIndexFor(string menuText)
        {
            int index = -1;

            if(toolStripDropDown != null)
            {
                index = toolStripDropDown.Items.IndexOf(toolStripMenuItemSavedViewSeparator) + 1;
            }

            for (int i = index; i < toolStripDropDown.Items.Count; i++)
            {
                var item = toolStripDropDown.Items[i];
                if (String.Compare(menuText.Trim(), item.Text.Trim(), true) <= 0)
                    return i;
            }
            return -1;
        }


        #endregion

        /// <summary>
        /// Builds a new list on each read. In custom layout it holds the eight custom positions.
        /// Otherwise it scans the table row by row and keeps a tile only at the cell matching its
        /// own Row and Column; in single view it then adds every held-aside tile not already
        /// listed.
        /// </summary>
        public List<Tile> Tiles
        {
            get
            {
                if (_viewType == ViewerPanelLayout.CustomLayout)
                {
                    return new List<Tile>(TilesCustomLayout);
                }

                List<Tile> tilesInView = new List<Tile>(this.tableLayoutPanel.ColumnCount * this.tableLayoutPanel.RowCount);

                for (int r = 0; r < this.tableLayoutPanel.RowCount; r++)
                {
                    for (int c = 0; c < this.tableLayoutPanel.ColumnCount; c++)
                    {
                        Tile tile = this.tableLayoutPanel.GetControlFromPosition(c, r) as Tile;
                        if (tile == null)
                            continue;
                        // A tile reported at a cell other than its stored position is skipped
                        // here; in single view the shown tile keeps its original Row and Column,
                        // and the _multiViewTiles pass below adds it.
                        if (tile.Row != r)
                            continue;
                        if (tile.Column != c)
                            continue;

                        tilesInView.Add(tile);
                    }
                }

                if (_viewType == ViewerPanelLayout.SingleTile)
                {
                    foreach (var tile in _multiViewTiles)
                    {
                        if (!tilesInView.Contains(tile))
                            tilesInView.Add(tile);
                    }
                }
                
                return tilesInView;
            }
        }

        public List<Tile> TilesOccupied
        {
            get
            {
                var tilesOccupied = new List<Tile>();
                foreach (var tile in this.Tiles)
                {
                    if ((tile != null) && (tile.VideoPlayer != null))
                        tilesOccupied.Add(tile);
                }
                return tilesOccupied;
            }
        }

        /// <summary>
        /// The eight cells of the custom shape in column,row order: the large tile at (0,0), then
        /// column 3 in rows 0 to 2, then row 3 in columns 0 to 3.
        /// </summary>
        private List<Tile> TilesCustomLayout
        {
            get
            {
                return new List<Tile>
                {
                    this.TileGet(0, 0), this.TileGet(3, 0), this.TileGet(3, 1), this.TileGet(3, 2), 
                    this.TileGet(0, 3), this.TileGet(1, 3), this.TileGet(2, 3), this.TileGet(3, 3)
                };
            }
        }

        /// <summary>
        /// Finds the tile showing the camera and closes it. A missing tile is ignored, and
        /// exceptions are logged instead of thrown.
        /// </summary>
        public void TileClose(Camera camera)
        {
            try
            {
                Tile tile = this.TileGet(camera);
                if (tile == null)
                    return;

                this.TileClose(tile);
            }
            catch (Exception ex)
            {
                Common.CoordinatorLogging.LogError("Error closing a tile", ex);
            }
        }

        /// <summary>
        /// Returns the first tile whose player's camera Id equals the given camera's Id, or null.
        /// </summary>
        public Tile TileGet(Camera camera)
        {
            foreach (var tile in this.Tiles)
            {
                if ((tile.VideoPlayer != null) && 
                    (tile.VideoPlayer.Video.Camera.Id == camera.Id))
                    return tile;
            }
            return null;
        }

        public Tile TileGet(int column, int row)
        {
            return this.tableLayoutPanel.GetControlFromPosition(column, row) as Tile;
        }

        /// <summary>
        /// Leaving single view first puts the player into the restored multi-tile arrangement;
        /// ViewerChanged is raised for the tile's viewer.
        /// </summary>
        public void TileOpen(VideoPlayer videoPlayer, Tile tile)
        {
            if (_viewType == ViewerPanelLayout.SingleTile)
                LayoutRestore();

            tile.VideoPlayer = videoPlayer;

            this.FireViewerChanged(tile.Viewer);
        }

        /// <summary>
        /// Hides and detaches the tile's player, leaving single view first if needed. The camera is
        /// marked closed and ViewerChanged is raised only when the player had a video with a
        /// camera.
        /// </summary>
        public void TileClose(Tile tile)
        {
            VideoPlayer videoPlayer = tile.VideoPlayer;

            if (videoPlayer == null)
                return;

            videoPlayer.Visible = false;

            if (this.ViewType == ViewerPanelLayout.SingleTile)
                LayoutRestore();


            tile.VideoPlayer = null;

            if (videoPlayer.Video != null && videoPlayer.Video.Camera != null)
            {
                videoPlayer.Video.Camera.IsOpen = false;
                this.FireViewerChanged(tile.Viewer);
            }
        }


        /// <summary>
        /// Returns the first empty tile and leaves single view first. When every tile is occupied,
        /// the grid grows by one row and column, moving the players row by row into the first
        /// cells, and the menu caption is updated. For example, a full 2x2 becomes 3x3 with the
        /// four players in the first four cells and (0,1) returned. It returns null once growth
        /// would pass TileMaxRow.
        /// </summary>
        public Tile TileGetNextUnoccupied()
        {
            if (_viewType == ViewerPanelLayout.SingleTile)
            {
                if (this._layoutBeforeSingleView.LayoutMode == ViewerPanelGrid.Custom)
                    LayoutRestore();
                else
                    LayoutSetMultiView(this._layoutBeforeSingleView.LayoutMode);
            }

            if (this.Tiles.Count == this.TilesOccupied.Count)
            {
                // Resizing always produces a square grid; a full custom layout (4 rows) becomes a
                // plain 5x5 grid, and LayoutResize switches the view type to MultiTile.
                if (!LayoutResize(this.tableLayoutPanel.RowCount + 1, this.tableLayoutPanel.ColumnCount + 1, true))
                    return null;

                ShowLayoutSizeOnMenu();
            }

            if (_viewType != ViewerPanelLayout.CustomLayout)
            {
                for (int row = 0; row < this.tableLayoutPanel.RowCount; row++)
                {
                    for (int col = 0; col < this.tableLayoutPanel.ColumnCount; col++)
                    {
                        var tile = (Tile)this.tableLayoutPanel.GetControlFromPosition(col, row);
                        if (tile.VideoPlayer == null)
                            return tile;
                    }
                }                
            }
            else
            {
                foreach (var tile in TilesCustomLayout)
                {
                    if (tile.VideoPlayer == null)
                        return tile;
                }
            }
            return null;
        }

        

        /// <summary>
        /// Clicking the matching layout item runs ToolStripMenuItemLayoutHandler, which finds the
        /// grid already at that size and only updates the layout name, caption and icon; row counts
        /// of 5 or more, or 0, show 5x5.
        /// </summary>
        private void ShowLayoutSizeOnMenu()
        {
            switch (this.tableLayoutPanel.RowCount)
            {
                case 1:
                    this.toolStripMenuItemGrid1x1.PerformClick();
                    break;
                case 2:
                    this.toolStripMenuItemGrid2x2.PerformClick();
                    break;
                case 3:
                    this.toolStripMenuItemGrid3x3.PerformClick();
                    break;
                case 4:
                    this.toolStripMenuItemGrid4x4.PerformClick();
                    break;
                default:
                    this.toolStripMenuItemGrid5x5.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// The held-aside tiles that still carry a player, in the order they were collected, which
        /// is row by row.
        /// </summary>
        private List<Tile> TilesGetMultiView()
        {
            
            var tilesInView = new List<Tile>();

            for (int i = 0; i < _multiViewTiles.Count; i++)
            {
                var tile = this._multiViewTiles[i];
                if (tile == null)
                    continue;

                if (tile.VideoPlayer == null)
                    continue;

                tilesInView.Add(tile);
            }

            return tilesInView;
        }

        /// <summary>
        /// Puts an existing tile back into a cell, replacing whatever was there, and re-links it to
        /// this viewer; assigning VideoPlayer to itself runs the property's setter again after the
        /// tile is back in the table.
        /// </summary>
        private void TileInsertAt(int row, int col, Tile tile)
        {
            TileRemoveAt(row, col);
            this.tableLayoutPanel.Controls.Add(tile, col, row);
            tile.Dock = DockStyle.Fill;
            tile.Viewer = this;
            tile.VideoPlayer = tile.VideoPlayer;
        }

        private void TileRemoveAt(int row, int col)
        {
            this.tableLayoutPanel.Controls.Remove(this.tableLayoutPanel.GetControlFromPosition(col, row));
        }

        /// <summary>
        /// Empties the table and sets its size to zero; the tiles are removed, not disposed, and
        /// callers that need them keep their own references.
        /// </summary>
        private void TileClearAll()
        {
            this.tableLayoutPanel.ColumnCount = 0;
            this.tableLayoutPanel.RowCount = 0;
            this.tableLayoutPanel.Controls.Clear();
        }


        #region Layout
        
        /// <summary>
        /// The getter derives the mode from the column count unless the view is custom: 1 to 4 map
        /// to their grids and anything else, including 0, reads as 5x5. In single view the count is
        /// 1, so it reads Grid1x1.
        /// </summary>
        public ViewerPanelGrid LayoutMode 
        { 
            get {
                if (this.ViewType == ViewerPanelLayout.CustomLayout)
                    return ViewerPanelGrid.Custom;

                switch (this.tableLayoutPanel.ColumnCount)
                {
                    case 1:
                        return ViewerPanelGrid.Grid1x1;
                    case 2:
                        return ViewerPanelGrid.Grid2x2;
                    case 3:
                        return ViewerPanelGrid.Grid3x3;
                    case 4:
                        return ViewerPanelGrid.Grid4x4;
                    default:
                        return ViewerPanelGrid.Grid5x5;
                }
            }

            // Routes a grid value to LayoutSetGrid and any other value to the custom shape, with
            // table layout suspended so the tiles are laid out once; Update repaints the table
            // straight away.
            set
            {
                this.tableLayoutPanel.SuspendLayout();
                switch (value)
                {
                    case ViewerPanelGrid.Grid1x1:
                        LayoutSetGrid(value, 1, 1);
                        break;
                    case ViewerPanelGrid.Grid2x2:
                        LayoutSetGrid(value, 2, 2);
                        break;
                    case ViewerPanelGrid.Grid3x3:
                        LayoutSetGrid(value, 3, 3);
                        break;
                    case ViewerPanelGrid.Grid4x4:
                        LayoutSetGrid(value, 4, 4);
                        break;
                    case ViewerPanelGrid.Grid5x5:
                        LayoutSetGrid(value, 5, 5);
                        break;
                    default:
                        ProcessCustomTileLayout(value);
                        break;
                }
                this.tableLayoutPanel.ResumeLayout();
                this.tableLayoutPanel.Update();
            }
        }

        /// <summary>
        /// Rebuilds the arrangement recorded before single view. The saved view type is only
        /// MultiTile or CustomLayout, because LayoutSetSingleView returns early on a 1x1 table and
        /// single view always leaves the table at 1x1.
        /// </summary>
        public void LayoutRestore()
        {
            switch (this._layoutBeforeSingleView.ViewType)
            {
                case ViewerPanelLayout.MultiTile:
                    LayoutSetMultiView(this._layoutBeforeSingleView.LayoutMode);
                    break;
                case ViewerPanelLayout.CustomLayout:
                    LayoutSetCustom(true);
                    break;
            }
        }

        /// <summary>
        /// Applies a layout only when the occupied tiles fit its capacity. On success it sets
        /// LayoutMode and shows the name and icon in the drop-down caption. A refused layout leaves
        /// the caption unchanged.
        /// </summary>
        public void LayoutSet(ViewerPanelGrid layout, string name)
        {
            if (!CanSwitchToLayout(layout))
            {
                return;
            }

            this.LayoutMode = layout;
            Image defaultImage = toolStripMenuItemCustomLayout.Image;
            switch (layout)
            {
                case ViewerPanelGrid.Grid1x1:
                    defaultImage = toolStripMenuItemGrid1x1.Image;
                    break;
                case ViewerPanelGrid.Grid2x2:
                    defaultImage = toolStripMenuItemGrid2x2.Image;
                    break;
                case ViewerPanelGrid.Grid3x3:
                    defaultImage = toolStripMenuItemGrid3x3.Image;
                    break;
                case ViewerPanelGrid.Grid4x4:
                    defaultImage = toolStripMenuItemGrid4x4.Image;
                    break;
                case ViewerPanelGrid.Grid5x5:
                    defaultImage = toolStripMenuItemGrid5x5.Image;
                    break;
                case ViewerPanelGrid.Custom:
                    defaultImage = toolStripMenuItemCustomLayout.Image;
                    break;
            }

            this.toolStripDropDown.Text = name;
            this._layoutName = name;
            this.ViewerDropDownText.Text = name;
            this.ViewerDropDownImage.Image = defaultImage;
        }

        /// <summary>
        /// From single view it rebuilds empty tiles at the saved grid size and puts the held-aside
        /// tiles back in their original cells; in every case the view becomes MultiTile.
        /// </summary>
        public void LayoutSetMultiView(ViewerPanelGrid layoutMode)
        {
            if (_viewType == ViewerPanelLayout.SingleTile)
            {
                this.tableLayoutPanel.SuspendLayout();
                LayoutGridSetSize(layoutMode, false);
                RestorePreviousTiles();
                this.tableLayoutPanel.ResumeLayout();
            }

            this._viewType = ViewerPanelLayout.MultiTile;
        }

        /// <summary>
        /// Shows only the tile holding the given player in a 1x1 table. All occupied tiles are
        /// stamped with their cell and held in _multiViewTiles, and every cell is emptied. The
        /// previous view type, mode and size are saved for LayoutRestore. Nothing happens when the
        /// table is already 1x1.
        /// </summary>
        public void LayoutSetSingleView(VideoPlayer desiredSingleViewPlayer)
        {
            if (this.tableLayoutPanel.ColumnCount == 1 && this.tableLayoutPanel.RowCount == 1)
                return;

            this._layoutBeforeSingleView.Update(_viewType, LayoutMode, this.tableLayoutPanel.RowCount, this.tableLayoutPanel.ColumnCount);

            _multiViewTiles.Clear();

            Tile tileWithDesiredViewPlayer = null;
            this.tableLayoutPanel.SuspendLayout();
            for (int r = 0; r < this.tableLayoutPanel.RowCount; r++)
            {
                for (int c = 0; c < this.tableLayoutPanel.ColumnCount; c++)
                {
                    var tile = this.tableLayoutPanel.GetControlFromPosition(c, r) as Tile;
                    if (tile != null && tile.VideoPlayer != null)
                    {
                        tile.Column = c;
                        tile.Row = r;

                        if (tile.VideoPlayer == desiredSingleViewPlayer)
                        {
                            tileWithDesiredViewPlayer = tile;
                        }
                        _multiViewTiles.Add(tile);
                    }
                    TileRemoveAt(r, c);
                }
            }

            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.ColumnCount = 1;

            // If no occupied tile holds the requested player, the single view stays an empty 1x1
            // table.
            if (tileWithDesiredViewPlayer != null)
            {
                //make sure it's selected
                tileWithDesiredViewPlayer.VideoPlayer.IsSelected = true;
                this.tableLayoutPanel.Controls.Add(tileWithDesiredViewPlayer, 0, 0);
            }
           
            
            tableLayoutPanel.ResumeLayout();

            _viewType = ViewerPanelLayout.SingleTile;
        }
        
        /// <summary>
        /// Switches to the eight-tile custom shape. Restoring from single view rebuilds the shape
        /// and puts the held-aside tiles back in their old cells. Otherwise the occupied players,
        /// in their current order, are handed to the custom tiles in TilesCustomLayout order, the
        /// large tile first.
        /// </summary>
        private void LayoutSetCustom(bool isRestoringToCustomLayout)
        {
            if (this._viewType == ViewerPanelLayout.CustomLayout)
                return;

            if (this._viewType == ViewerPanelLayout.SingleTile && isRestoringToCustomLayout == true)
            {
                this.tableLayoutPanel.SuspendLayout();
                TileClearAll();
                LayoutGridSetSize(ViewerPanelGrid.Custom, false);
                RestorePreviousTiles();
                this.tableLayoutPanel.ResumeLayout();
            }
            else
            {
                List<Tile> currentTiles;

                if (this._viewType == ViewerPanelLayout.SingleTile)
                {
                    currentTiles = TilesGetMultiView();
                    this.RestorePreviousTiles();
                }
                else
                {
                    currentTiles = this.Tiles;
                }
                
                LayoutGridSetSize(ViewerPanelGrid.Custom, true);

                // tileIndex moves forward past empty tiles and one step past each player it
                // assigns, so with tiles [A, empty, B, C] the large tile gets A, (3,0) gets B and
                // (3,1) gets C. At most eight players are placed.
                int tileIndex = 0;
                foreach (var customTile in this.TilesCustomLayout)
                {
                    for (int i = tileIndex; i < currentTiles.Count; i++)
                    {
                        if (currentTiles[tileIndex].VideoPlayer != null)
                        {
                            customTile.VideoPlayer = currentTiles[tileIndex].VideoPlayer;
                            tileIndex++;
                            break;
                        }
                        tileIndex++;
                    }
                }
            }
            
            this._viewType = ViewerPanelLayout.CustomLayout;
        }

        /// <summary>
        /// Switches to a square grid unless it is already showing as multi-tile, or the occupied
        /// tiles exceed rows times columns. From single view it also refuses when the held-aside
        /// tiles exceed the target size, and otherwise restores first. The players are then moved
        /// into the new grid row by row.
        /// </summary>
        private void LayoutSetGrid(ViewerPanelGrid layoutMode, int rowCount, int columnCount)
        {
            if ((layoutMode == this.LayoutMode) && (_viewType != ViewerPanelLayout.SingleTile))
                return;

            if (this.TilesOccupied.Count > (rowCount * columnCount))
                return;

            if (_viewType == ViewerPanelLayout.SingleTile)
            {
                if (_multiViewTiles.Count > (LayoutGridSizeOf(layoutMode) * LayoutGridSizeOf(layoutMode)))
                    return;

                LayoutRestore();
            }
            
            LayoutGridSetSize(layoutMode, true);
            _viewType = ViewerPanelLayout.MultiTile;
        }

        /// <summary>
        /// Custom capacity is 8, so more than eight occupied tiles keep the current layout.
        /// </summary>
        private void ProcessCustomTileLayout(ViewerPanelGrid layoutMode)
        {
            if (!CanSwitchToLayout(layoutMode))
            {
                return;
            }

            LayoutSetCustom(false);
        }

        /// <summary>
        /// Rebuilds the table with fresh tiles at the given size and returns false without changes
        /// beyond 5 rows or when the held-aside single-view tiles exceed columns squared. The
        /// occupied tiles are captured before clearing, and their players go to the new tiles in
        /// that order when doLayoutVideoPlayers is true. Example: 2 occupied tiles into 3x3 fill
        /// (0,0) and (1,0).
        /// </summary>
        private bool LayoutResize(int newRowCount, int newColumnCount, bool doLayoutVideoPlayers)
        {
            if (TileMaxRow < newRowCount)
                return false;

            // Taken before TileClearAll, because afterwards Tiles would no longer find the old
            // tiles.
            Tile[] tilesOccupied = this.TilesOccupied.ToArray();

            int size = newColumnCount * newColumnCount;
            if (_multiViewTiles.Count > size)
                return false;

            this.tableLayoutPanel.SuspendLayout();
            this.TileClearAll();

            this.tableLayoutPanel.ColumnCount = newColumnCount;
            this.tableLayoutPanel.RowCount = newRowCount;

            int index = 0;
            for (int row = 0; row < newRowCount; row++)
            {
                for (int column = 0; column < newColumnCount; column++)
                {
                    // After the clear, every cell is empty, so each cell gets a new tile wired to
                    // forward drops and mouse moves through this viewer.
                    if (this.tableLayoutPanel.GetControlFromPosition(column, row) == null)
                    {
                        var newTile = new Tile(this);
                        newTile.PreserveAspectRatio = this.PreserveAspectRatio;
                        newTile.Row = row;
                        newTile.Column = column;
                        newTile.DeviceDropped += FireDeviceDropped;
                        newTile.CameraDropped += FireCameraDropped;
                        newTile.VideoPlayerDropped += FireVideoPlayerDropped;
                        newTile.MouseMove += new MouseEventHandler(tile_MouseMove);
                        this.tableLayoutPanel.Controls.Add(newTile, column, row);
                        newTile.Dock = DockStyle.Fill;

                        if (doLayoutVideoPlayers && (index < tilesOccupied.Length))
                        {
                            newTile.VideoPlayer = tilesOccupied[index].VideoPlayer;
                            index++;
                        }
                    }
                }
            }

            this.tableLayoutPanel.ResumeLayout();
            _viewType = ViewerPanelLayout.MultiTile;
            return true;
        }

        void tile_MouseMove(object sender, MouseEventArgs e)
        {
            ViewerPanel_MouseMoved();
        }

        /// <summary>
        /// Builds a square grid whose side comes from LayoutGridSizeOf. For Custom it starts from
        /// 4x4, removes the eight other tiles of the top-left 3x3 block and spans the (0,0) tile
        /// over three rows and columns, which leaves eight tiles. TileRemoveAt takes row then
        /// column.
        /// </summary>
        public void LayoutGridSetSize(ViewerPanelGrid layoutMode, bool doLayoutVideoPlayers)
        {
            int layout = LayoutGridSizeOf(layoutMode);

            LayoutResize(layout, layout, doLayoutVideoPlayers);

            if (layoutMode == ViewerPanelGrid.Custom)
            {
                TileRemoveAt(0, 1);
                TileRemoveAt(0, 2);
                TileRemoveAt(1, 0);
                TileRemoveAt(1, 1);
                TileRemoveAt(1, 2);
                TileRemoveAt(2, 0);
                TileRemoveAt(2, 1);
                TileRemoveAt(2, 2);

                Control tile = this.tableLayoutPanel.GetControlFromPosition(0, 0);
                this.tableLayoutPanel.SetColumnSpan(tile, 3);
                this.tableLayoutPanel.SetRowSpan(tile, 3);
            }
        }

        /// <summary>
        /// Returns each held-aside tile to its stamped Row and Column, replacing the empty tile
        /// built there, and then empties the list so the tiles are not restored twice.
        /// </summary>
        private void RestorePreviousTiles()
        {
            for (int i = 0; i < _multiViewTiles.Count; i++)
            {
                var tile = _multiViewTiles[i];
                TileInsertAt(tile.Row, tile.Column, tile);
            }
            _multiViewTiles.Clear();
        }

        /// <summary>
        /// True when the occupied tile count, including held-aside tiles in single view, is at most
        /// the layout's capacity; zero occupied tiles always fit.
        /// </summary>
        public bool CanSwitchToLayout(ViewerPanelGrid layoutMode)
        {
            bool result = false;
            int currentLayoutMax = CurrentLayoutMaximumTiles(layoutMode);
            if (this.TilesOccupied.Count <= currentLayoutMax)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Tile capacity per layout: n by n for the grids, 8 for the custom shape, and 25 for
        /// Grid5x5 and any other value.
        /// </summary>
        public int CurrentLayoutMaximumTiles(ViewerPanelGrid layoutMode)
        {
            switch (layoutMode)
            {
                case ViewerPanelGrid.Grid1x1:
                    return 1;
                case ViewerPanelGrid.Grid2x2:
                    return 4;
                case ViewerPanelGrid.Grid3x3:
                    return 9;
                case ViewerPanelGrid.Grid4x4:
                    return 16;
                case ViewerPanelGrid.Custom:
                    return 8;
                default:
                    return 25;
            }
        }


        /// <summary>
        /// Side length of the table each layout is built on; Custom uses 4 because its shape is cut
        /// out of a 4x4 grid, and any value outside the listed ones gives 5.
        /// </summary>
        public int LayoutGridSizeOf(ViewerPanelGrid layoutMode)
        {

            switch (layoutMode)
            {
                case ViewerPanelGrid.Grid1x1:
                    return 1;
                case ViewerPanelGrid.Grid2x2:
                    return 2;
                case ViewerPanelGrid.Grid3x3:
                    return 3;
                case ViewerPanelGrid.Grid4x4:
                    return 4;
                case ViewerPanelGrid.Custom:
                    return 4;
                default:
                    return 5;
            }

        }


        #endregion
        
    }
}
