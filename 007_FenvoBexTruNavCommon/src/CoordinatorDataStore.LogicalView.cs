using System;
using System.Collections.Generic;
using System.Data;
using EvsaNia;

namespace FenvoBex.TruNav.Common {
	/// <summary>
	/// CoordinatorDataStore
	/// </summary>
	public partial class CoordinatorDataStore {
        /// <summary>
        /// Delete this view from the data store
        /// </summary>
        public void LogicalViewDelete(LogicalView view)
        {
            // Every mutation of the cached tables and lists takes this lock, so readers never see
            // a row removed from the table while the matching view is still listed.
            lock (DataStore) {
                // Failures are logged rather than thrown, so a caller cannot tell from this method
                // whether the view was actually removed.
                try {
                    //  Never delete an unsaved view
                    if (view.Id < 0) {
					    return;
				    }

                    // The row is looked up by Id because the caller's view object may be a
                    // different instance from the one held in LogicalViews.
                    DataStore.LogicalViewRow row = GetLogicalViewRow(view.Id);
                    if (row != null) {  // Should never be null
                        //  Get rid of everything associated with the this logical view
                        DataStore.LogicalView.Rows.Remove(row);

                        // List removal relies on the view's equality; if the caller passes a fresh
                        // instance with the same Id, whether it is found depends on how
                        // LogicalView compares.
                        LogicalViews.Remove(view);

                        //  Delete the logical view from the database
                        DataAdapter.LogicalViewDelete(view.Id);
                        //  Get rid of everything associated with this logical view
                        DataStore.LogicalView.AcceptChanges();

                        // The link tables are cleared only after the view itself has been deleted
                        // and accepted; if one of these calls throws, the remaining link deletions
                        // are skipped and only a log entry records it.
                        DataAdapter.LogicalViewCameraDeleteAll(view.Id);
                        DataAdapter.LogicalViewAccessDoorDeleteAll(view.Id);
                        DataAdapter.LogicalViewIntrusionAreaDeleteAll(view.Id);
                        DataAdapter.LogicalViewDecoderDeleteAll(view.Id);
                        DataAdapter.LogicalViewNetworkSwitchDeleteAll(view.Id);
                        DataAdapter.LogicalViewSpeakerDeleteAll(view.Id);
                    }
                } catch (Exception e) {
                    CoordinatorLogging.LogError($"Problem deleting LogicalView: {view.Title}", e);
                }
            }
        }

