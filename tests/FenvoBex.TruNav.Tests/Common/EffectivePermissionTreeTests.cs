/*
 * Builds the rows that EffectivePermissionTree reads from store.DataStore: device folder 7 holding
 * devices 3 and 4, and map folder 2 holding map 9. It then declares permissions on folder 7,
 * device 4 and map folder 2. The effective tree resolves each node. Device 3, with nothing of its
 * own, gets folder 7's two Allowed codes. Device 4 keeps WatchLiveVideo from the folder but its
 * own ExportVideo Denied. Map 9 gets ViewMaps from map folder 2. The server, where nothing is
 * declared, reads NotAllowed.
 */
using FenvoBex.TruNav.Common;
using Xunit;

namespace FenvoBex.TruNav.Tests.Common
{
    /// <summary>
    /// The effective permissions of a user over the directory: what a folder declares flows down to
    /// its devices and maps, and a deny declared on a device stays.
    /// </summary>
    [Collection("CommonStatics")]
    public class EffectivePermissionTreeTests
    {
        /// <summary>
        /// Builds the row but does not add it, so the caller can set the parent-folder column
        /// first. Title reads, for example, "Device 3".
        /// </summary>
        private static System.Data.DataRow NewRow(System.Data.DataSet data, string table, string idColumn, int id)
        {
            System.Data.DataRow row = data.Tables[table].NewRow();
            row[idColumn] = id;
            row["Title"] = table + " " + id;
            return row;
        }

        [Fact]
        public void ItemsInheritTheirFolderPermissions_AndADeviceDenyWins()
        {
            CoordinatorText.Initialize("en");
            var store = new CoordinatorDataStore();
            // Rows of the in-memory DataStore, as DevicesAndCamerasPopulate leaves them.
            System.Data.DataSet data = store.DataStore;
            // Folder rows are added before the rows that point at them.
            data.Tables["DeviceFolder"].Rows.Add(NewRow(data, "DeviceFolder", "DeviceFolderId", 7));
            foreach (int deviceId in new[] { 3, 4 })
            {
                System.Data.DataRow deviceRow = NewRow(data, "Device", "DeviceId", deviceId);
                // DeviceFolderId ties each device to folder 7; this link is what the devices
                // inherit through.
                deviceRow["DeviceFolderId"] = 7;
                data.Tables["Device"].Rows.Add(deviceRow);
            }
            data.Tables["MapFolder"].Rows.Add(NewRow(data, "MapFolder", "MapFolderId", 2));
            System.Data.DataRow mapRow = NewRow(data, "Map", "MapId", 9);
            // MapFolderId ties map 9 to map folder 2, the same way the devices are tied to their
            // folder.
            mapRow["MapFolderId"] = 2;
            data.Tables["Map"].Rows.Add(mapRow);

            var declared = new PermissionTree(false);
            var folderPermissions = new PermissionList(false, DirectoryNodeType.DeviceFolder);
            folderPermissions.SetPermission(PermissionCodeEnum.WatchLiveVideo, AuthorizationCodeEnum.Allowed);
            folderPermissions.SetPermission(PermissionCodeEnum.ExportVideo, AuthorizationCodeEnum.Allowed);
            // Only the permissions set here are declared on folder 7.
            declared.SetPermissionList(DirectoryNodeType.DeviceFolder, 7, folderPermissions);
            var devicePermissions = new PermissionList(false, DirectoryNodeType.Device);
            devicePermissions.SetPermission(PermissionCodeEnum.ExportVideo, AuthorizationCodeEnum.Denied);
            // Device 4 declares only ExportVideo, so WatchLiveVideo still comes from its folder.
            declared.SetPermissionList(DirectoryNodeType.Device, 4, devicePermissions);
            var mapFolderPermissions = new PermissionList(false, DirectoryNodeType.MapFolder);
            mapFolderPermissions.SetPermission(PermissionCodeEnum.ViewMaps, AuthorizationCodeEnum.Allowed);
            declared.SetPermissionList(DirectoryNodeType.MapFolder, 2, mapFolderPermissions);

            var tree = new EffectivePermissionTree(declared, 0, null, null, null, store);

            // GetDisplayPermissions returns the resolved list for one node, found by its type and
            // id.
            PermissionList inherited = tree.GetDisplayPermissions(DirectoryNodeType.Device, 3);
            Assert.Equal(AuthorizationCodeEnum.Allowed, inherited.GetPermission(PermissionCodeEnum.WatchLiveVideo));
            Assert.Equal(AuthorizationCodeEnum.Allowed, inherited.GetPermission(PermissionCodeEnum.ExportVideo));
            PermissionList own = tree.GetDisplayPermissions(DirectoryNodeType.Device, 4);
            Assert.Equal(AuthorizationCodeEnum.Allowed, own.GetPermission(PermissionCodeEnum.WatchLiveVideo));
            Assert.Equal(AuthorizationCodeEnum.Denied, own.GetPermission(PermissionCodeEnum.ExportVideo));
            Assert.Equal(AuthorizationCodeEnum.Allowed, tree.GetDisplayPermissions(DirectoryNodeType.Map, 9).GetPermission(PermissionCodeEnum.ViewMaps));
            // A code with no declaration anywhere on the path reads NotAllowed, which is not the
            // same value as Denied.
            Assert.Equal(AuthorizationCodeEnum.NotAllowed, tree.GetDisplayPermissions(DirectoryNodeType.Server, 0).GetPermission(PermissionCodeEnum.ExportVideo));
        }
    }
}
