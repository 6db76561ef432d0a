namespace FenvoBex.TruNav.Common.TruNavServer
{
    using System;
    using System.Data;
    using System.Xml;
    using Authentication = FenvoBex.TruNav.Common.TruNavServer;


    /// <summary>
    /// Web Service class wrapper.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class TruNavWebServiceClient : System.ServiceModel.ClientBase<ITruNavWebService>, ITruNavWebService
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <returns>
        /// Web Service class wrapper
        /// </returns>
        public TruNavWebServiceClient()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="endpointConfigurationName">
        /// endpoint configuration name
        /// </param>
        /// <returns>
        /// Web Service class wrapper
        /// </returns>
        public TruNavWebServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="endpointConfigurationName">
        /// endpoint configuration name
        /// </param>
        /// <param name="remoteAddress">
        /// remote address
        /// </param>
        /// <returns>
        /// Web Service class wrapper
        /// </returns>
        public TruNavWebServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="endpointConfigurationName">
        /// endpoint configuration name
        /// </param>
        /// <param name="remoteAddress">
        /// remote endpoint address
        /// </param>
        /// <returns>
        /// Web Service class wrapper
        /// </returns>
        public TruNavWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="binding">
        /// binding
        /// </param>
        /// <param name="remoteAddress">
        /// remote endpoint address
        /// </param>
        /// <returns>
        /// Web Service class wrapper
        /// </returns>
        public TruNavWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }


        #region "Service Members"

        /// <summary>
        /// Get the status of a ldap group
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        /// <param name="grpId">
        /// group id
        /// </param>
        /// <returns>
        /// The status of a ldap group
        /// </returns>
        public bool LdapGroupUserGetStatusGroup(Authentication.WebServiceToken token, int id, int userId, int grpId)
        {
            return Channel.LdapGroupUserGetStatusGroup(token, id, userId, grpId);
        }


        /// <summary>
        /// Delete LDAP group users
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        public void DeleteLdapGroupUsers(Authentication.WebServiceToken token, int id)
        {
            Channel.DeleteLdapGroupUsers(token, id);
        }


        /// <summary>
        /// Delete user permissions by user id.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        public void UserPermisionDeleteByUserId(Authentication.WebServiceToken token, int id, int userId)
        {
            Channel.UserPermisionDeleteByUserId(token, id, userId);
        }


        public DataSet WebSiteFoldersPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.WebSiteFoldersPopulate(token, id);
        }


        public int WebSiteFolderAdd(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.WebSiteFolderAdd(token, id, dataSet);
        }


        public void WebSiteFolderUpdate(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.WebSiteFolderUpdate(token, id, dataSet);
        }


        public void WebSiteFolderDelete(Authentication.WebServiceToken token, int id, string webSiteFolderId)
        {
            Channel.WebSiteFolderDelete(token, id, webSiteFolderId);
        }


        public DataSet WebSitesPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.WebSitesPopulate(token, id);
        }


        public int WebSiteAdd(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.WebSiteAdd(token, id, dataSet);
        }


        public void WebSiteUpdate(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.WebSiteUpdate(token, id, dataSet);
        }


        public void WebSiteDelete(Authentication.WebServiceToken token, int id, string webSiteId)
        {
            Channel.WebSiteDelete(token, id, webSiteId);
        }


        public void LeaseDeviceDeleteExpired(Authentication.WebServiceToken token, int id)
        {
            Channel.LeaseDeviceDeleteExpired(token, id);
        }


        public DatabaseConnectionResponseEnum LeaseDeviceAdd(Authentication.WebServiceToken token, int id, DataSet dataSet, int allowedInactiveMinutes)
        {
            return Channel.LeaseDeviceAdd(token, id, dataSet, allowedInactiveMinutes);
        }


        public void LeaseDeviceDeleteByLeaseDeviceId(Authentication.WebServiceToken token, int id, string leaseDeviceId)
        {
            Channel.LeaseDeviceDeleteByLeaseDeviceId(token, id, leaseDeviceId);
        }


        public void LeaseDeviceDelete(Authentication.WebServiceToken token, int id, int deviceId, System.Guid clientId, int connectionType)
        {
            Channel.LeaseDeviceDelete(token, id, deviceId, clientId, connectionType);
        }


        public void LeaseDeviceDeleteAllByClientId(Authentication.WebServiceToken token, int id, System.Guid clientId)
        {
            Channel.LeaseDeviceDeleteAllByClientId(token, id, clientId);
        }


        public void LeaseDeviceUpdate(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.LeaseDeviceUpdate(token, id, dataSet);
        }


        public void LeaseDeviceUpdateHeartBeat(Authentication.WebServiceToken token, int id, System.Guid clientId)
        {
            Channel.LeaseDeviceUpdateHeartBeat(token, id, clientId);
        }


        public DataSet LeaseTransferRequestGet(Authentication.WebServiceToken token, int id, int userId, System.Guid clientId)
        {
            return Channel.LeaseTransferRequestGet(token, id, userId, clientId);
        }


        public int LeaseTransferRequestAdd(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LeaseTransferRequestAdd(token, id, dataSet);
        }


        public void LeaseTransferRequestDelete(Authentication.WebServiceToken token, int id, string leaseTransferRequestId)
        {
            Channel.LeaseTransferRequestDelete(token, id, leaseTransferRequestId);
        }


        public void LeaseTransferRequestUpdate(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.LeaseTransferRequestUpdate(token, id, dataSet);
        }


        public bool PortableLicenseValidate(out string result, string license, bool IsStandaloneMode)
        {
            return Channel.PortableLicenseValidate(out result, license, IsStandaloneMode);
        }


        /// <summary>
        /// Return the TruNav Condition Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// The TruNav Condition Data Set
        /// </returns>
        public DataSet LogicalEventConditionPopulate(WebServiceToken token, int id)
        {
            return Channel.LogicalEventConditionPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Condition Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int LogicalEventConditionAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalEventConditionAdd(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Condition Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="logicalEventId">
        /// logical event id
        /// </param>
        public void LogicalEventConditionDelete(WebServiceToken token, int id, string logicalEventId)
        {
            Channel.LogicalEventConditionDelete(token, id, logicalEventId);
        }


        /// <summary>
        /// Return the TruNav Action Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// The TruNav Action Data Set
        /// </returns>
        public DataSet LogicalEventActionPopulate(WebServiceToken token, int id)
        {
            return Channel.LogicalEventActionPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Action Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int LogicalEventActionAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalEventActionAdd(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Action Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="logicalEventId">
        /// logical event id
        /// </param>
        public void LogicalEventActionDelete(WebServiceToken token, int id, string logicalEventId)
        {
            Channel.LogicalEventActionDelete(token, id, logicalEventId);
        }


        public DataSet LogicalEventPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.LogicalEventPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Event Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int LogicalEventAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalEventAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a TruNav Event Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void LogicalEventUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.LogicalEventUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Event Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="logicalEventId">
        /// logical event id
        /// </param>
        public void LogicalEventDelete(WebServiceToken token, int id, string logicalEventId)
        {
            Channel.LogicalEventDelete(token, id, logicalEventId);
        }


        public DataSet PeopleCountViewCameraPopulate(WebServiceToken token, int id)
        {
            return Channel.PeopleCountViewCameraPopulate(token, id);
        }


        public int PeopleCountViewCameraAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.PeopleCountViewCameraAdd(token, id, dataSet);
        }


        public void PeopleCountViewCameraUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.PeopleCountViewCameraUpdate(token, id, dataSet);
        }


        public void PeopleCountViewCameraDelete(WebServiceToken token, int id, string PeopleCountViewId, string cameraId)
        {
            Channel.PeopleCountViewCameraDelete(token, id, PeopleCountViewId, cameraId);
        }


        public void PeopleCountViewCameraDeleteAll(WebServiceToken token, int id, string PeopleCountViewId)
        {
            Channel.PeopleCountViewCameraDeleteAll(token, id, PeopleCountViewId);
        }


        public DataSet PeopleCountViewPopulate(WebServiceToken token, int id)
        {
            return Channel.PeopleCountViewPopulate(token, id);
        }


        public int PeopleCountViewAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.PeopleCountViewAdd(token, id, dataSet);
        }


        public void PeopleCountViewUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.PeopleCountViewUpdate(token, id, dataSet);
        }


        public void PeopleCountViewCountChangeUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.PeopleCountViewCountChangeUpdate(token, id, dataSet);
        }


        public void PeopleCountViewDelete(WebServiceToken token, int id, string viewId)
        {
            Channel.PeopleCountViewDelete(token, id, viewId);
        }


        public DataSet LogicalViewPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.LogicalViewPopulate(token, id);
        }


        public int LogicalViewAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalViewAdd(token, id, dataSet);
        }


        public void LogicalViewUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.LogicalViewUpdate(token, id, dataSet);
        }


        public void LogicalViewDelete(WebServiceToken token, int id, string viewId)
        {
            Channel.LogicalViewDelete(token, id, viewId);
        }


        public DataSet LogicalViewAccessDoorPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.LogicalViewAccessDoorPopulate(token, id);
        }


        public int LogicalViewAccessDoorAdd(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalViewAccessDoorAdd(token, id, dataSet);
        }


        public void LogicalViewAccessDoorDeleteAll(Authentication.WebServiceToken token, int id, string logicalViewId)
        {
            Channel.LogicalViewAccessDoorDeleteAll(token, id, logicalViewId);
        }


        /// <summary>
        /// Return the TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// The TruNav Device Data Set
        /// </returns>
        public DataSet LogicalViewCameraPopulate(WebServiceToken token, int id)
        {
            return Channel.LogicalViewCameraPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int LogicalViewCameraAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalViewCameraAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void LogicalViewCameraUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.LogicalViewCameraUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="logicalViewId">
        /// logical view id
        /// </param>
        /// <param name="cameraId">
        /// camera id
        /// </param>
        public void LogicalViewCameraDelete(WebServiceToken token, int id, string logicalViewId, string cameraId)
        {
            Channel.LogicalViewCameraDelete(token, id, logicalViewId, cameraId);
        }


        /// <summary>
        /// Delete a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="logicalViewId">
        /// logical view id
        /// </param>
        public void LogicalViewCameraDeleteAll(WebServiceToken token, int id, string logicalViewId)
        {
            Channel.LogicalViewCameraDeleteAll(token, id, logicalViewId);
        }


        /// <summary>
        /// Return the TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// The TruNav Device Data Set
        /// </returns>
        public DataSet LogicalViewDecoderPopulate(WebServiceToken token, int id)
        {
            return Channel.LogicalViewDecoderPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int LogicalViewDecoderAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalViewDecoderAdd(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="logicalViewId">
        /// logical view id
        /// </param>
        public void LogicalViewDecoderDeleteAll(WebServiceToken token, int id, string logicalViewId)
        {
            Channel.LogicalViewDecoderDeleteAll(token, id, logicalViewId);
        }


        public DataSet PeopleCountViewFoldersPopulate(WebServiceToken token, int id)
        {
            return Channel.PeopleCountViewFoldersPopulate(token, id);
        }


        public int PeopleCountViewFolderAdd(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.PeopleCountViewFolderAdd(token, id, dataSet);
        }


        public void PeopleCountViewFolderUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.PeopleCountViewFolderUpdate(token, id, dataSet);
        }


        public void PeopleCountViewFolderDelete(WebServiceToken token, int id, string folderId)
        {
            Channel.PeopleCountViewFolderDelete(token, id, folderId);
        }


        public DataSet LogicalViewFoldersPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.LogicalViewFoldersPopulate(token, id);
        }


        public int LogicalViewFolderAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalViewFolderAdd(token, id, dataSet);
        }


        public void LogicalViewFolderUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.LogicalViewFolderUpdate(token, id, dataSet);
        }


        public void LogicalViewFolderDelete(WebServiceToken token, int id, string folderId)
        {
            Channel.LogicalViewFolderDelete(token, id, folderId);
        }


        /// <summary>
        /// Return the TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// The TruNav Device Data Set
        /// </returns>
        public DataSet LogicalViewIntrusionAreaPopulate(WebServiceToken token, int id)
        {
            return Channel.LogicalViewIntrusionAreaPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int LogicalViewIntrusionAreaAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalViewIntrusionAreaAdd(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="logicalViewId">
        /// logical view id
        /// </param>
        public void LogicalViewIntrusionAreaDeleteAll(WebServiceToken token, int id, string logicalViewId)
        {
            Channel.LogicalViewIntrusionAreaDeleteAll(token, id, logicalViewId);
        }


        /// <summary>
        /// Return the TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// The TruNav Device Data Set
        /// </returns>
        public DataSet LogicalViewNetworkSwitchPopulate(WebServiceToken token, int id)
        {
            return Channel.LogicalViewNetworkSwitchPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int LogicalViewNetworkSwitchAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalViewNetworkSwitchAdd(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="logicalViewId">
        /// logical view id
        /// </param>
        public void LogicalViewNetworkSwitchDeleteAll(WebServiceToken token, int id, string logicalViewId)
        {
            Channel.LogicalViewNetworkSwitchDeleteAll(token, id, logicalViewId);
        }


        public string UserAuthenticate(out int userId, string userName, string passwordHash, string key)
        {
            return Channel.UserAuthenticate(out userId, userName, passwordHash, key);
        }


        public void UserLoggedIn(WebServiceToken token, int id, int userId, bool isLoggedIn)
        {
            Channel.UserLoggedIn(token, id, userId, isLoggedIn);
        }


        /// <summary>
        /// Return the map folder data set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// The map folder data set
        /// </returns>
        public DataSet MapFoldersPopulate(WebServiceToken token, int id)
        {
            return Channel.MapFoldersPopulate(token, id);
        }


        /// <summary>
        /// Add a map folder.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int MapFolderAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.MapFolderAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a map folder.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void MapFolderUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.MapFolderUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Deleta a map folder.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="deviceFolderId">
        /// device folder id
        /// </param>
        public void MapFolderDelete(WebServiceToken token, int id, string deviceFolderId)
        {
            Channel.MapFolderDelete(token, id, deviceFolderId);
        }


        public DataSet BookmarksPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.BookmarksPopulate(token, id);
        }


        public int BookmarkAdd(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.BookmarkAdd(token, id, dataSet);
        }


        public void BookmarkUpdate(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.BookmarkUpdate(token, id, dataSet);
        }


        public void BookmarkDelete(Authentication.WebServiceToken token, int id, string bookmarkId)
        {
            Channel.BookmarkDelete(token, id, bookmarkId);
        }



        /// <summary>
        /// Return the map data set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        /// <see cref="DataSet"/>
        public DataSet MapsPopulate(Authentication.WebServiceToken token, int id, int userId)
        {
            return Channel.MapsPopulate(token, id, userId);
        }


        /// <summary>
        /// Add a map.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int MapAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.MapAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a map.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void MapUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.MapUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a map.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        public void MapDelete(WebServiceToken token, int id, string mapId)
        {
            Channel.MapDelete(token, id, mapId);
        }


        /// <summary>
        /// Return the TruNav Network Switch Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        public byte[] NetworkSwitchDevicesPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.NetworkSwitchDevicesPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Network Switch Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int NetworkSwitchDeviceAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.NetworkSwitchDeviceAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a TruNav Network Switch Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void NetworkSwitchDeviceUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.NetworkSwitchDeviceUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Network Switch Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="switchId">
        /// switch id
        /// </param>
        public void NetworkSwitchDeviceDelete(Authentication.WebServiceToken token, int id, string switchId)
        {
            Channel.NetworkSwitchDeviceDelete(token, id, switchId);
        }
        
        public DataSet NetworkSwitchDeviceFoldersPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.NetworkSwitchDeviceFoldersPopulate(token, id);
        }


        public int NetworkSwitchDeviceFolderAdd(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.NetworkSwitchDeviceFolderAdd(token, id, dataSet);
        }


        public void NetworkSwitchDeviceFolderUpdate(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.NetworkSwitchDeviceFolderUpdate(token, id, dataSet);
        }


        public void NetworkSwitchDeviceFolderDelete(Authentication.WebServiceToken token, int id, string folderId)
        {
            Channel.NetworkSwitchDeviceFolderDelete(token, id, folderId);
        }


        public void NotificationUpdate(Authentication.WebServiceToken token, int id, int notificationHistoryId, bool isAcknowledged, int? acknowledgedByUserId, string rlmUserName)
        {
            Channel.NotificationUpdate(token, id, notificationHistoryId, isAcknowledged, acknowledgedByUserId, rlmUserName);
        }


        /// <summary>
        /// Update all notifications as acknowledged.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="acknowledgedByUserId">
        /// acknowledged by user id
        /// </param>
        /// <param name="rlmUserName">
        /// rlm user name
        /// </param>
        public void NotificationsAcknowledgeAll(Authentication.WebServiceToken token, int id, int acknowledgedByUserId, string rlmUserName)
        {
            Channel.NotificationsAcknowledgeAll(token, id, acknowledgedByUserId, rlmUserName);
        }


        /// <summary>
        /// Acknowledges all for device.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="acknowledgedByUserId">
        /// acknowledged by user id
        /// </param>
        /// <param name="rlmUserName">
        /// rlm user name
        /// </param>
        /// <param name="deviceId">
        /// device id
        /// </param>
        public void NotificationsAcknowledgeAllForDevice(WebServiceToken token, int id, int acknowledgedByUserId, string rlmUserName, int deviceId)
        {
            Channel.NotificationsAcknowledgeAllForDevice(token, id, acknowledgedByUserId, rlmUserName, deviceId);
        }


        /// <summary>
        /// Acknowledges all for camera.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="acknowledgedByUserId">
        /// acknowledged by user id
        /// </param>
        /// <param name="rlmUserName">
        /// rlm user name
        /// </param>
        /// <param name="cameraId">
        /// camera id
        /// </param>
        public void NotificationsAcknowledgeAllForCamera(WebServiceToken token, int id, int acknowledgedByUserId, string rlmUserName, int cameraId)
        {
            Channel.NotificationsAcknowledgeAllForCamera(token, id, acknowledgedByUserId, rlmUserName, cameraId);
        }


        /// <summary>
        /// Return the notifiation data set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        /// <param name="showUnacknowledged">
        /// show unacknowledged
        /// </param>
        /// <param name="notificationTypeFilter">
        /// notification type filter
        /// </param>
        /// <param name="startTime">
        /// start time
        /// </param>
        /// <param name="endTime">
        /// end time
        /// </param>
        /// <returns>
        /// The notifiation data set
        /// </returns>
        public DataSet NotifierPopulate(WebServiceToken token, int id, int userId, bool showUnacknowledged, string notificationTypeFilter, System.DateTime startTime, System.DateTime endTime)
        {
            return Channel.NotifierPopulate(token, id, userId, showUnacknowledged, notificationTypeFilter, startTime, endTime);
        }


        /// <summary>
        /// Add a notification.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void NotificationAdd(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.NotificationAdd(token, id, dataSet);
        }


        public int PtzSequenceAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.PtzSequenceAdd(token, id, dataSet);
        }


        public DataSet PtzSequencesPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.PtzSequencesPopulate(token, id);
        }


        public void PtzSequenceUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.PtzSequenceUpdate(token, id, dataSet);
        }


        public int PtzPresetAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.PtzPresetAdd(token, id, dataSet);
        }


        public void PtzPresetUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.PtzPresetUpdate(token, id, dataSet);
        }


        public void PtzSequenceDelete(WebServiceToken token, int id, string ptzSequenceId)
        {
            Channel.PtzSequenceDelete(token, id, ptzSequenceId);
        }


        public int PtzSequencsePresetAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.PtzSequencsePresetAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update Ptz Sequences.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void PtzSequencsePresetUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.PtzSequencsePresetUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a Ptz Sequences.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="ptzSequenceId">
        /// ptz sequences id
        /// </param>
        public void PtzSequencePresetDelete(WebServiceToken token, int id, string ptzSequenceId)
        {
            Channel.PtzSequencePresetDelete(token, id, ptzSequenceId);
        }


        /// <summary>
        /// Return the tasks data set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        /// <returns>
        /// The tasks data set
        /// </returns>
        public DataSet ScheduledTasksPopulate(WebServiceToken token, int id, int userId)
        {
            return Channel.ScheduledTasksPopulate(token, id, userId);
        }


        public DataSet ScheduledTasksByStatus(WebServiceToken token, int id, string status, bool bSelectAll)
        {
            return Channel.ScheduledTasksByStatus(token, id, status, bSelectAll);
        }


        /// <summary>
        /// Add a tasks.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int ScheduledTaskAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.ScheduledTaskAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a tasks.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void ScheduledTaskUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.ScheduledTaskUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Update the status of a task.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        public void ScheduledTaskUpdateStatus(WebServiceToken token, int id, int taskId, int status, string statusMessage, string failureReason, DateTime startTime, DateTime endTime)
        {
            Channel.ScheduledTaskUpdateStatus(token, id, taskId, status, statusMessage, failureReason, startTime, endTime);
        }


        /// <summary>
        /// Delete a tasks.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="taskId">
        /// tasks id
        /// </param>
        public void ScheduledTaskDelete(WebServiceToken token, int id, string taskId)
        {
            Channel.ScheduledTaskDelete(token, id, taskId);
        }


        /// <summary>
        /// Get Scheduled task by Id
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// The tasks data set
        /// </returns>
        public DataSet ScheduledTaskById(WebServiceToken token, int id, int taskId)
        {
            return Channel.ScheduledTaskById(token, id, taskId);
        }


        /// <summary>
        /// Get Scheduled task being recurred
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// The tasks data set
        /// </returns>
        public DataSet ScheduledTaskGetRecurring(WebServiceToken token, int id)
        {
            return Channel.ScheduledTaskGetRecurring(token, id);
        }


        /// <summary>
        /// Returns the settings in XML format.
        /// </summary>
        /// <returns>
        /// An XML element.
        /// </returns>
        public XmlElement SettingsServerGet()
        {
            return Channel.SettingsServerGet();
        }


        /// <summary>
        /// Update the server settings.
        /// </summary>
        /// <param name="xmlElement">
        /// xml element
        /// </param>
        /// <param name="username">
        /// username
        /// </param>
        public void SettingsServerUpdate(XmlElement xmlElement, string username)
        {
            Channel.SettingsServerUpdate(xmlElement, username);
        }


        /// <summary>
        /// Returns the settings in XML format.
        /// </summary>
        /// <returns>
        /// An XML element.
        /// </returns>
        public XmlElement SettingsCustomNotificationGet()
        {
            return Channel.SettingsCustomNotificationGet();
        }


        /// <summary>
        /// Update the custom notification settings.
        /// </summary>
        /// <param name="xmlElement">
        /// xml element
        /// </param>
        /// <param name="username">
        /// username
        /// </param>
        public void SettingsCustomNotificationUpdate(XmlElement xmlElement, string username)
        {
            Channel.SettingsCustomNotificationUpdate(xmlElement, username);
        }


        /// <summary>
        /// Get User Setting
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        /// <returns>
        /// The user settings.
        /// </returns>
        public XmlElement SettingsUserGet(WebServiceToken token, int id, int userId)
        {
            return Channel.SettingsUserGet(token, id, userId);
        }


        /// <summary>
        /// Update user settings.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        /// <param name="xmlElement">
        /// xml element
        /// </param>
        /// <param name="username">
        /// username
        /// </param>
        public void SettingsUserUpdate(WebServiceToken token, int id, int userId, XmlElement xmlElement, string username)
        {
            Channel.SettingsUserUpdate(token, id, userId, xmlElement, username);
        }


        public XmlElement ViewStateUserGet(WebServiceToken token, int id, int userId)
        {
            return Channel.ViewStateUserGet(token, id, userId);
        }


        /// <summary>
        /// Update user Viewstate
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        /// <param name="xmlElement">
        /// xml element
        /// </param>
        /// <param name="username">
        /// username
        /// </param>
        public void ViewStateUserUpdate(WebServiceToken token, int id, int userId, XmlElement xmlElement, string username)
        {
            Channel.ViewStateUserUpdate(token, id, userId, xmlElement, username);
        }


        public DataSet ChallengeQuestionPopulate()
        {
            return Channel.ChallengeQuestionPopulate();
        }


        public int ChallengeQuestionAdd(DataSet dataSet)
        {
            return Channel.ChallengeQuestionAdd(dataSet);
        }


        public void ChallengeQuestionDelete(string challengeQuestionId)
        {
            Channel.ChallengeQuestionDelete(challengeQuestionId);
        }


        public void ChallengeQuestionUpdate(DataSet dataSet)
        {
            Channel.ChallengeQuestionUpdate(dataSet);
        }


        /// <summary>
        /// Adds the ldap user.
        /// </summary>
        /// <param name="dataSet">
        /// data set
        /// </param>
        /// <see cref="DataSet"/>
        public int UserAddForLDAP(DataSet dataSet)
        {
            return Channel.UserAddForLDAP(dataSet);
        }


        public int UserAdd(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.UserAdd(token, id, dataSet);
        }


        public void UserUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.UserUpdate(token, id, dataSet);
        }


        public void UserUpdateStatus(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.UserUpdateStatus(token, id, dataSet);
        }


        public void UserUpdateAuthentication(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.UserUpdateAuthentication(token, id, dataSet);
        }


        public void UserReset(Authentication.WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.UserReset(token, id, dataSet);
        }


        public void UserDelete(Authentication.WebServiceToken token, int id, string userId)
        {
            Channel.UserDelete(token, id, userId);
        }


        public bool UserGetStatus(WebServiceToken token, int id, int userId, UserStatusField fieldName)
        {
            return Channel.UserGetStatus(token, id, userId, fieldName);
        }


        public bool IsLdapUserExist(string userName)
        {
            return Channel.IsLdapUserExist(userName);
        }


        /// <summary>
        /// Gets the ldap group status.
        ///  for a particular user 
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        /// <returns>
        /// The ldap group status.
        ///  for a particular user 
        /// </returns>
        public bool LdapGroupUserGetStatus(WebServiceToken token, int id, int userId)
        {
            return Channel.LdapGroupUserGetStatus(token, id, userId);
        }


        public bool AuthenticateClientVersion(string clientVersion)
        {
            return Channel.AuthenticateClientVersion(clientVersion);
        }


        public void TestConnection()
        {
            Channel.TestConnection();
        }


        public bool IsServiceRunning(Authentication.WebServiceToken token, int id, string serviceType)
        {
            return Channel.IsServiceRunning(token, id, serviceType);
        }


        public string GenerateTokenForUser(string key)
        {
            return Channel.GenerateTokenForUser(key);
        }


        public void RemoveTokenForUser(string key)
        {
            Channel.RemoveTokenForUser(key);
        }


        public DataSet DashBoardPopulate(WebServiceToken token, int id)
        {
            return Channel.DashBoardPopulate(token, id);
        }


        public int DashBoardAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.DashBoardAdd(token, id, dataSet);
        }


        public void DashBoardUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.DashBoardUpdate(token, id, dataSet);
        }


        public void DashBoardDelete(WebServiceToken token, int id, string dashBoardId)
        {
            Channel.DashBoardDelete(token, id, dashBoardId);
        }


        public void DashBoardHistoryUpdate(WebServiceToken token, int id, DataSet dataSet, string type)
        {
            Channel.DashBoardHistoryUpdate(token, id, dataSet, type);
        }


        /// <summary> 
        /// Return the group notification user groups data set.
        /// </summary> 
        /// <param name="token"> 
        /// The token. 
        /// </param> 
        /// <param name="id"> 
        /// The id. 
        /// </param> 
        /// <see cref="DataSet"/> 
        public DataSet GroupNotificationUserGroupPopulate(WebServiceToken token, int id)
        {
            return Channel.GroupNotificationUserGroupPopulate(token, id);
        }


        public int GroupNotificationUserGroupAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.GroupNotificationUserGroupAdd(token, id, dataSet);
        }


        public void GroupNotificationUserGroupDelete(WebServiceToken token, int id, string GroupNotificationId)
        {
            Channel.GroupNotificationUserGroupDelete(token, id, GroupNotificationId);
        }


        /// <summary> 
        /// Return the group notification event types data set.
        /// </summary> 
        /// <param name="token"> 
        /// The token. 
        /// </param> 
        /// <param name="id"> 
        /// The id. 
        /// </param> 
        /// <see cref="DataSet"/> 
        public DataSet GroupNotificationEventTypePopulate(WebServiceToken token, int id)
        {
            return Channel.GroupNotificationEventTypePopulate(token, id);
        }


        public int GroupNotificationEventTypeAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.GroupNotificationEventTypeAdd(token, id, dataSet);
        }


        public void GroupNotificationEventTypeDelete(WebServiceToken token, int id, string GroupNotificationId)
        {
            Channel.GroupNotificationEventTypeDelete(token, id, GroupNotificationId);
        }


        /// <summary> 
        /// Return the group notification camera data set.
        /// </summary> 
        /// <param name="token"> 
        /// The token. 
        /// </param> 
        /// <param name="id"> 
        /// The id. 
        /// </param> 
        /// <see cref="DataSet"/> 
        public DataSet GroupNotificationCameraPopulate(WebServiceToken token, int id)
        {
            return Channel.GroupNotificationCameraPopulate(token, id);
        }


        public int GroupNotificationCameraAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.GroupNotificationCameraAdd(token, id, dataSet);
        }


        public void GroupNotificationCameraDelete(WebServiceToken token, int id, string GroupNotificationId)
        {
            Channel.GroupNotificationCameraDelete(token, id, GroupNotificationId);
        }
        public DataSet GroupNotificationPopulate(WebServiceToken token, int id)
        {
            return Channel.GroupNotificationPopulate(token, id);
        }


        public DataSet GetGroupNotificationResults(WebServiceToken token, int id)
        {
            return Channel.GetGroupNotificationResults(token, id);
        }


        public int GroupNotificationAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.GroupNotificationAdd(token, id, dataSet);
        }


        public void GroupNotificationUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.GroupNotificationUpdate(token, id, dataSet);
        }


        public void GroupNotificationDelete(WebServiceToken token, int id, string GroupNotificationId)
        {
            Channel.GroupNotificationDelete(token, id, GroupNotificationId);
        }


        public string[] GetGroupNotificationUserEmailAddress(WebServiceToken token, int id, string GroupNotificationId)
        {
            return Channel.GetGroupNotificationUserEmailAddress(token, id, GroupNotificationId);
        }


        public DataSet GetIncidentReportingCameraIds(WebServiceToken token, int id, int[] cameraids_a, DateTime startTime, DateTime endTime)
        {
            return Channel.GetIncidentReportingCameraIds(token, id, cameraids_a, startTime, endTime);
        }


        public DataSet GetIncidentReportingLogicalViewIds(WebServiceToken token, int id, int[] logicalviewids_a, DateTime startTime, DateTime endTime)
        {
            return Channel.GetIncidentReportingLogicalViewIds(token, id, logicalviewids_a, startTime, endTime);
        }


        /// <summary>
        /// Returns result based on the time, the license plate type and the parking zone
        /// </summary>
        public DataSet GetParkingManagementResults(WebServiceToken token, int id, DateTime startDateTime, DateTime endDateTime, string licensePlateType, int parkingZoneId)
        {
            return Channel.GetParkingManagementResults(token, id, startDateTime, endDateTime, licensePlateType, parkingZoneId);
        }


        public void ParkingManagementAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.ParkingManagementAdd(token, id, dataSet);
        }


        public void ParkingManagementUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.ParkingManagementUpdate(token, id, dataSet);
        }


        public DataSet ParkingManagementGetByParkingZone(WebServiceToken token, int id, int ParkingZoneId, string licensePlateNumber)
        {
            return Channel.ParkingManagementGetByParkingZone(token, id, ParkingZoneId, licensePlateNumber);
        }


        public DataSet LogicalViewSpeakerPopulate(WebServiceToken token, int id)
        {
            return Channel.LogicalViewSpeakerPopulate(token, id);
        }


        public int LogicalViewSpeakerAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LogicalViewSpeakerAdd(token, id, dataSet);
        }


        public void LogicalViewSpeakerDeleteAll(WebServiceToken token, int id, string logicalViewId)
        {
            Channel.LogicalViewSpeakerDeleteAll(token, id, logicalViewId);
        }


        public DataSet ParkingZonePopulate(WebServiceToken token, int id)
        {
            return Channel.ParkingZonePopulate(token, id);
        }


        public int ParkingZoneAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.ParkingZoneAdd(token, id, dataSet);
        }


        public void ParkingZoneUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.ParkingZoneUpdate(token, id, dataSet);
        }


        public void ParkingZoneCountChangeUpdate(WebServiceToken token, int id, int parkingZoneId, bool operation)
        {
            Channel.ParkingZoneCountChangeUpdate(token, id, parkingZoneId, operation);
        }


        public void ParkingZoneDelete(WebServiceToken token, int id, string viewId)
        {
            Channel.ParkingZoneDelete(token, id, viewId);
        }


        public DataSet ParkingCameraPopulate(WebServiceToken token, int id)
        {
            return Channel.ParkingCameraPopulate(token, id);
        }


        public int ParkingCameraAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.ParkingCameraAdd(token, id, dataSet);
        }


        public void ParkingCameraUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.ParkingCameraUpdate(token, id, dataSet);
        }


        public void ParkingCameraDelete(WebServiceToken token, int id, string ParkingZoneId, string cameraId)
        {
            Channel.ParkingCameraDelete(token, id, ParkingZoneId, cameraId);
        }


        public void ParkingCameraDeleteAll(WebServiceToken token, int id, string ParkingZoneId)
        {
            Channel.ParkingCameraDeleteAll(token, id, ParkingZoneId);
        }


        public DataSet SpeakerFoldersPopulate(WebServiceToken token, int id)
        {
            return Channel.SpeakerFoldersPopulate(token, id);
        }


        public int SpeakerFolderAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.SpeakerFolderAdd(token, id, dataSet);
        }


        public void SpeakerFolderUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.SpeakerFolderUpdate(token, id, dataSet);
        }


        public void SpeakerFolderDelete(WebServiceToken token, int id, string folderId)
        {
            Channel.SpeakerFolderDelete(token, id, folderId);
        }


        public DataSet AccessControlPanelFoldersPopulate(WebServiceToken token, int id)
        {
            return Channel.AccessControlPanelFoldersPopulate(token, id);
        }


        public int AccessControlPanelFolderAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.AccessControlPanelFolderAdd(token, id, dataSet);
        }


        public void AccessControlPanelFolderUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.AccessControlPanelFolderUpdate(token, id, dataSet);
        }


        public void AccessControlPanelFolderDelete(WebServiceToken token, int id, string folderId)
        {
            Channel.AccessControlPanelFolderDelete(token, id, folderId);
        }


        /// <summary>
        /// Return the TruNav Speaker Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        public byte[] SpeakersPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.SpeakersPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Speaker Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int SpeakerAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.SpeakerAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a TruNav Speaker Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void SpeakerUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.SpeakerUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Speaker Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="speakerId">
        /// speaker id
        /// </param>
        public void SpeakerDelete(Authentication.WebServiceToken token, int id, string speakerId)
        {
            Channel.SpeakerDelete(token, id, speakerId);
        }


        public byte[] AccessControlPanelsPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.AccessControlPanelsPopulate(token, id);
        }


        public int AccessControlPanelAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.AccessControlPanelAdd(token, id, dataSet);
        }


        public void AccessControlPanelUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.AccessControlPanelUpdate(token, id, dataSet);
        }


        public void AccessControlPanelDelete(Authentication.WebServiceToken token, int id, string panelId)
        {
            Channel.AccessControlPanelDelete(token, id, panelId);
        }


        public int AuditHistoryAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.AuditHistoryAdd(token, id, dataSet);
        }


        public DataSet GetAuditHistoryResults(WebServiceToken token, int id, bool[] filter, DateTime startDateTime, DateTime endDateTime)
        {
            return Channel.GetAuditHistoryResults(token, id, filter, startDateTime, endDateTime);
        }


        public bool AuditHistoryAddOffline(DataSet dataSet)
        {
            return Channel.AuditHistoryAddOffline(dataSet);
        }


        public DataSet CameraCheckGetList(WebServiceToken token, int id, int deviceId)
        {
            return Channel.CameraCheckGetList(token, id, deviceId);
        }


        /// <summary>
        /// Add connectivity camera data in database
        /// </summary>
        public int CameraCheckAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.CameraCheckAdd(token, id, dataSet);
        }


        public void CameraCheckUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.CameraCheckUpdate(token, id, dataSet);
        }


        public void CameraCheckDelete(WebServiceToken token, int id, string deviceId)
        {
            Channel.CameraCheckDelete(token, id, deviceId);
        }


        public int CameraAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.CameraAdd(token, id, dataSet);
        }


        public void CameraUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.CameraUpdate(token, id, dataSet);
        }


        public void CameraDelete(Authentication.WebServiceToken token, int id, string cameraId)
        {
            Channel.CameraDelete(token, id, cameraId);
        }


        public DataSet CustomViewsPopulate(WebServiceToken token, int id, int userId)
        {
            return Channel.CustomViewsPopulate(token, id, userId);
        }


        /// <summary>
        /// Return all views.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <returns>
        /// All views.
        /// </returns>
        public DataSet CustomViewsPopulateAll(Authentication.WebServiceToken token, int id)
        {
            return Channel.CustomViewsPopulateAll(token, id);
        }


        public int CustomViewAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.CustomViewAdd(token, id, dataSet);
        }


        public void CustomViewUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.CustomViewUpdate(token, id, dataSet);
        }


        public void CustomViewDelete(WebServiceToken token, int id, string customViewId)
        {
            Channel.CustomViewDelete(token, id, customViewId);
        }


        /// <summary>
        /// Get sql server information.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// /// <param name="id">
        /// id
        /// </param>
        public string DatabaseGetSqlServerInformation(WebServiceToken token, int id)
        {
            return Channel.DatabaseGetSqlServerInformation(token, id);
        }


        /// <summary>
        /// Backup Database.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// /// <param name="id">
        /// id
        /// </param>
        public void DatabaseBackup(WebServiceToken token, int id, string databaseFile)
        {
            Channel.DatabaseBackup(token, id, databaseFile);
        }


        /// <summary>
        /// Restore database.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="databaseFile">
        /// database file
        /// </param>
        /// <param name="username">
        /// username
        /// </param>
        /// <param name="password">
        /// password
        /// </param>
        public void DatabaseRestore(WebServiceToken token, int id, string databaseFile, string username, string password)
        {
            Channel.DatabaseRestore(token, id, databaseFile, username, password);
        }


        public DataSet DeviceExtendedPropertiesPopulate(WebServiceToken token, int id, int[] deviceIds_a, DateTime day)
        {
            return Channel.DeviceExtendedPropertiesPopulate(token, id, deviceIds_a, day);
        }


        /// <summary>
        /// Add a diagnostics
        /// </summary>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int DiagnosticsAdd(DataSet dataSet)
        {
            return Channel.DiagnosticsAdd(dataSet);
        }


        public byte[] DecodersPopulate(Authentication.WebServiceToken token, int id, int userId)
        {
            return Channel.DecodersPopulate(token, id, userId);
        }


        public int DecoderAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.DecoderAdd(token, id, dataSet);
        }


        public void DecoderUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.DecoderUpdate(token, id, dataSet);
        }


        public void DecoderDelete(Authentication.WebServiceToken token, int id, string deviceId)
        {
            Channel.DecoderDelete(token, id, deviceId);
        }


        public byte[] DevicesAndCamerasPopulate(WebServiceToken token, int id, int userId)
        {
            return Channel.DevicesAndCamerasPopulate(token, id, userId);
        }


        public int DeviceAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.DeviceAdd(token, id, dataSet);
        }


        public void DeviceUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.DeviceUpdate(token, id, dataSet);
        }


        public void DeviceDelete(Authentication.WebServiceToken token, int id, string deviceId)
        {
            Channel.DeviceDelete(token, id, deviceId);
        }


        public int DecoderFolderAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.DecoderFolderAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a decoder device folder.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void DecoderFolderUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.DecoderFolderUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a decoder device folder.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="deviceFolderId">
        /// device folder id
        /// </param>
        public void DecoderFolderDelete(WebServiceToken token, int id, string deviceFolderId)
        {
            Channel.DecoderFolderDelete(token, id, deviceFolderId);
        }


        public int DeviceFolderAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.DeviceFolderAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a device folder.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void DeviceFolderUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.DeviceFolderUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a device folder.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="deviceFolderId">
        /// device folder id
        /// </param>
        public void DeviceFolderDelete(WebServiceToken token, int id, string deviceFolderId)
        {
            Channel.DeviceFolderDelete(token, id, deviceFolderId);
        }


        /// <summary>
        /// Return the groups and users.
        /// </summary>
        /// <returns>
        /// The groups and users.
        /// </returns>
        public byte[] GroupsAndUsersPopulate()
        {
            return Channel.GroupsAndUsersPopulate();
        }


        /// <summary>
        /// Add group.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int GroupAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.GroupAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update group.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void GroupUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.GroupUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a group.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void GroupDelete(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.GroupDelete(token, id, dataSet);
        }


        /// <summary>
        /// Return the TruNav Intrusion Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        public byte[] IntrusionDetectionPanelsPopulate(Authentication.WebServiceToken token, int id)
        {
            return Channel.IntrusionDetectionPanelsPopulate(token, id);
        }


        /// <summary>
        /// Add a TruNav Intrusion Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public int IntrusionDetectionPanelAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.IntrusionDetectionPanelAdd(token, id, dataSet);
        }


        /// <summary>
        /// Update a TruNav Intrusion Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void IntrusionDetectionPanelUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.IntrusionDetectionPanelUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Delete a TruNav Intrusion Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="panelId">
        /// panel id
        /// </param>
        public void IntrusionDetectionPanelDelete(Authentication.WebServiceToken token, int id, string panelId)
        {
            Channel.IntrusionDetectionPanelDelete(token, id, panelId);
        }


        public void IntrusionPanelArmAll(WebServiceToken token, int id, int panelId, ArmActionType actionType)
        {
            Channel.IntrusionPanelArmAll(token, id, panelId, actionType);
        }


        public void IntrusionDetectionAreaArm(WebServiceToken token, int id, int panelId, int areaId, ArmActionType type)
        {
            Channel.IntrusionDetectionAreaArm(token, id, panelId, areaId, type);
        }


        public void IntrusionDetectionAreaDisam(WebServiceToken token, int id, int panelId, int areaId)
        {
            Channel.IntrusionDetectionAreaDisam(token, id, panelId, areaId);
        }


        public void IntrusionDetectionPanelDisamAll(WebServiceToken token, int id, int panelId)
        {
            Channel.IntrusionDetectionPanelDisamAll(token, id, panelId);
        }


        public bool ConnectSync(WebServiceToken token, int id, int panelId)
        {
            return Channel.ConnectSync(token, id, panelId);
        }


        public void DisconnectSync(WebServiceToken token, int id, int panelId)
        {
            Channel.DisconnectSync(token, id, panelId);
        }


        public void SensorEventAtion(WebServiceToken token, int id, int panelId, int sensorId, SensorEventType actionType)
        {
            Channel.SensorEventAtion(token, id, panelId, sensorId, actionType);
        }


        public void ConfigurationPanelRetrieve(WebServiceToken token, int id, int panelId)
        {
            Channel.ConfigurationPanelRetrieve(token, id, panelId);
        }


        public DataSet IntrusionDetectionPanelFoldersPopulate(WebServiceToken token, int id)
        {
            return Channel.IntrusionDetectionPanelFoldersPopulate(token, id);
        }


        public int IntrusionDetectionPanelFolderAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.IntrusionDetectionPanelFolderAdd(token, id, dataSet);
        }


        public void IntrusionDetectionPanelFolderUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.IntrusionDetectionPanelFolderUpdate(token, id, dataSet);
        }


        public void IntrusionDetectionPanelFolderDelete(WebServiceToken token, int id, string folderId)
        {
            Channel.IntrusionDetectionPanelFolderDelete(token, id, folderId);
        }


        public string LastActivityGetInitialState(int userId)
        {
            return Channel.LastActivityGetInitialState(userId);
        }


        public string LastActivityGetChanges(int userId)
        {
            return Channel.LastActivityGetChanges(userId);
        }


        public void LastActivityClientLogout(int userId)
        {
            Channel.LastActivityClientLogout(userId);
        }


        /// <summary>
        /// Add a TruNav Lease Device Camera Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public DatabaseConnectionResponseEnum LeaseCameraAdd(WebServiceToken token, int id, DataSet dataSet)
        {
            return Channel.LeaseCameraAdd(token, id, dataSet);
        }


        /// <summary>
        /// Returns a TruNav Lease Device Camera Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="cameraId">
        /// camera id
        /// </param>
        public DataSet LeaseCameraGetByCameraId(WebServiceToken token, int id, int cameraId)
        {
            return Channel.LeaseCameraGetByCameraId(token, id, cameraId);
        }


        /// <summary>
        /// Returns a TruNav Lease Device Camera Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="leaseCameraId">
        /// lease camera id
        /// </param>
        public DataSet LeaseCameraGetByLeaseCameraId(WebServiceToken token, int id, int leaseCameraId)
        {
            return Channel.LeaseCameraGetByLeaseCameraId(token, id, leaseCameraId);
        }


        /// <summary>
        /// Returns a TruNav Lease Device Camera Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="leaseDeviceId">
        /// lease device id
        /// </param>
        /// <param name="cameraId">
        /// camera id
        /// </param>
        public DataSet LeaseCameraGetByLeaseDeviceIdAndCameraId(WebServiceToken token, int id, int leaseDeviceId, int cameraId)
        {
            return Channel.LeaseCameraGetByLeaseDeviceIdAndCameraId(token, id, leaseDeviceId, cameraId);
        }


        /// <summary>
        /// Returns a TruNav Lease Device Camera Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="leaseDeviceId">
        /// lease device id
        /// </param>
        public DataSet LeaseCameraGetByLeaseDeviceId(WebServiceToken token, int id, int leaseDeviceId)
        {
            return Channel.LeaseCameraGetByLeaseDeviceId(token, id, leaseDeviceId);
        }


        /// <summary>
        /// Delete a TruNav Lease Device Camera Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="leaseCameraId">
        /// lease camera id
        /// </param>
        public void LeaseCameraDeleteByLeaseCameraId(WebServiceToken token, int id, string leaseCameraId)
        {
            Channel.LeaseCameraDeleteByLeaseCameraId(token, id, leaseCameraId);
        }


        /// <summary>
        /// Delete a TruNav Lease Device Camera Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="leaseDeviceId">
        /// lease device id
        /// </param>
        public void LeaseCameraDeleteByLeaseDeviceId(WebServiceToken token, int id, string leaseDeviceId)
        {
            Channel.LeaseCameraDeleteByLeaseDeviceId(token, id, leaseDeviceId);
        }


        /// <summary>
        /// Update a TruNav Lease Device Camera Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="dataSet">
        /// data set
        /// </param>
        public void LeaseCameraUpdate(WebServiceToken token, int id, DataSet dataSet)
        {
            Channel.LeaseCameraUpdate(token, id, dataSet);
        }


        /// <summary>
        /// Returns a TruNav Lease Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        public DataSet LeaseDeviceGetByLeaseDeviceId(WebServiceToken token, int id, int leaseDeviceId)
        {
            return Channel.LeaseDeviceGetByLeaseDeviceId(token, id, leaseDeviceId);
        }


        /// <summary>
        /// Returns a TruNav Lease Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="userId">
        /// user id
        /// </param>
        /// <param name="clientId">
        /// client id
        /// </param>
        public DataSet LeaseDeviceGetByUserIdAndClientId(WebServiceToken token, int id, int userId, System.Guid clientId)
        {
            return Channel.LeaseDeviceGetByUserIdAndClientId(token, id, userId, clientId);
        }


        /// <summary>
        /// Returns a TruNav Lease Device Data Set.
        /// </summary>
        /// <param name="token">
        /// token
        /// </param>
        /// <param name="id">
        /// id
        /// </param>
        /// <param name="deviceId">
        /// device id
        /// </param>
        public DataSet LeaseDeviceGetByDeviceId(WebServiceToken token, int id, int deviceId)
        {
            return Channel.LeaseDeviceGetByDeviceId(token, id, deviceId);
        }
        #endregion
    }
}
