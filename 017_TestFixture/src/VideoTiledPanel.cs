using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;

namespace TestFixture
{
    public partial class VideoTiledPanel : UserControl
    {

        #region Properties

        /// <summary>
        /// Sets whether pos text box is visible
        /// </summary>
        public bool IsPosTextBoxVisible
        {
            // Like the other option setters in this region, this reaches only players already in
            // tiles. A player dropped in later keeps its own value.
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.IsPosTextBoxVisible = value;
                }
            }
        }

        /// <summary>
        /// Sets whether the video's caption bar visible
        /// </summary>
        public bool IsCaptionBarVisible
        {
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.IsCaptionBarVisible = value;
                }
            }
        }

        /// <summary>
        /// Sets whether video's status bar visible
        /// </summary>
        public bool IsStatusBarVisible
        {
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.IsStatusBarVisible = value;
                }
            }
        }

        /// <summary>
        /// Sets whether video's close button on caption bar visible
        /// </summary>
        public bool IsCloseButtonOnCaptionBarVisible
        {
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.CaptionBar.IsCloseButtonVisible = value;
                }
            }
        }

        /// <summary>
        /// Sets whether video's close button on status bar visible
        /// </summary>
        public bool IsCloseButtonOnStatusBarVisible
        {
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.StatusBar.IsCloseButtonVisible = value;
                }
            }
        }


        /// <summary>
        /// Sets whether video's instant playback button visible
        /// </summary>
        public bool IsInstantPlaybackButtonVisible
        {
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.StatusBar.IsInstantPlaybackButtonVisible = value;
                }
            }
        }

        /// <summary>
        /// Sets whether video's selection check box visible
        /// </summary>
        public bool IsSelectionCheckboxVisible
        {
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.StatusBar.IsSelectionCheckboxVisible = value;
                }
            }
        }

        /// <summary>
        /// Sets whether video's show recording locally text box visible
        /// </summary>
        public bool IsRecordingLocallyVisible
        {
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.StatusBar.IsRecordingLocally = value;
                }
            }
        }

        #endregion

        #region Get/Set

        /// <summary>
        /// Builds a new list on every read, so callers get a snapshot. Only the first child of each
        /// tile is checked. Empty tiles and tiles holding something other than a VideoPlayer are
        /// skipped. Order follows the table's control order.
        /// </summary>
        public List<VideoPlayer> VideoPlayers
        {
            get
            {
                List<VideoPlayer> lstVideoPlayer = new List<VideoPlayer>();
                foreach (Control ctl in tableLayoutPanel.Controls)
                {
                    // loop all controls
                    if (ctl.Controls.Count > 0)
                    {
                        // check if they have any control as child controls
                        VideoPlayer player = ctl.Controls[0] as VideoPlayer;
                        if (player != null)
                        {
                            // if its a videoplayer add to the list
                            lstVideoPlayer.Add(player);
                        }
                    }
                }

                return lstVideoPlayer;
            }
        }

        public Color SelectedColor
        {
            get
            {
                // Returns the colour of the first selected player in tile order. Returns
                // Color.Empty when no player is selected or there are no players.
                foreach (var videoPlayer in VideoPlayers)
                {
                    if (videoPlayer.IsSelected)
                    {
                        return videoPlayer.BorderColorSelected;
                    }
                }

                return Color.Empty;
            }
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.BorderColorSelected = value;
                }
            }
        }

        public Color UnselectedColor
        {
            get
            {
                // Returns the colour of the first unselected player. Returns Color.Empty when
                // every player is selected or there are none.
                foreach (var videoPlayer in VideoPlayers)
                {
                    if (!videoPlayer.IsSelected)
                    {
                        return videoPlayer.BorderColorUnselected;
                    }
                }

                return Color.Empty;
            }
            set
            {
                foreach (var videoPlayer in VideoPlayers)
                {
                    videoPlayer.BorderColorUnselected = value;
                }
            }
        }

        #endregion

        public VideoTiledPanel()
        {
            InitializeComponent();

            // allow table layout to accept drop of controls
            tableLayoutPanel.AllowDrop = true;
        }

        /// <summary>
        /// Returns first available tile
        /// </summary>
        /// <returns></returns>
        public Panel GetFirstAvailableTile()
        {
            Panel tile = new Panel();
            tile.Dock = DockStyle.Fill;


            // The count includes the tile about to be added, so the grid is sized to hold it. The
            // side is the smallest square that fits, capped at 5. With 5 tiles already present the
            // count is 6, and the grid becomes 3 by 3.
            int controlCount = tableLayoutPanel.Controls.Count + 1;

            if (controlCount == 1)
            {
                DrawSlots(1);
            }
            else if (controlCount > 1 && controlCount <= 4)
            {
                DrawSlots(2);
            }
            else if (controlCount > 4 && controlCount <= 9)
            {
                DrawSlots(3);
            }
            else if (controlCount > 9 && controlCount <= 16)
            {
                DrawSlots(4);
            }
            else if (controlCount > 16)
            {
                DrawSlots(5);
            }


            // The grid is resized before the add so the new tile is laid out in the resized grid.
            tableLayoutPanel.Controls.Add(tile);
            return tile;
        }

        /// <summary>
        /// Removes a tile from the given table layout panel, re-calculates the table layout panel settings
        /// </summary>
        /// <param name="panel">Tile to be removed</param>
        public void RemoveTile(Control panel)
        {
            foreach (Control control in tableLayoutPanel.Controls)
            {
                if (control == panel)
                {
                    // Removing changes the collection being enumerated, so the loop must return
                    // right after it.
                    tableLayoutPanel.Controls.Remove(control);

                    // The grid is resized from the remaining count, using the same thresholds as
                    // adding. When the last tile goes, no branch matches and the grid keeps its
                    // current size.
                    if (tableLayoutPanel.Controls.Count == 1)
                    {
                        DrawSlots(1);
                    }
                    else if (tableLayoutPanel.Controls.Count > 1 && tableLayoutPanel.Controls.Count <= 4)
                    {
                        DrawSlots(2);
                    }
                    else if (tableLayoutPanel.Controls.Count > 4 && tableLayoutPanel.Controls.Count <= 9)
                    {
                        DrawSlots(3);
                    }
                    else if (tableLayoutPanel.Controls.Count > 9 && tableLayoutPanel.Controls.Count <= 16)
                    {
                        DrawSlots(4);
                    }
                    else if (tableLayoutPanel.Controls.Count > 16)
                    {
                        DrawSlots(5);
                    }
                    return;
                }
            }
        }

        public void Clear()
        {
            // Only tiles are removed. The row and column counts stay as they are until the next
            // add or remove.
            tableLayoutPanel.Controls.Clear();
        }

        #region Button Pressed

        /// <summary>
        /// Returns the first player whose Video equals the given one, or null when none is shown.
        /// In that case the public update methods do nothing.
        /// </summary>
        private VideoPlayer GetPlayerForVideo(Video video)
        {
            foreach (Control ctl in tableLayoutPanel.Controls)
            {
                // loop all controls
                if (ctl.Controls.Count > 0)
                {
                    // check if they have any control as child controls
                    VideoPlayer player = ctl.Controls[0] as VideoPlayer;
                    if (player != null)
                    {
                        // if its a videoplayer
                        if (player.Video == video)
                        {
                            return player;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Updates the video time of a given video
        /// </summary>
        /// <param name="video">Video whose time needs to be updated</param>
        /// <param name="time">Time to be updated</param>
        public void UpdateVideoTime(Video video, DateTime time)
        {
            VideoPlayer player = GetPlayerForVideo(video);
            if (player == null)
            {
                return;
            }

            player.DateTime = time;
        }

        /// <summary>
        /// Updates the video state
        /// </summary>
        /// <param name="video">Video whose state needs to be updated</param>
        public void UpdateVideoState(Video video)
        {
            VideoPlayer player = GetPlayerForVideo(video);
            if (player == null)
            {
                return;
            }
            player.UpdateVideoState();

            // The local-recording flag follows only the RECORDING_LOCAL state. Any other state
            // clears it.
            player.StatusBar.IsRecordingLocally = (video.State == VideoState.RecordingLocally);
        }

        #endregion

        /// <summary>
        /// Draws slots on the given table layout panel, the number of slots are based on passed slot count
        /// </summary>
        /// <param name="slots">Column and row count</param>
        private void DrawSlots(int slots)
        {
            // Rows always equal columns. GetCellCoordinates relies on this when it divides the
            // height by ColumnCount.
            tableLayoutPanel.ColumnCount = slots;
            tableLayoutPanel.RowCount = slots;


            for (int columnIndex = 0; columnIndex < tableLayoutPanel.ColumnCount; columnIndex++)
            {
                // add column slots
                tableLayoutPanel.ColumnStyles.Add(new ColumnStyle());
                // Styles are appended, not replaced, and then indices 0 to slots-1 are set to 100
                // percent. Equal percent weights split the space evenly, so 3 slots give each cell
                // a third of the width and height.
                tableLayoutPanel.ColumnStyles[columnIndex].SizeType = SizeType.Percent;
                tableLayoutPanel.ColumnStyles[columnIndex].Width = 100F;

                // add row slots
                for (int rowIndex = 0; rowIndex < tableLayoutPanel.RowCount; rowIndex++)
                {
                    tableLayoutPanel.RowStyles.Add(new RowStyle());
                    tableLayoutPanel.RowStyles[rowIndex].SizeType = SizeType.Percent;
                    tableLayoutPanel.RowStyles[rowIndex].Height = 100F;
                }
            }
        }

        public void ShowPosText(Video video, string text)
        {
            VideoPlayer player = GetPlayerForVideo(video);
            if (player == null)
            {
                return;
            }

            // Clearing first makes the text pass through empty, so sending the same text again is
            // still a change for the player.
            player.PosText = string.Empty;
            player.PosText = text;
        }

        public void ShowIndicator(Video video, VideoIndicator videoIndicators)
        {
            VideoPlayer player = GetPlayerForVideo(video);
            if (player == null)
            {
                return;
            }

            player.VideoIndicators = videoIndicators;
        }

        #region Events

        private void tableLayoutPanel_DragEnter(object sender, DragEventArgs e)
        {
            // Only data stored under the VideoPlayer type's full name is accepted. Anything else
            // leaves Effect at None, so the drop is refused. The is test also rejects null.
            VideoPlayer videoPlayer = e.Data.GetData(typeof(VideoPlayer).FullName) as VideoPlayer;

            if (!(videoPlayer is VideoPlayer))
                return;

            e.Effect = DragDropEffects.All;
        }

        private void tableLayoutPanel_DragDrop(object sender, DragEventArgs e)
        {
            VideoPlayer videoPlayer = e.Data.GetData(typeof(VideoPlayer).FullName) as VideoPlayer;

            if (!(videoPlayer is VideoPlayer))
                return;

            // translate the point from the control which initiated the event, to coordinates of current object
            // which will be used to calculate the cell coordinates
            Point clientCoordinates = this.PointToClient(MousePosition);
            // The client coordinates of this control match the table's, because the table is
            // docked to fill from 0,0.
            Panel panel = GetTileAt(clientCoordinates);

            if (panel == null)
                return;

            // A tile holds at most one player, so dropping onto an occupied tile does nothing.
            if (panel.Controls.Count > 0)
                return;

            panel.Controls.Add(videoPlayer);
        }

        #endregion

        #region Private

        private Panel GetTileAt(Point p)
        {
            foreach (Control ctl in tableLayoutPanel.Controls)
            {
                // Returns null when the hit control is not a Panel, and the drop is then ignored.
                if (ctl.Bounds.Contains(p))
                    return ctl as Panel;
            }

            // get cell coorindates
            Point cellCoordinates = GetCellCoordinates(p);

            // create a new panel at specified cell position
            Panel panel = new Panel();
            // No tile covers the point, so a new one is created in the cell under it.
            panel.Dock = DockStyle.Fill;
            tableLayoutPanel.Controls.Add(panel, cellCoordinates.X, cellCoordinates.Y);

            return panel;
        }

        private Point GetCellCoordinates(Point p)
        {
            // get the cell size based on given point
            Size cellSize = new Size(this.Size.Width / tableLayoutPanel.ColumnCount, this.Size.Height / tableLayoutPanel.ColumnCount);

            // get cell coordinates
            var cellX = p.X / cellSize.Width;
            // Integer division truncates. With the default 582 by 351 size and 2 columns, cells
            // are 291 by 175, so a point at (300, 100) maps to cell (1, 0).
            var cellY = p.Y / cellSize.Height;

            return new Point(cellX, cellY);
        }

        #endregion
    }
}
