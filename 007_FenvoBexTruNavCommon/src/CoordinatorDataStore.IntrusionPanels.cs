/*
 * Keeps in-memory IntrusionPanel and IntrusionPanelFolder objects in step with the IntrusionPanel
 * and IntrusionPanelFolder tables of DataStore, and passes persistence and panel commands on to
 * DataAdapter. Writes usually build or refresh a typed row, send it through DataAdapter, then call
 * AcceptChanges so the table holds no pending changes. Most table work runs under lock on the
 * shared DataStore object, which serves as the common lock for these members. The refresh methods
 * clear and reload a table, then reconcile the cached lists with it: they update objects already
 * held, add new ones and drop those whose rows are gone. The file also tracks when the server was
 * reported down, copies a LastActivity row into a LastActivity object, and starts, stops, pauses
 * and resumes the background polling thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

namespace FenvoBex.TruNav.Common
{
    public partial class CoordinatorDataStore
    {
        #region IntrusionPanel

        /// <summary>
        /// Looks a panel up by MAC, first in the cached IntrusionPanels list and then in the table.
        /// The cached check is an exact string comparison against PhysicalAddress.ToString(), which
        /// gives bare hex digits such as "001A2B3C4D5E". The table lookup also removes
        /// Constants.MacAddressHyphen and ignores case. A null or empty MAC returns null without
        /// any search.
        /// </summary>
        public IntrusionPanel IntrusionPanelGetByMac(string macAddress)
        {
            if (string.IsNullOrEmpty(macAddress))
            {
                return null;
            }

            foreach (IntrusionPanel panel in IntrusionPanels)
            {
                if (panel.MacAddress.ToString() == macAddress)
                {
                    // On a cache hit, Settings is copied from the stored row onto the cached
                    // panel, so the caller gets the stored settings even if the cached object held
                    // older ones. A null Settings column leaves the panel's value as it is.
                    DataStore.IntrusionPanelRow intrusionPanelRow = this.GetIntrusionPanelRow(macAddress);
                    if (!intrusionPanelRow.IsSettingsNull())
                    {
                        if (intrusionPanelRow.Settings != panel.Settings)
                        {
                            panel.Settings = intrusionPanelRow.Settings;
                        }
                    }
                    return panel;
                }
            }
            // No cached panel matched, so the row is looked up directly and handed to
            // IntrusionPanelCreate. The result is returned but is not added to IntrusionPanels
            // here.
            DataStore.IntrusionPanelRow devicesValueRow = this.GetIntrusionPanelRow(macAddress);
            if (devicesValueRow == null)
            {
                return null;
            }
            return this.IntrusionPanelCreate(devicesValueRow);
        }

        /// <summary>
        /// Returns the first cached panel that matches either value, or null when none matches.
        /// </summary>
        public IntrusionPanel IntrusionPanelGetByAddressOrMacAddress(string address, string macAddress)
        {
            foreach (IntrusionPanel panel in IntrusionPanels)
            {
                if (panel.IPAddress == address || panel.MacAddress.ToString() == macAddress && macAddress.Length > 0)
                {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// Drops the cached panel list and sets the field to null, then has DataAdapter load the
        /// folder table before the panel table.
        /// </summary>
        public void IntrusionPanelsPopulate()
        {
            if (_intrusionPanels != null)
            {
                _intrusionPanels.Clear();
                _intrusionPanels = null;
            }
            this.DataAdapter.IntrusionPanelFoldersPopulate();
            this.DataAdapter.IntrusionPanelsPopulate();
        }

        /// <summary>
        /// Returns the first row whose Id column equals acpId, or null. For example, acpId 7 builds
        /// the filter "Id = 7". An id of -1 returns null straight away, and -1 is also the folder
        /// id given to rows with no folder.
        /// </summary>
        public DataStore.IntrusionPanelRow GetIntrusionPanelRow(int acpId)
        {
            lock (DataStore)
            {
                if (acpId == -1)
                {
                    return null;
                }
                DataRow[] intrusionPanelRow = DataStore.IntrusionPanel.Select("Id = " + acpId);
                if (intrusionPanelRow == null)
                {
                    return null;
                }
                if (intrusionPanelRow.Length == 0)
                {
                    return null;
                }
                return intrusionPanelRow[0] as DataStore.IntrusionPanelRow;
            }
        }

        /// <summary>
        /// Matches rows by MAC without regard to case, after removing Constants.MacAddressHyphen
        /// from the argument only. The stored column is compared as it is, so it has to be stored
        /// without that separator. The Linq Where runs over the whole table under the DataStore
        /// lock.
        /// </summary>
        public DataStore.IntrusionPanelRow GetIntrusionPanelRow(string mac)
        {
            lock (DataStore)
            {
                if (string.IsNullOrEmpty(mac))
                {
                    return null;
                }
                var intrusionPanelRow = DataStore.IntrusionPanel.Where(a =>
                    a.MacAddress.ToUpper() == mac.Replace(Constants.MacAddressHyphen,
                            string.Empty).ToUpper()).ToArray();
                return intrusionPanelRow == null ? null : intrusionPanelRow.Length == 0 ? null : intrusionPanelRow[0] as DataStore.IntrusionPanelRow;
            }
        }

        /// <summary>
        /// Copies the panel's fields onto its existing row, or onto a new detached row from
        /// NewIntrusionPanelRow when no row has panel.Id. The row is not added to the table here;
        /// IntrusionPanelAdd does that. Callers use the returned row as a staging copy for the
        /// adapter.
        /// </summary>
        public DataStore.IntrusionPanelRow GetIntrusionPanelRow(IntrusionPanel acPanel)
        {
            lock (DataStore)
            {
                DataStore.IntrusionPanelRow row = GetIntrusionPanelRow(acPanel.Id);
                if (row == null)
                {
                    row = DataStore.IntrusionPanel.NewIntrusionPanelRow();
                }
                row.Title = acPanel.Title;
                row.Address = acPanel.IPAddress;
                row.Port = acPanel.Port;
                if (acPanel.MacAddress != null) row.MacAddress = acPanel.MacAddress.ToString();
                row.SerialNumber = acPanel.SerialNumber;
                row.Model = acPanel.Model;
                // When the user name does not start with the fixed prefix, both credentials are
                // encrypted with row.Id. Otherwise both are copied as they are. IntrusionPanelAdd
                // encrypts again after the adapter gives the panel its id, because Encrypt takes
                // the id as an input.
                if (!acPanel.UserName.StartsWith("E2uQode")) {
                    row.Username = this.Encrypt(row.Id, acPanel.UserName);
                    row.Password = this.Encrypt(row.Id, acPanel.Password);
                } else {
                    row.Username = acPanel.UserName;
                    row.Password = acPanel.Password;
                }
                row.IsSslEnable = acPanel.UseSsl;
                row.Settings = acPanel.Settings;
                // Audit columns: the local time of the write and the current UserName of this
                // store.
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                row.IsActive = acPanel.IsOnline;
                // A panel with no folder is stored with folder id -1. IdpGetChildren treats a
                // negative folder id as root.
                if (acPanel.Folder == null)
                {
                    row.IntrusionPanelFolderId = -1;
                }
                else
                {
                    row.IntrusionPanelFolderId = acPanel.Folder.Id;
                }
                return row;
            }
        }

        /// <summary>
        /// Persists a new panel in two adapter calls. IntrusionPanelAdd returns the id. Credentials
        /// are then encrypted with that id, the other fields are set again, and
        /// IntrusionPanelUpdate writes the final row.
        /// </summary>
        public void IntrusionPanelAdd(IntrusionPanel panel)
        {
            DataStore.IntrusionPanelRow intrusionPanelRow = this.GetIntrusionPanelRow(panel);
            // panel.Id changes here. Every later step, including the encryption, uses this
            // adapter-assigned id.
            panel.Id = this.DataAdapter.IntrusionPanelAdd(intrusionPanelRow);
            intrusionPanelRow.Username = this.Encrypt(panel.Id, panel.UserName);
            intrusionPanelRow.Password = this.Encrypt(panel.Id, panel.Password);
            // Empty settings do not overwrite what GetIntrusionPanelRow already copied.
            // SerialNumber is stored as an empty string rather than null.
            if (!string.IsNullOrEmpty(panel.Settings))
            {
                intrusionPanelRow.Settings = panel.Settings;
            }
            intrusionPanelRow.SerialNumber = string.IsNullOrEmpty(panel.SerialNumber) ? string.Empty : panel.SerialNumber;
            intrusionPanelRow.Port = panel.Port;
            if (panel.MacAddress != null) intrusionPanelRow.MacAddress = panel.MacAddress.ToString();
            intrusionPanelRow.Title = panel.Title;
            intrusionPanelRow.Address = panel.IPAddress;
            intrusionPanelRow.IsSslEnable = panel.UseSsl;
            intrusionPanelRow.Model = panel.Model;
            intrusionPanelRow.IsActive = panel.IsOnline;
            // The panel joins the cached list before the row is written and added to the table.
            // This happens outside the lock.
            this.IntrusionPanels.Add(panel);
            lock (DataStore)
            {
                this.DataAdapter.IntrusionPanelUpdate(intrusionPanelRow);
                // The row joins the DataStore table only after the adapter update. AcceptChanges
                // then marks it unchanged so nothing is left pending.
                this.DataStore.IntrusionPanel.AddIntrusionPanelRow(intrusionPanelRow);
                this.DataStore.IntrusionPanel.AcceptChanges();
            }
        }

        /// <summary>
        /// Writes a panel's current state back to its row and through the adapter. A panel with a
        /// negative Id goes through IntrusionPanelAdd first, and the lines below then run against
        /// the row that Add created.
        /// </summary>
        public void IntrusionPanelUpdate(IntrusionPanel panel)
        {
            lock (DataStore)
            {
                if (panel.Id < 0)
                {
                    this.IntrusionPanelAdd(panel);
                }
                // Credentials are always encrypted with panel.Id, whatever prefix the user name
                // has. Null Settings is stored as an empty string.
                DataStore.IntrusionPanelRow intrusionPanelRow = this.GetIntrusionPanelRow(panel);
                intrusionPanelRow.Username = this.Encrypt(panel.Id, panel.UserName);
                intrusionPanelRow.Password = this.Encrypt(panel.Id, panel.Password);
                intrusionPanelRow.Settings = string.IsNullOrEmpty(panel.Settings) ? string.Empty : panel.Settings;
                intrusionPanelRow.Address = panel.IPAddress;
                // A missing MAC, or PhysicalAddress.None, keeps the stored MAC. Likewise an empty
                // Model keeps the stored model. The other fields are always overwritten, including
                // with null or empty values.
                if (panel.MacAddress != null && panel.MacAddress != System.Net.NetworkInformation.PhysicalAddress.None)
                {
                    intrusionPanelRow.MacAddress = panel.MacAddress.ToString();
                }
                if (!string.IsNullOrEmpty(panel.Model))
                {
                    intrusionPanelRow.Model = panel.Model;
                }
                intrusionPanelRow.Port = panel.Port;
                intrusionPanelRow.SerialNumber = panel.SerialNumber;
                intrusionPanelRow.Title = panel.Title;
                intrusionPanelRow.IsSslEnable = panel.UseSsl;
                intrusionPanelRow.IsActive = panel.IsOnline;
                this.DataAdapter.IntrusionPanelUpdate(intrusionPanelRow);
                this.DataStore.IntrusionPanel.AcceptChanges();
            }
        }

        /// <summary>
        /// Removes a panel from the table, the cache and the backing store, then deletes its
        /// notifications. A negative Id or a missing row returns quietly. Any exception is logged
        /// with the panel title and not rethrown, so steps that ran before the failure stay done.
        /// </summary>
        public void IntrusionPanelDelete(IntrusionPanel panel)
        {
            lock (DataStore)
            {
                try
                {
                    if (panel.Id < 0)
                    {
                        return;
                    }
                    DataStore.IntrusionPanelRow intrusionPanelRow = this.GetIntrusionPanelRow(panel.Id);
                    if (intrusionPanelRow == null)
                    {
                        return;
                    }
                    // The row and the cached object are removed before
                    // DataAdapter.IntrusionPanelDelete is called. If that call throws, both are
                    // already gone from memory.
                    this.DataStore.IntrusionPanel.Rows.Remove(intrusionPanelRow);
                    this.IntrusionPanels.Remove(panel);
                    this.DataAdapter.IntrusionPanelDelete(panel.Id);
                    this.DataStore.IntrusionPanel.AcceptChanges();
                    this.NotificationsDeleteForDevice(panel.Id);
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError(string.Format("Unable to delete Intrusion Panel '{0}'.", panel.Title), ex);
                }
            }
        }

        /// <summary>
        /// Returns only the panels directly in parentFolder, matched by Id and not by reference. A
        /// null parentFolder selects panels with no folder. Panels in subfolders are not included.
        /// </summary>
        public List<IntrusionPanel> IntrusionPanelsGetInFolder(IntrusionPanelFolder parentFolder)
        {
            lock (DataStore)
            {
                List<IntrusionPanel> intrusionPanelGetInFolder = new List<IntrusionPanel>();
                foreach (IntrusionPanel panel in this.IntrusionPanels)
                {
                    if (panel.Folder == null && parentFolder == null)
                    {
                        intrusionPanelGetInFolder.Add(panel);
                    }
                    else if (panel.Folder != null && parentFolder != null && panel.Folder.Id == parentFolder.Id)
                    {
                        intrusionPanelGetInFolder.Add(panel);
                    }
                }
                return intrusionPanelGetInFolder;
            }
        }

        /// <summary>
        /// Like IntrusionPanelsGetInFolder, but it also includes panels anywhere below parentFolder
        /// by walking each panel's Parent chain. For example, a panel in folder C where C.Parent is
        /// B and B.Parent is A: asking for A checks C, then B, then A, and the panel is added.
        /// </summary>
        public List<IntrusionPanel> IntrusionPanelsGetInFolderForMapConfig(IntrusionPanelFolder parentFolder)
        {
            lock (DataStore)
            {
                var panels = new List<IntrusionPanel>();
                foreach (IntrusionPanel panel in this.IntrusionPanels)
                {
                    if (panel.Folder == null && parentFolder == null)
                    {
                        panels.Add(panel);
                    }
                    else if (panel.Folder != null && parentFolder != null)
                    {
                        IntrusionPanelFolder folder = panel.Folder;
                        while (folder != null)
                        {
                            if (folder.Id == parentFolder.Id)
                            {
                                panels.Add(panel);
                                break;
                            }
                            else
                            {
                                folder = folder.Parent;
                            }
                        }
                    }
                }
                return panels;
            }
        }

        /// <summary>
        /// Direct children of a folder. At root, a panel counts as top level when it has no folder
        /// or its folder has a negative id such as -1. This method takes no DataStore lock.
        /// </summary>
        public List<IntrusionPanel> IdpGetChildren(IntrusionPanelFolder parentFolder)
        {
            List<IntrusionPanel> panels = new List<IntrusionPanel>();
            if (parentFolder == null)
            {
                foreach (IntrusionPanel panel in this.IntrusionPanels)
                {
                    if (panel.Folder == null || panel.Folder.Id < 0)
                    {
                        panels.Add(panel);
                    }
                }
            }
            else
            {
                foreach (IntrusionPanel panel in this.IntrusionPanels)
                {
                    if (panel.Folder != null && panel.Folder.Id == parentFolder.Id)
                    {
                        panels.Add(panel);
                    }
                }
            }
            return panels;
        }

        /// <summary>
        /// Reloads the panel table from the adapter and reconciles the cache. A panel already
        /// cached is updated in place, so references held elsewhere stay valid, and its credentials
        /// are decrypted with its id. A new row becomes a panel through IntrusionPanelGet(row.Id,
        /// false) and is appended.
        /// </summary>
        public void IntrusionPanelRefresh()
        {
            lock (DataStore)
            {
                // Clearing the table first means the loop below sees only rows the adapter has
                // just loaded.
                this.DataStore.IntrusionPanel.Clear();
                this.DataAdapter.IntrusionPanelsPopulate();
                foreach (DataStore.IntrusionPanelRow row in this.DataStore.IntrusionPanel.Rows)
                {
                    IntrusionPanel intrusionPanel;
                    if (this.ContainsDetectionPanel(row.Id))
                    {
                        intrusionPanel = this.GetIntrusionPanel(row.Id);
                        intrusionPanel.Title = row.Title;
                        intrusionPanel.UserName = this.Decrypt(intrusionPanel.Id, row.Username);
                        intrusionPanel.Password = this.Decrypt(intrusionPanel.Id, row.Password);
                        intrusionPanel.UseSsl = row.IsSslEnable;
                        intrusionPanel.IsOnline = row.IsActive;
                        intrusionPanel.Folder = this.IntrusionPanelFolderGet(row.IntrusionPanelFolderId);
                        // A null Settings column becomes an empty string on the panel.
                        intrusionPanel.Settings = row.IsSettingsNull() ? string.Empty : row.Settings;
                    }
                    else
                    {
                        intrusionPanel = this.IntrusionPanelGet(row.Id, false);
                        this.IntrusionPanels.Add(intrusionPanel);
                    }
                }
            }
            // These run after the lock is released. Cached panels whose ids are no longer in the
            // table are dropped, the remaining ones are updated, and the permissioned panel list
            // is rebuilt last so it sees the final cache.
            this.RemoveDeletedIntrusionPanels(this.IntrusionPanels);
            this.UpdateIntrusionPanels(this.IntrusionPanels);
            this.BuildListOfPermissionedIntrusionDetectionPanel();
        }

        /// <summary>
        /// Removes from IntrusionPanels every panel in newAcps that has no table row. The loop runs
        /// over a ToArray copy because removing from a List while enumerating it throws
        /// InvalidOperationException, and the caller passes IntrusionPanels itself.
        /// </summary>
        private void RemoveDeletedIntrusionPanels(List<IntrusionPanel> newAcps)
        {
            foreach (IntrusionPanel panel in newAcps.ToArray())
            {
                if (!IntrusionPanelTableContains(panel.Id))
                {
                    this.IntrusionPanels.Remove(panel);
                }
            }
        }

        /// <summary>
        /// True when the table has a row with this Id. -1 is always false.
        /// </summary>
        private bool IntrusionPanelTableContains(int acpId)
        {
            return GetIntrusionPanelRow(acpId) != null;
        }

        /// <summary>
        /// Linear scan of the cached list by Id.
        /// </summary>
        public bool ContainsDetectionPanel(int acpId)
        {
            foreach (IntrusionPanel panel in this.IntrusionPanels)
            {
                if (panel.Id == acpId)
                {
                    return true;
                }
            }
            return false;
        }

        private void UpdateIntrusionPanels(List<IntrusionPanel> newAcps)
        {
            foreach (IntrusionPanel panel in newAcps)
            {
                UpdateIntrusionPanel(panel);
            }
        }

        /// <summary>
        /// Finds the cached panel with newAcp's Id and copies newAcp's fields onto it, including
        /// Areas, Sensors and SessionId. With no cached match nothing changes. When called with
        /// IntrusionPanels itself, the lookup returns the first cached panel with that Id.
        /// </summary>
        private void UpdateIntrusionPanel(IntrusionPanel newAcp)
        {
            IntrusionPanel intrusionPanel = this.GetIntrusionPanel(newAcp.Id);
            if (intrusionPanel == null)
            {
                return;
            }
            intrusionPanel.Title = newAcp.Title;
            intrusionPanel.Folder = newAcp.Folder;
            intrusionPanel.UserName = newAcp.UserName;
            intrusionPanel.Password = newAcp.Password;
            intrusionPanel.IsOnline = newAcp.IsOnline;
            intrusionPanel.UseSsl = newAcp.UseSsl;
            intrusionPanel.Areas = newAcp.Areas;
            intrusionPanel.Sensors = newAcp.Sensors;
            intrusionPanel.SessionId = newAcp.SessionId;
            // The folder's Parent is copied as well as the Folder reference.
            if(intrusionPanel.Folder != null) intrusionPanel.Folder.Parent = newAcp.Folder.Parent;
        }

        private IntrusionPanel GetIntrusionPanel(int panelId)
        {
            foreach (IntrusionPanel panel in this.IntrusionPanels)
            {
                if (panel.Id == panelId)
                {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first panel whose serial number contains serial as a substring. For example,
        /// "123" matches "A1234". An empty serial matches the first panel.
        /// </summary>
        public IntrusionPanel GetIntrusionPanelBySerialNumber(string serial)
        {
            foreach (IntrusionPanel panel in this.IntrusionPanels)
            {
                if (panel.SerialNumber.Contains(serial))
                {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// Compares only IPAddress for an exact match. The MAC plays no part here.
        /// </summary>
        public IntrusionPanel GetIntrusionPanelByAddressOrMacAddress(string address) {
            foreach (IntrusionPanel panel in this.IntrusionPanels) {
                if (panel.IPAddress == address) {
                    return panel;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the panel with panelId only if one of its Areas has areaId. Otherwise it returns
        /// null.
        /// </summary>
        public IntrusionPanel GetIntrusionPanelForArea(int panelId, int areaId)
        {
            foreach (IntrusionPanel panel in this.IntrusionPanels)
            {
                if (panel.Id == panelId)
                {
                    foreach (IntrusionArea area in panel.Areas)
                    {
                        if (area.Id == areaId)
                        {
                            return panel;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Scans the sensors of every cached panel. A match needs sensor.Id equal to sensorId and
        /// the sensor's own Panel.Id equal to panelId, and the panel being scanned is what is
        /// returned.
        /// </summary>
        public IntrusionPanel GetIntrusionPanelForSensor(int panelId, int sensorId)
        {
            foreach (IntrusionPanel panel in this.IntrusionPanels)
            {
                foreach (IntrusionSensor sensor in panel.Sensors)
                {
                    if (sensor.Id == sensorId && sensor.Panel.Id == panelId)
                    {
                        return panel;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// As well as returning the matching area, sets its ParentId to panelId on the shared area
        /// object.
        /// </summary>
        public IntrusionArea IntrusionAreaGet(int panelId, int areaId)
        {
            foreach (IntrusionPanel panel in this.IntrusionPanels)
            {
                if (panel.Id == panelId)
                {
                    foreach (IntrusionArea area in panel.Areas)
                    {
                        if (area.Id == areaId)
                        {
                            area.ParentId = panelId;
                            return area;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the sensor only when it belongs to the panel with panelId. Sensor ids are
        /// matched within that panel's list.
        /// </summary>
        public IntrusionSensor IntrusionSensorGet(int panelId, int sensorId)
        {
            foreach (IntrusionPanel panel in this.IntrusionPanels)
            {
                if (panel.Id == panelId)
                {
                    foreach (IntrusionSensor sensor in panel.Sensors)
                    {
                        if (sensor.Id == sensorId)
                        {
                            return sensor;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// True when another cached panel has the same title, ignoring case and surrounding spaces.
        /// For example, " Lobby " matches "lobby". The panel being renamed is skipped by Id, and a
        /// null panel means every cached panel is checked.
        /// </summary>
        public bool IntrusionPanelTitleExists(IntrusionPanel panel, string newDevicetitle)
        {
            foreach (IntrusionPanel other in this.IntrusionPanels)
            {
                if (panel != null)
                {
                    if (panel.Id == other.Id)
                    {
                        continue;
                    }
                }
                if (string.Compare(newDevicetitle.Trim(), other.Title.Trim(), true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first other panel with exactly this IP and port, skipping the given panel by
        /// Id. Null means nothing is skipped.
        /// </summary>
        public IntrusionPanel IntrusionPanelGetByAddressAndPort(IntrusionPanel panel, string address, int port)
        {
            foreach (IntrusionPanel other in this.IntrusionPanels)
            {
                if (panel != null)
                {
                    if (panel.Id == other.Id) continue;
                }
                if (address == other.IPAddress && other.Port == port)
                {
                    return other;
                }
            }
            return null;
        }

        /// <summary>
        /// This and the following command methods pass their arguments straight to DataAdapter and
        /// do not touch DataStore or the cached panels.
        /// </summary>
        public void IntrusionPanelAreaArm(int panelId, int areaId, ArmActionType armActionType)
        {
            this.DataAdapter.IntrusionPanelAreaArm(panelId, areaId, armActionType);
        }

        public void IntrusionPanelArmAll(int panelId, ArmActionType actionType)
        {
            this.DataAdapter.IntrusionPanelArmAll(panelId, actionType);
        }

        public void IntrusionPanelAreaDisam(int panelId, int areaId)
        {
            this.DataAdapter.IntrusionPanelAreaDisam(panelId, areaId);
        }

        public void IntrusionPanelDisamAll(int panelId)
        {
            this.DataAdapter.IntrusionPanelDisamAll(panelId);
        }

        /// <summary>
        /// Returns the adapter's result unchanged.
        /// </summary>
        public bool ConnectSync(int panelId)
        {
            return this.DataAdapter.ConnectSync(panelId);
        }

        public void SensorEventAtion(int panelId, int sensorId, SensorEventType actionType)
        {
            this.DataAdapter.SensorEventAtion(panelId, sensorId, actionType);
        }

        public void ConfigurationPanelRetrieve(int panelId)
        {
            this.DataAdapter.ConfigurationPanelRetrieve(panelId);
        }

        public void DisconnectSync(int panelId)
        {
            this.DataAdapter.DisconnectSync(panelId);
        }

        /// <summary>
        /// Sets IsActive on the stored row of each device and pushes it through
        /// IntrusionPanelUpdateConnection. Devices with no row are skipped. A single AcceptChanges
        /// at the end commits all the rows in the table.
        /// </summary>
        public void IntrusionPanelUpdateConnectionStatuses(List<IntrusionPanel> devices)
        {
            lock (this.DataStore)
            {
                foreach (IntrusionPanel device in devices)
                {
                    DataStore.IntrusionPanelRow row = this.GetIntrusionPanelRow(device.Id);
                    if (row != null)
                    {
                        row.IsActive = device.IsOnline;
                        this.DataAdapter.IntrusionPanelUpdateConnection(device.Id, row);
                    }
                }
                this.DataStore.IntrusionPanel.AcceptChanges();
            }
        }

        /// <summary>
        /// Reads the stored IsActive flag and not the cached panel. A missing row reports false.
        /// </summary>
        public bool IntrusionPanelGetConnectedStatus(int deviceId)
        {
            DataStore.IntrusionPanelRow row = this.GetIntrusionPanelRow(deviceId);
            if (row == null)
            {
                return false;
            }
            return row.IsActive;
        }
        #endregion

        #region IntrusionPanelFolder

        /// <summary>
        /// Lazily built cache of folders, one per row of the folder table, created the first time
        /// it is read. After that the same list is returned, and the Add, Delete and Refresh
        /// methods edit it directly.
        /// </summary>
        public List<IntrusionPanelFolder> IntrusionPanelFolders
        {
            get
            {
                if (_intrusionPanelFolder != null)
                {
                    return _intrusionPanelFolder;
                }

                _intrusionPanelFolder = new List<IntrusionPanelFolder>();
                lock (this.DataStore)
                {
                    foreach (DataStore.IntrusionPanelFolderRow row in this.DataStore.IntrusionPanelFolder.Rows)
                    {
                        // IntrusionPanelFolderCreate builds each Parent as a new object, separate
                        // from the cached folder with that id. Code here therefore compares
                        // folders by Id and not by reference.
                        IntrusionPanelFolder folder = this.IntrusionPanelFolderCreate(row);
                        _intrusionPanelFolder.Add(folder);
                    }
                }
                return _intrusionPanelFolder;
            }
        }

        /// <summary>
        /// Turns a folder row into a new folder object, building its ancestor chain through
        /// IntrusionPanelFolderGet. A null row gives null.
        /// </summary>
        public IntrusionPanelFolder IntrusionPanelFolderCreate(DataStore.IntrusionPanelFolderRow row)
        {
            if (row == null)
            {
                return null;
            }
            return new IntrusionPanelFolder
            {
                Id = row.IntrusionPanelFolderId,
                Parent = (row.IsParentFolderIdNull()) ? null : this.IntrusionPanelFolderGet(row.ParentFolderId),
                Title = row.Title
            };
        }


        /// <summary>
        /// Removes cached folders whose ids no longer have rows. The loop runs over a ToArray copy
        /// because the caller passes IntrusionPanelFolders itself.
        /// </summary>
        private void RemoveDeletedIntrusionPanelFolders(List<IntrusionPanelFolder> newFolders)
        {
            foreach (IntrusionPanelFolder folder in newFolders.ToArray())
            {
                if (!IntrusionPanelFolderTableContains(folder.Id))
                {
                    IntrusionPanelFolders.Remove(folder);
                }
            }
        }

        private bool IntrusionPanelFolderTableContains(int acpFolderId)
        {
            return this.IntrusionPanelFolderGetRow(acpFolderId) != null;
        }

        private void UpdateIntrusionPanelFolders(List<IntrusionPanelFolder> newFolders)
        {
            foreach (IntrusionPanelFolder folder in newFolders)
            {
                UpdateIntrusionPanelFolder(folder);
            }
        }

        /// <summary>
        /// Copies Title and Parent onto the cached folder with the same Id. A folder that is not
        /// cached is ignored.
        /// </summary>
        private void UpdateIntrusionPanelFolder(IntrusionPanelFolder newFolder)
        {
            IntrusionPanelFolder intrusionPanelFolderToUpdate = this.GetIntrusionPanelFolder(newFolder.Id);
            if (intrusionPanelFolderToUpdate == null)
            {
                return;
            }
            intrusionPanelFolderToUpdate.Title = newFolder.Title;
            intrusionPanelFolderToUpdate.Parent = newFolder.Parent;
        }

        /// <summary>
        /// Linear scan of the cached folders by Id. Reading IntrusionPanelFolders here builds the
        /// cache if it has not been built yet.
        /// </summary>
        public bool ContainsIntrusionPanelFolder(int folderId)
        {
            foreach (IntrusionPanelFolder folder in this.IntrusionPanelFolders)
            {
                if (folder.Id == folderId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a new folder from its row each time, with no cache. Parent is built recursively:
        /// for folder 5 whose parent is 2 and 2 has no parent, the result is 5 with Parent 2 and
        /// 2's Parent null. A missing row gives null.
        /// </summary>
        public IntrusionPanelFolder IntrusionPanelFolderGet(int intrusionPanelFolderId)
        {
            DataStore.IntrusionPanelFolderRow row = this.IntrusionPanelFolderGetRow(intrusionPanelFolderId);
            if (row == null)
            {
                return null;
            }
            return new IntrusionPanelFolder
            {
                Id = row.IntrusionPanelFolderId,
                Parent = (row.IsParentFolderIdNull()) ? null : this.IntrusionPanelFolderGet(row.ParentFolderId),
                Title = row.Title
            };
        }

        /// <summary>
        /// Returns the first folder row whose IntrusionPanelFolderId equals the argument, or null.
        /// It takes no lock of its own; the write methods call it inside theirs.
        /// </summary>
        public DataStore.IntrusionPanelFolderRow IntrusionPanelFolderGetRow(int intrusionPanelFolderId)
        {
            DataRow[] rows = this.DataStore.IntrusionPanelFolder.Select("IntrusionPanelFolderId = " + intrusionPanelFolderId);
            if (rows == null)
            {
                return null;
            }
            if (rows.Length == 0)
            {
                return null;
            }
            return rows[0] as DataStore.IntrusionPanelFolderRow;
        }

        /// <summary>
        /// Finds a folder in the cached list by Id, unlike IntrusionPanelFolderGet, which builds a
        /// fresh object.
        /// </summary>
        private IntrusionPanelFolder GetIntrusionPanelFolder(int intrusionPanelFolderId)
        {
            foreach (IntrusionPanelFolder folder in this.IntrusionPanelFolders)
            {
                if (folder.Id == intrusionPanelFolderId)
                {
                    return folder;
                }
            }
            return null;
        }

        /// <summary>
        /// Direct child folders, matched by the Parent's Id. A null parent returns the top-level
        /// folders.
        /// </summary>
        public List<IntrusionPanelFolder> IntrusionPanelFolderGetChildren(IntrusionPanelFolder parentIntrusionPanelFolder)
        {
            if (parentIntrusionPanelFolder == null)
            {
                return IntrusionPanelFolderGetTopLevel();
            }
            List<IntrusionPanelFolder> childFolders = new List<IntrusionPanelFolder>();
            foreach (IntrusionPanelFolder folder in IntrusionPanelFolders)
            {
                if (folder.Parent != null && folder.Parent.Id == parentIntrusionPanelFolder.Id)
                {
                    childFolders.Add(folder);
                }
            }
            return childFolders;
        }

        /// <summary>
        /// Top-level folders are those with no Parent.
        /// </summary>
        public List<IntrusionPanelFolder> IntrusionPanelFolderGetTopLevel()
        {
            List<IntrusionPanelFolder> childFolders = new List<IntrusionPanelFolder>();
            foreach (IntrusionPanelFolder folder in IntrusionPanelFolders)
            {
                if (folder.Parent == null)
                {
                    childFolders.Add(folder);
                }
            }
            return childFolders;
        }

        /// <summary>
        /// Inserts a new folder. The adapter returns its id, the row then joins the table, and the
        /// object joins the cached list, all under the DataStore lock.
        /// </summary>
        public void IntrusionPanelFolderAdd(IntrusionPanelFolder acpFolder)
        {
            lock (this.DataStore)
            {
                DataStore.IntrusionPanelFolderRow row = this.DataStore.IntrusionPanelFolder.NewIntrusionPanelFolderRow();
                row.Title = acpFolder.Title;
                // With no parent, ParentFolderId is left unset, which makes this a top-level
                // folder.
                if (acpFolder.Parent != null)
                {
                    row.ParentFolderId = acpFolder.Parent.Id;
                }
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                acpFolder.Id = this.DataAdapter.IntrusionPanelFolderAdd(row);
                this.DataStore.IntrusionPanelFolder.AddIntrusionPanelFolderRow(row);
                this.DataStore.IntrusionPanelFolder.AcceptChanges();
                this.IntrusionPanelFolders.Add(acpFolder);
            }
        }

        /// <summary>
        /// Writes a folder's parent and title to its existing row. A missing row throws. A null
        /// Parent sets ParentFolderId to null. Only _RlmUserName is stamped; the audit time is left
        /// as it was.
        /// </summary>
        public void IntrusionPanelFolderUpdate(IntrusionPanelFolder acpFolder)
        {
            lock (this.DataStore)
            {
                DataStore.IntrusionPanelFolderRow row = this.IntrusionPanelFolderGetRow(acpFolder.Id);
                if (row == null)
                {
                    throw new Exception("Cannot find device folder to update");
                }
                if (acpFolder.Parent == null)
                {
                    row.SetParentFolderIdNull();
                }
                else
                {
                    row.ParentFolderId = acpFolder.Parent.Id;
                }
                row.Title = acpFolder.Title;
                row._RlmUserName = UserName;
                this.DataAdapter.IntrusioPanelFolderUpdate(row);
                this.DataStore.IntrusionPanelFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Deletes a folder and everything under it, depth first. Panels directly inside are
        /// deleted first, then each child folder recursively, then this folder. For example, with A
        /// holding panel P and child B holding panel Q: P is deleted, then Q, then B, then A. A
        /// missing row throws before anything is deleted.
        /// </summary>
        public void IntrusionPanelFolderDelete(IntrusionPanelFolder acpFolder)
        {
            DataStore.IntrusionPanelFolderRow row = this.IntrusionPanelFolderGetRow(acpFolder.Id);
            if (row == null)
            {
                throw new Exception("Cannot find device folder to update");
            }
            foreach (IntrusionPanel panel in this.IntrusionPanelsGetInFolder(acpFolder))
            {
                this.IntrusionPanelDelete(panel);
            }
            foreach (IntrusionPanelFolder folder in this.IntrusionPanelFolderGetChildren(acpFolder))
            {
                this.IntrusionPanelFolderDelete(folder);
            }
            // The lock is taken only for this folder's own removal from the adapter, the table and
            // the cache. The recursive steps above lock as they go.
            lock (this.DataStore)
            {
                this.DataAdapter.IntrusionPanelFolderDelete(acpFolder.Id);
                this.DataStore.IntrusionPanelFolder.RemoveIntrusionPanelFolderRow(row);
                this.IntrusionPanelFolders.Remove(acpFolder);
                this.DataStore.IntrusionPanelFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Exact, case-sensitive title match with no trimming, unlike IntrusionPanelTitleExists.
        /// </summary>
        public bool IntrusionPanelFolderTitleExists(string title)
        {
            foreach (IntrusionPanelFolder folder in this.IntrusionPanelFolders)
            {
                if (folder.Title == title)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Reloads the folder table and reconciles the cache the same way IntrusionPanelRefresh
        /// does for panels, but everything runs under the lock. Existing folders keep their object,
        /// get a new Title, and get a freshly built Parent.
        /// </summary>
        public void IntrusionPanelFoldersRefresh()
        {
            lock (this.DataStore)
            {
                this.DataStore.IntrusionPanelFolder.Clear();
                this.DataAdapter.IntrusionPanelFoldersPopulate();
                foreach (DataStore.IntrusionPanelFolderRow row in this.DataStore.IntrusionPanelFolder.Rows)
                {
                    IntrusionPanelFolder folder;
                    if (this.ContainsIntrusionPanelFolder(row.IntrusionPanelFolderId))
                    {
                        folder = this.GetIntrusionPanelFolder(row.IntrusionPanelFolderId);
                        folder.Title = row.Title;
                        folder.Parent = row.IsParentFolderIdNull() ? null : this.IntrusionPanelFolderGet(row.ParentFolderId);
                    }
                    else
                    {
                        folder = this.IntrusionPanelFolderGet(row.IntrusionPanelFolderId);
                        this.IntrusionPanelFolders.Add(folder);
                    }
                }
                // Once the cache matches the table, user permissions are applied to all folders,
                // devices and cameras.
                this.RemoveDeletedIntrusionPanelFolders(this.IntrusionPanelFolders);
                this.UpdateIntrusionPanelFolders(this.IntrusionPanelFolders);
                this.CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
        }

        #endregion

        /// <summary>
        /// Stores the down state as a timestamp. DateTime.MinValue means not down. Setting true
        /// records the current local time, and setting false resets the value to MinValue.
        /// </summary>
        private bool ServerDown
        {
            get
            {
                return (this._serverReportedDownTimestamp != DateTime.MinValue);
            }

            set
            {
                this._serverReportedDownTimestamp = (value) ? DateTime.Now : DateTime.MinValue;
            }
        }

        #region "Last activity polling"

        /// <summary>
        /// Copies the first row of the "LastActivity" table in dataSetChanges into a new
        /// LastActivity object. An empty table returns a new object with nothing set.
        /// </summary>
        private LastActivity LastActivityGetFromDataSet(DataSet dataSetChanges)
        {
            var lastActivity = new LastActivity();
            if (dataSetChanges.Tables["LastActivity"].Rows.Count == 0)
            {
                return lastActivity;
            }
            DataStore.LastActivityRow lar = null;
            // Only reading the row runs under the DataStore lock. The column checks below run
            // after it is released.
            lock (this.DataStore) {
                lar = dataSetChanges.Tables["LastActivity"].Rows[0] as DataStore.LastActivityRow;
            }
            // Each column is copied only when it is not null, so a null column leaves that
            // property as LastActivity set it.
            if (!lar.IsCameraNull())
            {
                lastActivity.Camera = lar.Camera;
            }
            if (!lar.IsCustomViewNull())
            {
                lastActivity.CustomView = lar.CustomView;
            }
            if (!lar.IsDeviceNull())
            {
                lastActivity.Device = lar.Device;
            }
            if (!lar.IsDiagnosticNull())
            {
                lastActivity.Diagnostic = lar.Diagnostic;
            }
            // Some columns map to properties with other names: Folder goes to DeviceFolder, the
            // IntrusionDetectionPanel columns go to IntrusionPanel and IntrusionPanelFolder, and
            // PeopleCountView and ParkingZone go to the plural properties.
            if (!lar.IsFolderNull())
            {
                lastActivity.DeviceFolder = lar.Folder;
            }
            if (!lar.IsGroupNull())
            {
                lastActivity.Group = lar.Group;
            }
            if (!lar.IsLicensingNull())
            {
                lastActivity.Licensing = lar.Licensing;
            }
            if (!lar.IsMapNull())
            {
                lastActivity.Map = lar.Map;
            }
            if (!lar.IsMapFolderNull())
            {
                lastActivity.MapFolder = lar.MapFolder;
            }
            if (!lar.IsNotificationNull())
            {
                lastActivity.Notification = lar.Notification;
            }
            if (!lar.IsPtzNull())
            {
                lastActivity.Ptz = lar.Ptz;
            }
            if (!lar.IsScheduledTaskNull())
            {
                lastActivity.ScheduledTask = lar.ScheduledTask;
            }
            if (!lar.IsSettingsNull())
            {
                lastActivity.Settings = lar.Settings;
            }
            if (!lar.IsUserNull())
            {
                lastActivity.User = lar.User;
            }
            if (!lar.IsWebSiteNull())
            {
                lastActivity.WebSite = lar.WebSite;
            }
            if (!lar.IsWebSiteFolderNull())
            {
                lastActivity.WebSiteFolder = lar.WebSiteFolder;
            }
            if (!lar.IsAccessControlPanelNull())
            {
                lastActivity.AccessControlPanel = lar.AccessControlPanel;
            }
            if (!lar.IsAccessControlPanelFolderNull())
            {
                lastActivity.AccessControlPanelFolder = lar.AccessControlPanelFolder;
            }
            if (!lar.IsLogicalViewNull())
            {
                lastActivity.LogicalView = lar.LogicalView;
            }
            if (!lar.IsLogicalViewFolderNull())
            {
                lastActivity.LogicalViewFolder = lar.LogicalViewFolder;
            }
            if (!lar.IsNotificationPurgeNull())
            {
                lastActivity.NotificationPurge = lar.NotificationPurge;
            }
            if (!lar.IsIntrusionDetectionPanelNull())
            {
                lastActivity.IntrusionPanel = lar.IntrusionDetectionPanel;
            }
            if (!lar.IsIntrusionDetectionPanelFolderNull())
            {
                lastActivity.IntrusionPanelFolder = lar.IntrusionDetectionPanelFolder;
            }
            if (!lar.IsNetworkSwitchDeviceNull())
            {
                lastActivity.NetworkSwitchDevice = lar.NetworkSwitchDevice;
            }
            if (!lar.IsNetworkSwitchDeviceFolderNull())
            {
                lastActivity.NetworkSwitchDeviceFolder = lar.NetworkSwitchDeviceFolder;
            }
            if (!lar.IsDecoderNull())
            {
                lastActivity.Decoder = lar.Decoder;
            }
            if (!lar.IsDecoderFolderNull())
            {
                lastActivity.DecoderFolder = lar.DecoderFolder;
            }
            if (!lar.IsBookMarkNull())
            {
                lastActivity.BookMark = lar.BookMark;
            }
            if (!lar.IsLogicalEventNull())
            {
                lastActivity.LogicalEvent = lar.LogicalEvent;
            }
            if (!lar.IsPeopleCountViewNull())
            {
                lastActivity.PeopleCountViews = lar.PeopleCountView;
            }
            if (!lar.IsPeopleCountViewFolderNull())
            {
                lastActivity.PeopleCountViewFolder = lar.PeopleCountViewFolder;
            }
            if (!lar.IsPeopleCountChangeNull())
            {
                lastActivity.PeopleCountChange = lar.PeopleCountChange;
            }
            if (!lar.IsSpeakerNull())
            {
                lastActivity.Speaker = lar.Speaker;
            }
            if (!lar.IsSpeakerFolderNull())
            {
                lastActivity.SpeakerFolder = lar.SpeakerFolder;
            }
            if (!lar.IsParkingZoneNull())
            {
                lastActivity.ParkingZones = lar.ParkingZone;
            }
            if (!lar.IsParkingManagementNull())
            {
                lastActivity.ParkingManagement = lar.ParkingManagement;
            }
            if (!lar.IsGroupNotificationNull())
            {
                lastActivity.GroupNotification = lar.GroupNotification;
            }
            if (!lar.IsDashBoardNull())
            {
                lastActivity.DashBoard = lar.DashBoard;
            }
            if (!lar.IsDashBoardHistoryNull())
            {
                lastActivity.DashBoardHistory = lar.DashBoardHistory;
            }
            return lastActivity;
        }

        /// <summary>
        /// Starts LastActivityPollContinuously on a new thread and resets the stop and pause flags.
        /// When a thread already exists, the call does nothing.
        /// </summary>
        public void LastActivityPollingStart()
        {
            if (this._lastActivityPollingThread != null)
            {
                return;
            }
            this._lastActivityPollingStop = false;
            this._lastActivityPollingPause = false;
            this._lastActivityPollingThread = new Thread(LastActivityPollContinuously);
            this._lastActivityPollingThread.Name = "CoordinatorDataStoreLastActivityPolling";
            // A background thread does not keep the process alive at exit.
            this._lastActivityPollingThread.IsBackground = true;
            this._lastActivityPollingThread.Start();
        }

        /// <summary>
        /// Asks the polling thread to stop and waits at most 10 milliseconds. If it is still
        /// running after that, it is aborted. The field is then cleared so a later
        /// LastActivityPollingStart can create a new thread.
        /// </summary>
        public void LastActivityPollingStop()
        {
            if (this._lastActivityPollingThread == null)
            {
                return;
            }
            this._lastActivityPollingStop = true;
            this._lastActivityPollingThread.Join(10);
            if (this._lastActivityPollingThread.IsAlive)
            {
                this._lastActivityPollingThread.Abort();
            }
            this._lastActivityPollingThread = null;
        }

        /// <summary>
        /// Only sets _lastActivityPollingPause. When no polling thread exists, the call does
        /// nothing.
        /// </summary>
        public void LastActivityPollingPause()
        {
            if (this._lastActivityPollingThread == null)
            {
                return;
            }
            this._lastActivityPollingPause = true;
        }

        /// <summary>
        /// Clears _lastActivityPollingPause. When no polling thread exists, the call does nothing.
        /// </summary>
        public void LastActivityPollingResume()
        {
            if (this._lastActivityPollingThread == null)
            {
                return;
            }
            this._lastActivityPollingPause = false;
        }

        #endregion
    }
}
