/*
 * Decides whether a user may see notifications for a device-like item, and handles PTZ sequences.
 * The rights check first tests the item itself, then walks up to ten parent items through
 * parent-id lookups, then tests directory item 0, and then repeats the same chain for every group
 * the user belongs to. All of these checks share one SQLiteCommand supplied by the caller. Each
 * rights check clears and rebuilds that command's parameters, and the parent walks depend on that
 * clearing. The PTZ sequence operations (populate, add, update and delete) each switch on
 * DatabaseType to a SQLite, SQL Server or remote web-service path. Populate merges what it loads,
 * and add, update and delete call LastActivityUpdatePtz after the backend call returns.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using SqlCommand = System.Data.SqlClient.SqlCommand;
using SqlConnection = System.Data.SqlClient.SqlConnection;

namespace FenvoBex.TruNav.Common
{
    public partial class DataAdapter
    {
        /// <summary>
        /// Returns true as soon as any check grants the permission, and false only after the user's
        /// own chain and every group's chain have failed. The caller's command is rewritten many
        /// times: its CommandText and parameters are replaced by each query, so its state after
        /// this call is whatever the last check left.
        /// </summary>
        private bool UserCanViewNotifications(int userId, int? cameraId, int deviceId, string permission,
            SQLiteCommand command, string tableName)
        {
            // A userId of 2 returns true before any query runs. UserHasRightsTo applies the same
            // shortcut, so this early return only saves the table dispatch and the group lookup.
            if (userId == 2)
            {
                return true;
            }

            // Stays null when no tableName branch matches or when the first parent lookup returns
            // DBNull, and in both cases the parent walk is skipped.
            int? parentDirectoryItemId = null;

            // tableName selects which directory item type the item itself is checked under, and
            // which parent-lookup queries drive the walk. A table name matching none of the five
            // branches skips straight to the directory item 0 check below.
            if (tableName == _dataStore.Device.TableName)
            {
                var deviceDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Device.ToString();
                var directoryDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Directory.ToString();
                // Only the Device branch checks cameraId, and it does so under the Device type. A
                // null cameraId makes UserHasRightsTo return false without querying, so the check
                // falls through to the deviceId test.
                if (UserHasRightsTo(userId, cameraId, deviceDirectoryItemType, permission, command))
                {
                    return true;
                }

                // deviceId is tested under the Directory type here, not the Device type.
                if (UserHasRightsTo(userId, deviceId, directoryDirectoryItemType, permission, command))
                {
                    return true;
                }

                // The previous UserHasRightsTo call left its four parameters on the shared
                // command, so they must be cleared before the single-parameter parent lookup.
                command.Parameters.Clear();
                command.CommandText = DataPath.Directory.GetParentDirectoryItemId;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                // A DBNull parent leaves parentDirectoryItemId null, so the loop below never runs.
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                // The walk stops at a null parent, at a parent of -1, or after 10 steps, whichever
                // comes first. For example, if item 15 has parent 7 and item 7 has parent -1, only
                // item 7 is checked and then the loop exits. The cap of 10 also ends the walk if
                // the parent links form a cycle.
                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (UserHasRightsTo(userId, parentDirectoryItemId, directoryDirectoryItemType, permission, command))
                    {
                        return true;
                    }

                    // No Parameters.Clear is needed here because the UserHasRightsTo call just
                    // above always clears the collection before it returns false. If that call is
                    // moved or removed, the collection would hold a second parameter with the same
                    // name.
                    command.CommandText = DataPath.Directory.GetParentDirectoryItemIdWithParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        // A DBNull parent ends the walk on the next loop test.
                        parentDirectoryItemId = null;
                    }
                }
            }
            else if (tableName == _dataStore.AccessControlPanel.TableName)
            {
                // The access control panel branch has no camera check. The item itself is tested
                // under the Directory type.
                var directoryDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Directory.ToString();
                if (UserHasRightsTo(userId, deviceId, directoryDirectoryItemType, permission, command))
                {
                    return true;
                }

                command.Parameters.Clear();
                // The first step uses a panel-specific parent query keyed by DirectoryItemId.
                // Later steps switch to a different query that takes DirectoryItemParameter.
                command.CommandText = DataPath.Directory.GetParentDirectoryItemForParentAccessControlPanelId;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (UserHasRightsTo(userId, parentDirectoryItemId, directoryDirectoryItemType, permission, command))
                    {
                        return true;
                    }

                    // After the first step, each ancestor's parent comes from this query rather
                    // than the one used for the panel itself.
                    command.CommandText = DataPath.Directory.GetParentAccessControlPanelParentIdWithParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        parentDirectoryItemId = null;
                    }
                }
            }
            else if (tableName == _dataStore.IntrusionPanel.TableName)
            {
                // An intrusion panel is tested under the Intrusion type, while its ancestors are
                // tested under the Directory type.
                var intrusionPanelDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Intrusion.ToString();
                var directoryDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Directory.ToString();
                if (UserHasRightsTo(userId, deviceId, intrusionPanelDirectoryItemType, permission, command))
                {
                    return true;
                }

                command.Parameters.Clear();
                command.CommandText = DataPath.Directory.GetParentDirectoryItemForParentIntrusionPanelId;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (UserHasRightsTo(userId, parentDirectoryItemId, directoryDirectoryItemType, permission, command))
                    {
                        return true;
                    }

                    command.CommandText = DataPath.Directory.GetParentIntrusionPanelParentIdWithParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        parentDirectoryItemId = null;
                    }
                }
            }
            else if (tableName == _dataStore.NetworkSwitchDevice.TableName)
            {
                // A network switch is tested under NetworkSwitch, and its ancestors are tested
                // under SwNetworkSwitch rather than Directory, unlike the other branches.
                var networkSwitchDeviceDirectoryItemType =
                    DataPath.Directory.DirectoryItemTypeName.NetworkSwitch.ToString();
                var networkSwitchSwitchDirectoryItemType =
                    DataPath.Directory.DirectoryItemTypeName.SwNetworkSwitch.ToString();
                if (UserHasRightsTo(userId, deviceId, networkSwitchDeviceDirectoryItemType, permission, command))
                {
                    return true;
                }

                command.Parameters.Clear();
                command.CommandText = DataPath.Directory.GetParentDirectoryItemIdForNetworkSwitch;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (UserHasRightsTo(userId, parentDirectoryItemId, networkSwitchSwitchDirectoryItemType, permission,
                        command))
                    {
                        return true;
                    }

                    // Uses the switch-specific parameterised parent query. The parameter is added
                    // without clearing because UserHasRightsTo cleared it.
                    command.CommandText = DataPath.Directory.GetParentDirectoryIdForNetworkSwitchParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        parentDirectoryItemId = null;
                    }
                }
            }
            else if (tableName == _dataStore.Decoder.TableName)
            {
                // A decoder is tested under the FluidStackDV type, while its ancestors are tested
                // under the Directory type.
                var decoderDirectoryItemType =
                    DataPath.Directory.DirectoryItemTypeName.FluidStackDV.ToString();
                var directoryDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Directory.ToString();
                if (UserHasRightsTo(userId, deviceId, decoderDirectoryItemType, permission, command))
                {
                    return true;
                }

                command.Parameters.Clear();
                command.CommandText = DataPath.Directory.GetParentDirectoryItemIdForDecoder;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (UserHasRightsTo(userId, parentDirectoryItemId, directoryDirectoryItemType, permission, command))
                    {
                        return true;
                    }

                    command.CommandText = DataPath.Directory.GetParentDirectoryIdForDecoderParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        parentDirectoryItemId = null;
                    }
                }
            }

            // Every path that has not yet returned reaches this check, including table names that
            // match no branch. It tests directory item id 0 under the Directory type.
            if (UserHasRightsTo(userId, 0, DataPath.Directory.DirectoryItemTypeName.Directory.ToString(), permission,
                command))
            {
                return true;
            }

            // Counts groups whose chain grants the permission. Only whether the count exceeds zero
            // affects the result.
            int gCounter = 0;
            command.Parameters.Clear();
            // Replaces whatever query the rights checks left on the shared command with the user's
            // group lookup.
            command.CommandText = DataPath.Directory.GetGroupsByUserId;
            command.Parameters.Add(new SQLiteParameter(DataPath.Directory.UserId));
            command.Parameters[DataPath.Directory.UserId].Value = userId;
            // The two names are passed to SqliteDataSetGet. The rows are then read from the
            // GroupUserMemberOf table of the result.
            var groupDataSet = SqliteDataSetGet(command,
                new[] { Values.XmlNode.Group, Values.XmlNode.GroupUserMemberOf });
            // With no group rows, the loop is skipped and gCounter stays 0, so the method returns
            // false.
            foreach (DataRow row in groupDataSet.Tables[Values.XmlNode.GroupUserMemberOf].Rows)
            {
                // Each group runs the full chain in GroupCanViewNotifications. There is no break,
                // so every group is evaluated even after one grants access. Each call also
                // overwrites the shared command.
                if (GroupCanViewNotifications(Convert.ToInt32(row[_dataStore.GroupUserMemberOf.GroupIdColumn.ColumnName]),
                    cameraId, deviceId, permission, command, tableName))
                {
                    gCounter++;
                }
            }

            if (gCounter > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Mirrors the item, parent-walk and directory item 0 checks of UserCanViewNotifications
        /// for a single group. It has no id shortcut and no nested group lookup, and it returns
        /// true on the first grant.
        /// </summary>
        private bool GroupCanViewNotifications(int groupId, int? cameraId, int deviceId, string permission,
            SQLiteCommand command, string tableName)
        {
            int? parentDirectoryItemId = null;
            if (tableName == _dataStore.Device.TableName)
            {
                var deviceDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Device.ToString();
                var directoryDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Directory.ToString();
                // A null cameraId gives false inside GroupHasRightsTo, so the check moves on to
                // deviceId under the Directory type.
                if (GroupHasRightsTo(groupId, cameraId, deviceDirectoryItemType, permission, command))
                {
                    return true;
                }

                if (GroupHasRightsTo(groupId, deviceId, directoryDirectoryItemType, permission, command))
                {
                    return true;
                }

                // Clears the four parameters left by GroupHasRightsTo before running the
                // single-parameter parent lookup.
                command.Parameters.Clear();
                command.CommandText = DataPath.Directory.GetParentDirectoryItemId;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                // Uses the same bounds as the user walk: it stops at null, at -1, or after 10
                // ancestors.
                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (GroupHasRightsTo(groupId, parentDirectoryItemId, directoryDirectoryItemType, permission,
                        command))
                    {
                        return true;
                    }

                    // Adding the parameter without clearing works only because GroupHasRightsTo,
                    // called just above, cleared the collection.
                    command.CommandText = DataPath.Directory.GetParentDirectoryItemIdWithParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        parentDirectoryItemId = null;
                    }
                }
            }
            else if (tableName == _dataStore.AccessControlPanel.TableName)
            {
                var directoryDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Directory.ToString();
                // As in the user path, an access control panel is tested under the Directory type,
                // with no camera check.
                if (GroupHasRightsTo(groupId, deviceId, directoryDirectoryItemType, permission, command))
                {
                    return true;
                }

                command.Parameters.Clear();
                command.CommandText = DataPath.Directory.GetParentDirectoryItemForParentAccessControlPanelId;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (GroupHasRightsTo(groupId, parentDirectoryItemId, directoryDirectoryItemType, permission,
                        command))
                    {
                        return true;
                    }

                    command.CommandText = DataPath.Directory.GetParentAccessControlPanelParentIdWithParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        parentDirectoryItemId = null;
                    }
                }
            }
            else if (tableName == _dataStore.IntrusionPanel.TableName)
            {
                var intrusionPanelDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Intrusion.ToString();
                var directoryDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Directory.ToString();
                // The panel itself is tested under Intrusion, while its ancestors are tested under
                // Directory.
                if (GroupHasRightsTo(groupId, deviceId, intrusionPanelDirectoryItemType, permission, command))
                {
                    return true;
                }

                command.Parameters.Clear();
                command.CommandText = DataPath.Directory.GetParentDirectoryItemForParentIntrusionPanelId;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (GroupHasRightsTo(groupId, parentDirectoryItemId, directoryDirectoryItemType, permission,
                        command))
                    {
                        return true;
                    }

                    command.CommandText = DataPath.Directory.GetParentIntrusionPanelParentIdWithParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        parentDirectoryItemId = null;
                    }
                }
            }
            else if (tableName == _dataStore.NetworkSwitchDevice.TableName)
            {
                var networkSwitchDeviceDirectoryItemType =
                    DataPath.Directory.DirectoryItemTypeName.NetworkSwitch.ToString();
                var networkSwitchSwitchDirectoryItemType =
                    DataPath.Directory.DirectoryItemTypeName.SwNetworkSwitch.ToString();
                // The switch is tested under NetworkSwitch, while its ancestors are tested under
                // SwNetworkSwitch.
                if (GroupHasRightsTo(groupId, deviceId, networkSwitchDeviceDirectoryItemType, permission, command))
                {
                    return true;
                }

                command.Parameters.Clear();
                command.CommandText = DataPath.Directory.GetParentDirectoryItemIdForNetworkSwitch;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (GroupHasRightsTo(groupId, parentDirectoryItemId, networkSwitchSwitchDirectoryItemType,
                        permission, command))
                    {
                        return true;
                    }

                    command.CommandText = DataPath.Directory.GetParentDirectoryIdForNetworkSwitchParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        parentDirectoryItemId = null;
                    }
                }
            }
            else if (tableName == _dataStore.Decoder.TableName)
            {
                var decoderDirectoryItemType =
                    DataPath.Directory.DirectoryItemTypeName.FluidStackDV.ToString();
                var directoryDirectoryItemType = DataPath.Directory.DirectoryItemTypeName.Directory.ToString();
                // The decoder is tested under FluidStackDV, while its ancestors are tested under
                // Directory.
                if (GroupHasRightsTo(groupId, deviceId, decoderDirectoryItemType, permission, command))
                {
                    return true;
                }

                command.Parameters.Clear();
                command.CommandText = DataPath.Directory.GetParentDirectoryItemIdForDecoder;
                command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
                command.Parameters[DataPath.Directory.DirectoryItemId].Value = deviceId;
                var result = command.ExecuteScalar();
                if (result != DBNull.Value)
                {
                    parentDirectoryItemId = Convert.ToInt32(result);
                }

                for (int i = 0; parentDirectoryItemId.HasValue && parentDirectoryItemId != -1 && i < 10; i++)
                {
                    if (GroupHasRightsTo(groupId, parentDirectoryItemId, directoryDirectoryItemType, permission,
                        command))
                    {
                        return true;
                    }

                    command.CommandText = DataPath.Directory.GetParentDirectoryIdForDecoderParameter;
                    command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemParameter));
                    command.Parameters[DataPath.Directory.DirectoryItemParameter].Value = parentDirectoryItemId;
                    result = command.ExecuteScalar();
                    if (result != DBNull.Value)
                    {
                        parentDirectoryItemId = Convert.ToInt32(result);
                    }
                    else
                    {
                        parentDirectoryItemId = null;
                    }
                }
            }

            // This is the group's final check on directory item id 0, reached for any tableName,
            // including an unmatched one.
            if (GroupHasRightsTo(groupId, 0, DataPath.Directory.DirectoryItemTypeName.Directory.ToString(), permission,
                command))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs one HasGroupRightsTo query for a group, item type, item id and permission, and
        /// grants when the scalar converts to a number above zero.
        /// </summary>
        private bool GroupHasRightsTo(int groupId, int? directoryItemId, string directoryItemType, string permission,
            SQLiteCommand command)
        {
            // A null id returns false without touching the command. This is what lets callers pass
            // a null cameraId or parent safely.
            if (directoryItemId == null)
            {
                return false;
            }

            // Clearing here is what allows the parent walks to add their lookup parameter without
            // clearing it themselves.
            command.Parameters.Clear();
            command.CommandText = DataPath.Directory.HasGroupRightsTo;
            command.Parameters.Add(new SQLiteParameter(DataPath.Directory.GroupId));
            command.Parameters[DataPath.Directory.GroupId].Value = groupId;
            command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemType));
            command.Parameters[DataPath.Directory.DirectoryItemType].Value = directoryItemType;
            command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
            command.Parameters[DataPath.Directory.DirectoryItemId].Value = directoryItemId;
            command.Parameters.Add(new SQLiteParameter(DataPath.Directory.Permission));
            command.Parameters[DataPath.Directory.Permission].Value = permission;

            var result = command.ExecuteScalar();
            // No row gives a null scalar, which means no rights. Otherwise a count of 3, for
            // example, gives true, and 0 gives false.
            if (result == null)
            {
                return false;
            }

            return Convert.ToInt32(result) > 0;
        }

        /// <summary>
        /// Performs the same check as GroupHasRightsTo but keyed by UserId, using the
        /// HasUserRightsTo query.
        /// </summary>
        private bool UserHasRightsTo(int userId, int? directoryItemId, string directoryItemType, string permission,
            SQLiteCommand command)
        {
            // This runs before the null check, so a userId of 2 is granted even for a null
            // directoryItemId.
            if (userId == 2)
            {
                return true;
            }

            if (directoryItemId == null)
            {
                return false;
            }

            command.Parameters.Clear();
            command.CommandText = DataPath.Directory.HasUserRightsTo;
            command.Parameters.Add(new SQLiteParameter(DataPath.Directory.UserId));
            command.Parameters[DataPath.Directory.UserId].Value = userId;
            command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemType));
            command.Parameters[DataPath.Directory.DirectoryItemType].Value = directoryItemType;
            command.Parameters.Add(new SQLiteParameter(DataPath.Directory.DirectoryItemId));
            command.Parameters[DataPath.Directory.DirectoryItemId].Value = directoryItemId;
            command.Parameters.Add(new SQLiteParameter(DataPath.Directory.Permission));
            command.Parameters[DataPath.Directory.Permission].Value = permission;

            var result = command.ExecuteScalar();
            // A null scalar (no row) means no rights. Any value that converts to an integer
            // greater than 0 grants them.
            if (result == null)
            {
                return false;
            }

            return Convert.ToInt32(result) > 0;
        }

        /// <summary>
        /// Loads every PTZ sequence, with its presets, from the active backend and returns the
        /// DataSet.
        /// </summary>
        public DataSet PtzSequencesPopulate()
        {
            DataSet ds = null;

            // A DatabaseType with no case leaves ds null, so nothing is merged and null is
            // returned.
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    ds = PtzSequencesPopulateSqlite();
                    if (ds != null)
                    {
                        // The loaded rows are handed to MergeUsingIgnoreSchema only when a DataSet
                        // came back.
                        MergeUsingIgnoreSchema(ds);
                    }

                    break;

                case DatabaseType.SqlServer:
                    ds = PtzSequencesPopulateSqlServer();
                    if (ds != null)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }

                    break;

                case DatabaseType.Remote:
                    ds = PtzSequencesPopulateRemote();
                    if (ds != null)
                    {
                        MergeUsingIgnoreSchema(ds);
                    }

                    break;
            }

            return ds;
        }

        /// <summary>
        /// Runs SelectAll on a new SQLite connection and fills a DataSet with the tables named
        /// below.
        /// </summary>
        private DataSet PtzSequencesPopulateSqlite()
        {
            DataSet ds = null;
            SQLiteConnection cn = null;
            SQLiteCommand cmd = null;

            try
            {
                cn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(cn);
                cmd.CommandText = DataPath.PtzSequences.SelectAll;
                // The names are listed in pairs, each XmlNode name followed by the matching store
                // table name, for sequences, sequence presets and presets. Keep that order when
                // adding a table.
                var connectedTables = new[]
                {
                    Values.XmlNode.PtzSequences,
                    _dataStore.PtzSequences.TableName,
                    Values.XmlNode.PtzSequencePresets,
                    _dataStore.PtzSequencePresets.TableName,
                    Values.XmlNode.PtzPresets,
                    _dataStore.PtzPresets.TableName
                };

                ds = SqliteDataSetGet(cmd, connectedTables);
            }
            finally
            {
                // This runs even when the query throws, so the connection and command are released
                // on failure too.
                SqliteConnectionClose(cn);
                SqliteCommandDispose(cmd);
            }

            return ds;
        }

        /// <summary>
        /// The SQL Server path runs SqlServerSelectAll with the same table-name pairs as the SQLite
        /// path.
        /// </summary>
        private DataSet PtzSequencesPopulateSqlServer()
        {
            DataSet ds = null;
            SqlConnection cn = null;

            try
            {
                cn = SqlServerConnectionOpen(ConnectionString);
                var cmd = SqlServerCommandCreate(cn, DataPath.PtzSequences.SqlServerSelectAll);
                var connectedTables = new[]
                {
                    Values.XmlNode.PtzSequences,
                    _dataStore.PtzSequences.TableName,
                    Values.XmlNode.PtzSequencePresets,
                    _dataStore.PtzSequencePresets.TableName,
                    Values.XmlNode.PtzPresets,
                    _dataStore.PtzPresets.TableName
                };

                ds = SqlServerDataSetGet(cmd, connectedTables);
            }
            finally
            {
                // The connection is closed whether or not SqlServerDataSetGet throws.
                SqlServerConnectionClose(cn);
            }

            return ds;
        }

        private DataSet PtzSequencesPopulateRemote()
        {
            // In remote mode the web service builds the DataSet. The caller still merges the
            // result when it is not null.
            return _clientWebService.PtzSequencesPopulate();
        }

        /// <summary>
        /// Returns the new sequence id from the active backend. Duplicate names surface as
        /// exceptions rather than as a return value.
        /// </summary>
        public int PtzSequenceAdd(DataStore.PtzSequencesRow row)
        {
            int id = 0;

            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    id = PtzSequenceAddSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    id = PtzSequenceAddSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    id = PtzSequenceAddRemote(row);
                    break;
            }

            // Runs only if the backend call did not throw, so a rejected duplicate does not update
            // the last-activity marker.
            LastActivityUpdatePtz();

            return id;
        }

        /// <summary>
        /// Checks for an existing sequence with the same camera and name, then inserts the new row
        /// and reads its id from the insert's scalar result.
        /// </summary>
        private int PtzSequenceAddSqlite(DataStore.PtzSequencesRow row)
        {
            int id = 0;
            SQLiteConnection cn = null;
            SQLiteCommand cmd = null;

            try
            {
                cn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(cn);
                // The duplicate key is the pair CameraId and SequenceName. The same name on a
                // different camera passes this check.
                cmd.CommandText = DataPath.PtzSequences.DuplicateCheckSelect;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.CameraId));
                cmd.Parameters[DataPath.PtzSequences.CameraId].Value = row.CameraId;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.SequenceName));
                cmd.Parameters[DataPath.PtzSequences.SequenceName].Value = row.SequenceName;

                var result = cmd.ExecuteScalar();
                // Any row found aborts the add with the duplicate message before the insert runs.
                if (result != null)
                {
                    id = -2;
                    throw new Exception(Values.String.DuplicateSequenceNameWarningMessage);
                }

                // Clears the two check parameters so the insert gets a fresh set of four.
                cmd.Parameters.Clear();
                cmd.CommandText = DataPath.PtzSequences.Insert;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.CameraId));
                cmd.Parameters[DataPath.PtzSequences.CameraId].Value = row.CameraId;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.SequenceName));
                cmd.Parameters[DataPath.PtzSequences.SequenceName].Value = row.SequenceName;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.Enabled));
                cmd.Parameters[DataPath.PtzSequences.Enabled].Value = row.Enabled;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.RlmUserName));
                cmd.Parameters[DataPath.PtzSequences.RlmUserName].Value = row._RlmUserName;

                // The insert text is run with ExecuteScalar, so the new id is taken from its
                // single result value.
                result = cmd.ExecuteScalar();
                // If the insert yields no value, id stays 0. Unlike the SQL Server path,
                // row.PtzSequenceId is not assigned here, and only the return value carries the
                // id.
                if (result != null)
                {
                    id = Convert.ToInt32(result);
                }
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(cn);
            }

            return id;
        }

        /// <summary>
        /// Sends the row to SqlServerInsert and reads the resulting id from an InputOutput
        /// parameter.
        /// </summary>
        private int PtzSequenceAddSqlServer(DataStore.PtzSequencesRow row)
        {
            SqlConnection cn = null;

            try
            {
                cn = SqlServerConnectionOpen(ConnectionString);
                var cmd = SqlServerCommandCreate(cn, DataPath.PtzSequences.SqlServerInsert);
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.CameraId, SqlDbType.NVarChar, row.CameraId);
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.SequenceName, SqlDbType.NVarChar, row.SequenceName);
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.Enabled, SqlDbType.Bit, row.Enabled);
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.RlmUserName, SqlDbType.VarChar, row._RlmUserName);
                // PtzSequenceId goes in as -1 and comes back holding either the new id or -2,
                // which this method treats as a duplicate name.
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.PtzSequenceId, SqlDbType.Int, 4,
                    ParameterDirection.InputOutput, -1);
                cmd.ExecuteNonQuery();
                var id = (int) cmd.Parameters[DataPath.PtzSequences.PtzSequenceId].Value;
                // -2 becomes the same duplicate-name exception that the SQLite path throws.
                if (id == -2)
                {
                    throw new Exception(Values.String.DuplicateSequenceNameWarningMessage);
                }

                // On success the caller's row receives the new id as well as the return value.
                row.PtzSequenceId = id;

                return id;
            }
            finally
            {
                SqlServerConnectionClose(cn);
            }
        }

        /// <summary>
        /// Sends a one-row DataSet to the web service and returns the id the service reports.
        /// </summary>
        private int PtzSequenceAddRemote(DataStore.PtzSequencesRow row)
        {
            int id = -1;

            try
            {
                // Clone copies only the table's schema, so the DataSet that is sent carries this
                // single row and none of the cached data.
                var table = _dataStore.PtzSequences.Clone() as DataStore.PtzSequencesDataTable;
                var newRow = table.NewPtzSequencesRow();
                // Copies the values position by position. This works because the clone has the
                // same column layout as the source table.
                newRow.ItemArray = row.ItemArray;
                table.Rows.Add(newRow);

                var ds = new DataSet();
                ds.Tables.Add(table);

                id = _clientWebService.PtzSequenceAdd(ds);

                // -2 from the service signals a duplicate name.
                if (id == -2)
                {
                    throw new Exception(Values.String.DuplicateSequenceNameWarningMessage);
                }
            }
            catch (Exception)
            {
                // Every exception from the block is rethrown as DuplicateTitleException, whether
                // it is the duplicate signal or any other failure from the service call. The
                // original exception is not kept.
                throw new DuplicateTitleException();
            }

            return id;
        }

        /// <summary>
        /// Writes the row's editable fields to the active backend, then records PTZ activity if no
        /// exception was thrown.
        /// </summary>
        public void PtzSequenceUpdate(DataStore.PtzSequencesRow row)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    PtzSequenceUpdateSqlite(row);
                    break;

                case DatabaseType.SqlServer:
                    PtzSequenceUpdateSqlServer(row);
                    break;

                case DatabaseType.Remote:
                    PtzSequenceUpdateRemote(row);
                    break;
            }

            LastActivityUpdatePtz();
        }

        /// <summary>
        /// Runs the Update text with the row's four editable fields plus its PtzSequenceId. Unlike
        /// add, it does no duplicate-name check here.
        /// </summary>
        private void PtzSequenceUpdateSqlite(DataStore.PtzSequencesRow row)
        {
            SQLiteConnection cn = null;
            SQLiteCommand cmd = null;

            try
            {
                cn = SqliteConnectionOpen();
                cmd = SqliteCommandCreate(cn);
                cmd.CommandText = DataPath.PtzSequences.Update;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.CameraId));
                cmd.Parameters[DataPath.PtzSequences.CameraId].Value = row.CameraId;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.SequenceName));
                cmd.Parameters[DataPath.PtzSequences.SequenceName].Value = row.SequenceName;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.Enabled));
                cmd.Parameters[DataPath.PtzSequences.Enabled].Value = row.Enabled;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.RlmUserName));
                cmd.Parameters[DataPath.PtzSequences.RlmUserName].Value = row._RlmUserName;
                cmd.Parameters.Add(new SQLiteParameter(DataPath.PtzSequences.PtzSequenceId));
                cmd.Parameters[DataPath.PtzSequences.PtzSequenceId].Value = row.PtzSequenceId;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqliteCommandDispose(cmd);
                SqliteConnectionClose(cn);
            }
        }

        /// <summary>
        /// The SQL Server update sends the id, the fields and an InputOutput Status parameter to
        /// SqlServerUpdate.
        /// </summary>
        private void PtzSequenceUpdateSqlServer(DataStore.PtzSequencesRow row)
        {
            SqlConnection cn = null;

            try
            {
                cn = SqlServerConnectionOpen(ConnectionString);
                var cmd = SqlServerCommandCreate(cn, DataPath.PtzSequences.SqlServerUpdate);
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.PtzSequenceId, SqlDbType.Int, row.PtzSequenceId);
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.CameraId, SqlDbType.Int, row.CameraId);
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.SequenceName, SqlDbType.NVarChar, row.SequenceName);
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.Enabled, SqlDbType.Bit, row.Enabled);
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.RlmUserName, SqlDbType.VarChar, row._RlmUserName);
                // Status is sent as -1 with InputOutput direction. This method does not read back
                // the value the procedure leaves in it.
                SqlServerParameterAdd(cmd, DataPath.PtzSequences.Status, SqlDbType.Int, 4, ParameterDirection.InputOutput, -1);
                cmd.ExecuteNonQuery();
            }
            finally
            {
                SqlServerConnectionClose(cn);
            }
        }

        /// <summary>
        /// Sends a one-row DataSet built the same way as in the remote add, without reading any
        /// result back.
        /// </summary>
        private void PtzSequenceUpdateRemote(DataStore.PtzSequencesRow row)
        {
            // The schema-only clone keeps the request to this one row.
            var table = _dataStore.PtzSequences.Clone() as DataStore.PtzSequencesDataTable;
            var newRow = table.NewPtzSequencesRow();
            newRow.ItemArray = row.ItemArray;
            table.Rows.Add(newRow);

            var ds = new DataSet();
            ds.Tables.Add(table);

            _clientWebService.PtzSequenceUpdate(ds);
        }

        /// <summary>
        /// Deletes a sequence by id through the active backend.
        /// </summary>
        public void PtzSequenceDelete(int ptzSequenceId)
        {
            switch (DatabaseType)
            {
                case DatabaseType.SqLite:
                    PtzSequenceDeleteSqlite(ptzSequenceId);
                    break;

                case DatabaseType.SqlServer:
                    PtzSequenceDeleteSqlServer(ptzSequenceId);
                    break;

                case DatabaseType.Remote:
                    PtzSequenceDeleteRemote(ptzSequenceId);
                    break;
            }

            // This also runs when DatabaseType matches no case and nothing was deleted.
            LastActivityUpdatePtz();
        }
    }
}
