using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvsaNia;
using Device = EvsaNia.Device;
using Encoder = EvsaNia.Encoder;
using DirectoryNodeType = FenvoBex.TruNav.Common.DirectoryNodeType;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    ///     This is a dedicated Bookmark manager class for TruNav.
    /// </summary>
    public class CoordinatorBookmarks
    {
        #region Public Methods and Operators

        /// <summary>
        ///     To store all bookmarks
        /// </summary>
        public Dictionary<Camera, List<BookmarkInfo>> Bookmarks
        {
            get
            {
                // Exposes the live dictionary, so callers can change it directly.
                return _bookmarks;
            }
        }
        ///     To store all bookmarks
        Dictionary<Camera, List<BookmarkInfo>> _bookmarks = new Dictionary<Camera, List<BookmarkInfo>>();

        /// <summary>
        /// Subscribes to controller, viewer and manager events. The Builder members it uses must
        /// already exist when this class is created.
        /// </summary>
        public CoordinatorBookmarks()
        {
            #region Bookmark: Add,Edit,Delete,Play

            //When a user clicks the bookmark add button, subroutines are called to add a bookmark into the database and bookmark structure.
            Builder.CoordinatorController.BookmarkAdd += Bookmark_Add;
            //When a user clicks the bookmark edit button and a new edit form will open.
            Builder.CoordinatorController.BookmarkEdit += Bookmark_Edit;
            //When a user clicks the bookmark delete button and it will remove the selected item from the bookmark structure and the database.
            Builder.CoordinatorController.BookmarkDelete += Bookmark_Delete;
            //When a user clicks the bookmark playback video button.
            Builder.CoordinatorController.BookmarkPlay += Bookmark_PlayVideo;
            Builder.CoordinatorViewer.VideoPlayerBookmarkAdd += Bookmark_Add;

            //When a user edit and delete from bookmark manager
            Builder.FormBookmarkManager.BookmarkEdit += Bookmark_Edit;
            Builder.FormBookmarkManager.BookmarkPlay += Bookmark_PlayVideo;
            Builder.FormBookmarkManager.BookmarkDelete += Bookmark_Delete;
            // Grid refreshes reach the manager form through BookmarkManagerUpdate, which
            // FireBookmarkUpdate raises.
            BookmarkManagerUpdate += Builder.FormBookmarkManager.RefreshGrid;
            Builder.CoordinatorController.BookmarksAdd += Bookmark_Add;
            #endregion
        }

        /// <summary>
        ///     This function will add, edit and delete individual bookmark from check marks on Timeline
        /// </summary>
        /// <param name="camera"></param>
        public void TimelineBookmarkUpdate(Camera camera)
        {
            // A null camera clears every bookmark from the main timeline.
            if (camera == null)
            {
                Builder.CoordinatorController.TimelineBookmarksClear();
                return;
            }

            var bookmarks = BookmarksGet(camera);

            if (bookmarks != null)
            {
                Builder.CoordinatorController.TimelineBookmarkAdd(camera, bookmarks, false);
            }
            else if (!Builder.CoordinatorController.IsLocalFilePlayback)
            {
                Builder.CoordinatorController.TimelineBookmarkAdd(camera, new List<BookmarkInfo>(), false);
            }
            // After the main timeline, every linked timeline showing this camera is also
            // refreshed.
            MutlipleTimelineBookmarksUpdate(camera);

        }

        /// <summary>
        ///     Add bookmark to collection of bookmarks for the camera
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="bookMark"></param>
        public void BookmarkAdd(Camera camera, BookmarkInfo bookMark)
        {
            // The bookmark is put in memory before the store call. If the store throws, the
            // in-memory entry stays.
            if (Bookmarks.ContainsKey(camera))
            {
                Bookmarks[camera].Add(bookMark);
            }
            else
            {
                var bookmarks = new List<BookmarkInfo>();
                bookmarks.Add(bookMark);
                Bookmarks.Add(camera, bookmarks);
            }
            //Set CameraId
            bookMark.CameraId = camera.Id;
            Builder.CoordinatorDataStore.BookmarkAdd(bookMark);
            TimelineBookmarkUpdate(camera);
            
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.BookMark, bookMark.Title, string.Format("{0} bookmarked at {1}", bookMark.Title, bookMark.Timestamp));

        }

        /// <summary>
        ///     Deletes a bookmark from the given camera.  Bookmark must contain ID attribute
        ///     id is database ID to delete.  Time is also needed to know if it is on a timeline
        /// </summary>
        public void BookmarkDelete (Camera camera, BookmarkInfo bookMark)
        {
            // The user confirms before anything is removed. Answering No leaves memory and the
            // store unchanged.
            if (MessageBox.Show(CoordinatorText.GetText(TextId.BookmarkDelConfiremd), CoordinatorText.GetText(TextId.BookmarkTitle),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (Bookmarks.ContainsKey(camera))
            {
                var bookmars = BookmarksGet(camera);
                // List.Contains compares references unless BookmarkInfo overrides Equals, so the
                // caller must pass the same instance that is stored.
                if (bookmars == null || bookmars.Count == 0 || !bookmars.Contains(bookMark))
                {
                    return;
                }
                // The order is: remove from memory, delete from the store, redraw the timeline,
                // then audit.
                Bookmarks[camera].Remove(bookMark);
                Builder.CoordinatorDataStore.BookmarkDelete(bookMark);
                TimelineBookmarkUpdate(camera);
                
                // The delete audit entry is recorded under the BookmarkAdded event code.
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.BookMark, bookMark.Title, string.Format( "{0} bookmark is deleted", bookMark.Title));
            }

        }

        public void BookmarkDelete(Dictionary<Camera, List<BookmarkInfo>> bookmarklist)
        {
            if (MessageBox.Show(CoordinatorText.GetText(TextId.BookmarkDelConfiremd), CoordinatorText.GetText(TextId.BookmarkTitle),
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            foreach (var camera in bookmarklist)
            {
                if (Bookmarks.ContainsKey(camera.Key))
                {
                    var bookmars = BookmarksGet(camera.Key);
                    if (bookmars == null || bookmars.Count == 0)
                    {
                        // A camera with an empty list ends the whole loop, so cameras listed after
                        // it are not processed.
                        return;
                    }
                    foreach (var bookmark in camera.Value)
                    {
                        if (bookmars.Contains(bookmark))
                        {
                            Bookmarks[camera.Key].Remove(bookmark);
                            Builder.CoordinatorDataStore.BookmarkDelete(bookmark);
                            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.BookMark, bookmark.Title, string.Format("{0} bookmark is deleted", bookmark.Title));

                        }
                    }
                    TimelineBookmarkUpdate(camera.Key);
                    // In the batch delete, linked timelines for the camera are also redrawn. The
                    // single delete path does not do this.
                    TimelineBookmarkUpdateToSelectedTimelines(camera.Key);
                }
            }
           
        }
        /// <summary>
        ///     Delete bookmakrs from the structure and timeline.
        /// </summary>
        public void BookmarksDelete(Camera camera)
        {
            if (Bookmarks.ContainsKey(camera))
            {
                // Removes the bookmarks only from memory. The data store is not called.
                Bookmarks.Remove(camera);

                // The camera now has no list, so the timeline receives an empty list, or nothing
                // at all during local file playback.
                TimelineBookmarkUpdate(camera);
            }
            FireBookmarkUpdate();
        }

        public void BookmarksDelete(Device device)
        {
            // Cameras are copied with ToArray before the loop. The subtype loops below may visit
            // cameras that were already cleared; those are skipped by the ContainsKey check.
            foreach (var camera in device.Cameras.ToArray())
            {
                if (Bookmarks.ContainsKey(camera))
                {
                    BookmarksDelete(camera);
                }
            }
            if (device is Encoder)
            {
                foreach (var camera in (device as Encoder).Cameras.ToArray())
                {
                    if (Bookmarks.ContainsKey(camera))
                    {
                        BookmarksDelete(camera);
                    }
                }
            }

            else if (device is CameraMultiViewer)
            {
                foreach (var camera in (device as CameraMultiViewer).Cameras.ToArray())
                {
                    if (Bookmarks.ContainsKey(camera))
                    {
                        BookmarksDelete(camera);
                    }
                }
            }
            else if (device is CameraPanoramic)
            {
                foreach (var camera in (device as CameraPanoramic).Cameras.ToArray())
                {
                    if (Bookmarks.ContainsKey(camera))
                    {
                        BookmarksDelete(camera);
                    }
                }
            }
            else if (device is CameraThermal)
            {
                foreach (var camera in (device as CameraThermal).Cameras.ToArray())
                {
                    if (Bookmarks.ContainsKey(camera))
                    {
                        BookmarksDelete(camera);
                    }
                }
            }

            FireBookmarkUpdate();
        }

        /// <summary>
        ///     Get all bookmarks for a given camera
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        public List<BookmarkInfo> BookmarksGet(Camera camera)
        {
            // Returns the live stored list, not a copy, so changes made by the caller change
            // Bookmarks.
            if (!Bookmarks.ContainsKey(camera))
            {
                return null;
            }
            return Bookmarks[camera];

        }


        /// <summary>
        ///     Get bookmarks for a given camera and within given time frame
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <returns></returns>
        public List<BookmarkInfo> BookmarksGet(Camera camera, DateTime startTime, DateTime endTime)
        {
            // Both bounds are inclusive. A camera with no list returns null, but a camera with no
            // match returns an empty list.
            var bookmark = new List<BookmarkInfo>();

            if (!Bookmarks.ContainsKey(camera))
            {
                return null;
            }
            foreach (var bookmark1 in Bookmarks[camera])
            {

                if ((bookmark1.Timestamp <= endTime) && (bookmark1.Timestamp >= startTime))
                {
                    bookmark.Add(bookmark1);
                }

            }
            return bookmark;

        }

        public bool IsValidBookmark(Video video, DateTime bookmarkTime, out BookmarkInfo bookmark)
        {
            // The out value is always a new instance. On a false return it holds partial data and
            // must not be used.
            bookmark = new BookmarkInfo();

            //if the videoplayer state is paused or in replay state of playback, then do not pause and don't show bookmark form
            if (video.State == VideoState.PlaybackPaused || video.State == VideoState.PlaybackReplay)
            {
                bookmark.Title = BookmarkDefaultTitleGet(video.Camera);
                bookmark.Timestamp = new DateTime(bookmarkTime.Ticks);
                bookmark.Notes = "";

                // The time check runs before the title check. Both checks ignore the bookmark
                // being built, because it is not in the list yet.
                if (!IsBookmarkTimeUniqueForCamera(video.Camera, bookmark, bookmark.Timestamp))
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.CoordinatorBookmarkTimeSameMsg),
                                CoordinatorText.GetText(TextId.BookmarkTitle));
                    return false;
                }
                if (!IsBookmarkTitileUniqueForCamera(video.Camera, bookmark, bookmark.Title))
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.CoordinatorBookmarkTitleSameMsg),
                                CoordinatorText.GetText(TextId.BookmarkTitle));
                    return false;
                }
            }
            else
            {
                // Playback is paused while the modal dialog is open and resumed afterwards,
                // whether the dialog returned OK or Cancel.
                Builder.CoordinatorHal.PlaybackPause(video);
                using (var bookmarkAdd = new FormBookmarkAdd(true, video.Camera))
                {
                    bookmarkAdd.BookmarkTime = bookmarkTime;
                    bookmarkAdd.Title = BookmarkDefaultTitleGet(video.Camera);
                    var dialogResult = bookmarkAdd.ShowDialog();

                    //if the videoplayer state is paused or in replay state of playback, then do not resume.
                    //We should not know whether if the next state of video can be of Pause(setp) or Replay(Area).
                    Builder.CoordinatorHal.PlaybackResume(video);
                    if (dialogResult != DialogResult.OK)
                    {
                        return false;
                    }
                    bookmark.Title = bookmarkAdd.Title;
                    bookmark.Timestamp = bookmarkAdd.BookmarkTime;
                    bookmark.Notes = bookmarkAdd.Notes;
                }
            }
            return true;
        }

        /// <summary>
        ///     Bookmark ADD button click feature from video player left panel with bookmark time
        /// </summary>
        /// <param name="video"></param>
        /// <param name="bookmarkTime"></param>
        public void Bookmark_Add(Video video, DateTime bookmarkTime)
        {
            BookmarkInfo bookmark = new BookmarkInfo();

            if (!IsValidBookmark(video, bookmarkTime, out bookmark))
            {
                return;
            }

            BookmarkAdd(video.Camera, bookmark);
            BookmarkAddToSelectedTimelines(video.Camera, bookmark);

            FireBookmarkUpdate();
        }
        /// <summary>
        ///     Bookmark ADD LIVE button click feature from video player left panel
        ///     Show bookmark dialog only for YES/No
        /// </summary>
        /// <param name="video"></param>
        public void Bookmark_Add(Video video)
        {
            BookmarkInfo bookmark = new BookmarkInfo();

            DateTime bookmarkTime = Builder.CoordinatorHal.VideoGetTime(video);

            // MinValue means no time could be read from the video, so no bookmark is made.
            if (bookmarkTime == DateTime.MinValue)
            {
                return;
            }

            bookmark.Title = BookmarkDefaultTitleGet(video.Camera);
            bookmark.Timestamp = new DateTime(bookmarkTime.Ticks);
            bookmark.Notes = DateTime.Now + ":" + "Track live ops.";
            // A live bookmark at a time already bookmarked is dropped silently, with no message.
            // The title is not checked, because the default title is already unique.
            if (!IsBookmarkTimeUniqueForCamera(video.Camera, bookmark, bookmark.Timestamp))
            {
                return;
            }

            BookmarkAdd(video.Camera, bookmark);
            BookmarkAddToSelectedTimelines(video.Camera, bookmark);

            FireBookmarkUpdate();
        }



        /// <summary>
        ///     All bookmark add to timeline & create individual bookmark to camera
        /// </summary>
        /// <param name="video"></param>
        /// <param name="bookmarkTime"></param>
        public void Bookmark_Add(Video video, DateTime bookmarkTime, MultipleTimelineControl timelinecontrol)
        {
            BookmarkInfo bookmark = new BookmarkInfo();

            if (!IsValidBookmark(video, bookmarkTime, out bookmark))
            {
                return;
            }
            // The first selected player is read only when one is selected; otherwise it stays null.
            Video selectedVideo = Builder.CoordinatorViewer.VideoPlayersSelected.Count > 0 ? Builder.CoordinatorViewer.VideoPlayersSelected[0].Video : null;
            BookmarkAdd(video.Camera, bookmark, timelinecontrol);
            if (timelinecontrol.IsTimelineSelected)
            {
                BookmarkAddToSelectedTimelines(video.Camera, bookmark);
            }
            // The main timeline is redrawn only when the selected player shows this camera. The
            // timeline passed in was already refreshed by BookmarkAdd.
            if (selectedVideo != null && selectedVideo.Camera == video.Camera)
            {
                TimelineBookmarkUpdate(video.Camera);
            }
            //Audit
            Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.BookMark, bookmark.Title, string.Format("{0} bookmarked at {1}", bookmark.Title, bookmark.Timestamp));
            FireBookmarkUpdate();
        }

        /// <summary>
        ///     Bookmark EDIT button click feature from manager page
        /// </summary>
        /// <param name="bookmark"></param>
        public void Bookmark_Edit(Camera camera, BookmarkInfo bookmark)
        {
            if (bookmark == null)
            {
                return;
            }
            using (var bookmarkAdd = new FormBookmarkAdd(false, camera, bookmark))
            {
                bookmarkAdd.Title = bookmark.Title;
                bookmarkAdd.BookmarkTime = bookmark.Timestamp;
                bookmarkAdd.Notes = bookmark.Notes;

                if (bookmarkAdd.ShowDialog(Builder.FormMain) != DialogResult.OK)
                {
                    return;
                }
                bookmark.Title = bookmarkAdd.Title;
                bookmark.Timestamp = bookmarkAdd.BookmarkTime;
                bookmark.Notes = bookmarkAdd.Notes;

                // The entry in memory is the same object that was changed above, so only the store
                // and the grid need updating. Timeline markers are not redrawn here.
                Builder.CoordinatorDataStore.BookmarkUpdate(bookmark);
                //Update Grid
                FireBookmarkUpdate();
                
                //audit
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.BookMark, bookmark.Title, string.Format("{0} bookmark is edited", bookmark.Title));
            }
        }

        public void Bookmark_Edit(Video video, BookmarkInfo bookmark)
        {
            if (bookmark == null)
            {
                return;
            }
            //if the videoplayer state is paused or in replay state of playback, then do not pause:
            if (video.State != VideoState.PlaybackPaused && video.State != VideoState.PlaybackReplay)
            {
                Builder.CoordinatorHal.PlaybackPause(video);
            }
            using (var bookmarkAdd = new FormBookmarkAdd(false, video.Camera, bookmark))
            {
                bookmarkAdd.Title = bookmark.Title;
                bookmarkAdd.BookmarkTime = bookmark.Timestamp;
                bookmarkAdd.Notes = bookmark.Notes;
                var dialogResult = bookmarkAdd.ShowDialog(Builder.FormMain);
                //if the videoplayer state is paused or in replay state of playback, then do not resume.
                //We should not know whether if the next state of video can be of Pause(setp) or Replay(Area).
                if (video.State != VideoState.PlaybackPaused && video.State != VideoState.PlaybackReplay)
                {
                    Builder.CoordinatorHal.PlaybackResume(video);
                }
                if (dialogResult != DialogResult.OK)
                {
                    return;
                }
                bookmark.Title = bookmarkAdd.Title;
                bookmark.Timestamp = bookmarkAdd.BookmarkTime;
                bookmark.Notes = bookmarkAdd.Notes;

                Builder.CoordinatorDataStore.BookmarkUpdate(bookmark);
                //Update Grid
                FireBookmarkUpdate();
                //audit
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.BookMark, bookmark.Title, string.Format("{0} bookmark is edited", bookmark.Title));
            }
        }
        /// <summary>
        ///     Bookmark Delete button click feature from manager
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="bookmark"></param>
        public void Bookmark_Delete(Camera camera, BookmarkInfo bookmark)
        {
            if (bookmark == null)
            {
                return;
            }
            BookmarkDelete(camera, bookmark);
            //Update Grid
            FireBookmarkUpdate();
        }
        public void Bookmark_Delete(Dictionary<Camera, List<BookmarkInfo>> bookmarklist)
        {
            // A null dictionary is ignored, and the delete confirmation dialog is not shown.
            if (bookmarklist == null)
            {
                return;
            }
            BookmarkDelete(bookmarklist);
            //Update Grid
            FireBookmarkUpdate();
        }

        /// <summary>
        ///     Bookmark Play button click feature from manager
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="bookmarkTimestamp"></param>
        public void Bookmark_PlayVideo(Camera camera, DateTime bookmarkTimestamp, bool IsBookmarkManager)
        {
            if (camera == null)
            {
                var playbackOpenErrorCaption = CoordinatorText.GetText(TextId.PlaybackName);
                var playbackOpenErrorMessage = CoordinatorText.GetText(TextId.CoordinatorCameraNotFound);
                MessageBox.Show(playbackOpenErrorMessage, playbackOpenErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            var camerasDevice = camera.Device;
            if (camerasDevice == null)
            {
                var videoOpenErrorCaption = CoordinatorText.GetText(TextId.PlaybackName);
                MessageBox.Show(CoordinatorText.GetText(TextId.CoordinatorDeviceNotFound), videoOpenErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (!camerasDevice.IsConnected)
            {
                MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.CoordinatorDeviceNotConnected), camerasDevice.Title),
                                CoordinatorText.GetText(TextId.DeviceName), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Either view or manage rights on playback video allow the user to play a bookmark.
            if (!CanUserViewPlaybackVideo(camera.Id))
            {
                var caption = CoordinatorText.GetText(TextId.CoordinatorVideoErrorUnauthorised);
                var text = CoordinatorText.GetText(TextId.CoordinatorVideoErrorNoPriviledge);
                MessageBox.Show(caption, text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //Playback from bookmark manager, only when the playback bookmark preference checked
            if (IsBookmarkManager && Builder.CoordinatorSettings.User.PlaybackBookmark)
            {
                Builder.CoordinatorViewer.SwitchToPlaybackViewer();
            }
            else
            {
                Builder.CoordinatorViewer.SwitchToNextAvailableTab();
            }
            Builder.CoordinatorViewer.CameraOpenPlayback(camera, bookmarkTimestamp, true);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Check if the bookmark title already exists for the camera
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="bookmark"></param>
        /// <param name="title"></param>
        /// <returns>Returns true if its unique else returns false</returns>
        public bool IsBookmarkTitileUniqueForCamera(Camera camera, BookmarkInfo bookmark, String title)
        {
            // This reads through the shared Builder instance rather than this object's own map.
            List<BookmarkInfo> bookmarks = Builder.CoordinatorBookmarks.BookmarksGet(camera);

            if (bookmarks == null || bookmarks.Count == 0)
            {
                return true;
            }

            foreach (var bm in bookmarks)
            {
                //Check the name for all bookmarks after excluding the itself when editing bookmark.
                if (bookmark == null || (bookmark != null && bookmark != bm))
                {
                    if (title.Equals(bm.Title, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Check if the bookmark time stamp already exists for the camera
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="bookmark"></param>
        /// <param name="timeStamp"></param>
        /// <returns>Returns true if its unique else returns false</returns>
        public bool IsBookmarkTimeUniqueForCamera(Camera camera, BookmarkInfo bookmark, DateTime timeStamp)
        {
            List<BookmarkInfo> bookmarks = Builder.CoordinatorBookmarks.BookmarksGet(camera);

            if (bookmarks == null || bookmarks.Count == 0)
            {
                return true;
            }

            foreach (var bm in bookmarks)
            {
                //Check the time for all bookmarks after excluding the itself when editing bookmark.
                if (bookmark == null || (bookmark != null && bookmark != bm))
                {
                    // Times must match exactly, to the tick, to count as a duplicate.
                    if (timeStamp == bm.Timestamp)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns default title for the bookmark
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        public String BookmarkDefaultTitleGet(Camera camera)
        {
            List<BookmarkInfo> bookmarks = Builder.CoordinatorBookmarks.BookmarksGet(camera);
            // Number 1 is the default when the camera has no bookmarks.
            String title = string.Format(CoordinatorText.GetText(TextId.BookmarkTitleString), CoordinatorText.GetText(TextId.BookmarkTitleString1), 1);
            if (bookmarks == null || bookmarks.Count == 0)
            {
                return title;
            }

            // This loop runs Count+1 times, so at least one of the numbers 1..Count+1 is free and
            // a title is always found. For example, with bookmarks titled 1, 2 and 3, the loop
            // tries 1 to 4 and returns 4.
            for (int i = 0; i < bookmarks.Count + 1; i++)
            {
                title = string.Format(CoordinatorText.GetText(TextId.BookmarkTitleString), CoordinatorText.GetText(TextId.BookmarkTitleString1), i + 1);

                if (!IsBookmarkTitleExists(title, bookmarks))
                {
                    return title;
                }
            }

            return title;
        }
        #endregion


        /// <summary>
        /// Checks if the title is already exists in the list or not
        /// </summary>
        /// <param name="title"></param>
        /// <param name="bookmarks"></param>
        /// <returns>Returns true if title exists else returns false</returns>
        private bool IsBookmarkTitleExists(string title, List<BookmarkInfo> bookmarks)
        {

            foreach (BookmarkInfo bookmark in bookmarks)
            {
                // This comparison uses the current culture, while IsBookmarkTitileUniqueForCamera
                // uses the invariant culture. The two can disagree for some characters.
                if (String.Compare(bookmark.Title, title, StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    return true;
                }

            }
            return false;
        }

        private bool CanUserViewPlaybackVideo(int cameraId)
        {
            return (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, cameraId, PermissionCodeEnum.ViewPlaybackVideos) ||
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Camera, cameraId, PermissionCodeEnum.ManagePlaybackVideos));
        }

        /// <summary>
        /// To load all the bookmarks to store then in Bookmark variable
        /// </summary>
        public void LoadAllBookMarks()
        {
            // The using block disposes the worker right after RunWorkerAsync returns, while
            // GetAllBookMarks may still be running. The work itself is not awaited, so Bookmarks
            // can still be empty when this method returns; AllBookMarksLoaded adds the loaded
            // bookmarks on the thread that started the load.
            using (var _allBookMarksStorageSync = new System.ComponentModel.BackgroundWorker())
            {
                _allBookMarksStorageSync.DoWork += GetAllBookMarks;
                _allBookMarksStorageSync.RunWorkerCompleted += AllBookMarksLoaded;
                _allBookMarksStorageSync.RunWorkerAsync();
            }
        }


        /// <summary>
        ///     When there are bookmarks on timeline,BookmarkAdd button will save the bookmark into multiple timelines. This function will be used when
        ///     new bookmark is added to single camera on single timeline with multiple timelines mode enabled.
        /// </summary>
        private void BookmarkAddToSelectedTimelines(Camera camera, BookmarkInfo bookmark)
        {
            if (!Builder.CoordinatorController.IsMultipleTimelineEnabled)
            {
                return;
            }
            foreach (var multiTimeline in Builder.CoordinatorController.Timelines.ToArray())
            {
                // Timelines showing the source camera are only redrawn. Bookmarks are copied only
                // to timelines showing a different camera.
                if (multiTimeline.videoPlayer.Video.Camera.Id == camera.Id || multiTimeline.videoPlayer.Video.Camera.Id == bookmark.CameraId)
                {
                    TimelineBookmarkUpdate(camera, multiTimeline);
                }
                else
                {
                    // When the title already exists on the other camera, "(1)" is appended to the
                    // source bookmark's own title. The new copy gets that changed title too. For
                    // example, "Bookmark 1" becomes "Bookmark 1(1)", and a second clash becomes
                    // "Bookmark 1(1)(1)".
                    if (!IsBookmarkTitileUniqueForCamera(multiTimeline.videoPlayer.Video.Camera, bookmark, bookmark.Title))
                    {
                        bookmark.Title = bookmark.Title + "(1)";
                    }
                    // Each linked timeline gets its own BookmarkInfo, with Id 0 and the target
                    // camera's id. Because of this, deleting or editing one bookmark never touches
                    // its copies.
                    var bm = new BookmarkInfo()
                    {
                        CameraId = multiTimeline.videoPlayer.Video.Camera.Id,
                        Title = bookmark.Title,
                        Notes = bookmark.Notes,
                        Timestamp = bookmark.Timestamp,
                        Id=0
                    };

                    BookmarkAdd(multiTimeline.videoPlayer.Video.Camera, bm, multiTimeline);
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.BookMark, bookmark.Title, string.Format("{0} bookmarked", bookmark.Title));

                }
            }
        }

        private void TimelineBookmarkUpdateToSelectedTimelines(Camera camera)
        {
            if (!Builder.CoordinatorController.IsMultipleTimelineEnabled)
            {
                return;
            }
            foreach (var multiTimeline in Builder.CoordinatorController.Timelines.ToArray())
            {
                if (multiTimeline.videoPlayer.Video.Camera.Id == camera.Id)
                {
                    TimelineBookmarkUpdate(camera, multiTimeline);
                }
            }
        }
        /// <summary>
        ///     When there are bookmarks on timeline,BookmarkAdd button will save the bookmark into multiple timelines. This function will be used when
        ///     selected cameras are grouped and added by client.
        /// </summary>
        public void BookmarkAdd(Camera camera, BookmarkInfo bookMark, MultipleTimelineControl timelineControl)
        {
            if (Bookmarks.ContainsKey(camera))
            {
                Bookmarks[camera].Add(bookMark);
            }
            else
            {
                var bookmarks = new List<BookmarkInfo>();
                bookmarks.Add(bookMark);
                Bookmarks.Add(camera, bookmarks);
            }
            //Set CameraId
            bookMark.CameraId = camera.Id;
            Builder.CoordinatorDataStore.BookmarkAdd(bookMark);
            TimelineBookmarkUpdate(camera, timelineControl);
            // The main timeline is redrawn only when exactly one player is selected and it shows
            // this camera.
            if (Builder.CoordinatorViewer.VideoPlayersSelected.Count == 1 && Builder.CoordinatorViewer.VideoPlayersSelected[0].Video.Camera.Id == camera.Id)
            {
                TimelineBookmarkUpdate(camera);
            }
        }

        public void TimelineBookmarkUpdate(Camera camera, MultipleTimelineControl timelineControl)
        {
            var bookmarks = BookmarksGet(camera);

            // An empty or missing list clears the control's markers. A non-null list, including an
            // empty one, is then pushed to it.
            if (bookmarks == null || bookmarks.Count == 0)
            {
                timelineControl.TimelineTrackBar.BookmarksClear();
            }
            if (bookmarks != null)
            {
                Builder.CoordinatorController.TimelineBookmarkAdd(camera, bookmarks, timelineControl);
            }
        }

        private void MutlipleTimelineBookmarksUpdate(Camera camera)
        {
            if (!Builder.CoordinatorController.IsMultipleTimelineEnabled)
            {
                return;
            }
            // This loop runs directly over Timelines, unlike the other loops, which iterate over a
            // ToArray snapshot.
            foreach (var multitimeline in Builder.CoordinatorController.Timelines)
            {
                if (multitimeline.videoPlayer.Video.Camera.Id == camera.Id)
                {
                    TimelineBookmarkUpdate(camera, multitimeline);
                }
            }
        }


        /// <summary>
        /// Runs on a BackgroundWorker thread and fills a map of its own, passed on as the result;
        /// _bookmarks is left to the thread that started the load. The load only happens when
        /// the map is empty, so a second call after bookmarks exist adds nothing.
        /// </summary>
        public void GetAllBookMarks(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var loaded = new Dictionary<Camera, List<BookmarkInfo>>();
            e.Result = loaded;
            if (_bookmarks.Count == 0)
            {
                foreach (var bookmark in Builder.CoordinatorDataStore.BookmarksDoGet().ToArray())
                {
                    // A bookmark is kept when the user may view either playback or live video for
                    // its camera. Bookmarks for cameras the store cannot resolve are dropped.
                    if (CanUserViewPlaybackVideo(bookmark.CameraId) || Builder.CoordinatorPermissions.CanUserVieweLiveVideo(bookmark.CameraId))
                    {
                        var camera = Builder.CoordinatorDataStore.CameraGet(bookmark.CameraId);
                        if (camera != null)
                        {
                            if (loaded.ContainsKey(camera))
                            {
                                loaded[camera].Add(bookmark);
                            }
                            else
                            {
                                var bookmarks = new List<BookmarkInfo>();
                                bookmarks.Add(bookmark);
                                loaded.Add(camera, bookmarks);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raised on the thread that started the load, so the loaded bookmarks join _bookmarks
        /// there, next to the adds, reads and deletes of the UI.
        /// </summary>
        private void AllBookMarksLoaded(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }
            foreach (var cameraBookmarks in (Dictionary<Camera, List<BookmarkInfo>>)e.Result)
            {
                if (_bookmarks.ContainsKey(cameraBookmarks.Key))
                {
                    _bookmarks[cameraBookmarks.Key].AddRange(cameraBookmarks.Value);
                }
                else
                {
                    _bookmarks.Add(cameraBookmarks.Key, cameraBookmarks.Value);
                }
            }
        }

        #region event management

        public event UniversalEventHandler BookmarkManagerUpdate;
        public delegate void UniversalEventHandler();

        private void FireBookmarkUpdate()
        {
            if (BookmarkManagerUpdate == null)
                return;

            // Subscribers are called only while the manager form is visible. Updates made while it
            // is hidden are not replayed when it is shown.
            if (Builder.FormBookmarkManager.Visible)
            {
                BookmarkManagerUpdate();
            }
        }

        #endregion
    }

}
