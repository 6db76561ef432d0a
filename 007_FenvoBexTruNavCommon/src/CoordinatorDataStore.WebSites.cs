using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvsaNia;
using FenvoBex.TruNav.Common.Dtos.Web;

namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        /// <summary>
        /// Reads a user's permissions from the database into new objects; returns an empty list
        /// when the adapter gives back no DataSet.
        /// </summary>
        public List<UserPermission> UserPermissionsGetByUserId(int userId)
        {
            // The lock serialises this read against other code that locks the same DataStore
            // instance.
            lock (DataStore)
            {
                List<UserPermission> userPermissions = new List<UserPermission>();
                DataSet dataSet = DataAdapter.UserPermissionGet(userId);
                if (dataSet != null)
                {
                    foreach (DataRow dataRow in dataSet.Tables[DataStore.UserPermission.TableName].Rows)
                    {
                        UserPermission userPermission = new UserPermission();
                        userPermission.UserId = Convert.ToInt32(dataRow[DataStore.UserPermission.UserIdColumn]);
                        userPermission.DirectoryNodeId = Convert.ToInt32(dataRow[DataStore.UserPermission.DirectoryNodeIdColumn]);
                        userPermission.PermissionCode = Convert.ToString(dataRow[DataStore.UserPermission.PermissionCodeColumn]);
                        userPermission.DirectoryNodeTypeCode = Convert.ToString(dataRow[DataStore.UserPermission.DirectoryNodeTypeCodeColumn]);
                        userPermissions.Add(userPermission);
                    }
                }
                return userPermissions;
            }
        }
        public bool IsLdapGroupUser(int userId)
        {
            return DataAdapter.IsLdapGroupUser(userId);
        }

        public bool IsLdapGroupUser(int userId, int grpId)
        {
            return DataAdapter.IsLdapGroupUser(userId, grpId);
        }

        public void DeleteLdapGroupUsers()
        {
            this.DataAdapter.DeleteLdapGroupUsers();
        }

        
        /// <summary>
        /// Brings the user's group memberships into line with the given group list, deleting
        /// memberships that are no longer wanted and adding new ones flagged through
        /// UserGroupMemberAdd, then calling GroupUpdate on each touched group.
        /// </summary>
        public void RefreshUserGroupMembers(List<Group> groups, User user)
        {
            List<Group> userGroups = new List<Group>();
            string memberSelect = string.Format("UserId = {0}", user.Id);
            // Collects every group the user currently belongs to, LDAP-sourced or not, from the
            // in-memory membership table.
            foreach (DataStore.UserGroupMemberRow member in (DataStore.UserGroupMemberRow[])this.DataStore.UserGroupMember.Select(memberSelect))
            {
                // Find returns null when the membership points at a group id not present in
                // Groups; such entries are skipped.
                Group group = this.Groups.Find(x => x.Id == member.UserGroupId);
                if (group != null)
                    userGroups.Add(group);
            }
            List<Group> saveGroups = new List<Group>();
            // Only memberships with IsLdapUser = 0 are gathered here, so the set differs from
            // userGroups whenever the user also has LDAP-sourced memberships.
            string updateSelect = string.Format("UserId = {0} AND IsLdapUser = 0", user.Id);
            foreach (DataStore.UserGroupMemberRow updateMember in (DataStore.UserGroupMemberRow[])this.DataStore.UserGroupMember.Select(updateSelect))
            {
                Group group = this.Groups.Find(x => x.Id == updateMember.UserGroupId);
                if (group != null)
                    saveGroups.Add(group);
            }
            List<Group> groupsToRemove = new List<Group>();
            List<Group> groupsToAdd = new List<Group>();
            // With no non-LDAP memberships, groupsToRemove and groupsToAdd stay two separate empty
            // lists and each fills only from its own loop.
            if (saveGroups.Count > 0)
            {
                // When this branch runs, every group in saveGroups is removed below, and only those
                // still in the incoming list are re-added.
                groupsToRemove = saveGroups;
                groupsToAdd = saveGroups.FindAll(g => groups.Exists(x => x.Id == g.Id));
            }
            // A current membership whose group is absent from the incoming list is scheduled for
            // removal.
            foreach (Group grp in userGroups)
            {
                if (groups.Find(x => x.Id == grp.Id) == null)
                {
                    groupsToRemove.Add(grp);
                }
            }
            // A group in the incoming list that the user is not yet in, and that is not already
            // scheduled, is scheduled for adding; the Exists check keeps a duplicate id in the
            // incoming list from being added twice.
            foreach (Group grp in groups)
            {
                if (userGroups.Find(x => x.Id == grp.Id) == null && !groupsToAdd.Exists(x => x.Id == grp.Id))
                {
                    groupsToAdd.Add(grp);
                }
            }
            // Removals run before additions, so a group present in both lists ends up deleted and
            // then added back for this user.
            foreach (Group grp in groupsToRemove)
            {
                    UserGroupMemberDeleteLdap(grp, user);
                    this.GroupUpdate(grp);
            }
            foreach (Group grp in groupsToAdd)
            {
                UserGroupMemberAdd(grp, user, true);
                this.GroupUpdate(grp);
            }
        }

        #region UserPermission

        public void UserPermisionDeleteByUserId(int userId)
        {
            DataAdapter.UserPermisionDeleteByUserId(userId);
        }

        #endregion
        #region LeaseTransferRequest
        /// <summary>
        /// Reloads the lease transfer requests for the user and client; when ignoreCurrentUser is
        /// true rows whose RequestUserId equals userId are left out.
        /// </summary>
        public List<LeaseTransferRequest> LeaseTransferRequestGet(int userId, Guid clientId, bool ignoreCurrentUser)
        {
            List<LeaseTransferRequest> leaseTransferRequests = new List<LeaseTransferRequest>();
            // The table is cleared first so that rows from an earlier call are not returned again
            // alongside the fresh ones.
            DataStore.LeaseTransferRequest.Clear();
            DataAdapter.LeaseTransferRequestGet(userId, clientId);
            foreach (DataStore.LeaseTransferRequestRow row in DataStore.LeaseTransferRequest.Rows)
            {
                LeaseTransferRequest leaseTransferRequest = LeaseTransferRequestGet(row);
                if (ignoreCurrentUser)
                {
                    if (Convert.ToInt32(row[DataStore.LeaseTransferRequest.RequestUserIdColumn]) != userId)
                        leaseTransferRequests.Add(leaseTransferRequest);
                }
                else
                    leaseTransferRequests.Add(leaseTransferRequest);
            }
            return leaseTransferRequests;
        }
        /// <summary>
        /// Maps one stored row to a request object; the lease device is looked up again by id each
        /// time.
        /// </summary>
        LeaseTransferRequest LeaseTransferRequestGet(DataStore.LeaseTransferRequestRow row)
        {
            LeaseTransferRequest leaseTransferRequest = new LeaseTransferRequest();
            leaseTransferRequest.Id = row.LeaseTransferRequestId;
            leaseTransferRequest.LeaseDevice = LeaseDeviceGet(row.LeaseDeviceId);
            leaseTransferRequest.ForceTransfer = Convert.ToBoolean(row.ForceTransfer);
            leaseTransferRequest.UserId = row.RequestUserId;
            leaseTransferRequest.UserName = row._RlmUserName;
            leaseTransferRequest.MessageRequest = row.RequestMessage;
            // The stored byte is cast straight back to the enum, so the byte values must match the
            // enum values written by LeaseTransferRequestRowCreate.
            leaseTransferRequest.TransferAccepted = (LeaseTransferAcceptResult)row.TransferAccepted;
            leaseTransferRequest.MessageResponse = row.ResponseMessage;
            leaseTransferRequest.TransferRequestTime = row._RlmDateTime;
            return leaseTransferRequest;
        }
        /// <summary>
        /// Builds the row, hands it to the adapter to persist, then accepts changes so the local
        /// table shows nothing pending.
        /// </summary>
        public void LeaseTransferRequestAdd(LeaseDevice leaseDevice, int requestUserId, bool forceTransfer, string messageRequest, LeaseTransferAcceptResult transferAccepted, string messageResponse)
        {
            lock (DataStore)
            {
                DataStore.LeaseTransferRequestRow row = LeaseTransferRequestRowCreate(leaseDevice, requestUserId, forceTransfer, messageRequest, transferAccepted, messageResponse);
                DataAdapter.LeaseTransferRequestAdd(row);
                DataStore.LeaseTransferRequest.AcceptChanges();
            }
        }

        /// <summary>
        /// The row is created from the table but not added to it here; storing it is left to the
        /// caller.
        /// </summary>
        DataStore.LeaseTransferRequestRow LeaseTransferRequestRowCreate(LeaseDevice leaseDevice, int requestUserId, bool forceTransfer, string messageRequest, LeaseTransferAcceptResult transferAccepted, string messageResponse)
        {
            DataStore.LeaseTransferRequestRow leaseTransferRequestRow = DataStore.LeaseTransferRequest.NewLeaseTransferRequestRow();
            leaseTransferRequestRow._RlmUserName = UserName;
            leaseTransferRequestRow.LeaseDeviceId = leaseDevice.Id;
            // Booleans are held as bytes in the row: true becomes 1, false becomes 0.
            leaseTransferRequestRow.ForceTransfer = Convert.ToByte(forceTransfer);
            leaseTransferRequestRow.RequestUserId = requestUserId;
            leaseTransferRequestRow.RequestMessage = messageRequest;
            leaseTransferRequestRow.TransferAccepted = (byte)transferAccepted;
            leaseTransferRequestRow.ResponseMessage = messageResponse;
            leaseTransferRequestRow._Active = Convert.ToByte(true);
            // The request time is stored in PRIDEVIO, while the website rows below use local time.
            leaseTransferRequestRow._RlmDateTime = DateTime.UtcNow;

            return leaseTransferRequestRow;
        }
        public void LeaseTransferRequestDelete(int leaseTransferRequestId)
        {
            DataAdapter.LeaseTransferRequestDelete(leaseTransferRequestId);
        }
        #endregion

        #region websiteFolders
        /// <summary>
        /// Built once from the rows already loaded in DataStore and cached; later changes only
        /// reach it through the refresh, add and delete methods.
        /// </summary>
        public List<WebsiteFolder> WebSiteFolders
        {
            get
            {
                if(_webSiteFolders != null)
                {
                    return _webSiteFolders;
                }

                _webSiteFolders = new List<WebsiteFolder>();

                lock (DataStore)
                {
                    foreach (DataStore.WebSiteFolderRow webSiteFolderRow in DataStore.WebSiteFolder.Rows)
                    {
                        WebsiteFolder websiteFolder = WebSiteFolderCreate(webSiteFolderRow);
                        _webSiteFolders.Add(websiteFolder);
                    }
                }

                return _webSiteFolders;
            }
        }

        public void WebSiteFoldersRefresh()
        {
            lock (DataStore)
            {
                // Clearing before populating means the table holds only rows that are still in the
                // database, which RemoveDeletedWebSiteFolders relies on.
                DataStore.WebSiteFolder.Clear();
                DataAdapter.WebSiteFoldersPopulate();

                foreach (DataStore.WebSiteFolderRow webSiteFolderRow in DataStore.WebSiteFolder.Rows)
                {
                    WebsiteFolder websiteFolder;
                    // An existing folder object is updated in place so that anything holding a
                    // reference to it sees the new title and parent.
                    if (ContainsWebSiteFolder(webSiteFolderRow.WebSiteFolderId))
                    {
                        websiteFolder = GetWebSiteFolder(webSiteFolderRow.WebSiteFolderId);
                        websiteFolder.Title = webSiteFolderRow.Title;
                        // The parent is a freshly built object, so parent identity is compared by
                        // Id elsewhere, not by reference.
                        websiteFolder.Parent = webSiteFolderRow.IsParentFolderIdNull() ? null : WebSiteFolderGet(webSiteFolderRow.ParentFolderId);
                    }
                    else
                    {
                        websiteFolder = WebSiteFolderGet(webSiteFolderRow.WebSiteFolderId);
                        WebSiteFolders.Add(websiteFolder);
                    }
                }

                // Runs after the table reload, so any cached folder whose id no longer has a row
                // is dropped.
                RemoveDeletedWebSiteFolders(WebSiteFolders);
                UpdateWebSiteFolders(WebSiteFolders);

                // Permissions are reapplied last, after the folder list has its final shape.
                CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
        }

        void RemoveDeletedWebSiteFolders(List<WebsiteFolder> newFolders)
        {
            // Iterates over a copy because folders are removed from the same list during the loop.
            foreach (WebsiteFolder websiteFolder in newFolders.ToArray())
            {
                if (!WebSiteFolderTableContains(websiteFolder.Id))
                {
                    WebSiteFolders.Remove(websiteFolder);
                }
            }
        }

        bool WebSiteFolderTableContains(int webSiteFolderId)
        {
            return (WebSiteFolderGetRow(webSiteFolderId) != null);
        }

        void UpdateWebSiteFolders(List<WebsiteFolder> newFolders)
        {
            foreach (WebsiteFolder websiteFolder in newFolders)
            {
                UpdateWebSiteFolder(websiteFolder);
            }
        }

        /// <summary>
        /// Copies the title and parent onto the cached folder with the same id; does nothing when
        /// none is found.
        /// </summary>
        void UpdateWebSiteFolder(WebsiteFolder newFolder)
        {
            WebsiteFolder oldFolder = GetWebSiteFolder(newFolder.Id);

            if (oldFolder == null)
            {
                return;
            }
            oldFolder.Title = newFolder.Title;
            oldFolder.Parent = newFolder.Parent;
        }

        WebsiteFolder GetWebSiteFolder(int webSiteFolderId)
        {
            foreach (WebsiteFolder websiteFolder in WebSiteFolders)
            {
                if (websiteFolder.Id == webSiteFolderId)
                {
                    return websiteFolder;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns null for a null row; parents are resolved recursively up to a top-level folder.
        /// </summary>
        public WebsiteFolder WebSiteFolderCreate(DataStore.WebSiteFolderRow row)
        {
            if (row == null)
            {
                return null;
            }

            WebsiteFolder websiteFolder = new WebsiteFolder();
            websiteFolder.Id = row.WebSiteFolderId;
            websiteFolder.Parent = row.IsParentFolderIdNull() ? null : WebSiteFolderGet(row.ParentFolderId);
            websiteFolder.Title = row.Title;
            return websiteFolder;
        }

        /// <summary>
        /// A null parent means the top level, giving folders that have no parent.
        /// </summary>
        public List<WebsiteFolder> WebSiteFolderGetChildren(WebsiteFolder parentWebSiteFolder)
        {
            if (parentWebSiteFolder == null)
            {
                return WebSiteFolderGetTopLevel();
            }

            List<WebsiteFolder> websiteFolders = new List<WebsiteFolder>();
            foreach (WebsiteFolder websiteFolder in WebSiteFolders)
            {
                if (websiteFolder.Parent != null && websiteFolder.Parent.Id == parentWebSiteFolder.Id)
                {
                    websiteFolders.Add(websiteFolder);
                }
            }
            return websiteFolders;
        }

        public List<WebsiteFolder> WebSiteFolderGetTopLevel()
        {
            List<WebsiteFolder> websiteFolders = new List<WebsiteFolder>();
            foreach (WebsiteFolder websiteFolder in WebSiteFolders)
            {
                if (websiteFolder.Parent == null)
                {
                    websiteFolders.Add(websiteFolder);
                }
            }
            return websiteFolders;
        }

        /// <summary>
        /// Builds a new folder from the table, resolving each ancestor recursively; returns null
        /// when no row has that id.
        /// </summary>
        public WebsiteFolder WebSiteFolderGet(int webSiteFolderId)
        {
            var row = WebSiteFolderGetRow(webSiteFolderId);

            if (row == null)
            {
                return null;
            }

            WebsiteFolder websiteFolder = new WebsiteFolder();
            websiteFolder.Id = row.WebSiteFolderId;
            websiteFolder.Parent = row.IsParentFolderIdNull() ? null : WebSiteFolderGet(row.ParentFolderId);
            websiteFolder.Title = row.Title;
            return websiteFolder;
        }

        public DataStore.WebSiteFolderRow WebSiteFolderGetRow(int webSiteFolderId)
        {
            lock (DataStore)
            {
                // The id is an int, so it can be put straight into the filter expression.
                var rows = DataStore.WebSiteFolder.Select("WebSiteFolderId=" + webSiteFolderId.ToString());
                if (rows == null)
                {
                    return null;
                }
                if (rows.Length == 0)
                {
                    return null;
                }
                return rows[0] as DataStore.WebSiteFolderRow;
            }
        }

        public void WebSiteFolderAdd(WebsiteFolder webSiteFolder)
        {
            lock (DataStore)
            {
                DataStore.WebSiteFolderRow row = DataStore.WebSiteFolder.NewWebSiteFolderRow();
                row.Title = webSiteFolder.Title;
                if (webSiteFolder.Parent != null)
                {
                    row.ParentFolderId = webSiteFolder.Parent.Id;
                }
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                // The adapter returns the id assigned by the database, which is written back onto
                // the caller's object before it is cached.
                webSiteFolder.Id = DataAdapter.WebSiteFolderAdd(row);
                DataStore.WebSiteFolder.AddWebSiteFolderRow(row);
                DataStore.WebSiteFolder.AcceptChanges();
                WebSiteFolders.Add(webSiteFolder);
            }
        }

        /// <summary>
        /// Throws when no row has the folder's id; a null parent is stored as a database null,
        /// which marks a top-level folder.
        /// </summary>
        public void WebSiteFolderUpdate(WebsiteFolder websiteFolder)
        {
            lock (DataStore)
            {
                var row = WebSiteFolderGetRow(websiteFolder.Id);
                if (row == null)
                {
                    throw new Exception("WebSiteRow not found in DataStore");
                }
                if (websiteFolder.Parent == null)
                {
                    row.SetParentFolderIdNull();
                }
                else
                {
                    row.ParentFolderId = websiteFolder.Parent.Id;
                }
                row.Title = websiteFolder.Title;
                row._RlmUserName = UserName;
                DataAdapter.WebSiteFolderUpdate(row);
                DataStore.WebSiteFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Deletes the folder's websites and then its subfolders, recursively, before the folder
        /// itself, so no child ever points at a removed row.
        /// </summary>
        public void WebSiteFolderDelete(WebsiteFolder webSiteFolder)
        {
            var row = WebSiteFolderGetRow(webSiteFolder.Id);
            if (row == null)
            {
                throw new Exception("WebSiteRow not found in DataStore");
            }

            List<Website> websites = WebSitesGetInFolder(webSiteFolder);
            foreach (Website website in websites)
            {
                WebSiteDelete(website);
            }
            List<WebsiteFolder> children = WebSiteFolderGetChildren(webSiteFolder);
            foreach (WebsiteFolder websiteFolder in children)
            {
                WebSiteFolderDelete(websiteFolder);
            }

            lock (DataStore)
            {
                DataAdapter.WebSiteFolderDelete(webSiteFolder.Id);
                DataStore.WebSiteFolder.RemoveWebSiteFolderRow(row);
                WebSiteFolders.Remove(webSiteFolder);
                DataStore.WebSiteFolder.AcceptChanges();
            }
        }

        public bool ContainsWebSiteFolder(int folderId)
        {
            foreach (WebsiteFolder websiteFolder in WebSiteFolders)
            {
                if (websiteFolder.Id == folderId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Does nothing when there is no current user.
        /// </summary>
        public void WebSiteFoldersAndWebSitesRefresh()
        {
            if (CurrentUser == null)
            {
                return;
            }

            DataAdapter.WebSiteFoldersPopulate();
            WebSiteFoldersRefresh();
        }

        public bool WebSiteFolderTitleExists(string title)
        {
            foreach(var websiteFolder in WebSiteFolders)
            {
                if (websiteFolder.Title == title)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region websites
        /// <summary>
        /// Clears the cache on failure so the next call rebuilds it from the table, then rethrows
        /// with the original error kept as the inner exception.
        /// </summary>
        public List<Website> WebSites
        {
            get
            {
                try
                {
                    return WebSitesDoGet();
                }
                catch (Exception ex)
                {
                    _webSites = null;
                    throw new Exception(string.Format("Failed to populate websites: {0} Attempting to refresh - please try again", ex.Message), ex);
                }
            }
        }

        public List<Website> WebSitesDoGet()
        {
            lock (DataStore)
            {
                if (_webSites != null)
                {
                    return _webSites;
                }

                _webSites = new List<Website>();

                foreach (DataStore.WebSiteRow row in DataStore.WebSite.Rows)
                {
                    Website website = WebSiteCreate(row);
                    _webSites.Add(website);
                }

                return _webSites;
            }
        }

        public void WebSitesRefresh()
        {
            lock (DataStore)
            {
                DataStore.WebSite.Clear();
                DataAdapter.WebSitesPopulate();

                // Existing website objects are updated in place; new rows become objects added to
                // the cache.
                foreach (DataStore.WebSiteRow webSiteRow in DataStore.WebSite.Rows)
                {
                    Website website;
                    if (ContainsWebSite(webSiteRow.WebSiteId))
                    {
                        website = GetWebSite(webSiteRow.WebSiteId);
                        website.Title = webSiteRow.Title;
                        // Folder id -1 stands for no folder; WebSiteFolderGet finds no row for it
                        // and gives null.
                        website.Parent = WebSiteFolderGet(webSiteRow.WebSiteFolderId);
                        website.Url = webSiteRow.Url;
                    }
                    else
                    {
                        website = WebSiteGet(webSiteRow.WebSiteId);
                        WebSites.Add(website);
                    }
                }
            }
            // These run outside the lock, after the reload has finished.
            RemoveDeletedWebSites(WebSites);
            UpdateWebSites(WebSites);
        }

        void RemoveDeletedWebSites(List<Website> newWebSites)
        {
            foreach (Website website in newWebSites.ToArray())
            {
                if (!WebSiteTableContains(website.Id))
                {
                    WebSites.Remove(website);
                }
            }
        }
        bool WebSiteTableContains(int webSiteId)
        {
            return (GetWebSiteRow(webSiteId) != null);
        }

        void UpdateWebSites(List<Website> newWebSites)
        {
            foreach (Website website in newWebSites)
            {
                UpdateWebSite(website);
            }
        }

        void UpdateWebSite(Website newWebSite)
        {
            Website oldWebSite = GetWebSite(newWebSite.Id);
            if (oldWebSite == null)
            {
                return;
            }
            oldWebSite.Title = newWebSite.Title;
            oldWebSite.Parent = newWebSite.Parent;
            oldWebSite.Url = newWebSite.Url;
        }

        Website GetWebSite(int webSiteId)
        {
            foreach (Website website in WebSites)
            {
                if (website.Id == webSiteId)
                {
                    return website;
                }
            }
            return null;
        }

        public void WebSitesPopulate()
        {
            DataAdapter.WebSiteFoldersPopulate();
            DataAdapter.WebSitesPopulate();
        }

        public Website WebSiteCreate(DataStore.WebSiteRow row)
        {
            if (row == null)
            {
                return null;
            }

            Website website = new Website();
            website.Id = row.WebSiteId;
            // A folder id of -1 means the website sits at the top level.
            website.Parent = (row.WebSiteFolderId == -1) ? null : WebSiteFolderGet(row.WebSiteFolderId);
            website.Title = row.Title;
            website.Url = row.Url;
            return website;
        }

        public List<Website> WebSitesGetInFolder(WebsiteFolder parentFolder)
        {
            lock (DataStore)
            {
                List<Website> websites = new List<Website>();

                foreach (Website website in WebSites)
                {
                    if (website.Parent == null && parentFolder == null)
                    {
                        websites.Add(website);
                    }
                    else if (website.Parent != null && parentFolder != null && website.Parent.Id == parentFolder.Id)
                    {
                        websites.Add(website);
                    }
                }
                return websites;
            }
        }

        /// <summary>
        /// Unlike WebSitesGetInFolder, this matches a website in the folder or in any of its
        /// subfolders by walking up its chain of parents.
        /// </summary>
        public List<Website> WebSitesGetInFolderForMapConfig(WebsiteFolder parentFolder)
        {
            lock (DataStore)
            {
                List<Website> websites = new List<Website>();

                foreach (Website website in WebSites)
                {
                    if (website.Parent == null && parentFolder == null)
                    {
                        websites.Add(website);
                    }
                    else if ((website.Parent != null) && (parentFolder != null))
                    {
                        WebsiteFolder webSiteParent = website.Parent;
                        while (webSiteParent != null)
                        {
                            if (webSiteParent.Id == parentFolder.Id)
                            {
                                websites.Add(website);
                                break;
                            }
                            webSiteParent = webSiteParent.Parent;
                        }
                    }
                }
                return websites;
            }
        }

        public void WebSiteAdd(Website webSite)
        {
            lock(DataStore)
            {
                var row = GetWebSiteRow(webSite);
                webSite.Id = DataAdapter.WebSiteAdd(row);
                DataStore.WebSite.AddWebSiteRow(row);
                DataStore.WebSite.AcceptChanges();
                WebSites.Add(webSite);
            }
        }

        public void WebSiteUpdate(Website webSite)
        {
            // A negative id marks a website not yet saved, so it is added instead of updated.
            if(webSite.Id < 0)
            {
                WebSiteAdd(webSite); // new website
                return;
            }

            lock (DataStore)
            {
                var row = GetWebSiteRow(webSite);
                DataAdapter.WebSiteUpdate(row);
            }
        }

        public void WebSiteDelete(Website webSite)
        {
            lock (DataStore)
            {
                try
                {
                    if (webSite.Id < 0)
                    {
                        // new website - we don't need to do anything.
                        return;
                    }

                    var row = GetWebSiteRow(webSite.Id);
                    if (row == null)
                    {
                        // don't need to do anything
                        return;
                    }
                    // The local row and the cached object are removed before the database delete;
                    // any exception is logged and not rethrown.
                    DataStore.WebSite.Rows.Remove(row);
                    WebSites.Remove(webSite);
                    DataAdapter.WebSiteDelete(webSite.Id);
                    DataStore.WebSite.AcceptChanges();
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError(String.Format("Error attempting to delete Website '{0}'.", webSite.Title), ex);
                }
            }
        }

        public DataStore.WebSiteRow GetWebSiteRow(int webSiteId)
        {
            lock (DataStore)
            {
                // -1 is the id of a website that has not been saved, so no lookup is made.
                if (webSiteId == -1)
                {
                    //couldn't find row
                    return null;
                }

                var rows = DataStore.WebSite.Select("WebSiteId=" + webSiteId.ToString());
                if (rows == null)
                {
                    return null;
                }
                if (rows.Length == 0)
                {
                    return null;
                }
                return rows[0] as DataStore.WebSiteRow;
            }
        }

        /// <summary>
        /// Reuses the stored row when one exists, otherwise makes a new one that is not yet in the
        /// table; a missing parent is stored as folder id -1.
        /// </summary>
        public DataStore.WebSiteRow GetWebSiteRow(Website webSite)
        {
            var row = GetWebSiteRow(webSite.Id);
            if (row == null)
            {
                row = DataStore.WebSite.NewWebSiteRow();
            }
            row.WebSiteId = webSite.Id;
            if (webSite.Parent == null)
            {
                row.WebSiteFolderId = -1;
            }
            else
            {
                row.WebSiteFolderId = webSite.Parent.Id;
            }
            row.Title = webSite.Title;
            row.Url = webSite.Url;
            row._RlmUserName = UserName;
            row._RlmDateTime = DateTime.Now;
            return row;
        }

        /// <summary>
        /// Checks the cache first, then falls back to building an object from the table.
        /// </summary>
        public Website WebSiteGet(int webSiteId)
        {
            foreach (Website website in WebSites)
            {
                if (website.Id == webSiteId)
                {
                    return website;
                }
            }
            var row = GetWebSiteRow(webSiteId);
            if (row == null)
            {
                return null;
            }
            return WebSiteCreate(row);
        }

        public Website WebSiteForNetworkSwitchDeviceGet(int networkDeviceId)
        {
            var networkSwitchDevice = NetworkSwitchDeviceGet(networkDeviceId);
            if (networkSwitchDevice == null)
            {
                return null;
            }

            return WebSiteCreate(networkSwitchDevice);
        }

        public Website WebSiteCreate(NetworkSwitchDevice networkDevice)
        {
            Website website = new Website();
            networkDevice.DeviceUrl = string.Format("{0}{1}:{2}", (networkDevice.UseSSL ? "https://" : "http://"), networkDevice.IPAddress, networkDevice.Port);
            website.Title = String.Format("{0} - Web Site at {1}:{2}", networkDevice.Title, networkDevice.IPAddress, networkDevice.Port);
            website.Url = networkDevice.DeviceUrl;
            return website;
        }

        public Website WebSiteCreate(AccessControlPanel panel)
        {
            Website website = new Website();
            website.Title = String.Format("{0} - Web Site at {1}:{2}", panel.Title, panel.Address, panel.Port);

            System.Net.IPAddress address;
            // A literal IP address gets a scheme and port added; any other address, such as a host
            // name, is used exactly as given.
            if (System.Net.IPAddress.TryParse(panel.Address, out address))
                website.Url = String.Format("{0}{1}:{2}/", panel.UseSsl ? "https://" : "http://", panel.Address, panel.Port);
            else
                website.Url = panel.Address;
            return website;
        }

        public Website WebSiteCreate(IntrusionPanel panel)
        {
            Website website = new Website();
            website.Title = String.Format("{0} - Web Site at {1}:{2}", panel.Title, panel.IPAddress, panel.Port);
            website.Url = String.Format("{0}{1}:{2}/WebServiceClient/secure/", panel.UseSsl ? "https://" : "http://", panel.IPAddress, panel.Port);
            // The panel's session id is sent as post data so the page opens inside that existing
            // session.
            website.PostData = String.Format("WebServiceClient;jsessionid={0}", panel.SessionId);
            return website;
        }

        public bool ContainsWebSite(int webSiteId)
        {
            foreach (Website website in WebSites)
            {
                if (website.Id == webSiteId)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region urls
        public bool UrlExists(string url)
        {
            foreach (Website website in WebSites)
            {
                if(website.Url == url)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        public delegate void UserChangedHandler(DateTime userChanged);
        public delegate void LastActivityChangedHandler(LastActivity activity);
        public delegate void NotificationHandler(Notification notification);
        public delegate void DeviceChangedHandler();
        public delegate void MapHandler(Map map);
#if REPEATED_MEMBERS // declared again in CoordinatorDataStore.ParkingAndSpeakerFolders.cs beside its events; one copy is built
        public delegate void LicensePlateWarningEmailHandler(ParkingZone parkingZone);
#endif
        public delegate void ParkingZoneCountChangedHandler(ParkingZone parkingZone);
        public delegate void PeopleCountViewCountChangedHandler(PeopleCountView peopleCountView);
        public delegate void DashBoardUpdated();
#if REPEATED_MEMBERS // declared again in CoordinatorDataStore.ParkingAndSpeakerFolders.cs beside its events; one copy is built
        public delegate void UniversalHandler();
#endif

        private delegate void DataSetHandler(DataSet dataSet);


        struct UserInfo
        {
            public int Id;
            public string Username;
        }
    }
}
