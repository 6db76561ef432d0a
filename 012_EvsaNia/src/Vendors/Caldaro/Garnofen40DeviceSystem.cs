/*
 * Edits the recorder's name and its first NTP server. Initalize fills both boxes and then arms
 * change tracking. Save either collects the NTP server into a fresh BulkSettings (bulk or blank
 * mode) or, when something changed, writes the name and server into vosConfig and the server into
 * device.NtpServerAddress. Neither value needs a restart.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Caldaro
{
    /// <summary>
    /// The system tab of the Garnofen40 device configuration: the recorder's name and its time
    /// (NTP) server. Bulk and blank mode only collect the NTP server into BulkConfigSettings;
    /// otherwise Save writes both into the configuration and the device's own NTP setting.
    /// </summary>
    public class Garnofen40DeviceSystem : UserControl
    {
        private readonly TextBox textBoxName = new TextBox { Width = 200 };
        private readonly TextBox textBoxNtpServer = new TextBox { Width = 200 };

        private Dictionary<Camera, Garnofen40Driver.CameraData> _cameraData;
        /// <summary>
        /// Recreated by each Initalize, so bulk values from a previous load are discarded.
        /// </summary>
        private Garnofen40Driver.BulkSettings _bulkConfigSettings = new Garnofen40Driver.BulkSettings();
        private bool _isBulk;
        private bool _isBlank;
        /// <summary>
        /// Guards the change handler so that filling the boxes in Initalize doesn't count as an
        /// edit.
        /// </summary>
        private bool _init;
        private bool _isDirty;

        public Garnofen40DeviceSystem()
        {
            var layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            layout.Controls.Add(new Label { Text = "Name", AutoSize = true });
            layout.Controls.Add(textBoxName);
            layout.Controls.Add(new Label { Text = "NTP server", AutoSize = true });
            layout.Controls.Add(textBoxNtpServer);
            Controls.Add(layout);
        }

        public void Initalize(CaldaRoConfiguration vosConfig, Dictionary<Camera, Garnofen40Driver.CameraData> cameraData, bool isBulk, bool isBlank)
        {
            _init = false;
            _cameraData = cameraData;
            _isBulk = isBulk;
            _isBlank = isBlank;
            _bulkConfigSettings = new Garnofen40Driver.BulkSettings();

            // In bulk and blank mode the name can't be edited, and Save doesn't collect it.
            textBoxName.Enabled = !(isBulk || isBlank);
            if (vosConfig.Device != null)
            {
                textBoxName.Text = vosConfig.Device.General == null ? string.Empty : vosConfig.Device.General.Name;
                // Only the first NTP server is shown. A missing Network section or an empty list
                // leaves the box empty.
                string[] ntp = vosConfig.Device.Network == null ? null : vosConfig.Device.Network.NTPServersList;
                textBoxNtpServer.Text = ntp != null && ntp.Length > 0 ? ntp[0] : string.Empty;
            }

            ConfigUtilities.AddOnChangeHandlerAndToolTipToInputControls(this, InputControls_OnChange);
            _isDirty = false;
            _init = true;
        }

        public void Save(Device device, ref CaldaRoConfiguration vosConfig)
        {
            if (_isBulk || _isBlank)
            {
                // Collected whether or not anything changed. The configuration and the device are
                // left as they are.
                _bulkConfigSettings.NtpServer = textBoxNtpServer.Text.Trim();
                return;
            }
            if (!_isDirty)
            {
                return;
            }
            // Requires vosConfig.Device with both its General and Network sections.
            vosConfig.Device.General.Name = textBoxName.Text.Trim();
            // Replaces the whole list with one entry, dropping any further servers. An empty box
            // stores a single empty string.
            vosConfig.Device.Network.NTPServersList = new[] { textBoxNtpServer.Text.Trim() };
            device.NtpServerAddress = textBoxNtpServer.Text.Trim();
            _isDirty = false;
        }

        /// <summary>The recorder needs a name.</summary>
        public bool IsValid()
        {
            // Bulk and blank mode always pass, because the name isn't edited there. Otherwise a
            // name of only spaces fails.
            return _isBulk || _isBlank || textBoxName.Text.Trim().Length > 0;
        }

        public bool IsFormDirty
        {
            get { return _isDirty; }
        }

        /// <summary>The name and time server take effect without a restart.</summary>
        public bool RequiresReboot
        {
            get { return false; }
        }

        public Garnofen40Driver.BulkSettings BulkConfigSettings
        {
            get { return _bulkConfigSettings; }
        }

        private void InputControls_OnChange(object sender, EventArgs e)
        {
            if (_init)
            {
                // Set only after Initalize has armed _init. Save clears it once the values are
                // written.
                _isDirty = true;
            }
        }
    }
}