        /// <summary>
        /// Get  Logical view list in folder 
        /// </summary>
        /// <param name="parentFolder"></param>
        /// <returns></returns>
        public List<LogicalView> LogicalViewsGetInFolder(LogicalViewFolder parentFolder)
        {
            // Returns a new list each time, so callers may modify it while this class keeps
            // changing LogicalViews.
            lock (DataStore) {
                List<LogicalView> list = new List<LogicalView>();
                foreach (LogicalView view in LogicalViews) {
                    // A null folder means the top level, and only views without a parent match it.
                    if ((view.Parent == null) && (parentFolder == null)) {
                        //  In top folder.
                        list.Add(view);
                    } else if ((view.Parent != null) && (parentFolder != null) && (view.Parent.FolderId == parentFolder.FolderId)) {
                        //  In the folder passed in.
                        list.Add(view);
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// Populate the logicalViews
        /// </summary>
        public void LogicalViewsPopulate()
        {
            // Loads the base view table first, then the folders, then each table that links views
            // to devices.
            DataAdapter.LogicalViewPopulate();
            DataAdapter.LogicalViewFoldersPopulate();
            DataAdapter.LogicalViewCameraPopulate();
            DataAdapter.LogicalViewAccessDoorPopulate();
            DataAdapter.LogicalViewIntrusionAreaPopulate();
            DataAdapter.LogicalViewDecoderPopulate();
            DataAdapter.LogicalViewNetWorkSwitchPopulate();
            DataAdapter.LogicalViewSpeakerPopulate();
        }

        /// <summary>
        /// Logical view folder exists with this title test.
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public bool LogicalViewFolderExist(string title) {
            // Titles are compared with ordinal, case-sensitive equality, so "Lobby" and "lobby"
            // count as different folders.
            foreach (LogicalViewFolder folder in LogicalViewFolders) {
                if (folder.Title == title) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        ///  Test if logical view with this title already exists
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public bool LogicalViewExist(string title) {
            // Title match is ordinal and case-sensitive; an empty or null title only matches a
            // view with the same value.
            foreach (LogicalView view in LogicalViews) {
                if (view.Title == title) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// See if a logical view with this Id has already been created.
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public bool ContainsLogicalView(int Id)
        {
            foreach (LogicalView view in LogicalViews) {
                if (view.Id == Id) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// see if a logical view already exists.
        /// </summary>
        /// <param name="viewId"></param>
        /// <returns></returns>
        private LogicalView GetLogicalView(int viewId)
        {
            // Returns the cached instance itself, so changes made through it are seen by every
            // holder of that object.
            foreach (LogicalView view in LogicalViews) {
                if (view.Id == viewId) {
                    return view;
                }
            }
            return null;
        }

        /// <summary>
        /// Get a logical view given the Id
        /// </summary>
        /// <param name="viewId"></param>
        /// <returns></returns>
        public LogicalView LogicalViewGet(int viewId)
        {
            // Builds a brand-new LogicalView from the table row; it is not the instance kept in
            // LogicalViews.
            DataStore.LogicalViewRow row = GetLogicalViewRow(viewId);

            if (row == null) {
                return null;
            } else {
                return LogicalViewCreate(row);
            }
        }

        /// <summary>
        /// Get rid of all the logical views that don't exists anymore in the database.
        /// </summary>
        private void RemoveDeletedLogicalViews(List<LogicalView> newFolders)
        {
            // Iterates over a copy because LogicalViews may be the list passed in and is changed
            // inside the loop.
            foreach (LogicalView oldView in newFolders.ToArray())
                if (!LogicalViewTableContains(oldView.Id)) {
                    //  was removed, delete it.
                    LogicalViews.Remove(oldView);
                }
        }

        /// <summary>
        /// Check to see if the logical view exists.
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        private bool LogicalViewTableContains(int Id)
        {
            return GetLogicalViewRow(Id) != null;
        }

        /// <summary>
        /// Update the logical views.
        /// </summary>
        /// <param name="newFolders"></param>
        private void UpdateLogicalViews(List<LogicalView> newFolders)
        {
            foreach (LogicalView newFolder in newFolders) {
                UpdateLogicalView(newFolder);
            }
        }

        /// <summary>
        /// Update  the given logical view.
        /// </summary>
        /// <param name="newview"></param>
        private void UpdateLogicalView(LogicalView newview)
        {
            // Only views already in the cache are updated; unknown Ids are ignored.
            LogicalView oldFolder = GetLogicalView(newview.Id);

            if (oldFolder == null) {
                return;
            }
            // When called with the cached list itself, oldFolder and newview are the same object,
            // so these assignments leave it unchanged.
            oldFolder.Title = newview.Title;
            oldFolder.Parent = newview.Parent;
        }

        /// <summary>
        /// Refresh the logical views in the datastore.
        /// </summary>
        public void LogicalViewRefresh()
        {
            // Each table is cleared before being reloaded so that rows deleted in the database do
            // not linger in the DataSet.
            lock (DataStore) {
                //  Remove the logical views and repopulate them.
                DataStore.LogicalView.Clear();
                DataAdapter.LogicalViewPopulate();
                DataStore.LogicalViewDecoder.Clear();
                DataAdapter.LogicalViewDecoderPopulate();
                DataStore.LogicalViewCamera.Clear();
                DataAdapter.LogicalViewCameraPopulate();
                DataStore.LogicalViewAccessDoor.Clear();
                DataAdapter.LogicalViewAccessDoorPopulate();
                DataStore.LogicalViewIntrusionArea.Clear();
                DataAdapter.LogicalViewIntrusionAreaPopulate();
                DataStore.LogicalViewNetworkSwitch.Clear();
                DataAdapter.LogicalViewNetWorkSwitchPopulate();
                DataStore.LogicalViewSpeaker.Clear();
                DataAdapter.LogicalViewSpeakerPopulate();


                // Existing views are updated in place rather than replaced, so objects already
                // handed to callers stay current.
                foreach (DataStore.LogicalViewRow row in DataStore.LogicalView.Rows) {
                    LogicalView newLogicalView;
                    // Clearing the device lists first ensures a device unlinked in the database
                    // does not remain attached after the refresh.
                    if (ContainsLogicalView(row.LogicalViewId)) {
                        newLogicalView = GetLogicalView(row.LogicalViewId);
                        newLogicalView.Title = row.Title;
                        newLogicalView.Parent = LogicalViewFolderGet(row.LogicalViewFolderId);
                        newLogicalView.CameraList.Clear();
                        newLogicalView.SceneViewList.Clear();
                        newLogicalView.DoorList.Clear();
                        newLogicalView.AreaList.Clear();
                        newLogicalView.NetworkSwitchPortList.Clear();
                        newLogicalView.SpeakerDigitalOutputList.Clear();
                        //  Add all the camera ids to this LogicalView
                        foreach (LogicalViewCamera camera in LogicalViewCamerasCreate(newLogicalView)) {
                            newLogicalView.CameraList.Add(CameraGet(camera.CameraId));
                        }
                        // Add all decoder scenes to Logical View
                        foreach (LogicalViewDecoder logicalviewScene in LogicalViewDecoderCreate(newLogicalView)) {
                            // Links whose scene, door, area, port or output can no longer be
                            // resolved are skipped rather than added as null.
                            SceneView sceneView = DecoderSceneGet(logicalviewScene.SceneId, logicalviewScene.DeviceId);
                            if (sceneView != null) {
                                newLogicalView.SceneViewList.Add(sceneView);
                            }
                        }
                        // Add all Access Control Doors to Logical View
                        foreach (LogicalViewAccessDoor view in LogicalViewAccessDoorsCreate(newLogicalView)) {
                            AccessControlDoor door = AccessControlDoorGet(view.PanelId, view.DoorId);
                            if (door != null) {
                                newLogicalView.DoorList.Add(door);
                            }
                        }
                        // Add all Intrusion Areas to Logical View
                        foreach (LogicalViewIntrusionArea areaView in LogicalViewIntrusionAreaCreate(newLogicalView)) {
                            IntrusionArea area = IntrusionAreaGet(areaView.PanelId, areaView.AreaId);
                            if (area != null) {
                                newLogicalView.AreaList.Add(area);
                            }
                        }

						// Add all Network Switches to Logical View
						foreach (LogicalViewNetworkSwitch networkSwitchView in LogicalViewNetworkSwitchPortCreate(newLogicalView)) {
                            NetworkSwitchPort networkSwitch = NetworkSwitchPortGet(networkSwitchView.deviceId, networkSwitchView.portId);
                            if (networkSwitch != null) {
                                newLogicalView.NetworkSwitchPortList.Add(networkSwitch);
                            }
                        }


                        // Add all DigitalOutput associated with Speakers to LogicalView
                        foreach (LogicalViewSpeaker logicalViewSpeaker in LogicalViewSpeakerCreate(newLogicalView)) {
                            DigitalOutput digitalOutput = GetDigitalOutput(logicalViewSpeaker.deviceId, logicalViewSpeaker.DigitalOutputId);
                            if (digitalOutput != null) {
                                newLogicalView.SpeakerDigitalOutputList.Add(digitalOutput);
                            }
                        }
                    } else {
                        // Views new to the cache are built from the freshly loaded row and
                        // appended.
                        newLogicalView = LogicalViewGet(row.LogicalViewId);
                        LogicalViews.Add(newLogicalView);
                    }

                }

                //  Get rid of any that aren't there anymore
                RemoveDeletedLogicalViews(LogicalViews);

                //  Rename any that have been renamed
                UpdateLogicalViews(LogicalViews);
            }
        }

        /// <summary>
        /// Create the cameras for this view.
        /// </summary>
        /// <param name="logicalView"></param>
        /// <returns></returns>
        public List<LogicalViewCamera> LogicalViewCamerasCreate(LogicalView logicalView)
        {
            lock (DataStore) {
                // The filter is built from an integer, so its format is fixed; an empty match
                // gives an empty array and an empty list.
                DataStore.LogicalViewCameraRow[] resultRows = DataStore.LogicalViewCamera.Select("LogicalViewId=" + logicalView.Id.ToString()) as DataStore.LogicalViewCameraRow[];
                List<LogicalViewCamera> list = new List<LogicalViewCamera>();
                foreach (DataStore.LogicalViewCameraRow row in resultRows) {
                    LogicalViewCamera newLogicalViewCamera = CameraLogicalViewGet(row);
                    list.Add(newLogicalViewCamera);
                }
                return list;
            }
        }

        /// <summary>
        /// Get the view camera that corresponds to this row.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        private LogicalViewCamera CameraLogicalViewGet(DataStore.LogicalViewCameraRow row)
        {
            LogicalViewCamera camera = new LogicalViewCamera();
            camera.CameraId = row.CameraId;
            camera.LogicalViewId = row.LogicalViewId;
            // ViewId holds the link row's own Id, not the logical view's Id.
            camera.ViewId = row.Id;
            return camera;
        }

        /// <summary>
        /// Create a data row from this object.
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        private DataStore.LogicalViewCameraRow LogicalViewCameraRowCreate(LogicalViewCamera camera)
        {
            lock (DataStore) {
                // The new row is not yet attached to the table; the caller adds it after the
                // database assigns an Id.
                DataStore.LogicalViewCameraRow row = DataStore.LogicalViewCamera.NewLogicalViewCameraRow();
                row.CameraId = camera.CameraId;
                row.LogicalViewId = camera.LogicalViewId;
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                return row;
            }
        }

        /// <summary>
        /// Add the camera to the store.
        /// </summary>
        /// <param name="camera"></param>
        public void LogicalViewCameraAdd(LogicalViewCamera camera)
        {
            // Cameras cannot be linked to an unsaved view (negative Id), so the call returns
            // without touching the database.
            if (camera.LogicalViewId < 0) {
                return;
            }

            lock (DataStore) {
                DataStore.LogicalViewCameraRow row = LogicalViewCameraRowCreate(camera);
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                // The database insert happens before the row is added locally, so a failed insert
                // leaves the DataSet unchanged.
                camera.ViewId = DataAdapter.LogicalViewCameraAdd(row);
                // No AcceptChanges follows here, so the added row stays in the Added state.
                DataStore.LogicalViewCamera.AddLogicalViewCameraRow(row);
            }
        }

        /// <summary>
        /// Add all the cameras in this logical view
        /// </summary>
        /// <param name="view"></param>
        private void LogicalViewAddCameras(LogicalView view)
        {
            // The view must already have its database Id, because each link row copies view.Id and
            // negative Ids are skipped.
            lock (DataStore) {
                foreach (Camera camera in view.CameraList) {
                    LogicalViewCamera logicalViewCamera = new LogicalViewCamera();
                    logicalViewCamera.CameraId = camera.Id;
                    logicalViewCamera.LogicalViewId = view.Id;
                    LogicalViewCameraAdd(logicalViewCamera);
                }
            }
        }

        /// <summary>
        /// LogicalView folders that are in the datastore.
        /// </summary>
        public List<LogicalViewFolder> LogicalViewFolders {
            // Built lazily from the table on first access and then cached; reloading the table
            // alone does not rebuild this list.
            get {
                if (_logicalViewFolders != null) {
                    return _logicalViewFolders;
                }
                _logicalViewFolders = new List<LogicalViewFolder>();
                lock (DataStore) {
                    foreach (DataStore.LogicalViewFolderRow row in DataStore.LogicalViewFolder.Rows) {
                        LogicalViewFolder v = LogicalViewFolderCreate(row);
                        _logicalViewFolders.Add(v);
                    }
                }
                return _logicalViewFolders;
            }
        }

        /// <summary>
        /// Create the logical view folder.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public LogicalViewFolder LogicalViewFolderCreate(DataStore.LogicalViewFolderRow row)
        {
            // A null row gives a null folder so callers can pass lookup results straight through.
            if (row == null) {
                return null;
            }
            return new LogicalViewFolder {
                FolderId = row.LogicalViewFolderId,
                Parent = row.IsParentFolderIdNull() ? null : LogicalViewFolderGet(row.ParentFolderId),
                Title = row.Title,
            };
        }

        /// <summary>
        /// get the LogicalViewFolder from the data base.
        /// </summary>
        /// <param name="viewFolderId"></param>
        /// <returns></returns>
        public LogicalViewFolder LogicalViewFolderGet(int viewFolderId)
        {
            // Each call returns a fresh folder together with a freshly built parent chain, never
            // the cached instance.
            DataStore.LogicalViewFolderRow row = LogicalViewFolderGetRow(viewFolderId);
            if (row == null) {
                return null;
            }
            return new LogicalViewFolder {
                FolderId = row.LogicalViewFolderId,
                Parent = (row.IsParentFolderIdNull()) ? null : LogicalViewFolderGet(row.ParentFolderId),
                Title = row.Title,
            };
        }

        /// <summary>
        ///  Given a folder id, return the associated folder row in the datatable.
        /// </summary>
        /// <param name="viewFolderId"></param>
        /// <returns></returns>
        public DataStore.LogicalViewFolderRow LogicalViewFolderGetRow(int viewFolderId)
        {
            lock (DataStore) {
                // DataTable.Select returns an empty array, not null, when nothing matches; the
                // first match is used if the Id somehow appears more than once.
                DataRow[] resultRows = DataStore.LogicalViewFolder.Select("LogicalViewFolderId=" + viewFolderId.ToString());
                if (resultRows == null) {
                    return null;
                }
                if (resultRows.Length == 0) {
                    return null;
                }
                return resultRows[0] as DataStore.LogicalViewFolderRow;
            }
        }

        /// <summary>
        /// Add the LogicalViewFolder to the datastore.
        /// </summary>
        /// <param name="folder"></param>
        public void LogicalViewFolderAdd(LogicalViewFolder folder)
        {
            lock (DataStore) {
                // A folder without a parent leaves ParentFolderId as a database null, which is how
                // top-level folders are stored.
                DataStore.LogicalViewFolderRow row = DataStore.LogicalViewFolder.NewLogicalViewFolderRow();
                row.Title = folder.Title;
                if (folder.Parent != null) {
                    row.ParentFolderId = folder.Parent.FolderId;
                }
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                // The database assigns the Id; it is copied onto both the caller's object and,
                // through the adapter, the row before the row joins the table.
                folder.FolderId = DataAdapter.LogicalViewFolderAdd(row);
                DataStore.LogicalViewFolder.AddLogicalViewFolderRow(row);
                // AcceptChanges marks the new row as Unchanged so later updates are not treated as
                // inserts.
                DataStore.LogicalViewFolder.AcceptChanges();
                // The caller's object itself becomes the cached instance.
                LogicalViewFolders.Add(folder);
            }
        }

        /// <summary>
        ///  update the LogicalView folder.
        /// </summary>
        /// <param name="folder"></param>
        public void LogicalFolderUpdate(LogicalViewFolder folder)
        {
            lock (DataStore) {
                DataStore.LogicalViewFolderRow row = LogicalViewFolderGetRow(folder.FolderId);

                //  throw an exception if this folder shouldn't be here.
                if (row == null) {
                    // A missing row means the folder was never saved or was already removed, and
                    // this is reported by throwing.
                    throw new Exception("CoordinatorDataStore.UpdateLogicalViewFolder:  Invalid folder row");
                }

                if (folder.Parent == null) {
                    // A null parent is written as a database null so the folder becomes top level.
                    row.SetParentFolderIdNull();
                } else {
                    row.ParentFolderId = folder.Parent.FolderId;
                }

                row.Title = folder.Title;
                row._RlmUserName = UserName;
                // The database is written before the local row is accepted, so a failure leaves
                // the row's changes pending.
                DataAdapter.LogicalViewFolderUpdate(row);
                DataStore.LogicalViewFolder.AcceptChanges();
            }
        }

        /// <summary>
        ///  update the LogicalViewFolder
        /// </summary>
        /// <param name="folder"></param>
        public void LogicalViewFolderUpdate(LogicalViewFolder folder)
        {
            // Does the same work as LogicalFolderUpdate, including the same error text.
            lock (DataStore) {
                DataStore.LogicalViewFolderRow row = LogicalViewFolderGetRow(folder.FolderId);

                //  throw an exception if this folder shouldn't be here.
                if (row == null) {
                    throw new Exception("CoordinatorDataStore.UpdateLogicalViewFolder:  Invalid folder row");
                }

                if (folder.Parent == null) {
                    row.SetParentFolderIdNull();
                } else {
                    row.ParentFolderId = folder.Parent.FolderId;
                }

                row.Title = folder.Title;
                row._RlmUserName = UserName;
                DataAdapter.LogicalViewFolderUpdate(row);
                DataStore.LogicalViewFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Delete the Logocal view folder.
        /// </summary>
        /// <param name="folder"></param>
        public void LogicalViewFolderDelete(LogicalViewFolder folder)
        {
            // This runs outside the lock and throws if the folder is unknown, before anything is
            // deleted.
            DataStore.LogicalViewFolderRow row = LogicalViewFolderGetRow(folder.FolderId);
            if (row == null) {
                throw new Exception("CoordinatorDataStore.DeleteLogicalViewFolder:  Invalid folder row");
            }

            //  Delete all the logical views in this folder.
            List<LogicalView> logicalViews = LogicalViewsGetInFolder(folder);
            foreach (LogicalView view in logicalViews) {
                LogicalViewDelete(view);
            }

            // The list of children is taken before recursion starts, so deleting descendants does
            // not change the list being iterated.
            List<LogicalViewFolder> folders = LogicalViewFolderGetChildrenFolders(folder);

            //  Delete any child folders.
            foreach (LogicalViewFolder childFolder in folders) {
                // Recursion goes as deep as the folder tree; each child deletes its own views and
                // subfolders first.
                LogicalViewFolderDelete(childFolder);
            }

            lock (DataStore) {
                // The folder row is removed only after all its contents are gone.
                DataAdapter.LogicalViewFolderDelete(folder.FolderId);
                DataStore.LogicalViewFolder.RemoveLogicalViewFolderRow(row);
                // Removal relies on folder equality; a fresh instance with the same FolderId may
                // not match the cached one.
                LogicalViewFolders.Remove(folder);
                DataStore.LogicalViewFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Get all the LogicalViewFolders that don't have a parent
        /// </summary>
        /// <returns></returns>
        public List<LogicalViewFolder> LogicalViewFolderGetTopLevel()
        {
            List<LogicalViewFolder> folders = new List<LogicalViewFolder>();
            // Reads the cached folder list without taking the lock.
            foreach (LogicalViewFolder folder in LogicalViewFolders) {
                if (folder.Parent == null) {
                    folders.Add(folder);
                }
            }
            return folders;
        }

        /// <summary>
        /// Get folder children folders
        /// </summary>
        /// <param name="parentViewFolder"></param>
        /// <returns></returns>
        public List<LogicalViewFolder> LogicalViewFolderGetChildrenFolders(LogicalViewFolder parentViewFolder)
        {
            // Passing null asks for the top-level folders.
            if (parentViewFolder == null) {
                return LogicalViewFolderGetTopLevel();
            }
            List<LogicalViewFolder> folders = new List<LogicalViewFolder>();
            foreach (LogicalViewFolder folder in LogicalViewFolders) {
                // Children are matched by parent FolderId, because parent objects are separate
                // instances from the cached folders.
                if ((folder.Parent != null) && (folder.Parent.FolderId == parentViewFolder.FolderId)) {
                    folders.Add(folder);
                }
            }
            return folders;
        }

        /// <summary>
        /// Check if the LogicalViewFolder already exists.
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public bool ContainsLogicalViewFolder(int folderId)
        {
            foreach (LogicalViewFolder folder in LogicalViewFolders) {
                if (folder.FolderId == folderId) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Get the LogicalViewFolder that is identified by the folder ID
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        private LogicalViewFolder GetLogicalViewFolder(int folderId)
        {
            foreach (LogicalViewFolder folder in LogicalViewFolders) {
                if (folder.FolderId == folderId) {
                    return folder;
                }
            }
            return null;
        }

        /// <summary>
        /// Remove logical view folders that don't exist anymore in the database.
        /// </summary>
        private void RemoveDeletedLogicalViewFolders(List<LogicalViewFolder> newFolders)
        {
            // Iterates over a copy because the cached list is changed inside the loop.
            foreach (LogicalViewFolder oldFolder in newFolders.ToArray())
                if (!LogicalViewFolderTableContains(oldFolder.FolderId)) {
                    //  was removed, delete it.
                    LogicalViewFolders.Remove(oldFolder);
                }
        }

        /// <summary>
        /// Test if the logical view folder is n the datatable.
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        private bool LogicalViewFolderTableContains(int folderId)
        {
            return LogicalViewFolderGetRow(folderId) != null;
        }

        /// <summary>
        /// Update the list of logical view folders.
        /// </summary>
        /// <param name="newFolders"></param>
        private void UpdateLogicalViewFolders(List<LogicalViewFolder> newFolders)
        {
            foreach (LogicalViewFolder newFolder in newFolders) {
                UpdateLogicalViewFolder(newFolder);
            }
        }

        /// <summary>
        /// Update the Logical view folder.
        /// </summary>
        /// <param name="newFolder"></param>
        private void UpdateLogicalViewFolder(LogicalViewFolder newFolder)
        {
            // Only folders already in the cache are updated; unknown Ids are ignored.
            LogicalViewFolder oldFolder = GetLogicalViewFolder(newFolder.FolderId);
            if (oldFolder == null) {
                return;
            }
            oldFolder.Title = newFolder.Title;
            oldFolder.Parent = newFolder.Parent;
        }

        /// <summary>
        /// Refresh the logical view folders
        /// </summary>
        public void LogicalViewFoldersRefresh()
        {
            lock (DataStore) {
                //  Clear the data store and repopulate with fresh from the database.
                DataStore.LogicalViewFolder.Clear();
                // The folder table is cleared and reloaded before the cache is reconciled against
                // it.
                DataAdapter.LogicalViewFoldersPopulate();
                foreach (DataStore.LogicalViewFolderRow row in DataStore.LogicalViewFolder.Rows) {
                    {
                        LogicalViewFolder newLogicalViewFolder;
                        // Cached folders are updated in place so that references held elsewhere
                        // stay valid.
                        if (ContainsLogicalViewFolder(row.LogicalViewFolderId)) {
                            newLogicalViewFolder = GetLogicalViewFolder(row.LogicalViewFolderId);
                            newLogicalViewFolder.Title = row.Title;
                            // A top-level row has a null ParentFolderId, so it is checked before
                            // the typed property is read.
                            newLogicalViewFolder.Parent = row.IsParentFolderIdNull() ? null : LogicalViewFolderGet(row.ParentFolderId);
                        } else {
                            newLogicalViewFolder = LogicalViewFolderGet(row.LogicalViewFolderId);
                            // Folders new to the cache are built from the row and appended.
                            LogicalViewFolders.Add(newLogicalViewFolder);
                        }
                    }
                }
                //  Get rid of any that are gone
                RemoveDeletedLogicalViewFolders(LogicalViewFolders);

                //  Rename any that are renamed
                UpdateLogicalViewFolders(LogicalViewFolders);

                //  Enable all the delete buttons
                CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
        }

		/// <summary>
		/// Back up the database to the given location.
		/// </summary>
		/// <param name="databaseFile"></param>
		public void DatabaseBackup(string databaseFile) {
			// Passes the request straight through with no checks and no locking.
			DataAdapter.DatabaseBackup(databaseFile);
		}

		/// <summary>
		/// Restore the database from the given location.
		/// </summary>
		/// <param name="databaseFile"></param>
		/// <param name="username"></param>
		/// <param name="password"></param>
		public void DatabaseRestore(string databaseFile, string username, string password) {
			DataAdapter.DatabaseRestore(databaseFile, username, password);
		}

		/// <summary>
		/// Get the location of the sql server.  Return an empty string if there is no sql server service running
		/// </summary>
        /// <param name="serverName"></param>
        /// <param name="backupFolder"></param>
        public void DatabaseGetLocationInformation(out string serverName, out string backupFolder)
        {
            // The adapter's reply is read as "server;folder", and a backslash in the server part
            // cuts off everything after it.
            string nameFolderPair = DataAdapter.DatabaseGetSqlServerInformation();

            // Both outputs start empty, so every early exit leaves them as empty strings rather
            // than null.
            serverName = string.Empty;
            backupFolder = string.Empty;

            if (nameFolderPair == null) {
                return;
            }

            int separatorPos = nameFolderPair.IndexOf(';');
            // A separator at position 0 is rejected too, so ";C:\Backups" gives two empty strings.
            if (separatorPos > 0) {
                // Example: "HOST\INST;C:\Backups" gives serverName "HOST" and backupFolder
                // "C:\Backups".
                serverName = nameFolderPair.Substring(0, separatorPos);
                backupFolder = nameFolderPair.Substring(separatorPos + 1);
                separatorPos = serverName.IndexOf('\\');
                // A backslash at position 0 is kept, so "\INST;X" leaves serverName as "\INST".
                if (separatorPos > 0) {
                    serverName = serverName.Substring(0, separatorPos);
                }
            }
        }

        /// <summary>
        /// Get the location of the sql server.  Return an empty string if there is no sql server service running
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="backupFolder"></param>
        public void DatabaseGetSqlServerInformation(out string serverName, out string backupFolder)
        {
            string nameFolderPair = DataAdapter.DatabaseGetSqlServerInformation();

            // Unlike the method above, an empty reply is also caught here, though both end with
            // empty outputs.
            if (string.IsNullOrEmpty(nameFolderPair)) {
                serverName = string.Empty;
                backupFolder = string.Empty;
                return;
            }

            int separatorPos = nameFolderPair.IndexOf(';');
            // Only the first ';' splits the text, so any later ';' stays inside backupFolder.
            if (separatorPos > 0) {
                serverName = nameFolderPair.Substring(0, separatorPos);
                backupFolder = nameFolderPair.Substring(separatorPos + 1);
                separatorPos = serverName.IndexOf('\\');
                if (separatorPos > 0) {
                    serverName = serverName.Substring(0, separatorPos);
                }
            } else {
                serverName = string.Empty;
                backupFolder = string.Empty;
            }
        }

        #region Maps and map folders

        /// <summary>
        /// Map folders that are in the datastore.
        /// </summary>
        public List<MapFolder> MapFolders {
            // Built lazily from the table on first access and then cached.
            get {
                if (_mapFolders != null) {
                    return _mapFolders;
                }
                _mapFolders = new List<MapFolder>();
                lock (DataStore) {
                    foreach (DataStore.MapFolderRow row in DataStore.MapFolder.Rows) {
                        MapFolder v = MapFolderCreate(row);
                        _mapFolders.Add(v);
                    }
                }
                return _mapFolders;
            }
        }

		/// <summary>
        /// Refresh the map folders
        /// </summary>
        public void MapFoldersRefresh() {
            // Unlike the logical view folders refresh, the table is not reloaded here; the cache
            // is reconciled against the rows already present.
            lock (DataStore) {
                foreach (DataStore.MapFolderRow row in DataStore.MapFolder.Rows) {
                    {
                        MapFolder newMapFolder;
                        if (ContainsMapFolder(row.MapFolderId)) {
                            newMapFolder = GetMapFolder(row.MapFolderId);
                            newMapFolder.Title = row.Title;
                            // Parent is rebuilt as a fresh object chain from the table, not taken
                            // from the cache.
                            newMapFolder.Parent = row.IsParentFolderIdNull() ? null : MapFolderGet(row.ParentFolderId);
                        } else {
                            newMapFolder = MapFolderGet(row.MapFolderId);
                            MapFolders.Add(newMapFolder);
                        }
                    }
                }
                //  Get rid of any that are gone
                RemoveDeletedMapFolders(MapFolders);

                //  Rename any that are renamed
                UpdateMapFolders(MapFolders);

                //  Enable all the delete buttons
                CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
        }


        /// <summary>
        /// Remove MapFolders that don't exist anymore in the database.
        /// </summary>
        private void RemoveDeletedMapFolders(List<MapFolder> newFolders) {
            // Iterates over a copy because the cached list is changed inside the loop.
            foreach (MapFolder oldFolder in newFolders.ToArray()) {
                if (!MapFolderTableContains(oldFolder.Id)) {
                    //  was removed, delete it.
                    MapFolders.Remove(oldFolder);
                }
            }
        }

        /// <summary>
        /// Check if the map folder is in the datatable.
        /// </summary>
        /// <param name="mapFolderId"></param>
        /// <returns></returns>
        private bool MapFolderTableContains(int mapFolderId) {
            return MapFolderGetRow(mapFolderId) != null;
        }


        /// <summary>
        /// Update the folders
        /// </summary>
        /// <param name="newFolders"></param>
        private void UpdateMapFolders(List<MapFolder> newFolders) {
            foreach (MapFolder newFolder in newFolders) {
                UpdateMapFolder(newFolder);
            }
        }

        /// <summary>
        /// Update current folder.
        /// </summary>
        /// <param name="newFolder"></param>
        private void UpdateMapFolder(MapFolder newFolder) {
            // When called with the cached list itself, both objects are the same, so the
            // assignments leave it unchanged.
            MapFolder oldFolder = GetMapFolder(newFolder.Id);
            if (oldFolder == null) {
                return;
            }
            oldFolder.Title = newFolder.Title;
            oldFolder.Parent = newFolder.Parent;
        }

        /// <summary>
        /// Get a MapFolder from the cached map folders.
        /// </summary>
        /// <param name="mapFolderId"></param>
        /// <returns></returns>
        private MapFolder GetMapFolder(int mapFolderId) {
            foreach (MapFolder folder in MapFolders) {
                if (folder.Id == mapFolderId) {
                    return folder;
                }
            }
            return null;
        }

        /// <summary>
        /// Create a new mapFolder for this row.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public MapFolder MapFolderCreate(DataStore.MapFolderRow row) {
            if (row == null) {
                return null;
            }
            return new MapFolder {
                Id = row.MapFolderId,
                Parent = (row.IsParentFolderIdNull() ? null : MapFolderGet(row.ParentFolderId)),
                Title = row.Title,
            };
        }

        /// <summary>
        /// Get the children MapFolders for this parent.  Pass in null for the top level
        /// </summary>
        /// <param name="parentMapFolder"></param>
        /// <returns></returns>
        public List<MapFolder> MapFolderGetChildren(MapFolder parentMapFolder) {
            // Passing null asks for the top-level folders.
            if (parentMapFolder == null) {
                return MapFolderGetTopLevel();
            }
            List<MapFolder> folders = new List<MapFolder>();
            foreach (MapFolder folder in MapFolders) {
                // Children are matched by parent Id because parent objects are separate instances.
                if ((folder.Parent != null) && (folder.Parent.Id == parentMapFolder.Id)) {
                    folders.Add(folder);
                }
            }
            return folders;
        }

        /// <summary>
        /// Get all the MapFolders that don't have a parent
        /// </summary>
        /// <returns></returns>
        public List<MapFolder> MapFolderGetTopLevel() {
            List<MapFolder> folders = new List<MapFolder>();
            foreach (MapFolder folder in MapFolders) {
                if (folder.Parent == null) {
                    folders.Add(folder);
                }
            }
            return folders;
        }

        /// <summary>
        /// Get a map folder give the map folder id
        /// </summary>
        /// <param name="mapFolderId"></param>
        /// <returns></returns>
        public MapFolder MapFolderGet(int mapFolderId) {
            // Each call returns a new folder and a new parent chain, never the cached instance.
            DataStore.MapFolderRow row = MapFolderGetRow(mapFolderId);
            if (row == null) {
                return null;
            }
            return new MapFolder {
                Id = row.MapFolderId,
                Parent = row.IsParentFolderIdNull() ? null : MapFolderGet(row.ParentFolderId),
                Title = row.Title,
            };
        }

        /// <summary>
        /// Get the datatable row for this map folder.
        /// </summary>
        /// <param name="mapFolderId"></param>
        /// <returns></returns>
        public DataStore.MapFolderRow MapFolderGetRow(int mapFolderId) {
            lock (DataStore) {
                // Select returns an empty array when nothing matches, and the first row is used.
                DataRow[] resultRows = DataStore.MapFolder.Select("MapFolderId=" + mapFolderId.ToString());
                if (resultRows == null) {
                    return null;
                }
                if (resultRows.Length == 0) {
                    return null;
                }
                return resultRows[0] as DataStore.MapFolderRow;
            }
        }

        /// <summary>
        /// Add a Map folder to the database.
        /// </summary>
        /// <param name="mapFolder"></param>
        public void MapFolderAdd(MapFolder mapFolder) {
            lock (DataStore) {
                DataStore.MapFolderRow row = DataStore.MapFolder.NewMapFolderRow();
                row.Title = mapFolder.Title;
                if (mapFolder.Parent != null) {
                    row.ParentFolderId = mapFolder.Parent.Id;
                }
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                // The database assigns the Id before the row is added locally, so a failed insert
                // leaves the table and cache unchanged.
                mapFolder.Id = DataAdapter.MapFolderAdd(row);
                DataStore.MapFolder.AddMapFolderRow(row);
                // AcceptChanges marks the row as Unchanged so later updates are not treated as
                // inserts.
                DataStore.MapFolder.AcceptChanges();
                MapFolders.Add(mapFolder);
            }
        }

        /// <summary>
        /// Update the map folder in the database.
        /// </summary>
        /// <param name="mapFolder"></param>
        public void MapFolderUpdate(MapFolder mapFolder) {
            // Throws if the folder has no row, so a folder that was never saved cannot be updated.
            lock (DataStore) {
                DataStore.MapFolderRow row = MapFolderGetRow(mapFolder.Id);

                //  throw an exception if this folder shouldn't be here.
                if (row == null) {
                    throw new Exception("CoordinatorDataStore.UpdateMapFolder:  Invalid folder row");
                }

                if (mapFolder.Parent == null) {
                    row.SetParentFolderIdNull();
                } else {
                    row.ParentFolderId = mapFolder.Parent.Id;
                }

                row.Title = mapFolder.Title;
                row._RlmUserName = UserName;
                DataAdapter.MapFolderUpdate(row);
                DataStore.MapFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Delete a map folder from the database.
        /// </summary>
        /// <param name="mapFolder"></param>
        public void MapFolderDelete(MapFolder mapFolder) {
            // Throws before deleting anything if the folder is unknown.
            DataStore.MapFolderRow row = MapFolderGetRow(mapFolder.Id);
            if (row == null) {
                throw new Exception("CoordinatorDataStore.DeleteMapFolder:  Invalid folder row");
            }

            //  Delete all the maps in this folder.
            List<Map> maps = MapsGetInFolder(mapFolder);
            foreach (Map view in maps) {
                MapDelete(view);
            }

            // The list of children is taken before recursion, so deletions do not alter it during
            // iteration.
            List<MapFolder> folders = MapFolderGetChildren(mapFolder);

            //  Delete any child folders.
            foreach (MapFolder childFolder in folders) {
                MapFolderDelete(childFolder);
            }

            lock (DataStore) {
                // The database row is deleted before the local row and the cache entry.
                DataAdapter.MapFolderDelete(mapFolder.Id);
                DataStore.MapFolder.RemoveMapFolderRow(row);
                MapFolders.Remove(mapFolder);
                DataStore.MapFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Check if the map folder is in the cached map folders.
        /// </summary>
        /// <param name="folderId"></param>
        /// <returns></returns>
        public bool ContainsMapFolder(int folderId) {
            foreach (MapFolder folder in MapFolders) {
                if (folder.Id == folderId) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Map folder exists with this title test.
        /// </summary>
        /// <param name="title"></param>
        /// <returns></returns>
        public bool MapFolderTitleExists(string title) {
            // Title match is ordinal and case-sensitive.
            foreach (MapFolder folder in MapFolders) {
                if (folder.Title == title) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the all the maps from the database.
        /// </summary>
        /// <value>
        /// The maps.
        /// </value>
        public List<Map> Maps {
            get {
                // On failure the cache is dropped so the next access rebuilds from the table
                // instead of returning a partial list.
                try {
                    return MapsDoGet();
                } catch (Exception ex) {
                    _maps = null;
                    throw new Exception($"CoordinatorDataStore.Maps, with exception: {ex.Message}", ex);
                }
            }
        }

        /// <summary>
        /// Gets the all the maps from the database.
        /// </summary>
        /// <returns></returns>
        public List<Map> MapsDoGet() {
            // Returns the cached list once built; this access does not take the lock.
            if (_maps != null) {
                return _maps;
            }
            _maps = new List<Map>();
            // Every map is built through MapCreate, so its markers are parsed and bound and its
            // Changed event is wired.
            foreach (DataStore.MapRow row in DataStore.Map.Rows) {
                Map v = MapCreate(row);
                _maps.Add(v);
            }
            return _maps;
        }


        /// <summary>
        /// Refresh the Maps
        /// </summary>
        public void MapsRefresh() {
            lock (DataStore) {
                // Both the map and map-folder tables are emptied before the populate call for the
                // current user.
                DataStore.Map.Clear();
                DataStore.MapFolder.Clear();
                // Throws if CurrentUser is null, unlike MapsPopulate, which returns early.
                DataAdapter.MapsPopulate(CurrentUser.Id);
                foreach (DataStore.MapRow row in DataStore.Map.Rows) {
                    Map newMap;
                    // Existing maps are updated in place so objects already handed out stay
                    // current.
                    if (ContainsMap(row.MapId)) {
                        newMap = MapGetExisting(row.MapId);
                        newMap.Title = row.Title;
                        newMap.Parent = MapFolderGet(row.MapFolderId);
                        // Markers are rebuilt from the new XML before they are bound to device
                        // objects.
                        newMap.CreateMarkersFromXml(row.MarkersXml);
                        newMap.CreatePcMarkersFromXml(row.MarkersXml);
                    } else {
                        newMap = MapGet(row.MapId);
                        Maps.Add(newMap);
                    }
                    // Binding runs for new maps too, which MapCreate has already bound once.
                    BindMarkersToDtos(newMap);
                }
            }
            //  Get rid of any that are gone
            RemoveDeletedMaps(Maps);

            //  Enable all the delete buttons
            CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
        }

        /// <summary>
        /// Removes the deleted maps.
        /// </summary>
        /// <param name="newMaps">The new maps.</param>
        private void RemoveDeletedMaps(List<Map> newMaps) {
            // Iterates over a copy because Maps is changed inside the loop.
            foreach (Map oldMap in newMaps.ToArray())
                if (!MapTableContains(oldMap.Id)) {
                    //  was removed, delete it.
                    Maps.Remove(oldMap);
                }
        }

        /// <summary>
        /// Determines if the Datatable contains the map.
        /// </summary>
        /// <param name="mapId">The map identifier.</param>
        /// <returns>
        ///   <c>true</c> if [contains] [the specified map identifier]; otherwise, <c>false</c>.
        /// </returns>
        private bool MapTableContains(int mapId) {
            return GetMapRow(mapId) != null;
        }

        /// <summary>
        ///  GetMap from datastore, that already exists.
        /// </summary>
        /// <param name="mapId"></param>
        /// <returns></returns>
        private Map MapGetExisting(int mapId) {
            foreach (Map map in Maps) {
                if (map.Id == mapId) {
                    return map;
                }
            }
            return null;
        }

        /// <summary>
        /// Populate the maps from the database
        /// </summary>
        public void MapsPopulate() {
            // Without a logged-in user there is nothing to load, so the call does nothing.
            if (CurrentUser == null) {
                return;
            }
            DataAdapter.MapsPopulate(CurrentUser.Id);
        }


        /// <summary>
        /// Create the map from the datatable row.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public Map MapCreate(DataStore.MapRow row) {
            if (row == null) {
                return null;
            }
            Map newMap = new Map {
                Id = row.MapId,
                Parent = ((row.MapFolderId == -1) ? null : MapFolderGet(row.MapFolderId)),
                Title = row.Title,
                ImageData = row.Image,
                MarkerData = row.MarkersXml,
            };
            newMap.CreateMarkersFromXml(row.MarkersXml);
            newMap.CreatePcMarkersFromXml(row.MarkersXml);
            // The Changed handler is attached once per created map; every map built here keeps a
            // reference to this store.
            newMap.Changed += FireMapChanged;

            BindMarkersToDtos(newMap);

            return newMap;
        }

        /// <summary>
        /// Create the map from the datatable row.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public Map MapCreateWithoutBinding(DataStore.MapRow row) {
            // Unlike MapCreate, this parses no markers, binds nothing and attaches no Changed
            // handler.
            if (row == null) {
                return null;
            }
            Map newMap = new Map {
                Id = row.MapId,
                Parent = ((row.MapFolderId == -1) ? null : MapFolderGet(row.MapFolderId)),
                Title = row.Title,
                ImageData = row.Image,
                MarkerData = row.MarkersXml,
            };
            return newMap;
        }

        /// <summary>
        /// Attaches a device object to each marker's Tag; lookups that find nothing leave Tag as
        /// whatever they return.
        /// </summary>
        private void BindMarkersToDtos(Map map) {
            foreach (Marker marker in map.Markers) {
                BindMarkerToDto(marker);
            }
        }

        /// <summary>
        /// Binds only embedded-map markers and leaves every other marker's Tag unchanged.
        /// </summary>
        public void BindMapMarkersToDtos(Map map) {
            foreach (Marker marker in map.Markers) {
                if (marker is MarkerEmbeddedMap) {
                    marker.Tag = MapMarkerGet(marker.Id);
                }
            }
        }
        /// <summary>
        /// The first matching type wins, so a marker that satisfies more than one check gets the
        /// earlier branch's lookup; reorder with care.
        /// </summary>
        private void BindMarkerToDto(Marker marker) {
            // Doors, intrusion areas and sensors are found by their parent's Id together with the
            // marker's own Id.
            if (marker is MarkerDoor markerDoor) {
                marker.Tag = AccessControlDoorGet(markerDoor.ParentId, marker.Id);
            } else if (marker is MarkerAccessControlPanel) {
                marker.Tag = AccessControlPanelGet(marker.Id);
            } else if (marker is MarkerEmbeddedMap) {
                marker.Tag = MapMarkerGet(marker.Id);
            } else if (marker is MarkerIntrusionArea area) {
                marker.Tag = IntrusionAreaGet(area.ParentId, marker.Id);
            } else if (marker is MarkerIntrusionSensor sensor) {
                marker.Tag = IntrusionSensorGet(sensor.ParentId, marker.Id);
            } else if (marker is MarkerCamera) {
                marker.Tag = CameraGet(marker.Id);
            } else if (marker is MarkerWebsite) {
                marker.Tag = WebSiteGet(marker.Id);
            } else if (marker is MarkerDevice) {
                marker.Tag = DeviceGet(marker.Id);
            } else if (marker is MarkerDigitalOutput digitalOutputMarker) {
                // A digital output is found by the marker Id together with its output number.
                marker.Tag = DigitalOutputGet(marker.Id, digitalOutputMarker.OutputNumber);
            } else if (marker is MarkerNetworkSwitch) {
                marker.Tag = NetworkSwitchDeviceGet(marker.Id);
            } else if (marker is MarkerSpeaker) {
                marker.Tag = SpeakerGet(marker.Id);
            }
        }

        /// <summary>
        /// Images the from bytes.
        /// </summary>
        /// <param name="mapTitle">The name of the file or map being converted to an image.</param>
        /// <param name="bytes">The bytes.</param>
        /// <returns></returns>
        public static System.Drawing.Image ImageFromBytes(string mapTitle, byte[] bytes) {
            // Any failure to decode, including a null byte array, is logged and yields null rather
            // than an exception.
            try {
                // The stream is left open for the lifetime of the image, as GDI+ requires.
                System.IO.MemoryStream ms = new System.IO.MemoryStream(bytes, 0, bytes.Length);
                ms.Position = 0;
                // The second argument makes GDI+ check that the data is a valid image.
                return System.Drawing.Image.FromStream(ms, true);
            } catch (Exception e1) {
                CoordinatorLogging.LogError($"Failed to translate map {mapTitle} from bytes to an image.", e1);
                return null;
            }
        }

		#endregion Maps

	}
}
