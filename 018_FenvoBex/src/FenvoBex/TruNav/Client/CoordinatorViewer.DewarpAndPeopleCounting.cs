using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Server;
using MessageBox = System.Windows.Forms.MessageBox;
using TextId = FenvoBex.TruNav.Common.TextId;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Client
{
    using Hal = EvsaNia;
    public partial class CoordinatorViewer
    {

        #region Tabbed List

        public void TileLayoutsAdd(Viewer viewer,CustomLayout customLayout)
        {
            // BasicLayout is the side length of a square grid. For example, 3 gives a 3x3 grid of
            // 9 cells before any merging.
            int gridLengths = customLayout.BasicLayout;

            viewer.tableLayoutPanel.RowCount = gridLengths;
            viewer.tableLayoutPanel.ColumnCount = gridLengths;


           List<TileLayout> AllCells=  GetAllCells(gridLengths);
           // this Dictionary contains the individual cell info of each col and row span the cells of gird x together to form a single cell
            Dictionary<TileSpan, List<TileLayout>> SpanCells = GetSpanCells(customLayout.TileLayouts);

            // apply basic square grid layout if span is not available
            if (SpanCells.Count == 0)
            {
                viewer.SetSquareGridLayout(gridLengths, gridLengths);

            }
            else
            {
                // read the each tile layout and apply to the grid
                foreach (TileLayout conTileLayout in AllCells)
                {

                    // Any cell of a merged span, not only its top-left corner, makes CurrentTile
                    // non-null, so cells covered by a span never get their own plain tile.
                    TileLayout CurrentTile = SpanCells.SelectMany(x => x.Value).ToList().Where(x =>  x.ColumnStart == conTileLayout.ColumnStart
                                                                   && x.RowStart == conTileLayout.RowStart).FirstOrDefault();

                    // Only the first unplaced span that owns this cell is added, at this cell's
                    // row and column; because AllCells runs row by row and then column by column,
                    // the first cell reached for a span is its top-left corner.
                    foreach (KeyValuePair<TileSpan, List<TileLayout>> cells in SpanCells)
                    {
                        TileLayout tile = cells.Value.Where(x => x.ColumnStart == conTileLayout.ColumnStart
                                                               && x.RowStart == conTileLayout.RowStart).FirstOrDefault();


                        // This cell is in no span, so it gets a normal single tile. Breaking here
                        // keeps the tile from being added once for every span in the dictionary.
                        if (CurrentTile == null)
                        {
                            viewer.TileAdd(conTileLayout.RowStart, conTileLayout.ColumnStart);
                            break;
                        }
                        else
                        {
                            // IsAddedToLayout marks a span as already placed, so its other cells
                            // add nothing more. The flag is set on the TileSpan objects built
                            // fresh by GetSpanCells, so each call starts with every span unplaced.
                            if (tile != null && cells.Key.IsAddedToLayout == false)
                            {
                                cells.Key.IsAddedToLayout = true;
                                viewer.TileCustomAdd(conTileLayout.RowStart, conTileLayout.ColumnStart,cells.Key.RowSpan, cells.Key.ColumnSpan);
                                break;
                            }
                        }

                    }

                }
            }

        }

        /// <summary>
        /// This counts tiles the same way TileLayoutsAdd places them, without touching a viewer.
        /// For example, a 3x3 grid with one 2x2 span counts 5 plain cells plus 1 merged tile,
        /// giving 6.
        /// </summary>
        public int GetCustomLayoutTileCount(CustomLayout customLayout)
        {
            int gridLengths = customLayout.BasicLayout;
            int tileCount = 0;
            List<TileLayout> AllCells = GetAllCells(gridLengths);
            Dictionary<TileSpan, List<TileLayout>> SpanCells = GetSpanCells(customLayout.TileLayouts);

            foreach (TileLayout conTileLayout in AllCells)
            {

                TileLayout CurrentTile = SpanCells.SelectMany(x => x.Value).ToList().Where(x => x.ColumnStart == conTileLayout.ColumnStart
                                                               && x.RowStart == conTileLayout.RowStart).FirstOrDefault();

                foreach (KeyValuePair<TileSpan, List<TileLayout>> cells in SpanCells)
                {
                    TileLayout tile = cells.Value.Where(x => x.ColumnStart == conTileLayout.ColumnStart
                                                           && x.RowStart == conTileLayout.RowStart).FirstOrDefault();

                    if (CurrentTile == null)
                    {
                        tileCount += 1;
                        break;
                    }
                    else
                    {

                        if (tile != null && cells.Key.IsAddedToLayout == false)
                        {
                            // Each call builds its own spans through GetSpanCells, so setting this
                            // flag here does not affect a later TileLayoutsAdd.
                            cells.Key.IsAddedToLayout = true;
                            tileCount += 1 ;
                            break;
                        }

                    }

                }
            }
                // With no spans the inner loop never runs and the count stays 0, so this falls
                // back to the full square grid, BasicLayout squared. That matches
                // SetSquareGridLayout in TileLayoutsAdd.
                if(tileCount == 0)
                {
                    tileCount = AllCells.Count;
                }


            return tileCount;
           
           

        }

        /// <summary>
        /// Returns every cell of a gridLength x gridLength grid, row-major: (0,0), (0,1) and so on
        /// up to (n-1,n-1). A gridLength of 0 or less returns an empty list.
        /// </summary>
        public List<TileLayout> GetAllCells(int gridLength)
        {
            List<TileLayout> tileSizes = new List<TileLayout>();

            for (int x = 0; x <= gridLength - 1; x++)
            {
                for (int y = 0; y <= gridLength - 1; y++)
                {

                    TileLayout tileLayout = new TileLayout();

                    // getting the individual cell info
                    tileLayout.RowStart = x;
                    tileLayout.ColumnStart = y;
                    tileSizes.Add(tileLayout);
                }
            }

            return tileSizes;
        }

        // span cells holds how many cells can merged to make one cell
        public Dictionary<TileSpan,List<TileLayout>> GetSpanCells(List<TileLayout> tileLayouts)
        {
            Dictionary<TileSpan, List<TileLayout>> SpanCells = new Dictionary<TileSpan, List<TileLayout>>();

            foreach (TileLayout tileLayout in tileLayouts)
            {
                TileSpan spanInfo = new TileSpan();
                List<TileLayout> tiles = new List<TileLayout>();


                // getting the span and how many cells needs to be combined to form a single span cell
                spanInfo.RowSpan = tileLayout.RowSpan;
                spanInfo.ColumnSpan = tileLayout.ColSpan;

                // This expands a span into the cells it covers. For example, RowStart 1,
                // ColumnStart 0, RowSpan 2 and ColSpan 3 covers rows 1 and 2 and columns 0 to 2,
                // which is 6 cells. A span of 0 adds no cells.
                for (int x = tileLayout.RowStart; x <= tileLayout.RowSpan + tileLayout.RowStart-1; x++)
                {

                    for (int y = tileLayout.ColumnStart; y <= tileLayout.ColumnStart + tileLayout.ColSpan-1; y++)
                    {
                        TileLayout cells = new TileLayout();
                        cells.RowStart = x;
                        cells.ColumnStart = y;
                        tiles.Add(cells);
                    }
                }

                SpanCells.Add(spanInfo, tiles);

            }
            return SpanCells;
        }
       
        public void ApplyCustomLayoutLicense(Viewer viewer)
        {
             viewer.FormLayoutDropDown.EnableLicenseFeature = true;
            
        }
        #endregion


        private void Viewer_CustomLayoutMakePublic(Viewer viewer)
        {
            CustomView customLayout = GetCustomLayout(viewer);
            if (customLayout == null) return;
            customLayout.IsPublic = true;
            Builder.CoordinatorDataStore.CustomViewUpdate(customLayout);
            PopulateCustomLayouts();
        }
        public void CustomLayoutRefreshLicenseStatus()
        {
            foreach (Viewer viewer in _tabbedViewer.Viewers)
            {
                    ApplyCustomLayoutLicense(viewer);
            }
        }


        public void CoordinatorDataStore_LastActivityChangedCustomView()
        {
            List<CustomView> customViewList = Builder.CoordinatorDataStore.CustomViewRefresh();
            foreach (Viewer viewer in _tabbedViewer.Viewers)
            {
                viewer.FormLayoutDropDown.PopulateListCustom(customViewList, viewer.IsEventMonitorOrPlaybackViewer);
                viewer.FormLayoutDropDown.PopulateCustomeViews(customViewList, viewer.IsEventMonitorOrPlaybackViewer);
            }
        }
        #region Viewer - Dewarp

        public Viewer AddDewarpTab(Tile tile)
        {
            Viewer viewer = CreateNewViewer(false);
            viewer.DewarpTile = tile;
            _tabbedViewer.AddTabPage(viewer);
            SetDewarpTabTitle(viewer);
            _tabbedViewer.ActivateTab(viewer.Tag as TabButton);
            return viewer;
        }

        public void SetDewarpTabTitle(Viewer viewer)
        {
            string title = CoordinatorText.GetText(TextId.DEWARP_TAB_TITLE);
            viewer.TabButton.Text = title + " - " + viewer.DewarpTile.VideoPlayer.Video.Camera.Device.Title;
        }

        public bool HasDewarpTab
        {
            get
            {
                foreach (Viewer v in Builder.CoordinatorViewer.TabbedViewer.Viewers)
                {
                    if (v.IsDewarpTab)
                    {
                        return true;
                    }

                }
                return false;
            }
        }


        public void SwitchToDewarpViewer(Tile tile)
        {
            // An existing dewarp tab is reused before a new one is opened. The one for the same
            // video player source gets focus instead.
            if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsDewarpTab || Builder.CoordinatorViewer.HasDewarpTab)
            {
                foreach (Viewer v in Builder.CoordinatorViewer.TabbedViewer.Viewers)
                {
                    // A playback tile matches only a dewarp tab showing the very same Video
                    // object. The continue skips the camera check below, so playback never reuses
                    // a live tab of the same camera.
                    if (tile.VideoPlayer.Video.IsPlayback)
                    {
                        if (v.IsDewarpTab && v.DewarpTile.VideoPlayer != null && v.DewarpTile.VideoPlayer.Video == tile.VideoPlayer.Video)
                        {
                            _tabbedViewer.ActivateTab(v.Tag as TabButton);
                            return;
                        }
                        else
                        {
                            continue;
                        }
                    }
                    // A live tile matches any dewarp tab on the same camera.
                    if (v.IsDewarpTab && v.DewarpTile.VideoPlayer != null &&  v.DewarpTile.VideoPlayer.Video.Camera == tile.VideoPlayer.Video.Camera)
                    {
                        _tabbedViewer.ActivateTab(v.Tag as TabButton);
                        return;
                    }
                }
            }
            AddDewarpTab(tile);
            // AddDewarpTab has just activated the new tab, so ActiveViewer is the new viewer here.
            Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.IsDewarpTab = true;
        }
        
        /// <summary>
        /// Closes the dewarped views whose Parent is this player's video. Local file playback views
        /// that are not dewarp streams are left open.
        /// </summary>
        public void DeleteExistingPTZ360Tiles(Hal.VideoPlayer videoPlayer)
        {
            if (videoPlayer == null)  return;

            foreach (Hal.VideoPlayer vp in VideoPlayers)
            {
                if (vp.Video is VideoView)
                {
                    if ((vp.Video is VideoView) && vp.Video.IsLocalFilePlayback && (vp.Video as VideoView).IsDewarpStream == false)
                    {

                    }
                    else
                    {
                        if ((vp.Video as VideoView).Parent == videoPlayer.Video)
                        {
                            VideoPlayerClose(vp);
                        }
                    }
                }
            }
        }

        #endregion


        #region Viewer - PeopleCounting

        public List<PeopleCountViewControl> PeopleCountings
        {
            get
            {
                return _tabbedViewer.PeopleCounting;
            }
        }
            
        public List<PeopleCountViewControl> PeopleCountingsSelected
        {
            get
            {
                List<PeopleCountViewControl> peopleCountingControls = new List<PeopleCountViewControl>();

                foreach (PeopleCountViewControl peopleCountingControl in PeopleCountings)
                {
                    if (peopleCountingControl.IsSelected)
                    {
                        peopleCountingControls.Add(peopleCountingControl);
                    }
                }

                return peopleCountingControls;
            }
        }

        public void PeopleCountingAdd(PeopleCountView PeopleCounting, TreeNode node = null)
        {
            // The grid is grown to fit one more occupied tile before a free tile is searched for.
            // If there is still no free tile, the people-counting view is not added.
            AdjustTileLayout(TabbedViewer.ActiveViewer, TabbedViewer.ActiveViewer.OccupiedTilesCount + 1);

            Tile tile = TileGetNextUnoccupied(TabbedViewer.ActiveViewer);
            if (tile == null) return;

            PeopleCountingAdd(PeopleCounting, tile, node);
        }

        public PeopleCountViewControl PeopleCountingAdd(PeopleCountView PeopleCounting, Tile tile, TreeNode node = null)
        {

            // Closed, DoubleClicked and Clicked are wired here, so each control raises them back
            // into this coordinator.
            PeopleCountViewControl PeopleCountController = new PeopleCountViewControl();
            PeopleCountController.PeopleCounting = PeopleCounting;
            PeopleCountController.Dock = DockStyle.Fill;
            PeopleCountController.BorderColorSelected = NavColors.Limeade;
            PeopleCountController.BorderColorUnselected = NavColors.Shark;
            PeopleCountController.LabelColorSelected = NavColors.Shark;
            PeopleCountController.LabelColorUnselected = NavColors.GullGray;
            PeopleCountController.Closed += PeopleCountingClosed;
            PeopleCountController.DoubleClicked += PeopleCountingControl_DoubleClicked;
            PeopleCountController.Clicked += PeopleCountingControl_Clicked;
            tile.PeopleCounting = PeopleCountController;

            return PeopleCountController;
        }
        public bool isSingleTile()
        {
            if (TabbedViewer.ActiveViewer.LayoutMode == LayoutMode.Grid1)
            {
                return true;
            }
            return false;
        }
        public void PeopleCountingControl_Clicked(PeopleCountViewControl PeopleCounting)
        {
            
            PeopleCountingSelected(PeopleCounting);
        }

        public void PeopleCountingControl_DoubleClicked(PeopleCountViewControl PeopleCounting)
        {
            // In a 1x1 layout there is nothing to maximize. Otherwise a double-click switches
            // between maximizing this tile and restoring the grid.
            if (PeopleCounting == null) return;

            Tile tile = TileGet(PeopleCounting);
            if (tile == null) return;
            if (tile.Viewer.LayoutMode == LayoutMode.Grid1) return;

            if (tile.Viewer.IsSingleTileMaximized)
            {
                tile.Viewer.TileRestore();
            }
            else
            {
                PeopleCountingSelected(PeopleCounting);
                tile.Viewer.TileMaximize(tile);
            }
        }

        private void PeopleCountingClosed(PeopleCountViewControl PeopleCounting)
        {
            try
            {
                Tile tile = TileGet(PeopleCounting);
                // After a restore, the tile is looked up again, because restoring can rearrange
                // the tiles.
                if (tile != null && tile.Viewer.IsSingleTileMaximized)
                {
                    tile.Viewer.TileRestore();
                    tile = TileGet(PeopleCounting);
                }

                // Exceptions here are logged and swallowed, so a failed close does not reach the
                // control's Closed event caller.
                TileClose(tile);
               
                Builder.CoordinatorNavigator.PeopleCountViewUpdate(PeopleCounting.PeopleCounting);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
            }
        }

        public void PeopleCountingClose(PeopleCountView peopleCountView)
        {
            if (peopleCountView == null) return;

            foreach (Viewer viewer in TabbedViewer.Viewers)
            {
                if (viewer == null) continue;
                Tile tile = viewer.TileGet(peopleCountView);
                if (tile != null && viewer.IsSingleTileMaximized)
                {
                    viewer.TileRestore();
                }

                // The same view may be open in several tiles of one viewer, so tiles are closed
                // until none are left.
                while (tile != null)
                {
                    TileClose(tile);
                    tile = viewer.TileGet(peopleCountView);
                }
            }
            // The navigator is updated once, after every viewer has been cleared.
            Builder.CoordinatorNavigator.PeopleCountViewUpdate(peopleCountView);
        }

        public void PeopleCountViewControlClose(PeopleCountViewControl PeopleCounting)
        {
            if (PeopleCounting == null) return;

            Tile tile = TileGet(PeopleCounting);
            TileClose(tile);
            Builder.CoordinatorNavigator.PeopleCountViewUpdate(PeopleCounting.PeopleCounting);
            PeopleCounting.Dispose();
        }

        public bool IsPeopleCountingOpened(PeopleCountView PeopleCounting)
        {
            foreach (PeopleCountViewControl peopleCountingControl in PeopleCountings)
            {
                if (peopleCountingControl.PeopleCounting.Id == PeopleCounting.Id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Selection is exclusive. Only this control stays selected, and all maps, websites and
        /// video players are deselected before listeners are notified.
        /// </summary>
        public void PeopleCountingSelected(PeopleCountViewControl PeopleCounting)
        {
            foreach (PeopleCountViewControl peopleCountingControl in PeopleCountings)
            {
                peopleCountingControl.IsSelected = peopleCountingControl == PeopleCounting;
            }

            foreach (MapControl map in Client.Builder.CoordinatorViewer.MapsSelected)
            {
                map.IsSelected = false;
            }

            foreach (WebsiteControl websiteControl in Client.Builder.CoordinatorViewer.WebsitesSelected)
            {
                websiteControl.IsSelected = false;
            }

            foreach (VideoPlayer vd in VideoPlayers)
            {
                vd.IsSelected = false;
            }

            FirePeopleCountingSelectionChanged();
        }

        private void TreeViewNodeSelectionToPeopleCountingTiles(List<TreeNode> selectedPeopleCountingNodes)
        {
            DeselectAllVideoPlayers();
            DeselectAllMaps();
            DeselectAllWebsites();

            if (PeopleCountings.Count == 0) return;

            foreach (PeopleCountViewControl peopleCountingControl in PeopleCountings)
            {
                peopleCountingControl.IsSelected = false;

                for (int i = 0; i < selectedPeopleCountingNodes.Count; i++)
                {
                    // Each node's Tag is expected to be a PeopleCountView; a node with any other
                    // Tag makes this comparison throw.
                    if (peopleCountingControl.PeopleCounting.Id == (selectedPeopleCountingNodes[i].Tag as PeopleCountView).Id)
                    {
                        peopleCountingControl.IsSelected = true;
                    }
                }
            }
        }

        private void DeselectAllPeopleCountings()
        {
            foreach (PeopleCountViewControl peopleCountingControl in PeopleCountings)
            {
                peopleCountingControl.IsSelected = false;
            }
        }
#if REPEATED_MEMBERS // also declared in CoordinatorViewer.VideoOpenAndSelection.cs; one copy is built
        public delegate void UniversalHandler();
#endif
        public event UniversalHandler PeopleCountingSelectionChanged;
        private void FirePeopleCountingSelectionChanged()
        {
            // Returns quietly when no handler is attached.
            if (PeopleCountingSelectionChanged == null) return;
            PeopleCountingSelectionChanged();
        }

        public void RefreshPeopleCountViewTile(PeopleCountView view)
        {
            if (view == null) return;

            foreach (PeopleCountViewControl peopleCountingControl in Client.Builder.CoordinatorViewer.PeopleCountings)
            {
               // Every open control showing this view id gets the new view object, since the same
               // view may be open in several tiles.
               if (peopleCountingControl != null && peopleCountingControl.PeopleCounting != null && peopleCountingControl.PeopleCounting.Id == view.Id)
               {
                  peopleCountingControl.PeopleCounting = view;
               }
               
            }
        }

        public void CoordinatorDataStore_LastActivityChangedPeopleCountViewCountChanged(PeopleCountView view)
        {
            RefreshPeopleCountViewTile(view);
        }
        #endregion


        private void Viewer_MapClose(Tile tile, bool isChecked)
        {
            if (tile == null) return;
            MapControl map = tile.Content as MapControl;
            // The tile is restored from its maximized state before the map closes, so the grid is
            // not left showing a single maximized tile.
            if (map == null) return;
            if (tile != null && tile.Viewer.IsSingleTileMaximized)
            {
                tile.Viewer.TileRestore();
            }
            Builder.CoordinatorViewer.MapClose(map);
        }

        private void Viewer_ZoomToFit(Tile tile, bool isChecked)
        {
            if (tile == null) return;

            if (tile.MapControl == null) return;
          
            tile.MapControl.ZoomToFit();



        }
        // Select 360 View
        private void Viewer_OpenVideoViewPanoramic360(Tile tile, bool isChecked)
        {
            // Screen cursor position at the time of the menu action is passed on to the view
            // opener.
            PointF cursor = new PointF(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);
            // Local file playback also passes along the bookmark list kept in the player's Tag.
            // Live video passes none.
            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.VideoViewOpen(tile.VideoPlayer.Video, DewarpDisplayType.Overhead360, cursor, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.VideoViewOpen(tile.VideoPlayer.Video, DewarpDisplayType.Overhead360, cursor);
            }
        }

        public Tile GetParentDewarpTile()

        {

            // The active viewer's dewarp tile is preferred. The other viewers are searched only
            // when the active viewer has none.
            if (Builder.CoordinatorViewer.TabbedViewer.ActiveViewer != null && Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.DewarpTile!=null)
            {
                Tile ActiveDewarpTile = Builder.CoordinatorViewer.TabbedViewer.ActiveViewer.DewarpTile;

               if( Builder.CoordinatorViewer.DewarpTile.Contains(ActiveDewarpTile))
                {
                    return ActiveDewarpTile;
                }
               
            }
            else
            {
                foreach (Viewer viewer in Builder.CoordinatorViewer.TabbedViewer.Viewers)
                {
                    Tile dewarptile = viewer.DewarpTile;
                    if (Builder.CoordinatorViewer.DewarpTile.Contains(dewarptile))
                    {

                        return dewarptile;
                    }
                }
            }

            return null;
        }

        private void Viewer_OpenVideoViewPanoramic180(Tile tile, bool isChecked)
        {
            PointF cursor = new PointF(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.VideoViewOpen(tile.VideoPlayer.Video, DewarpDisplayType.Overhead180, cursor, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.VideoViewOpen(tile.VideoPlayer.Video, DewarpDisplayType.Overhead180, cursor);
            }
        }

        private void Viewer_OpenVideoViewFisheye(Tile tile, bool isChecked)
        {
            if (!isValidTile(tile)) return;
            PointF cursor = new PointF(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.FisheyeDoublePanoramic360, cursor, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.FisheyeDoublePanoramic360, cursor);
            }

        }

        private void Viewer_OpenVideoViewPanorama180(Tile tile, bool isChecked)
        {

            if (!isValidTile(tile)) return;
            PointF cursor = new PointF(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama180, cursor, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama180, cursor);
            }

        }

        private void Viewer_OpenVideoViewPanorama360(Tile tile, bool isChecked)
        {
            if (!isValidTile(tile)) return;
            PointF cursor = new PointF(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360, cursor, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360, cursor);
            }

        }
        private void Viewer_OpenVideoViewPanorama360Ptz1(Tile tile, bool isChecked)
        {
            if (!isValidTile(tile)) return;
            PointF cursor = new PointF(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360PTZ1, cursor, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360PTZ1, cursor);
            }
        }
        private void Viewer_OpenVideoViewPanorama360Ptz3(Tile tile, bool isChecked)
        {
            if (!isValidTile(tile)) return;
            PointF cursor = new PointF(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360PTZ3, cursor, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360PTZ3, cursor);
            }
        }
        private void Viewer_OpenVideoViewPanorama360Ptz6(Tile tile, bool isChecked)
        {
            if (!isValidTile(tile)) return;
            PointF cursor = new PointF(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360PTZ6, cursor, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360PTZ6, cursor);
            }
        }
        private void Viewer_OpenVideoViewPanorama360Ptz8(Tile tile, bool isChecked)
        {
            if (!isValidTile(tile)) return;
            PointF cursor = new PointF(System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y);

            if (tile.VideoPlayer.Video.IsLocalFilePlayback)
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360PTZ8, cursor, tile.VideoPlayer.Tag as List<BookmarkInfo>);
            }
            else
            {
                Builder.CoordinatorViewer.DewarpVideoViewOpen(tile.VideoPlayer.Video, DewarpMountType.Ceiling, DewarpDisplayType.Panorama360PTZ8, cursor);
            }
        }
    }
}
