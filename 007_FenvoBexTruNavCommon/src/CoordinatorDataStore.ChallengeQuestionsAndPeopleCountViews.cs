/*
 * Keeps speaker folders, challenge questions, and people count views (with their folders and
 * camera links) in step across three places: the DataStore typed tables, cached object lists, and
 * the database reached through DataAdapter. Most writes run under lock(DataStore). They build or
 * fetch a typed row, send it to DataAdapter, adjust the in-memory table, call AcceptChanges, and
 * then edit the cached list. The folder and view lists are built lazily from DataStore rows on
 * first read and are afterwards edited in place. Refresh methods clear a table, repopulate it
 * through the adapter, and match cached objects to the new rows by id. Folder deletes recurse
 * through contained items and child folders before removing the folder itself, while the count and
 * reporting methods read fresh DataSets from the adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Management;
using System.ServiceProcess;
using System.Xml.Linq;
using System.Security.Cryptography;
using EvsaNia;
using Newtonsoft.Json;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Class CoordinatorDataStore.
    /// </summary>
    public partial class CoordinatorDataStore
    {
        #region speaker folders
        /// <summary>
        /// Speakers the folder update.
        /// </summary>
        /// <param name="spFolder">The sp folder.</param>
        /// <exception cref="Exception">Folder does not exist</exception>
        public void SpeakerFolderUpdate(SpeakerFolder spFolder)
        {
            // The lock covers the row lookup, the adapter write and AcceptChanges together, so
            // other code locking on DataStore never sees the row half edited.
            lock (DataStore)
            {
                DataStore.SpeakerFolderRow row = SpeakerFolderGetRow(spFolder.Id);
                if (row == null)
                {
                    throw new Exception("Folder does not exist");
                }
                // A null Parent is stored as a database-null ParentFolderId, which makes the
                // folder top level; otherwise the parent's Id is copied.
                if (spFolder.Parent == null)
                {
                    row.SetParentFolderIdNull();
                }
                else
                {
                    row.ParentFolderId = spFolder.Parent.Id;
                }
                row.Title = spFolder.Title;
                row._RlmUserName = UserName;
                // The database is written before AcceptChanges, so if the adapter throws,
                // AcceptChanges is skipped and the in-memory row keeps its new values as pending
                // changes.
                DataAdapter.SpeakerFolderUpdate(row);
                DataStore.SpeakerFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Speakers the folder delete.
        /// </summary>
        /// <param name="spFolder">The sp folder.</param>
        /// <exception cref="Exception">Folder does not exist</exception>
        public void SpeakerFolderDelete(SpeakerFolder spFolder)
        {
            // The row is looked up before anything is deleted, so an unknown folder throws with
            // nothing removed.
            DataStore.SpeakerFolderRow row = SpeakerFolderGetRow(spFolder.Id);
            if (row == null)
            {
                throw new Exception("Folder does not exist");
            }
            // Contents go first, depth first. For example, deleting folder A that holds folder B,
            // which holds speaker s, deletes A's own speakers, then recurses into B (deleting s
            // and removing B), and only then removes A.
            foreach (Speaker sp in SpeakersGetInFolder(spFolder))
            {
                SpeakerDelete(sp);
            }
            foreach (SpeakerFolder childSpFolder in SpeakerFolderGetChildren(spFolder))
            {
                SpeakerFolderDelete(childSpFolder);
            }
            lock (DataStore)
            {
                // The database row is deleted first, then the in-memory row and the cached
                // SpeakerFolder object, and AcceptChanges clears the pending removal.
                DataAdapter.SpeakerFolderDelete(spFolder.Id);
                DataStore.SpeakerFolder.RemoveSpeakerFolderRow(row);
                SpeakerFolders.Remove(spFolder);
                DataStore.SpeakerFolder.AcceptChanges();
            }
        }
        /// <summary>
        /// Speakers the folder title exists.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <returns><c>true</c> if [contains] [the specified title]; otherwise, <c>false</c>.</returns>
        public bool SpeakerFolderTitleExists(string title)
        {
            // The match uses string ==, which is an ordinal, case-sensitive comparison. Folders at
            // every level are searched, and an empty list gives false.
            foreach (SpeakerFolder folder in SpeakerFolders)
            {
                if (folder.Title == title)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Speakers the folders refresh.
        /// </summary>
        public void SpeakerFoldersRefresh()
        {
            lock (DataStore)
            {
                // The table is emptied and the loop below reads it after SpeakersFoldersPopulate,
                // so it only sees rows that call puts back; cached SpeakerFolder objects are kept
                // meanwhile.
                DataStore.SpeakerFolder.Clear();

                DataAdapter.SpeakerFoldersPopulate();
                foreach (DataStore.SpeakerFolderRow row in DataStore.SpeakerFolder.Rows)
                {
                    SpeakerFolder folder;
                    // Known ids are updated in place so references held elsewhere stay valid, and
                    // unknown ids get a new object appended to SpeakerFolders.
                    if (ContainsSpeakerFolder(row.SpeakerFolderId))
                    {
                        folder = GetSpeakerFolder(row.SpeakerFolderId);
                        folder.Title = row.Title;
                        folder.Parent = row.IsParentFolderIdNull() ? null : SpeakerFolderGet(row.ParentFolderId);
                    }
                    else
                    {
                        folder = SpeakerFolderGet(row.SpeakerFolderId);
                        SpeakerFolders.Add(folder);
                    }
                }
                // Once the rows are matched, cached folders without a row are dropped, and user
                // permissions are reapplied over the rebuilt folder set while the lock is still
                // held.
                RemoveDeletedSpeakerFolders(SpeakerFolders);
                UpdateSpeakerFolders(SpeakerFolders);
                CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
        }
        #endregion

        #region challenge questions

        /// <summary>
        /// method to populate challenge questions
        /// </summary>
        /// <returns>Dictionary of challenge question ids and questions.</returns>
        public Dictionary<int, string> ChallengeQuestionPopulate()
        {
            // Returns an empty dictionary, not null, when the adapter returns no DataSet.
            Dictionary<int, string> data = new Dictionary<int, string>();
            DataSet pResult = DataAdapter.ChallengeQuestionPopulate();
            if (pResult == null)
            {
                return data;
            }

            // Only the first table is read: column 0 is parsed as the integer id and column 1 is
            // taken as the text. For example, a row (3, "First pet?") gives data[3] = "First
            // pet?".
            int totalCount = pResult.Tables[0].Rows.Count;

            for (int i = 0; i < totalCount; i += 1)
            {
                // A non-numeric id makes int.Parse throw FormatException, and a repeated id makes
                // Dictionary.Add throw ArgumentException, so one bad row fails the whole call.
                data.Add(int.Parse(pResult.Tables[0].Rows[i].ItemArray[0].ToString()), pResult.Tables[0].Rows[i].ItemArray[1].ToString());
            }
            return data;
        }

        /// <summary>
        /// method to add challenge question
        /// </summary>
        /// <param name="question">string question</param>
        public void ChallengeQuestionAdd(string question)
        {
            // The new row only carries values to the adapter; it is never added to the
            // DataStore.ChallengeQuestion table, and the id the adapter returns is kept only on
            // this local row.
            DataStore.ChallengeQuestionRow row = DataStore.ChallengeQuestion.NewChallengeQuestionRow();
            row.Question = question;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.ChallengeQuestionId = DataAdapter.ChallengeQuestionAdd(row);
        }

        /// <summary>
        /// method to update challenge question
        /// </summary>
        /// <param name="challengeQuestionId">challenge question id</param>
        /// <param name="question">new challenge question</param>
        public void ChallengeQuestionUpdate(int challengeQuestionId, string question)
        {
            // Rather than finding the existing row, a fresh detached row is filled with the given
            // id and sent to the adapter, so the in-memory ChallengeQuestion table is not changed.
            DataStore.ChallengeQuestionRow row = DataStore.ChallengeQuestion.NewChallengeQuestionRow();
            row.Question = question;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.ChallengeQuestionId = challengeQuestionId;
            DataAdapter.ChallengeQuestionUpdate(row);
        }

        /// <summary>
        /// method to delete challenge question
        /// </summary>
        /// <param name="challengeQuestionId">challenge question id</param>
        public void ChallengeQuestionDelete(int challengeQuestionId)
        {
            // The delete goes straight to the database, and no in-memory table or cache is
            // touched.
            DataAdapter.ChallengeQuestionDelete(challengeQuestionId);
        }
       
        #endregion

        #region People Count

        /// <summary>
        /// Gets the people count view folders.
        /// </summary>
        /// <value>The people count view folders.</value>
        public List<PeopleCountViewFolder> PeopleCountViewFolders
        {
            get
            {
                // The cache is checked only for null, so a list built while the table was empty
                // stays cached. Nothing in this class clears it, so Add, Delete and Refresh keep
                // it current by editing it directly.
                if (_PeopleCountViewFolders != null) return _PeopleCountViewFolders;
                _PeopleCountViewFolders = new List<PeopleCountViewFolder>();
                lock (DataStore)
                {
                    // Each row becomes a new folder object whose Parent chain is built separately
                    // through PeopleCountViewFolderGet.
                    foreach (DataStore.PeopleCountViewFolderRow row in DataStore.PeopleCountViewFolder.Rows)
                    {
                        PeopleCountViewFolder pc = PeopleCountViewFolderCreate(row);
                        _PeopleCountViewFolders.Add(pc);
                    }
                }
                return _PeopleCountViewFolders;
            }
        }

        /// <summary>
        /// Gets the people count view folder from data store row for PeopleCountViewFolder
        /// </summary>
        /// <param name="row">Data store row</param>
        /// <returns>PeopleCountViewFolder instance</returns>
        public PeopleCountViewFolder PeopleCountViewFolderCreate(DataStore.PeopleCountViewFolderRow row)
        {
            // Parent is not taken from the cached list. It is a new object chain built by
            // PeopleCountViewFolderGet, which is why child lookups compare FolderId instead of
            // references.
            if (row == null) return null;
            PeopleCountViewFolder folder = new PeopleCountViewFolder
            {
                FolderId = row.PeopleCountViewFolderId,
                Parent = row.IsParentFolderIdNull() ? null : PeopleCountViewFolderGet(row.ParentFolderId),
                Title = row.Title
            };
            return folder;
        }

        /// <summary>
        /// Populates and return people count folder instance from people count folder view id
        /// </summary>
        /// <param name="viewFolderId">people count view folder id</param>
        /// <returns>people count folder instance</returns>
        public PeopleCountViewFolder PeopleCountViewFolderGet(int viewFolderId)
        {
            // This is the recursive half of the parent chain. For example, for folder 5 with
            // parent 2 whose parent is null, it returns a new folder 5 whose Parent is a new
            // folder 2 with Parent null. Each ParentFolderId chain has to end at a null or at an
            // id with no row.
            DataStore.PeopleCountViewFolderRow row = PeopleCountViewFolderGetRow(viewFolderId);
            if (row == null)
            {
                // An id with no row, such as the -1 that GetPeopleCountViewRow stores for "no
                // folder", gives null, and the caller then sees no parent.
                return null;
            }
            PeopleCountViewFolder folder = new PeopleCountViewFolder
            {
                FolderId = row.PeopleCountViewFolderId,
                Parent = (!row.IsParentFolderIdNull()) ? PeopleCountViewFolderGet(row.ParentFolderId) : null,
                Title = row.Title
            };
            return folder;
        }

        /// <summary>
        /// Populates and return row from data store
        /// </summary>
        /// <param name="viewFolderId">People count view folder id</param>
        /// <returns>data store row</returns>
        public DataStore.PeopleCountViewFolderRow PeopleCountViewFolderGetRow(int viewFolderId)
        {
            lock (DataStore)
            {
                // The filter is built from the integer's digits. Select returns the matching rows,
                // and only the first is used when several share the id.
                DataRow[] rows = DataStore.PeopleCountViewFolder.Select("PeopleCountViewFolderId = " + viewFolderId);
                if (rows == null)
                {
                    return null;
                }
                if (rows.Length == 0)
                {
                    return null;
                }
                return rows[0] as DataStore.PeopleCountViewFolderRow;
            }
        }

        /// <summary>
        /// Adds PeopleCountViewFolder to the database
        /// </summary>
        /// <param name="folder">Folder - People count view folder to be added</param>
        public void PeopleCountViewFolderAdd(PeopleCountViewFolder folder)
        {
            lock (DataStore)
            {
                // The new row is filled from the folder. ParentFolderId is set only when there is
                // a parent, and otherwise is left as the new row holds it.
                DataStore.PeopleCountViewFolderRow newRow = DataStore.PeopleCountViewFolder.NewPeopleCountViewFolderRow();
                newRow.Title = folder.Title;
                if (folder.Parent != null)
                {
                    newRow.ParentFolderId = folder.Parent.FolderId;
                }
                newRow._RlmDateTime = DateTime.Now;
                newRow._RlmUserName = UserName;
                // The id returned by the database insert is written onto the caller's folder
                // object before that object joins the cached list, so later lookups by FolderId
                // find it.
                folder.FolderId = DataAdapter.PeopleCountViewFolderAdd(newRow);
                DataStore.PeopleCountViewFolder.AddPeopleCountViewFolderRow(newRow);
                DataStore.PeopleCountViewFolder.AcceptChanges();
                PeopleCountViewFolders.Add(folder);
            }
        }

        /// <summary>
        /// Update people count view folder.
        /// </summary>
        /// <param name="folder">Folder.</param>
        /// <exception cref="Exception">Folder does not exist</exception>
        public void PeopleCountFolderUpdate(PeopleCountViewFolder folder)
        {
            // Same steps as PeopleCountViewFolderUpdate: an unknown FolderId throws, a null Parent
            // becomes a null ParentFolderId, and the database is written before AcceptChanges.
            lock (DataStore)
            {
                DataStore.PeopleCountViewFolderRow row = PeopleCountViewFolderGetRow(folder.FolderId);
                if (row == null)
                {
                    throw new Exception("Folder does not exist");
                }
                // Only the table row and the database are updated here. The cached folder object
                // is expected to be the one the caller already edited.
                if (folder.Parent == null)
                {
                    row.SetParentFolderIdNull();
                }
                else
                {
                    row.ParentFolderId = folder.Parent.FolderId;
                }
                row.Title = folder.Title;
                row._RlmUserName = UserName;
                DataAdapter.PeopleCountViewFolderUpdate(row);
                DataStore.PeopleCountViewFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Update people count view folder.
        /// </summary>
        /// <param name="folder">Folder.</param>
        /// <exception cref="Exception">Folder does not exist</exception>
        public void PeopleCountViewFolderUpdate(PeopleCountViewFolder folder)
        {
            lock (DataStore)
            {
                DataStore.PeopleCountViewFolderRow row = PeopleCountViewFolderGetRow(folder.FolderId);
                if (row == null)
                {
                    throw new Exception("Folder does not exist");
                }
                if (folder.Parent == null)
                {
                    row.SetParentFolderIdNull();
                }
                else
                {
                    row.ParentFolderId = folder.Parent.FolderId;
                }
                row.Title = folder.Title;
                row._RlmUserName = UserName;
                DataAdapter.PeopleCountViewFolderUpdate(row);
                DataStore.PeopleCountViewFolder.AcceptChanges();
            }
        }
        /// <summary>
        /// Delete people count view folder.
        /// </summary>
        /// <param name="folder">Folder.</param>
        /// <exception cref="Exception">Folder does not exist</exception>
        public void PeopleCountViewFolderDelete(PeopleCountViewFolder folder)
        {
            // The row is looked up first, so an unknown folder throws before any view or child
            // folder is deleted.
            DataStore.PeopleCountViewFolderRow row = PeopleCountViewFolderGetRow(folder.FolderId);
            if (row == null)
            {
                throw new Exception("Folder does not exist");
            }
            // Views in the folder are deleted one at a time through PeopleCountViewDelete, so the
            // people-count change event fires once per view.
            foreach (PeopleCountView pcv in PeopleCountViewsGetInFolder(folder))
            {
                PeopleCountViewDelete(pcv);
            }
            // Child folders come from the cached list, matched by FolderId. Each recursive call
            // removes its own views and descendants before this folder's row is removed.
            foreach (PeopleCountViewFolder childpcvfolder in PeopleCountViewFolderGetChildrenFolders(folder))
            {
                PeopleCountViewFolderDelete(childpcvfolder);
            }
            lock (DataStore)
            {
                DataAdapter.PeopleCountViewFolderDelete(folder.FolderId);
                DataStore.PeopleCountViewFolder.RemovePeopleCountViewFolderRow(row);
                // The folder is removed from the cached list by the list's own equality, so the
                // caller should pass the cached instance (as the recursive calls do).
                PeopleCountViewFolders.Remove(folder);
                DataStore.PeopleCountViewFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Return top level people count view folders
        /// </summary>
        /// <returns>a list of people count view folders</returns>
        public List<PeopleCountViewFolder> PeopleCountViewFolderGetTopLevel()
        {
            // Top level means Parent is null. This holds for objects from
            // PeopleCountViewFolderCreate/Get but not for those from GetPeopleCountViewFolders.
            List<PeopleCountViewFolder> folders = new List<PeopleCountViewFolder>();
            foreach (PeopleCountViewFolder folder in PeopleCountViewFolders)
            {
                if (folder.Parent == null)
                {
                    folders.Add(folder);
                }
            }
            return folders;
        }

        /// <summary>
        /// Return children folders for a people count view folder.
        /// </summary>
        /// <param name="parentViewFolder">if null, return top level</param>
        /// <returns>a list of people count folders</returns>
        public List<PeopleCountViewFolder> PeopleCountViewFolderGetChildrenFolders(PeopleCountViewFolder parentViewFolder)
        {
            // A null parent is taken to mean the root, so the top-level folders are returned.
            if (parentViewFolder == null)
            {
                return PeopleCountViewFolderGetTopLevel();
            }
            List<PeopleCountViewFolder> folders = new List<PeopleCountViewFolder>();
            foreach (PeopleCountViewFolder folder in PeopleCountViewFolders)
            {
                // Parents are compared by FolderId because each cached folder's Parent is its own
                // instance, never the cached parent object.
                if (folder.Parent != null && folder.Parent.FolderId == parentViewFolder.FolderId)
                {
                    folders.Add(folder);
                }
            }
            return folders;
        }

        /// <summary>
        /// method to indicate if a folder exists in the people count view folder list
        /// </summary>
        /// <param name="folderId">view folder id</param>
        /// <returns>boolean true/false indicating if the folderId exists</returns>
        public bool ContainsPeopleCountViewFolder(int folderId)
        {
            // A linear scan of the cached list that stops at the first matching id.
            foreach (PeopleCountViewFolder folder in PeopleCountViewFolders)
            {
                if (folder.FolderId == folderId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// method to get people count view folder
        /// </summary>
        /// <param name="folderId">people count view folder id to be searched</param>
        /// <returns>PeopleCountViewFolder object or null if the folderId not found.</returns>
        private PeopleCountViewFolder GetPeopleCountViewFolder(int folderId)
        {
            // Returns the cached instance itself, so callers that change it change what every
            // other reader of PeopleCountViewFolders sees.
            foreach (PeopleCountViewFolder folder in PeopleCountViewFolders)
            {
                if (folder.FolderId == folderId)
                {
                    return folder;
                }
            }
            return null;
        }

        /// <summary>
        /// method to remove deleted people count view folders 
        /// </summary>
        /// <param name="newFolders">List of new people count view folders</param>
        private void RemoveDeletedPeopleCountViewFolders(List<PeopleCountViewFolder> newFolders)
        {
            // Refresh passes in PeopleCountViewFolders itself, so the loop walks an array copy.
            // Removing from the live list while enumerating it directly would throw
            // InvalidOperationException.
            foreach (PeopleCountViewFolder folder in newFolders.ToArray<PeopleCountViewFolder>())
            {
                if (!PeopleCountViewFolderTableContains(folder.FolderId))
                {
                    PeopleCountViewFolders.Remove(folder);
                }
            }
        }

        /// <summary>
        /// method to check whether the people count view folder table holds a row
        /// </summary>
        /// <param name="folderId">People Count view folder id to be searched</param>
        /// <returns>true if the row exists; otherwise, false.</returns>
        private bool PeopleCountViewFolderTableContains(int folderId)
        {
            // This checks the in-memory table, so after a refresh it reports whether the freshly
            // repopulated rows still contain the id.
            return PeopleCountViewFolderGetRow(folderId) != null;
        }

        /// <summary>
        /// method to update people count view folders
        /// </summary>
        /// <param name="newFolders">List of people count folders.</param>
        private void UpdatePeopleCountViewFolders(List<PeopleCountViewFolder> newFolders)
        {
            // Each folder in the given list is copied onto the cached folder with the same id.
            foreach (PeopleCountViewFolder folder in newFolders)
            {
                UpdatePeopleCountViewFolder(folder);
            }
        }

        /// <summary>
        /// method to update people count view folder
        /// </summary>
        /// <param name="newFolder">New People Count folder.</param>
        private void UpdatePeopleCountViewFolder(PeopleCountViewFolder newFolder)
        {
            // Ids with no cached folder are ignored. Otherwise Title and Parent are assigned onto
            // the cached object.
            PeopleCountViewFolder folder = GetPeopleCountViewFolder(newFolder.FolderId);
            if (folder == null)
            {
                return;
            }
            folder.Title = newFolder.Title;
            folder.Parent = newFolder.Parent;
        }

        /// <summary>
        /// method to refresh people count view folders.
        /// </summary>
        public void PeopleCountViewFoldersRefresh()
        {
            lock (DataStore)
            {
                // Same sequence as SpeakerFoldersRefresh: clear, let the adapter refill the table,
                // match rows to cached objects by id, drop the missing ones, then reapply
                // permissions, all under one lock.
                DataStore.PeopleCountViewFolder.Clear();
                DataAdapter.PeopleCountViewFoldersPopulate();
                foreach (DataStore.PeopleCountViewFolderRow row in DataStore.PeopleCountViewFolder.Rows)
                {
                    PeopleCountViewFolder folder;
                    if (ContainsPeopleCountViewFolder(row.PeopleCountViewFolderId))
                    {
                        folder = GetPeopleCountViewFolder(row.PeopleCountViewFolderId);
                        folder.Title = row.Title;
                        // The parent is rebuilt from the refreshed rows as a separate instance,
                        // and a database-null ParentFolderId gives a top-level folder.
                        folder.Parent = row.IsParentFolderIdNull() ? null : PeopleCountViewFolderGet(row.ParentFolderId);
                    }
                    else
                    {
                        // A row whose id is not cached gets a new object built from the table and
                        // appended.
                        folder = PeopleCountViewFolderGet(row.PeopleCountViewFolderId);
                        PeopleCountViewFolders.Add(folder);
                    }
                }
                // Runs after the loop so that only folders with no row in the repopulated table
                // are removed.
                RemoveDeletedPeopleCountViewFolders(PeopleCountViewFolders);
                UpdatePeopleCountViewFolders(PeopleCountViewFolders);
                CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
        }

        /// <summary>
        /// Return children folders for Folder.
        /// </summary>
        /// <param name="parentFolder">Parent Folder.</param>
        /// <returns>a list of people count view folders</returns>
        public List<PeopleCountViewFolder> PeopleCountViewFolderGetChildren(PeopleCountViewFolder parentFolder)
        {
            // Same lookup as PeopleCountViewFolderGetChildrenFolders: a null parent gives the
            // top-level folders, and children are matched on Parent.FolderId.
            if (parentFolder == null)
            {
                return PeopleCountViewFolderGetTopLevel();
            }
            List<PeopleCountViewFolder> folders = new List<PeopleCountViewFolder>();
            foreach (PeopleCountViewFolder folder in PeopleCountViewFolders)
            {
                if (folder.Parent != null && folder.Parent.FolderId == parentFolder.FolderId)
                {
                    folders.Add(folder);
                }
            }
            return folders;
        }

        /// <summary>
        /// method to indicate if a people count view folder exists
        /// </summary>
        /// <param name="title">Folder title.</param>
        /// <returns><c>true</c> if [contains] [the specified title]; otherwise, <c>false</c>.</returns>
        public bool PeopleCountViewFolderTitleExists(string title)
        {
            // Titles are compared ordinally and case-sensitively across folders at every level,
            // not just among siblings.
            foreach (PeopleCountViewFolder folder in PeopleCountViewFolders)
            {
                if (folder.Title == title)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// method to get people count viewlist of folders.
        /// </summary>
        /// <returns>List of People Count Folders</returns>
        public List<PeopleCountViewFolder> GetPeopleCountViewFolders()
        {
            // Reads a fresh DataSet from the adapter instead of the DataStore, using the table
            // named PeopleCountViewFolder, and fills in only the ids; Title is left unset.
            List<PeopleCountViewFolder> data = new List<PeopleCountViewFolder>();
            DataSet pResult = DataAdapter.GetPeopleCountViewFolders();
            if (pResult != null)
            {
                foreach (DataRow row in pResult.Tables["PeopleCountViewFolder"].Rows)
                {
                    PeopleCountViewFolder folder = new PeopleCountViewFolder();
                    folder.FolderId = Convert.ToInt32(row["PeopleCountViewFolderId"]);
                    // Parent is never null here: it is a placeholder holding only the parent id. A
                    // database-null parent becomes 0, so row (7, null) gives FolderId 7 with
                    // Parent.FolderId 0, and row (8, 7) gives Parent.FolderId 7.
                    folder.Parent = new PeopleCountViewFolder();
                    folder.Parent.FolderId = row["ParentFolderId"].GetType() == typeof(DBNull) ? 0 : Convert.ToInt32(row["ParentFolderId"]);
                    data.Add(folder);
                }
            }
            return data;
        }

        /// <summary>
        /// Gets the people count view cameras.
        /// </summary>
        /// <value>The people count view camera.</value>
        public List<PeopleCountViewCamera> PeopleCountViewCameras
        {
            get
            {
                // Unlike the folder and view caches, this one is rebuilt whenever it is null or
                // empty, so while the table has no rows every read scans it again.
                if (_peopleCountViewCamera != null && _peopleCountViewCamera.Count > 0) return _peopleCountViewCamera;
                _peopleCountViewCamera = new List<PeopleCountViewCamera>();
                lock (DataStore)
                {
                    foreach (DataStore.PeopleCountViewCameraRow row in DataStore.PeopleCountViewCamera.Rows)
                    {
                        PeopleCountViewCamera pc = CameraPeopleCountViewGet(row);
                        _peopleCountViewCamera.Add(pc);
                    }
                }
                return _peopleCountViewCamera;
            }
        }

        /// <summary>
        /// method to create  cameras associated to people counts
        /// </summary>
        /// <param name="peopleCountView">PeopleCountView object</param>
        /// <returns>collection of People count View cameras</returns>
        public List<PeopleCountViewCamera> PeopleCountViewCamerasCreate(PeopleCountView peopleCountView)
        {
            lock (DataStore)
            {
                // Only link rows for this view's Id are selected. Each becomes a new camera
                // object, and the cached PeopleCountViewCameras list is neither used nor changed.
                DataStore.PeopleCountViewCameraRow[] rows = DataStore.PeopleCountViewCamera.Select("PeopleCountViewId = " + peopleCountView.Id.ToString()) as DataStore.PeopleCountViewCameraRow[];
                List<PeopleCountViewCamera> cameras = new List<PeopleCountViewCamera>();
                foreach (DataStore.PeopleCountViewCameraRow row in rows)
                {
                    PeopleCountViewCamera camera = CameraPeopleCountViewGet(row);
                    cameras.Add(camera);
                }
                return cameras;
            }
        }

        /// <summary>
        /// method to instantiate a People Count View camera object.
        /// </summary>
        /// <param name="row">PeopleCountViewCameraRow object</param>
        /// <returns>a PeopleCountViewCamera object</returns>
        private PeopleCountViewCamera CameraPeopleCountViewGet(DataStore.PeopleCountViewCameraRow row)
        {
            // Copies the link's own id and the view and camera ids from the row.
            PeopleCountViewCamera camera = new PeopleCountViewCamera
            {
                CameraId = row.CameraId,
                PeopleCountViewId = row.PeopleCountViewId,
                PeopleCountViewCameraId = row.PeopleCountViewCameraId
            };
            return camera;
        }

        /// <summary>
        /// method to create a People count view camera row.
        /// </summary>
        /// <param name="camera">PeopleCountViewCamera object</param>
        /// <returns>PeopleCountViewCameraRow object</returns>
        private DataStore.PeopleCountViewCameraRow PeopleCountViewCameraRowCreate(PeopleCountViewCamera camera)
        {
            lock (DataStore)
            {
                // The new row is detached and PeopleCountViewCameraId is not set here; the caller
                // fills it from the adapter insert before adding the row to the table.
                DataStore.PeopleCountViewCameraRow row = DataStore.PeopleCountViewCamera.NewPeopleCountViewCameraRow();
                row.CameraId = camera.CameraId;
                row.PeopleCountViewId = camera.PeopleCountViewId;
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                return row;
            }
        }

        /// <summary>
        /// method to add a PeopleCoutViewCamea
        /// </summary>
        /// <param name="camera">PeopleCountViewCamera object</param>
        public void PeopleCountViewCameraAdd(PeopleCountViewCamera camera)
        {
            // Views with a negative Id are treated in this class as not yet saved (see
            // PeopleCountViewUpdate), so no link row is written for them.
            if (camera.PeopleCountViewId < 0)
            {
                return;
            }
            lock (DataStore)
            {
                DataStore.PeopleCountViewCameraRow row = PeopleCountViewCameraRowCreate(camera);
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                // The adapter insert returns the link id, which goes onto the caller's camera
                // object. The row then joins the in-memory table, and the cached
                // PeopleCountViewCameras list is left as it was.
                camera.PeopleCountViewCameraId = DataAdapter.PeopleCountViewCameraAdd(row);
                DataStore.PeopleCountViewCamera.AddPeopleCountViewCameraRow(row);
            }
        }

        /// <summary>
        /// method to return a people count view camera.
        /// </summary>
        /// <param name="viewId">view id value</param>
        /// <param name="cameraId">camera id value</param>
        /// <returns>PeopleCountViewCamera object</returns>
        public PeopleCountViewCamera GetPeopleCountViewCamera(int viewId, int cameraId)
        {
            // Returns the first cached link for this view and camera pair, or null. Reading the
            // property may first build the cache from the table.
            foreach (PeopleCountViewCamera pCameras in PeopleCountViewCameras)
            {
                if (pCameras.PeopleCountViewId == viewId && pCameras.CameraId == cameraId)
                {
                    return pCameras;
                }
            }
            return null;
        }

        /// <summary>
        /// method to sync people count view to the People Count view camera.
        /// </summary>
        /// <param name="view">PeopleCountView object.</param>
        private void PeopleCountViewAddCameras(PeopleCountView view)
        {
            lock (DataStore)
            {
                // One link is added per camera in CameraList, all using view.Id, so this must run
                // after the view's id has been assigned.
                foreach (Camera camera in view.CameraList)
                {
                    PeopleCountViewCamera pCamera = new PeopleCountViewCamera();
                    pCamera.CameraId = camera.Id;
                    pCamera.PeopleCountViewId = view.Id;
                    PeopleCountViewCameraAdd(pCamera);
                }
            }
        }

        /// <summary>
        /// Gets the people count view.
        /// </summary>
        /// <value>The people count view.</value>
        public List<PeopleCountView> PeopleCountViews
        {
            get
            {
                // PeopleCountViewPopulate resets this cache to null, so the next read rebuilds it
                // from whatever the view table then holds.
                if (_peopleCountViews != null) return _peopleCountViews;
                _peopleCountViews = new List<PeopleCountView>();
                lock (DataStore)
                {
                    foreach (DataStore.PeopleCountViewRow row in DataStore.PeopleCountView.Rows)
                    {
                        PeopleCountView peopleCountView = PeopleCountViewCreate(row);
                        _peopleCountViews.Add(peopleCountView);
                    }
                }
                return _peopleCountViews;
            }
        }

        /// <summary>
        /// method to create a people count View object.
        /// </summary>
        /// <param name="row">PeopleCountView Row</param>
        /// <returns>PeopleCountView object</returns>
        public PeopleCountView PeopleCountViewCreate(DataStore.PeopleCountViewRow row)
        {
            if (row == null)
            {
                return null;
            }
            PeopleCountView view = new PeopleCountView();
            view.Id = row.PeopleCountViewId;
            // A PeopleCountViewFolderId of -1, which GetPeopleCountViewRow stores for "no folder",
            // matches no folder row, so Parent comes back null just as for a database null.
            view.Parent = row.IsPeopleCountViewFolderIdNull() ? null : PeopleCountViewFolderGet(row.PeopleCountViewFolderId);
            view.Title = row.Title;
            view.MaxAllowedCount = row.MaxAllowedCount;
            view.InitialCount = row.InitialCount;
            view.WarningCount = row.WarningCount;
            view.CurrentInCount = row.CurrentInCount;
            view.Disabled = row.Disabled;
            view.WebpageDisplayEnabled = row.WebPageDisplayEnabled;
            //
            // audiowarning
            //
            view.AudibleWarningEnabled = row.AudibleWarningEnabled;
            //
            // eventmonitor
            //
            view.EventMonitorOnWarningEnabled = row.EventMonitorOnWarningEnabled;
            view.EventMonitorOnThresholdEnabled = row.EventMonitorOnThresholEnabled;
            //
            // resetcount
            //
            view.ResetCountEnabled = row.ResetCountEnabled;
            //
            // email
            //
            view.EmailEnabled = row.EmailEnabled;
            view.ResetTime = row.ResetTime;
            view.EmailIds = row.EmailIds;
            view.ShowGroupNameEnabled = row.ShowGroupNameEnabled;
            view.ShowCountEnabled = row.ShowCountEnabled;
            view.TextViewEnabled = row.TextViewEnabled;
            view.GraphViewEnabled = row.GraphViewEnabled;
            view.ShowLogoEnabled = row.ShowLogoEnabled;
            view.CustomLogo = row.CustomLogo;
            view.HeaderText = row.HeaderText;
            view.NoteMessage = row.NoteMessage;
            view.NoteWarning = row.NoteWarning;
            view.NoteThreshold = row.NoteThreshold;
            view.Settings = row.Settings;
            // Link rows are resolved to cameras through CameraGet. Ids with no camera are skipped,
            // so CameraList can hold fewer entries than there are link rows.
            foreach (PeopleCountViewCamera pCamera in PeopleCountViewCamerasCreate(view))
            {
                Camera camera = CameraGet(pCamera.CameraId);
                if (camera != null)
                    view.CameraList.Add(camera);
            }
            return view;
        }

        /// <summary>
        /// method to return a PeopleCountView DataStoreRow
        /// </summary>
        /// <param name="view">a people count view object.</param>
        /// <returns>PeopleCountViewRow object.</returns>
        public DataStore.PeopleCountViewRow GetPeopleCountViewRow(PeopleCountView view)
        {
            // For a saved view this returns the live row in DataStore, so the assignments below
            // change the in-memory table at once, before any database call. Otherwise a new
            // detached row is created.
            DataStore.PeopleCountViewRow row = GetPeopleCountViewRow(view.Id);
            if (row == null)
            {
                row = DataStore.PeopleCountView.NewPeopleCountViewRow();
            }
            row.PeopleCountViewId = view.Id;
            if (view.Parent == null)
            {
                // With no parent folder the column gets -1 rather than a database null.
                row.PeopleCountViewFolderId = -1;
            }
            else
            {
                row.PeopleCountViewFolderId = view.Parent.FolderId;
            }
            row.Title = view.Title;
            row.InitialCount = view.InitialCount;
            row.MaxAllowedCount = view.MaxAllowedCount;
            row.WarningCount = view.WarningCount;
            row.CurrentAllowedCount = view.CurrentAllowedCount;
            row.CurrentInCount = view.CurrentInCount;
            row.Disabled = view.Disabled;
            row.WebPageDisplayEnabled = view.WebpageDisplayEnabled;
            //
            // audiowarning
            //
            row.AudibleWarningEnabled = view.AudibleWarningEnabled;
            //
            // eventmonitors
            //
            row.EventMonitorOnWarningEnabled = view.EventMonitorOnWarningEnabled;
            row.EventMonitorOnThresholEnabled = view.EventMonitorOnThresholdEnabled;
            //
            // resetcount
            //
            row.ResetCountEnabled = view.ResetCountEnabled;
            //
            // email
            //
            row.EmailEnabled = view.EmailEnabled;
            row.ResetTime = view.ResetTime;
            row.EmailIds = view.EmailIds;
            row.ShowGroupNameEnabled = view.ShowGroupNameEnabled;
            row.ShowCountEnabled = view.ShowCountEnabled;
            row.TextViewEnabled = view.TextViewEnabled;
            row.GraphViewEnabled = view.GraphViewEnabled;
            row.ShowLogoEnabled = view.ShowLogoEnabled;
            row.CustomLogo = view.CustomLogo;
            row.HeaderText = view.HeaderText;
            row.NoteMessage = view.NoteMessage;
            row.NoteWarning = view.NoteWarning;
            row.NoteThreshold = view.NoteThreshold;
            row.Settings = view.Settings;
            row._RlmUserName = UserName;
            row._RlmDateTime = DateTime.Now;
            // The audit user and time are stamped on every call, including the count-change
            // updates.
            return row;
        }

        /// <summary>
        /// method to return the PeopleCountViewRow object
        /// </summary>
        /// <param name="viewId">viewId</param>
        /// <returns>people count view row object</returns>
        public DataStore.PeopleCountViewRow GetPeopleCountViewRow(int viewId)
        {
            lock (DataStore)
            {
                // An id of -1 returns null without querying the table, which makes
                // GetPeopleCountViewRow(view) create a new row for unsaved views.
                if (viewId == -1)
                {
                    return null;
                }
                DataRow[] rows = DataStore.PeopleCountView.Select("PeopleCountViewId = " + viewId.ToString());
                if (rows == null)
                {
                    return null;
                }
                if (rows.Length == 0)
                {
                    return null;
                }
                return rows[0] as DataStore.PeopleCountViewRow;
            }
        }

        /// <summary>
        /// method to add a people count view
        /// </summary>
        /// <param name="view">PeopleCountView object</param>
        public void PeopleCountViewAdd(PeopleCountView view)
        {
            lock (DataStore)
            {
                // The database insert comes first and its returned id is assigned to view.Id. Only
                // after that are the cameras linked, because PeopleCountViewCameraAdd skips any
                // view whose Id is still negative.
                DataStore.PeopleCountViewRow row = GetPeopleCountViewRow(view);
                view.Id = DataAdapter.PeopleCountViewAdd(row);
                DataStore.PeopleCountView.AddPeopleCountViewRow(row);
                DataStore.PeopleCountView.AcceptChanges();
                // The view object is added to the cached list, and the change event is raised only
                // after the lock is released.
                PeopleCountViews.Add(view);
                PeopleCountViewAddCameras(view);
            }
            FirePeopleCountChanged();
        }
        /// <summary>
        /// method to update people count view
        /// </summary>
        /// <param name="view">PeopleCountView object</param>
        public void PeopleCountViewUpdate(PeopleCountView view)
        {
            // A negative Id means the view was never saved, so the update becomes an add, which
            // raises the change event itself and then raises it once more here.
            if (view.Id < 0)
            {
                PeopleCountViewAdd(view);
            }
            else
            {
                lock (DataStore)
                {
                    // The row is the live in-memory row edited in place. It is sent to the
                    // database without a following AcceptChanges.
                    DataStore.PeopleCountViewRow row = GetPeopleCountViewRow(view);
                    DataAdapter.PeopleCountViewUpdate(row);
                    // Links are replaced, not merged: all of this view's link rows are deleted in
                    // the database, and the whole in-memory link table is cleared for every view.
                    // The current CameraList is re-added, and the populate call is what restores
                    // the other views' link rows in memory.
                    DataAdapter.PeopleCountViewCameraDeleteAll(view.Id);
                    DataStore.PeopleCountViewCamera.Clear();
                    foreach (Camera camera in view.CameraList)
                    {
                        PeopleCountViewCamera pCamera = new PeopleCountViewCamera();
                        pCamera.CameraId = camera.Id;
                        pCamera.PeopleCountViewId = view.Id;
                        PeopleCountViewCameraAdd(pCamera);
                    }
                    DataAdapter.PeopleCountViewCameraPopulate();
                }
            }
            FirePeopleCountChanged();
        }

        /// <summary>
        /// method to update people count view count change
        /// </summary>
        /// <param name="view">PeopleCountView</param>
        public void PeopleCountViewUpdateCountChange(PeopleCountView view)
        {
            // Only the adapter's count-change update is called. The row is still rebuilt from
            // every view field, and no change event is raised.
            lock (DataStore)
            {
                DataStore.PeopleCountViewRow row = GetPeopleCountViewRow(view);
                DataAdapter.PeopleCountViewCountChangeUpdate(row);
            }
        }

        /// <summary>
        ///  method to update people count view count change ex
        /// </summary>
        /// <param name="view">PeopleCountView</param>
        public void PeopleCountViewUpdateCountChangeEx(PeopleCountView view)
        {
            // Same as PeopleCountViewUpdateCountChange but through the adapter's Ex variant; the
            // row is likewise rebuilt from every field first.
            lock (DataStore)
            {
                DataStore.PeopleCountViewRow row = GetPeopleCountViewRow(view);
                DataAdapter.PeopleCountViewCountChangeUpdateEx(row);
            }
        }

        /// <summary>
        /// method to delete people count view
        /// </summary>
        /// <param name="view">PeopleCountView object</param>
        public void PeopleCountViewDelete(PeopleCountView view)
        {
            lock (DataStore)
            {
                try
                {
                    // The early returns for an unsaved view or a missing row leave the method
                    // directly, so no change event is raised in those cases.
                    if (view.Id < 0)
                    {
                        return;
                    }
                    DataStore.PeopleCountViewRow row = GetPeopleCountViewRow(view.Id);
                    if (row == null)
                    {
                        return;
                    }
                    // The in-memory row and the cached view are removed before the database
                    // delete. If the database call throws, they stay removed while the database
                    // keeps the view.
                    DataStore.PeopleCountView.Rows.Remove(row);
                    PeopleCountViews.Remove(view);
                    DataAdapter.PeopleCountViewDelete(view.Id);
                    DataStore.PeopleCountView.AcceptChanges();
                    // The view's camera links are deleted in the database only; their in-memory
                    // rows stay in the link table.
                    DataAdapter.PeopleCountViewCameraDeleteAll(view.Id);

                }
                catch (Exception ex)
                {
                    //
                    // just write to the log
                    //

                    CoordinatorLogging.LogError(string.Format("Failed PeopleCountView delete ({0}) from database", view.Title), ex);
                }
            }
            // Raised after a successful delete and also after a failure that was logged in the
            // catch block.
            FirePeopleCountChanged();
        }

        /// <summary>
        /// method to populate PeopleCountView
        /// </summary>
        public void PeopleCountViewPopulate()
        {
            // to empty the list
            _peopleCountViews = null;

            // After the cache reset above, these calls go to the adapter for views, folders and
            // camera links. The folder and camera caches are not reset, so only PeopleCountViews
            // is rebuilt on its next read.
            DataAdapter.PeopleCountViewPopulate();
            DataAdapter.PeopleCountViewFoldersPopulate();
            DataAdapter.PeopleCountViewCameraPopulate();
        }

        /// <summary>
        /// method to get people count data
        /// </summary>
        /// <param name="userId">user id</param>
        /// <returns>List of people count data</returns>
        public List<PeopleCountData> GetPeopleCountData(int userId = 0)
        {
            List<PeopleCountData> peopleCountData = new List<PeopleCountData>();
            // Reads a fresh DataSet from the adapter rather than DataStore. The absence of a
            // DataSet gives an empty list.
            DataSet pResult = DataAdapter.PeopleCountViewCountPopulate();
            if (pResult == null)
            {
                return peopleCountData;
            }
            // Rows come from the table named PeopleCountView. Every row is converted, and no
            // filter is applied.
            foreach (DataRow row in pResult.Tables["PeopleCountView"].Rows)
            {
                PeopleCountData pcd = PeopleCountDataCreate(row);
                if (pcd != null)
                {
                    peopleCountData.Add(pcd);
                }
            }
            return peopleCountData;
        }

        /// <summary>
        /// method to get people count polling data
        /// </summary>
        /// <param name="peopleCountIds">list of people count ids</param>
        /// <returns>LList of PeopleCountPollingData objects</returns>
        public List<PeopleCountPollingData> GetPeopleCountPollingData(List<int> peopleCountIds)
        {
            List<PeopleCountPollingData> peopleCountData = new List<PeopleCountPollingData>();
            // Uses the same adapter query as GetPeopleCountData but keeps only the ids in
            // peopleCountIds. List.Contains scans the id list once per row, and a null list throws
            // once the first row is read.
            System.Data.DataSet pResult = DataAdapter.PeopleCountViewCountPopulate();
            if (pResult == null)
            {
                return peopleCountData;
            }
            foreach (DataRow row in pResult.Tables["PeopleCountView"].Rows)
            {
                int id = Convert.ToInt32(row["PeopleCountViewId"]);
                if (peopleCountIds.Contains(id))
                {
                    PeopleCountPollingData pcd = PeopleCountPollingDataCreate(row);
                    if (pcd != null)
                    {
                        peopleCountData.Add(pcd);
                    }
                }
            }
            return peopleCountData;
        }

        /// <summary>
        /// method to create  PeopleCountData
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>PeopleCountData or null if the row is null.</returns>
        private PeopleCountData PeopleCountDataCreate(DataRow row)
        {
            // Convert.ToInt32 and Convert.ToBoolean throw InvalidCastException on a database-null
            // column, while Convert.ToString turns null into an empty string. This means numeric
            // and flag columns must hold values.
            if (row == null)
            {
                return null;
            }
            PeopleCountData pcd = new PeopleCountData();
            pcd.Id = Convert.ToInt32(row["PeopleCountViewId"]);
            pcd.Title = Convert.ToString(row["Title"]);
            pcd.InitialCount = Convert.ToInt32(row["InitialCount"]);
            pcd.MaxAllowedCount = Convert.ToInt32(row["MaxAllowedCount"]);
            pcd.WarningCount = Convert.ToInt32(row["WarningCount"]);
            pcd.CurrentInCount = Convert.ToInt32(row["CurrentInCount"]);
            pcd.Disabled = Convert.ToBoolean(row["Disabled"]);
            pcd.WebpageDisplayEnabled = Convert.ToBoolean(row["WebPageDisplayEnabled"]);
            //
            // audible warning
            //
            pcd.AudibleWarningEnabled = Convert.ToBoolean(row["AudibleWarningEnabled"]);
            //
            // showgroup
            //
            pcd.ShowGroupNameEnabled = Convert.ToBoolean(row["ShowGroupNameEnabled"]);
            //
            // showcount
            //
            pcd.ShowCountEnabled = Convert.ToBoolean(row["ShowCountEnabled"]);
            pcd.TextViewEnabled = Convert.ToBoolean(row["TextViewEnabled"]);
            pcd.GraphViewEnabled = Convert.ToBoolean(row["GraphViewEnabled"]);
            pcd.HeaderText = Convert.ToString(row["HeaderText"]);
            pcd.NoteMessage = Convert.ToString(row["NoteMessage"]);
            pcd.NoteWarning = Convert.ToString(row["NoteWarning"]);
            pcd.NoteThreshold = Convert.ToString(row["NoteThreshold"]);

            //
            // eventmonitor
            //
            pcd.EventMonitorOnWarningEnabled = Convert.ToBoolean(row["EventMonitorOnWarningEnabled"]);
            pcd.EventMonitorOnThresholdEnabled = Convert.ToBoolean(row["EventMonitorOnThresholEnabled"]);

            pcd.ShowLogoEnabled = Convert.ToBoolean(row["ShowLogoEnabled"]);
            // The folder id is copied as is, so a view stored with no folder shows -1 here.
            pcd.PeopleCountViewFolderId = Convert.ToInt32(row["PeopleCountViewFolderId"]);
            // The logo bytes are Base64 encoded only when the flag is set; otherwise CustomLogo
            // stays unset. With the flag set, the byte[] cast throws if the column is database
            // null.
            if (pcd.ShowLogoEnabled)
            {
                pcd.CustomLogo = Convert.ToBase64String((byte[])row["CustomLogo"]);
            }
            pcd.Settings = Convert.ToString(row["Settings"]);

            // Current In count should calculate initial count
            pcd.CurrentInCount = pcd.CurrentInCount + pcd.InitialCount;
            // Worked example: InitialCount 5 and stored CurrentInCount 2 give 7, while
            // InitialCount 5 and stored -8 give -3, which is clamped to 0.
            if (pcd.CurrentInCount < 0) pcd.CurrentInCount = 0;
            return pcd;
        }

        #endregion
    }
}
