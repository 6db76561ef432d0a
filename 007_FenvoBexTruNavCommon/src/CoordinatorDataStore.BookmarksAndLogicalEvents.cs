/*
 * Keeps in-memory lists of people-count views, bookmarks, decoders and the decoder-scene and
 * intrusion-area links of logical views in step with a typed DataSet that a data adapter fills
 * from the database, and reads and writes logical events with their conditions and actions. Most
 * readers first repopulate the DataSet tables and then either update tracked objects in place, add
 * new ones, or drop those whose rows have gone. Writers build a row, send it to the adapter, copy
 * the returned id back onto the object and, for most kinds, add the row to the in-memory table.
 * Shared state is guarded with lock on DataStore, which C# lets the same thread take again, so
 * locked helpers can call each other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Threading;
using System.Data;
using System.Data.SQLite;
using EvsaNia;
using System.Linq;
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A list of device folders and devices for the coordinator
    /// </summary>
    public partial class CoordinatorDataStore
    {
        /// <summary>
        /// Builds a polling snapshot from an untyped row of a count query, reading columns by the
        /// names in Db.PeopleCountViewTable. Each Convert call throws if its column is missing or
        /// holds a value that cannot be converted. Returns null for a null row.
        /// </summary>
        private PeopleCountPollingData PeopleCountPollingDataCreate(DataRow row)
        {
            if (row == null) return null;

            PeopleCountPollingData peopleViewData = new PeopleCountPollingData();
            peopleViewData.Id = Convert.ToInt32(row[Db.PeopleCountViewTable.PeopleCountViewId]);
            peopleViewData.Title = Convert.ToString(row[Db.PeopleCountViewTable.Title]);
            peopleViewData.InitialCount = Convert.ToInt32(row[Db.PeopleCountViewTable.InitialCount]);
            peopleViewData.MaxAllowedCount = Convert.ToInt32(row[Db.PeopleCountViewTable.MaxAllowed]);
            peopleViewData.WarningCount = Convert.ToInt32(row[Db.PeopleCountViewTable.WarningThreshold]);
            peopleViewData.CurrentInCount = Convert.ToInt32(row[Db.PeopleCountViewTable.CurrentInCount]);
            peopleViewData.Disabled = Convert.ToBoolean(row[Db.PeopleCountViewTable.Disable]);
            peopleViewData.WebpageDisplayEnabled = Convert.ToBoolean(row[Db.PeopleCountViewTable.WebPageDisplayEnabled]);
            peopleViewData.AudibleWarningEnabled = Convert.ToBoolean(row[Db.PeopleCountViewTable.AudibleWarningEnabled]);
            peopleViewData.ShowGroupNameEnabled = Convert.ToBoolean(row[Db.PeopleCountViewTable.ShowGroupNameEnabled]);
            peopleViewData.ShowCountEnabled = Convert.ToBoolean(row[Db.PeopleCountViewTable.ShowCountEnabled]);
            peopleViewData.TextViewEnabled = Convert.ToBoolean(row[Db.PeopleCountViewTable.TextViewEnabled]);
            peopleViewData.GraphViewEnabled = Convert.ToBoolean(row[Db.PeopleCountViewTable.GraphViewEnabled]);
            peopleViewData.HeaderText = Convert.ToString(row[Db.PeopleCountViewTable.HeaderText]);
            peopleViewData.NoteMessage = Convert.ToString(row[Db.PeopleCountViewTable.NoteDefaultText]);
            peopleViewData.NoteWarning = Convert.ToString(row[Db.PeopleCountViewTable.NoteOnWarningText]);
            peopleViewData.NoteThreshold = Convert.ToString(row[Db.PeopleCountViewTable.NoteOnThresholdText]);
            
            peopleViewData.ShowLogoEnabled = Convert.ToBoolean(row[Db.PeopleCountViewTable.ShowLogoEnabled]);

            // The reported count is the stored in-count plus the initial count, floored at zero.
            // For example, a stored -7 with an initial 5 gives -2, which becomes 0; a stored 3
            // with an initial 5 gives 8.
            peopleViewData.CurrentInCount = peopleViewData.CurrentInCount + peopleViewData.InitialCount;

            if (peopleViewData.CurrentInCount < 0)
                peopleViewData.CurrentInCount = 0;

            return peopleViewData;
        }
        /// <summary>
        /// Compares titles with ==, which is ordinal and case-sensitive, so "Lobby" and "lobby"
        /// count as different views. Returns true on the first match.
        /// </summary>
        public bool PeopleCountViewExist(string title)
        {
            foreach (var peopleCountView in PeopleCountViews)
            {
                if (peopleCountView.Title == title)
                    return true;
            }

            return false;
        }
        
        public event UniversalHandler PeopleCountChanged;
        /// <summary>
        /// Posts the event to the dispatcher with BeginInvoke and returns at once, so handlers run
        /// later on the dispatcher's thread rather than on the caller's. If no handler is attached
        /// nothing is queued.
        /// </summary>
        private void FirePeopleCountChanged()
        {
            if (PeopleCountChanged == null)
                return;

            _dispatcher.BeginInvoke(PeopleCountChanged);
        }
        /// <summary>
        /// Checks only the tracked in-memory list, not the table. Duplicated ids would still return
        /// true on the first one found.
        /// </summary>
        public bool ContainsPeopleCountView(int Id)
        {
            foreach (var peopleCountView in PeopleCountViews)
            {
                if (peopleCountView.Id == Id)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the tracked instance itself, so callers that change it change the object every
        /// other holder sees. Returns null if no view has that id.
        /// </summary>
        public PeopleCountView GetPeopleCountView(int viewId)
        {
            foreach (var peopleCountView in PeopleCountViews)
            {
                if (peopleCountView.Id == viewId)
                    return peopleCountView;
            }

            return null;
        }

        /// <summary>
        /// Unlike GetPeopleCountView, builds a fresh object from the in-memory table row rather
        /// than returning a tracked one. Returns null if the table has no row for the id.
        /// </summary>
        public PeopleCountView PeopleCountViewGet(int viewId)
        {
            DataStore.PeopleCountViewRow peopleViewRow = GetPeopleCountViewRow(viewId);
            
            if (peopleViewRow == null)
                return null;
            
            return PeopleCountViewCreate(peopleViewRow);
        }

        /// <summary>
        /// Iterates a copy, because removing from a list while a foreach walks that same list
        /// throws. Views whose id has no row left in the table are taken out of PeopleCountViews,
        /// whatever list was passed.
        /// </summary>
        private void RemoveDeletedPeopleCountView(List<PeopleCountView> newFolders)
        {
            var removeViews = newFolders.ToArray();

            foreach (var peopleView in removeViews)
            {
                if (!PeopleCountViewTableContains(peopleView.Id))

                    PeopleCountViews.Remove(peopleView);
            }
        }

        private bool PeopleCountViewTableContains(int Id)
        {
            return GetPeopleCountViewRow(Id) != null;
        }

        /// <summary>
        /// Applies the single-view overload to each entry of the list.
        /// </summary>
        private void UpdatePeopleCountView(List<PeopleCountView> newFolders)
        {
            foreach (var peopleView in newFolders)
            {   
                UpdatePeopleCountView(peopleView);
            }
        }

        /// <summary>
        /// Looks up the tracked view with the same id and copies only Title and Parent onto it.
        /// Does nothing when no tracked view matches.
        /// </summary>
        private void UpdatePeopleCountView(PeopleCountView newview)
        {
            // Update the original folder with the new one's state
            var folder = GetPeopleCountView(newview.Id);

            if (folder == null)
                return;
            
            folder.Title = newview.Title;
            folder.Parent = newview.Parent;
        }
        /// <summary>
        /// Reloads the view and view-camera tables under the lock, then reconciles the tracked list
        /// in three steps. First, existing views are updated in place so references held elsewhere
        /// stay valid. Second, ids not yet tracked are built from their rows and appended. Third,
        /// views without a row are removed. The camera table must be repopulated before the loop,
        /// because each view's camera list is rebuilt from it.
        /// </summary>
        public void PeopleCountViewRefresh()
        {
            lock (DataStore)
            {
                DataStore.PeopleCountView.Clear();
                DataAdapter.PeopleCountViewPopulate();
                
                DataStore.PeopleCountViewCamera.Clear();
                DataAdapter.PeopleCountViewCameraPopulate();

                foreach (DataStore.PeopleCountViewRow entry in DataStore.PeopleCountView.Rows)
                {
                    PeopleCountView peopleCountView;
                    // A tracked view keeps its identity. Every setting, including the counts, is
                    // overwritten from the row, and its cameras are cleared and re-added by id.
                    if (ContainsPeopleCountView(entry.PeopleCountViewId))
                    {
                        peopleCountView = GetPeopleCountView(entry.PeopleCountViewId);
                        
                        peopleCountView.Title = entry.Title;
                        peopleCountView.Parent = PeopleCountViewFolderGet(entry.PeopleCountViewFolderId);
                        peopleCountView.CameraList.Clear();
                        peopleCountView.MaxAllowedCount = entry.MaxAllowedCount;
                        peopleCountView.InitialCount = entry.InitialCount;
                        peopleCountView.WarningCount = entry.WarningCount;
                        peopleCountView.Disabled = entry.Disabled;
                        peopleCountView.WebpageDisplayEnabled = entry.WebPageDisplayEnabled;
                        peopleCountView.AudibleWarningEnabled = entry.AudibleWarningEnabled;
                        peopleCountView.EventMonitorOnWarningEnabled = entry.EventMonitorOnWarningEnabled;
                        peopleCountView.EventMonitorOnThresholdEnabled = entry.EventMonitorOnThresholEnabled;
                        peopleCountView.ResetCountEnabled = entry.ResetCountEnabled;
                        peopleCountView.EmailEnabled = entry.EmailEnabled;
                        peopleCountView.ResetTime = entry.ResetTime;
                        peopleCountView.EmailIds = entry.EmailIds;
                        peopleCountView.ShowGroupNameEnabled = entry.ShowGroupNameEnabled;
                        peopleCountView.ShowCountEnabled = entry.ShowCountEnabled;
                        peopleCountView.TextViewEnabled = entry.TextViewEnabled;
                        peopleCountView.GraphViewEnabled = entry.GraphViewEnabled;
                        peopleCountView.ShowLogoEnabled = entry.ShowLogoEnabled;
                        peopleCountView.CustomLogo = entry.CustomLogo;
                        peopleCountView.HeaderText = entry.HeaderText;
                        peopleCountView.NoteMessage = entry.NoteMessage;
                        peopleCountView.NoteWarning = entry.NoteWarning;
                        peopleCountView.NoteThreshold = entry.NoteThreshold;
                        peopleCountView.Settings = entry.Settings;
                        peopleCountView.CurrentInCount = entry.CurrentInCount;
                        peopleCountView.CurrentAllowedCount = entry.CurrentAllowedCount;

                        // Each link row's camera id is resolved through CameraGet. Whatever that
                        // returns for a missing camera is added as is.
                        var cameras = PeopleCountViewCamerasCreate(peopleCountView);

                        foreach (var camera in cameras)
                        {
                            peopleCountView.CameraList.Add(CameraGet(camera.CameraId));
                        }
                    }
                    else
                    {
                        // A new view is created from the freshly loaded row and appended.
                        peopleCountView = PeopleCountViewGet(entry.PeopleCountViewId);
                        
                        PeopleCountViews.Add(peopleCountView);
                    }
                }

                // Removal runs after the loop, so a view that was both added and deleted during
                // the reload is dropped here.
                RemoveDeletedPeopleCountView(PeopleCountViews);
                UpdatePeopleCountView(PeopleCountViews);
            }
        }
        
        /// <summary>
        /// Loads current counts through a separate query and pushes changes onto tracked views. The
        /// view table is cleared and repopulated before the null check on the result, so a null
        /// result still leaves the table reloaded.
        /// </summary>
        public void PeopleCountViewCountOnChange()
        {
            lock (DataStore)
            {
                DataSet ds = DataAdapter.PeopleCountViewCountPopulate();

                DataStore.PeopleCountView.Clear();
                DataAdapter.PeopleCountViewPopulate();
                if (ds == null)
                    return;

                foreach (DataRow row in ds.Tables[Db.PeopleCountViewTable.TableName].Rows)
                {
                    // Each result row is matched by id against the tracked list. A row with no
                    // matching view is ignored.
                    int peopleCountViewIdResult = Convert.ToInt32(row[Db.PeopleCountViewTable.PeopleCountViewId]);
                    foreach (var peopleCountView in _peopleCountViews)
                    {
                        if(peopleCountViewIdResult == peopleCountView.Id)
                        {
                            int peopleCountViewCurrentInNext = Convert.ToInt32(row[Db.PeopleCountViewTable.CurrentInCount]);
                            // An unchanged non-zero count is skipped, but a count of zero is
                            // always written and announced. For example, tracked 4 and new 4 is
                            // skipped, while tracked 0 and new 0 still fires the change.
                            if (peopleCountView.CurrentInCount == peopleCountViewCurrentInNext
                                && peopleCountViewCurrentInNext != 0)
                            {
                                break;
                            }

                            peopleCountView.CurrentInCount = peopleCountViewCurrentInNext;
                            peopleCountView.CurrentAllowedCount = Convert.ToInt32(row[Db.PeopleCountViewTable.CurrentAllowedCount]);
                        
                            // The change notification goes out per view, after both counts are
                            // written.
                            FireLastActivityChangedPeopleCountViewCount(peopleCountView);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// A null folder selects root views, meaning those with no parent. Otherwise parents are
        /// compared by FolderId rather than by reference, so a different folder object with the
        /// same id still matches.
        /// </summary>
        public List<PeopleCountView> PeopleCountViewsGetInFolder(PeopleCountViewFolder parentFolder)
        {
            lock (DataStore)
            {
                List<PeopleCountView> deviceViewsInFolder = new List<PeopleCountView>();

                foreach (var counter in PeopleCountViews)
                {
                    if (counter.Parent == null && parentFolder == null)
                    {
                        deviceViewsInFolder.Add(counter);
                    }
                    else if (counter.Parent != null && parentFolder != null && counter.Parent.FolderId == parentFolder.FolderId)
                    {
                        deviceViewsInFolder.Add(counter);
                    }
                }

                return deviceViewsInFolder;
            }
        }
        /// <summary>
        /// Collects the views of a folder and of all its descendant folders, depth first. It needs
        /// a non-null folder. If the folder has no row in the folder table, the result is empty and
        /// its children are not visited.
        /// </summary>
        public List<PeopleCountView> PeopleCountViewsOfFolder(PeopleCountViewFolder deviceFolder)
        {
            List<PeopleCountView> deviceViews = new List<PeopleCountView>();

            if (PeopleCountViewFolderGetRow(deviceFolder.FolderId) == null)
                return deviceViews;

            deviceViews = PeopleCountViewsGetInFolder(deviceFolder);

            foreach (var child in PeopleCountViewFolderGetChildrenFolders(deviceFolder))
            {
                // Each child is checked against the folder table again on its own call.
                deviceViews.AddRange(PeopleCountViewsOfFolder(child));
            }

            return deviceViews;
        }
        
        /// <summary>
        /// Rebuilds each logical view's scene list from the in-memory link table. Links whose scene
        /// cannot be resolved for that device are left out rather than added as null.
        /// </summary>
        public void LogicalViewUpdateDecoder()
        {
            foreach (var view in LogicalViews)
            {
                view.SceneViewList.Clear();

                List<LogicalViewDecoder> scenes = LogicalViewDecoderCreate(view);
                foreach (LogicalViewDecoder s in scenes)
                {
                    var scene = DecoderSceneGet(s.SceneId, s.DeviceId);
                    if(scene != null)
                        view.SceneViewList.Add(scene);
                }
            }
        }

        /// <summary>
        /// Returns the decoder links of one view. The row filter is the Db column constant with the
        /// view id appended, so it relies on that constant ending in a comparison the id can
        /// complete.
        /// </summary>
        private List<LogicalViewDecoder> LogicalViewDecoderCreate(LogicalView logicalView)
        {
            lock (DataStore)
            {
                DataStore.LogicalViewDecoderRow[] rows =
                    DataStore.LogicalViewDecoder.Select(
                        FenvoBex.TruNav.Common.Db.LogicalViewDecoderTable.LogicalViewId + logicalView.Id.ToString()) as DataStore.LogicalViewDecoderRow[];
                List<LogicalViewDecoder> list = new List<LogicalViewDecoder>();
                foreach (DataStore.LogicalViewDecoderRow row in rows)
                {
                    LogicalViewDecoder scene = DecoderLogicalViewGet(row);
                    list.Add(scene);
                }

                return list;
            }

        }

        /// <summary>
        /// Copies the link row's ids into a plain object. The row's SceneViewId becomes SceneId.
        /// </summary>
        private LogicalViewDecoder DecoderLogicalViewGet(DataStore.LogicalViewDecoderRow row)
        {
            return new LogicalViewDecoder
            {
                LogicalViewId = row.LogicalViewId,
                SceneId = row.SceneViewId,
                Id = row.Id,
                DeviceId = row.DeviceId
            };
        }

        /// <summary>
        /// Writes one link row per scene in the view's list. Each scene's Parent must be a Device,
        /// or the cast throws.
        /// </summary>
        private void LogicalViewAddDecoderScene(LogicalView view)
        {
            lock (DataStore)
            {
                foreach (var scene in view.SceneViewList)
                {
                    LogicalViewDecoder item = new LogicalViewDecoder();
                    item.SceneId = scene.Id;
                    item.DeviceId = ((Device)scene.Parent).Id;
                    item.LogicalViewId = view.Id;
                    LogicalViewDecoderSceneAdd(item);
                }
            }
        }

        /// <summary>
        /// A negative view id means the view has not been saved yet, so nothing is written. The
        /// database id returned by the adapter is stored on the link object before the row joins
        /// the in-memory table.
        /// </summary>
        private void LogicalViewDecoderSceneAdd(LogicalViewDecoder scene)
        {
            if (scene.LogicalViewId < 0)
                return;

            lock (DataStore)
            {
                DataStore.LogicalViewDecoderRow row = LogicalViewDecoderSceneRowCreate(scene);
                scene.Id = DataAdapter.LogicalViewDecoderAdd(row);
                DataStore.LogicalViewDecoder.AddLogicalViewDecoderRow(row);
            }
        }
        
        /// <summary>
        /// Creates a detached row with the audit user and the local time of the call. It is not
        /// added to the table here.
        /// </summary>
        private DataStore.LogicalViewDecoderRow LogicalViewDecoderSceneRowCreate(LogicalViewDecoder scene)
        {
            lock (DataStore)
            {
                DataStore.LogicalViewDecoderRow row = DataStore.LogicalViewDecoder.NewLogicalViewDecoderRow();
                row.SceneViewId = scene.SceneId;
                row.DeviceId = scene.DeviceId;
                row.LogicalViewId = scene.LogicalViewId;
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;

                return row;
            }
        }
        /// <summary>
        /// On any failure the cache is dropped so the next read reloads from the database. The
        /// exception is rethrown wrapped, with the original kept as the inner exception.
        /// </summary>
        public List<BookmarkInfo> Bookmarks
        {
            get
            {
                try
                {
                    return BookmarksDoGet();
                }
                catch (Exception ex)
                {
                    _bookmarks = null;
                    throw new Exception(string.Format(Resources.CantRefreshBookMarks, ex.Message), ex);
                }
            }
        }
        /// <summary>
        /// Loads and converts bookmark rows only on the first call and afterwards returns the same
        /// cached list. This path neither clears the table first nor takes the lock.
        /// </summary>
        public List<BookmarkInfo> BookmarksDoGet()
        {
            if (_bookmarks != null)
                return _bookmarks;

            _bookmarks = new List<BookmarkInfo>();

            DataAdapter.BookmarksPopulate();
            foreach (DataStore.BookmarkRow c in (DataStore.Bookmark.Rows))
            {
                BookmarkInfo bookmark = BookmarkCreate(c);

                _bookmarks.Add(bookmark);
            }

            return _bookmarks;
        }
        
        /// <summary>
        /// Clears and reloads the table under the lock. Bookmarks already in the list are updated
        /// in place and new rows are appended. Afterwards, bookmarks with no row left are removed.
        /// </summary>
        public void BookmarksRefresh()
        {
            lock (DataStore)
            {
                DataStore.Bookmark.Clear();
                DataAdapter.BookmarksPopulate();
                foreach (DataStore.BookmarkRow tableEntry in DataStore.Bookmark.Rows)
                {
                    BookmarkInfo camera;
                    // ContainsBookmark and BookmarkGetById read through Bookmarks, which fills the
                    // cache on first use.
                    if (ContainsBookmark(tableEntry.BookmarkId))
                    {
                        camera = BookmarkGetById(tableEntry.BookmarkId);

                        camera.Title = tableEntry.Title;
                        // A null Notes column becomes an empty string, the same way BookmarkCreate
                        // handles it.
                        camera.Notes = tableEntry.IsNotesNull() ? string.Empty : tableEntry.Notes;
                        camera.CameraId = tableEntry.CameraId;
                        camera.Timestamp = tableEntry.TimeStamp;
                    }
                    else
                    {
                        camera = BookmarkCreate(tableEntry);
                        // New bookmarks are appended to the cache directly.
                        _bookmarks.Add(camera);
                    }
                }

                if (_bookmarks != null)
                    RemoveDeletedBookmarks(_bookmarks);
                
            }
        }
        /// <summary>
        /// Iterates a copy, so entries can be removed while looping. Each entry is checked against
        /// the in-memory table and removed from _bookmarks when its row is gone.
        /// </summary>
        private void RemoveDeletedBookmarks(List<BookmarkInfo> newBookMarks)
        {
            var bookMarks = newBookMarks.ToArray();

            foreach (var bookMark in bookMarks)
            {
                if (GetBookmarkRow(bookMark.Id) == null)
                    _bookmarks.Remove(bookMark);
            }
        }

        /// <summary>
        /// Create a BookmarkInfo entry from the Bookmark table
        /// A Bookmark entry may not exist if it's been removed.  If that is the
        /// case, then this method returns null.
        /// </summary>
        /// <param name="row">the Bookmark table row to create the entry from</param>
        /// <returns>null if the row is null</returns>
        public BookmarkInfo BookmarkCreate(DataStore.BookmarkRow row)
        {
            // A null row, for example from a lookup that found nothing, returns null instead of
            // throwing.
            if (row == null)
                return null;

            BookmarkInfo bookmark = new BookmarkInfo();
            bookmark.Id = row.BookmarkId;
            bookmark.Title = row.Title;
            bookmark.Notes = row.IsNotesNull() ? string.Empty : row.Notes;
            bookmark.CameraId = row.CameraId;
            bookmark.Timestamp = row.TimeStamp;

            return bookmark;
        }
        public void BookmarkAdd(BookmarkInfo bookMark)
        {
            lock (DataStore)
            {
                // The list is loaded before the new row joins the table, so the bookmark is listed
                // once, as this instance.
                var bookmarks = Bookmarks;
                // With an unsaved id this yields a new, detached row. With an id that already has
                // a row, it yields that row, edited in place.
                DataStore.BookmarkRow row = GetBookmarkRow(bookMark);
                // The id the adapter returns is written to the bookmark before it is listed, so
                // later lookups by id find it.
                bookMark.Id = DataAdapter.BookmarkAdd(row);
                DataStore.Bookmark.AddBookmarkRow(row);
                // Commits every pending change in the bookmark table, not only the new row.
                DataStore.Bookmark.AcceptChanges();
                bookmarks.Add(bookMark);
            }
        }
        /// <summary>
        /// A negative id is treated as unsaved and sent to BookmarkAdd. Otherwise the existing row
        /// is overwritten in memory and passed to the adapter, and the cached bookmark object is
        /// left as the caller changed it.
        /// </summary>
        public void BookmarkUpdate(BookmarkInfo bookMark)
        {
            if (bookMark.Id < 0)
            {
                BookmarkAdd(bookMark);
                return;
            }

            lock (DataStore)
            {
                DataStore.BookmarkRow row = GetBookmarkRow(bookMark);
                DataAdapter.BookmarkUpdate(row);
            }
        }
        /// <summary>
        /// Removes the bookmark from the table, the cache and the database, then commits the table.
        /// Unsaved ids and ids without a row return early. Any exception is logged with the
        /// bookmark's title and not rethrown.
        /// </summary>
        public void BookmarkDelete(BookmarkInfo bookMark)
        {
            lock (DataStore)
            {
                try
                {
                    if (bookMark.Id < 0)
                        return;

                    DataStore.BookmarkRow row = GetBookmarkRow(bookMark.Id);
                    if (row == null)
                        return;

                    // Rows.Remove takes the row out of the table outright instead of marking it
                    // deleted, so AcceptChanges has nothing of it left to commit.
                    DataStore.Bookmark.Rows.Remove(row); 
                    _bookmarks.Remove(bookMark);
                    DataAdapter.BookmarkDelete(bookMark.Id);
                    DataStore.Bookmark.AcceptChanges();
                }
                catch (Exception x)
                {
                    CoordinatorLogging.LogError(string.Format(Resources.CantDeleteBookmark, bookMark.Title), x);
                }
            }
        }
        /// <summary>
        /// Only -1 is caught before the query; other negative ids still run the filter and find
        /// nothing. The filter is the Db column constant with the id appended, and the first
        /// matching row is returned.
        /// </summary>
        public DataStore.BookmarkRow GetBookmarkRow(int bookMarkId)
        {
            lock (DataStore)
            {
                if (bookMarkId == -1)
                    return null;

                DataRow[] rows = DataStore.Bookmark.Select(Db.BookmarkTable.BookmarkId + bookMarkId);
                if (rows == null || rows.Length == 0)
                    return null;
                
                return rows[0] as DataStore.BookmarkRow;
            }
        }
        /// <summary>
        /// Fills the row with the bookmark's values plus the audit user and the current local time.
        /// An existing row is changed in place; otherwise a new row is returned that is not yet in
        /// the table.
        /// </summary>
        public DataStore.BookmarkRow GetBookmarkRow(BookmarkInfo bookMark)
        {
            DataStore.BookmarkRow row = GetBookmarkRow(bookMark.Id);
            if (row == null)
            {
                row = DataStore.Bookmark.NewBookmarkRow();
            }

            row.Title = bookMark.Title;
            row.Notes = bookMark.Notes;
            row.CameraId = bookMark.CameraId;
            row.TimeStamp = bookMark.Timestamp;
            row._RlmUserName = UserName;
            row._RlmDateTime = DateTime.Now;

            return row;
        }
        
        /// <summary>
        /// Returns the first cached bookmark with the id, or null.
        /// </summary>
        public BookmarkInfo BookmarkGetById(int bookMarkId)
        {
            foreach (var bookmarkInfo in Bookmarks)
            {
                if (bookmarkInfo.Id == bookMarkId)
                    return bookmarkInfo;
            }
            return null;
        }
        public bool ContainsBookmark(int bookMarkId)
        {
            foreach (var bookmarkInfo in Bookmarks)
            {
                if (bookmarkInfo.Id == bookMarkId)
                    return true;
            }

            return false;
        }
        /// <summary>
        /// Every read clears and reloads the event, action and condition tables, then builds a new
        /// list, so each caller gets fresh objects. The reload runs before the lock is taken.
        /// </summary>
        public List<LogicalEvent> LogicalEvents
        {
            get
            {
                List<LogicalEvent> logicalEvents = new List<LogicalEvent>();
                LogicalEventPopulate();
                lock (DataStore)
                {
                    foreach (DataStore.LogicalEventRow row in DataStore.LogicalEvent.Rows)
                    {
                        LogicalEvent logicalEvent = LogicalEventCreate(row);

                        logicalEvents.Add(logicalEvent);
                    }

                    return logicalEvents;
                }
            }
        }

        /// <summary>
        /// The action and condition tables must be filled before LogicalEventCreate runs, because
        /// it reads both to attach children.
        /// </summary>
        private void LogicalEventPopulate()
        {
            DataStore.LogicalEvent.Clear();
            DataStore.LogicalEventAction.Clear();
            DataStore.LogicalEventCondition.Clear();
            DataAdapter.LogicalEventPopulate();
            DataAdapter.LogicalEventActionPopulate();
            DataAdapter.LogicalEventConditionPopulate();
        }

        /// <summary>
        /// Returns null for a null row. Conditions and actions come from the in-memory tables, so
        /// they are only as current as the last LogicalEventPopulate.
        /// </summary>
        public LogicalEvent LogicalEventCreate(DataStore.LogicalEventRow row)
        {
            if (row == null)
                return null;

            LogicalEvent logicalEvent = new LogicalEvent();
            logicalEvent.Id = row.Id;
            logicalEvent.Title = row.Title;
            logicalEvent.TimeSpanInSeconds = row.TimeSpanInSeconds;
            logicalEvent.PhoneNumbers = row.PhoneNumbers;
            logicalEvent.EmailIds = row.EmailIds;
            logicalEvent.IsAllEventsRequired = row.IsAllEventsRequired;
            logicalEvent.IsCustomEvent = row.IsCustomEvent;
            logicalEvent.IsEnabled = row.IsEnabled;
            logicalEvent.IsDateRange = row.IsDateRange;
            logicalEvent.IsTimeRange = row.IsTimeRange;
            // A null date becomes DateTime.MinValue. Stored dates are PRIDEVIO and are converted to
            // local time here.
            logicalEvent.StartDate = row.IsStartDateNull() ? DateTime.MinValue : row.StartDate.ToLocalTime();
            logicalEvent.EndDate = row.IsEndDateNull() ? DateTime.MinValue : row.EndDate.ToLocalTime();
            logicalEvent.Settings = row.Settings;
            logicalEvent.IsEnabled = row.IsEnabled;
            logicalEvent.IsDateRange = row.IsDateRange;
            logicalEvent.IsTimeRange = row.IsTimeRange;
            logicalEvent.Conditions = LogicalEventConditionGet(logicalEvent.Id);
            logicalEvent.Actions = LogicalEventActionGet(logicalEvent.Id);

            return logicalEvent;
        }

        /// <summary>
        /// Device group and notification type are stored as enum names and parsed back with
        /// Enum.Parse. A stored name that matches no member throws.
        /// </summary>
        public List<LogicalEventCondition> LogicalEventConditionGet(int logicalEventId)
        {
            lock (DataStore)
            {
                DataStore.LogicalEventConditionRow[] rows =
                    DataStore.LogicalEventCondition.Select(Db.LogicalEventConditionTable.LogicalEventId + logicalEventId.ToString()) as DataStore.LogicalEventConditionRow[];
                List<LogicalEventCondition> list = new List<LogicalEventCondition>();
                foreach (DataStore.LogicalEventConditionRow row in rows)
                {
                    var logicalEventCondition = new LogicalEventCondition();
                    logicalEventCondition.Id = row.Id;
                    logicalEventCondition.LogicalEventId = row.LogicalEventId;
                    logicalEventCondition.DeviceId = row.DeviceId;
                    logicalEventCondition.SubDeviceId = row.SubDeviceId;
                    var deviceGroup = (LogicalEventDeviceGroup)Enum.Parse(typeof(LogicalEventDeviceGroup), row.DeviceGroup);
                    logicalEventCondition.DeviceGroup = deviceGroup;
                    var notificationType = (NotificationType)Enum.Parse(typeof(NotificationType), row.NotificationType);
                    logicalEventCondition.NotifiationType = notificationType;
                    logicalEventCondition.Settings = row.Settings;
                    list.Add(logicalEventCondition);
                }

                return list;
            }
        }
        /// <summary>
        /// Mirrors the condition reader: action type and device group are parsed from their stored
        /// names, and rows are filtered by the event id.
        /// </summary>
        private List<LogicalEventAction> LogicalEventActionGet(int logicalEventId)
        {
            lock (DataStore)
            {
                DataStore.LogicalEventActionRow[] rows =
                    DataStore.LogicalEventAction.Select(Db.LogicalEventConditionTable.LogicalEventId + logicalEventId.ToString()) as DataStore.LogicalEventActionRow[];
                List<LogicalEventAction> list = new List<LogicalEventAction>();
                foreach (DataStore.LogicalEventActionRow row in rows)
                {
                    var logicalEventAction = new LogicalEventAction();
                    logicalEventAction.Id = row.Id;
                    logicalEventAction.LogicalEventId = row.LogicalEventId;
                    var deviceGroup = (LogicalEventDeviceGroup)Enum.Parse(typeof(LogicalEventDeviceGroup), row.DeviceGroup);
                    logicalEventAction.DeviceGroup = deviceGroup;
                    var actionType = (LogicalEventActionType)Enum.Parse(typeof(LogicalEventActionType), row.ActionType);
                    logicalEventAction.ActionType = actionType;
                    logicalEventAction.DeviceId = row.DeviceId;
                    logicalEventAction.SubDeviceId = row.SubDeviceId;
                    logicalEventAction.Settings = row.Settings;
                    list.Add(logicalEventAction);
                }

                return list;
            }
        }
        /// <summary>
        /// Saves the event row, deletes all its conditions and actions in the database and writes
        /// the current ones again. As a result the child rows get new ids on every update. The
        /// in-memory tables are not touched; the next LogicalEvents read reloads them.
        /// </summary>
        public void LogicalEventUpdate(LogicalEvent logicalEvent)
        {
            DataStore.LogicalEventRow rowToUpdate = LogicalEventRowCreate(logicalEvent);
            rowToUpdate.Id = logicalEvent.Id;
            DataAdapter.LogicalEventUpdate(rowToUpdate);

            DataAdapter.LogicalEventConditionDelete(logicalEvent.Id);
            DataAdapter.LogicalEventActionDelete(logicalEvent.Id);
 
            foreach (var condition in logicalEvent.Conditions)
            {
                // Children are re-pointed at the event id before their rows are built, so lists
                // moved from another event are saved under this one.
                condition.LogicalEventId = logicalEvent.Id;
                DataStore.LogicalEventConditionRow conditionToAdd = LogicalEventConditionRowCreate(condition);
                DataAdapter.LogicalEventConditionAdd(conditionToAdd);
            }
            foreach (var action in logicalEvent.Actions)
            {
                action.LogicalEventId = logicalEvent.Id;
                DataStore.LogicalEventActionRow actionToAdd = LogicalEventActionRowCreate(action);
                DataAdapter.LogicalEventActionAdd(actionToAdd);
            }
        }
        /// <summary>
        /// Conditions and actions are deleted before the event itself, so no child row is left
        /// pointing at a removed event.
        /// </summary>
        public void LogicalEventDelete(LogicalEvent logicalEvent)
        {
            DataAdapter.LogicalEventConditionDelete(logicalEvent.Id);
            DataAdapter.LogicalEventActionDelete(logicalEvent.Id);
            DataAdapter.LogicalEventDelete(logicalEvent.Id);
        }
        /// <summary>
        /// The id returned for the new event row is set before any child is written, because every
        /// condition and action row takes it as its LogicalEventId.
        /// </summary>
        public void LogicalEventAdd(LogicalEvent logicalEvent)
        {
            DataStore.LogicalEventRow rowToAdd = LogicalEventRowCreate(logicalEvent);
            logicalEvent.Id = DataAdapter.LogicalEventAdd(rowToAdd);
            foreach (var condition in logicalEvent.Conditions)
            {
                condition.LogicalEventId = logicalEvent.Id;
                DataStore.LogicalEventConditionRow conditionToAdd = LogicalEventConditionRowCreate(condition);
                DataAdapter.LogicalEventConditionAdd(conditionToAdd);
             }
            foreach (var action in logicalEvent.Actions)
            {
                action.LogicalEventId = logicalEvent.Id;
                DataStore.LogicalEventActionRow actionToAdd = LogicalEventActionRowCreate(action);
                DataAdapter.LogicalEventActionAdd(actionToAdd);
            }

        }
        /// <summary>
        /// Builds a detached row that is not added to the table. Both dates default to
        /// DateTime.MinValue and keep it when neither range flag is set.
        /// </summary>
        public DataStore.LogicalEventRow LogicalEventRowCreate(LogicalEvent logicalEvent)
        {
            DataStore.LogicalEventRow row = DataStore.LogicalEvent.NewLogicalEventRow();
            row.Id = logicalEvent.Id;
            row.IsEnabled = logicalEvent.IsEnabled;
            row.Title = logicalEvent.Title;
            row.TimeSpanInSeconds = logicalEvent.TimeSpanInSeconds;
            row.EmailIds = logicalEvent.EmailIds;
            row.PhoneNumbers = logicalEvent.PhoneNumbers;
            row.Settings = logicalEvent.Settings;
            row.IsCustomEvent = logicalEvent.IsCustomEvent;
            row.IsAllEventsRequired = logicalEvent.IsAllEventsRequired;
            row.IsDateRange = logicalEvent.IsDateRange;
            row.IsTimeRange = logicalEvent.IsTimeRange;
            row.StartDate = DateTime.MinValue;
            row.EndDate = DateTime.MinValue;
            if (logicalEvent.IsTimeRange)
            {
                // Time-range values are stored one day later than given and then converted to
                // PRIDEVIO. The time-range check comes first, so it wins when both flags are set.
                row.StartDate = logicalEvent.StartDate.AddDays(1).ToUniversalTime();
                row.EndDate = logicalEvent.EndDate.AddDays(1).ToUniversalTime();
            }

            else if (logicalEvent.IsDateRange)
            {
                // Date-range values are stored as PRIDEVIO without a day shift.
                row.StartDate = logicalEvent.StartDate.ToUniversalTime();
                row.EndDate = logicalEvent.EndDate.ToUniversalTime();
            }

            row._RlmUserName = UserName;
            return row;
        }
        /// <summary>
        /// Enum values are written with ToString, as names, which is the form
        /// LogicalEventConditionGet parses back.
        /// </summary>
        public DataStore.LogicalEventConditionRow LogicalEventConditionRowCreate(LogicalEventCondition logicalEventCondition)
        {
            DataStore.LogicalEventConditionRow row = DataStore.LogicalEventCondition.NewLogicalEventConditionRow();
            row.LogicalEventId = logicalEventCondition.LogicalEventId;
            row.DeviceId = logicalEventCondition.DeviceId;
            row.SubDeviceId = logicalEventCondition.SubDeviceId;
            row.DeviceGroup = logicalEventCondition.DeviceGroup.ToString();
            row.NotificationType = logicalEventCondition.NotifiationType.ToString();
            row.Settings = logicalEventCondition.Settings;
            row._RlmUserName = UserName;
            return row;
        }
        /// <summary>
        /// Stores action type and device group by name, matching LogicalEventActionGet.
        /// </summary>
        public DataStore.LogicalEventActionRow LogicalEventActionRowCreate(LogicalEventAction logicalEventAction)
        {
            DataStore.LogicalEventActionRow row = DataStore.LogicalEventAction.NewLogicalEventActionRow();
            row.LogicalEventId = logicalEventAction.LogicalEventId;
            row.DeviceId = logicalEventAction.DeviceId;
            row.SubDeviceId = logicalEventAction.SubDeviceId;
            row.DeviceGroup = logicalEventAction.DeviceGroup.ToString();
            row.ActionType = logicalEventAction.ActionType.ToString();
            row.Settings = logicalEventAction.Settings;
            row._RlmUserName = UserName;
            return row;
        }
        /// <summary>
        /// A negative view id means an unsaved view, so nothing is written. The adapter's returned
        /// id is set on the area link before the row joins the in-memory table.
        /// </summary>
        public void LogicalViewIntrusionAreaAdd(LogicalViewIntrusionArea area)
        {
            if (area.LogicalViewId < 0)
                return;

            lock (DataStore)
            {
                DataStore.LogicalViewIntrusionAreaRow row = LogicalViewIntrusionAreaRowCreate(area);
                area.Id = DataAdapter.LogicalViewIntrusionAreaAdd(row);
                DataStore.LogicalViewIntrusionArea.AddLogicalViewIntrusionAreaRow(row);
            }
        }


        /// <summary>
        /// Rebuilds each view's area list from the in-memory link table. Links whose panel and area
        /// pair does not resolve are skipped rather than added as null.
        /// </summary>
        public void LogicalViewUpdateAreas()
        {
            foreach (var view in LogicalViews)
            {
                view.AreaList.Clear();
                
                List<LogicalViewIntrusionArea> areas = LogicalViewIntrusionAreaCreate(view);
                foreach (LogicalViewIntrusionArea area in areas)
                {
                    IntrusionArea intrusionArea = IntrusionAreaGet(area.PanelId, area.AreaId);
                    if (intrusionArea != null)
                        view.AreaList.Add(intrusionArea);
                }
            }
        }

        /// <summary>
        /// Creates a detached row carrying the audit user and local time. The caller adds it to the
        /// table.
        /// </summary>
        private DataStore.LogicalViewIntrusionAreaRow LogicalViewIntrusionAreaRowCreate(LogicalViewIntrusionArea area)
        {
            lock (DataStore)
            {
                DataStore.LogicalViewIntrusionAreaRow row = DataStore.LogicalViewIntrusionArea.NewLogicalViewIntrusionAreaRow();
                row.AreaId = area.AreaId;
                row.PanelId = area.PanelId;
                row.LogicalViewId = area.LogicalViewId;
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;

                return row;
            }
        }

        /// <summary>
        /// Writes one link per area in the view's list, using the area id and its panel's id. Each
        /// area needs a non-null Panel.
        /// </summary>
        private void LogicalViewAddIntrusionArea(LogicalView view)
        {
            lock (DataStore)
            {
                foreach (var area in view.AreaList)
                {
                    LogicalViewIntrusionArea item = new LogicalViewIntrusionArea();
                    item.AreaId = area.Id;
                    item.PanelId = area.Panel.Id;
                    item.LogicalViewId = view.Id;
                    LogicalViewIntrusionAreaAdd(item);
                }
            }
        }

        /// <summary>
        /// Returns the area links of one view, filtered by appending the view id to the Db column
        /// constant.
        /// </summary>
        private List<LogicalViewIntrusionArea> LogicalViewIntrusionAreaCreate(LogicalView logicalView)
        {
            lock (DataStore)
            {
                DataStore.LogicalViewIntrusionAreaRow[] rows =
                    DataStore.LogicalViewIntrusionArea.Select(
                        FenvoBex.TruNav.Common.Db.LogicalViewIntrusionAreaTable.LogicalViewId + logicalView.Id.ToString()) as DataStore.LogicalViewIntrusionAreaRow[];
                List<LogicalViewIntrusionArea> list = new List<LogicalViewIntrusionArea>();
                foreach (DataStore.LogicalViewIntrusionAreaRow row in rows)
                {
                    LogicalViewIntrusionArea area = IntrusionAreaLogicalViewGet(row);
                    list.Add(area);
                }

                return list;
            }

        }

        /// <summary>
        /// Copies the row's ids into a plain link object.
        /// </summary>
        private LogicalViewIntrusionArea IntrusionAreaLogicalViewGet(DataStore.LogicalViewIntrusionAreaRow row)
        {
            return new LogicalViewIntrusionArea
            {
                AreaId = row.AreaId,
                LogicalViewId = row.LogicalViewId,
                PanelId = row.PanelId,
                Id = row.Id
            };
        }
        
        /// <summary>
        /// The list is built once and then cached. The new empty list is assigned before it is
        /// filled, so code reached during the fill that reads Decoders gets this same list instead
        /// of building another one.
        /// </summary>
        public List<Decoder> Decoders
        {
            get
            {
                try
                {
                    if (_decoders == null)
                    {
                        _decoders = new List<Decoder>();
                        DecoderRefreshList(_decoders);
                    }

                    return _decoders;
                }
                catch (Exception ex)
                {
                    _devices = null;
                    throw new Exception(string.Format(Resources.CantRefreshDecoders, ex.Message), ex);
                }
            }
        }

        /// <summary>
        /// First drops tracked decoders whose row is gone, then refreshes or adds one entry per row
        /// whose device type is a decoder.
        /// </summary>
        private void DecoderRefreshList(List<Decoder> list)
        {
            lock (DataStore)
            {
                DecoderDeleteOrphanedDtos();

                foreach (DataStore.DecoderRow row in DataStore.Decoder.Rows)
                {
                    if (IsDecoder(row))
                    {
                        DecoderRefresh(list, row);
                    }
                }
            }
        }

        /// <summary>
        /// Iterates a copy of the tracked list so entries can be removed during the loop.
        /// </summary>
        private void DecoderDeleteOrphanedDtos()
        {
            // remove any devices that no longer exist in the device table
            var decoderDtos = Decoders.ToArray();

            foreach (var dto in decoderDtos)
            {
                DecoderDeleteOrphanedDto(dto);
            }
        }

        /// <summary>
        /// remove device from dtos if it was deleted from the database
        /// </summary>
        private void DecoderDeleteOrphanedDto(Decoder device)
        {
            // remove device if its gone
            if (GetDecoderRow(device.Id) == null)
            {
                // Removes the decoder through the Decoders property, which at this point returns
                // the cached list.
                Decoders.Remove(device);
            }
        }

        /// <summary>
        /// Accepts both the plain and the cloud decoder type. Any other type code is left out of
        /// the list.
        /// </summary>
        private bool IsDecoder(DataStore.DecoderRow row)
        {
            return EvsaNia.DeviceTypeConverter.GetDeviceType(row.DeviceTypeCode) == EvsaNia.DeviceType.Decoder || EvsaNia.DeviceTypeConverter.GetDeviceType(row.DeviceTypeCode) == EvsaNia.DeviceType.DecoderCloud;
        }
    }
}
