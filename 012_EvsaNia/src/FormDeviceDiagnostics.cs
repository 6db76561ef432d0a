/*
 * Shows a modal dialog with a device's diagnostics as a two-column property list, grouped by
 * category: network, system, health, disks, RAID and recording. Callers assign Device and then
 * Diagnostics. Assigning Diagnostics rebuilds the list at once through Populate. Populate turns
 * each raw value into display text with the Get helpers and adds it with the AddProperty
 * overloads. Those overloads skip rows whose value is missing, empty or not positive, and a group
 * that ends up with no rows is removed again.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;

#endregion

namespace EvsaNia
{
    /// <summary>
    /// Modal form whose only state is the device and diagnostics snapshot being shown; every row is
    /// rebuilt from that snapshot on each Diagnostics assignment.
    /// </summary>
    public class FormDeviceDiagnostics : NavModalForm
    {

        #region Variables and Properties

        /// <summary>
        /// Backing field for Device; GetVideoFormat reads it during Populate, so it must be set
        /// before Diagnostics.
        /// </summary>
        private Device _device;
        /// <summary>
        /// Backing field for Diagnostics; Populate reads it through the property, and reads the
        /// recording start time through this field directly.
        /// </summary>
        private DeviceDiagnostics _diagnostics;

        public Device Device
        {
            get { return _device; }
            // Besides storing the device, the setter writes its title into the header label; null
            // shows the placeholder text instead.
            set
            {
                _device = value;
                if ( _device == null )
                {
                    labelDeviceValue.Text = "<unknown>";
                }
                else
                {
                    labelDeviceValue.Text = _device.Title;
                }
            }
        }

        public DeviceDiagnostics Diagnostics
        {
            get { return _diagnostics; }
            // Assigning triggers a full repopulate, so Device must already be set: GetVideoFormat
            // dereferences Device.Capabilities and would throw on a null Device.
            set
            {
                _diagnostics = value;
                Populate();
            }
        }

        #endregion

        #region Construction

        /// <summary>
        /// InitializeComponent must run first because LocalizeControls writes to the controls it
        /// creates.
        /// </summary>
        public FormDeviceDiagnostics()
        {
            InitializeComponent();
            LocalizeControls();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Replaces the designer's fixed English captions with text looked up through
        /// CoordinatorText, covering the title, the two header captions and the close button.
        /// </summary>
        private void LocalizeControls()
        {
            Text = CoordinatorText.GetText( TextId.FormDeviceDiagnostics_Title );
            labelDevice.Text = CoordinatorText.GetText( TextId.FormDeviceDiagnostics_labelDevice );
            labelTimestamp.Text = CoordinatorText.GetText( TextId.FormDeviceDiagnostics_labelTimestamp );
            buttonClose.Text = CoordinatorText.GetText( TextId.CommonButtonClose );
        }

        /// <summary>
        /// Rebuilds the list view from Diagnostics, one group per category in a fixed order, so
        /// rows appear in the order of the AddProperty calls below. Rows whose value is null or
        /// empty, and integers that are zero or less, are filtered out by AddProperty, which lets
        /// this method pass possibly missing values straight through.
        /// </summary>
        private void Populate()
        {
            // Items are cleared before the null check, so a null snapshot empties the rows while
            // the timestamp label keeps its previous text.
            listView.Items.Clear();

            if ( Diagnostics == null )
            {
                return;
            }

            // Shows the snapshot time as short date plus short time in the current culture.
            labelTimestampValue.Text = string.Format( "{0} {1}", Diagnostics.Timestamp.ToShortDateString(), Diagnostics.Timestamp.ToShortTimeString() );

            #region Network Category

            var network = AddGroup( CoordinatorText.GetText( TextId.Diagnostics_CategoryNetwork ) );

            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_HostName ), Diagnostics.HostName );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_IpV4Address ), Diagnostics.IpAddress );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_IpV6Address ), Diagnostics.IpAddressV6 );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_SubnetMaskV4 ), Diagnostics.SubnetMask );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_SubnetMaskV6 ), Diagnostics.SubnetMaskV6 );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_GatewayV4 ), Diagnostics.Gateway );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_GatewayV6 ), Diagnostics.GatewayV6 );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_MacAddressV4 ), Diagnostics.MacAddress );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_MacAddressV6 ), Diagnostics.MacAddressV6 );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_NicName ), Diagnostics.NicName );
            AddProperty( network, CoordinatorText.GetText( TextId.Diagnostics_NicType ), Diagnostics.NicType );

            #endregion

            #region System Group

            var system = AddGroup( CoordinatorText.GetText( TextId.Diagnostics_CategorySystem ) );


            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_EquipmentName ), Diagnostics.EquipmentName );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_ModelName ), Diagnostics.ModelName );
            // A serial number of exactly "0" is shown as the localized None text instead of the
            // digit.
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_SerialNumber ), Diagnostics.SerialNumber != "0" ? Diagnostics.SerialNumber : CoordinatorText.GetText( TextId.CommonTextNone ) );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_EquipmentHardwareRevision ), Diagnostics.EquipmentHardwareRevision );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_FirmwareVersion ), GetFirmwareVersionAndBuild() );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_DeviceDateTime ), Diagnostics.DeviceDateTime.ToString() );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_FirmwareBuildTime ), Diagnostics.EquipmentBuildDateTime );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_EquipmentMemorySize ), Diagnostics.EquipmentMemorySize );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_CpuCount ), Diagnostics.CpuCount );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_PowerSupplyCount ), Diagnostics.PowerSupplyCount );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_LiveConnectionLimit ), Diagnostics.NumberOfConnectionsLiveLimit );
            AddProperty( system, CoordinatorText.GetText( TextId.Diagnostics_PlaybackConnectionLimit ), Diagnostics.NumberOfConnectionsPlaybackLimit );

            #endregion

            #region System Health Group

            var systemHealth = AddGroup( CoordinatorText.GetText( TextId.Diagnostics_CategorySystemHealth ) );

            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_SystemHealthOverall ), Diagnostics.SystemHealthOverall );
            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_SystemTemperature ), GetSystemTemperature() );
            // Only ConnectionStatus.Online maps to the Connected text; every other status is shown
            // as Offline.
            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_RecorderStatus ), Diagnostics.ConnectedStatus == ConnectionStatus.Online ? CoordinatorText.GetText( TextId.Diagnostics_StatusConnected ) : CoordinatorText.GetText( TextId.Diagnostics_StatusOffline ) );
            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_PowerOnDuration ), GetPowerOnDuration() );
            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_FanStatus ), GetFanStatuses() );
            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_CurrentAlarmMap ), Diagnostics.CamerasInAlarm );
            // GetNoOfConnections turns a missing count into 0, which the int? overload of
            // AddProperty then drops, so no row appears.
            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_NumberOfConnections ), GetNoOfConnections() );

            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_Voltages ), Diagnostics.Voltages );
            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_ActiveAlarms ), Diagnostics.ActiveAlarms );
            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_ActiveAccelerometerEvents ), Diagnostics.ActiveAccelerometerEvents );
            AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_AccelerometerStatus ), Diagnostics.AccelerometerStatus );
            // The video-loss list is split on commas and each entry becomes its own row with an
            // empty name. For example "1,4,7" gives three rows under a new group titled with the
            // video-loss map text; systemHealth is reassigned to that group for these rows.
            var cameras = GetCamerasInVideoLoss().Split(',');
            if ( cameras.Length > 0 )
            {
                // on seperate lines
                systemHealth = AddGroup( CoordinatorText.GetText( TextId.Diagnostics_CurrentVideoLossMap ) );
                foreach ( var channel in cameras )
                {
                    AddProperty( systemHealth, string.Empty, channel );
                }
            }
            else
            {
                // all on one line
                AddProperty( systemHealth, CoordinatorText.GetText( TextId.Diagnostics_CurrentVideoLossMap ), GetCamerasInVideoLoss() );
            }


            #endregion

            #region Disk Group

            var disk = AddGroup( CoordinatorText.GetText( TextId.Diagnostics_CategoryDiskInfo ) );

            // disk total size
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_DiskCapacity ), GetDiskTotalSize() );

            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_LogicalDiskCount ), Diagnostics.LogicalDiskCount );

            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_LogicalDiskVolumeNames ), Diagnostics.LogicalDiskVolumeNames );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_LogicalDiskDeviceNames ), Diagnostics.LogicalDiskDeviceNames );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_LogicalDiskNumbers ), Diagnostics.LogicalDiskNumbers );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_LogicalDiskSerialNumbers ), Diagnostics.LogicalDiskSerialNumbers );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_LogicalDiskSizes ), Diagnostics.LogicalDiskSizes );
            // Only disks with a capacity above zero count toward the physical disk count, while
            // the type, model, health and temperature lists below still include every disk.
            var disks = Diagnostics.Disks.FindAll( d => d.CapacityTb > 0 );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_PhysicalDiskCount ), disks.Count.ToString() );

            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_PhysicalDiskTypes ), GetDiskTypes() );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_PhysicalDiskSerialNumbers ), Diagnostics.LogicalDiskSerialNumbers );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_PhysicalDiskPartitions ), Diagnostics.PhysicalDiskPartitions );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_PhysicalDiskModelNames ), GetDiskModelNames() );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_PhysicalDiskHealths ), GetDiskHealths() );

            string temperaturesC = GetDiskTemperaturesC();
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_DiskTemperaturesCelsius ), temperaturesC );

            string temperaturesF = GetDiskTemperaturesF();
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_DiskTemperaturesFahrenheit ), temperaturesF );
            AddProperty( disk, CoordinatorText.GetText( TextId.Diagnostics_SDCard ), Diagnostics.SDStatus );
            #endregion

            #region Raid Disk Info Group

            var raid = AddGroup( CoordinatorText.GetText( TextId.Diagnostics_CategoryRaidDiskInfo ) );
            AddProperty( raid, CoordinatorText.GetText( TextId.Diagnostics_RaidDiskArrayName ), GetRaidArrayNames() );
            AddProperty( raid, CoordinatorText.GetText( TextId.Diagnostics_RaidDiskArrayCapability ), GetDiskArrayTotalSize() );
            AddProperty( raid, CoordinatorText.GetText( TextId.Diagnostics_RaidDiskArrayHdds ), GetRaidArrayHdds() );
            AddProperty( raid, CoordinatorText.GetText( TextId.Diagnostics_RaidDiskArrayStatus ), GetRaidArrayStatus() );
            AddProperty( raid, CoordinatorText.GetText( TextId.Diagnostics_RaidDiskArrayLevel ), GetRaidArrayLevels() );
            // All RAID helpers return an empty string when there are no arrays, and AddProperty
            // skips empty strings, so a device without RAID gets no rows here and the group is
            // dropped.
            if ( raid.Items.Count == 0 )
            {
                RemoveGroup( raid );
            }
            #endregion

            #region Recording Group

            var recording = AddGroup( CoordinatorText.GetText( TextId.Diagnostics_CategoryRecording ) );

            AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingStatus ), GetRecordingStatus( Diagnostics.RecordingStatus ) );
            // A missing start time, or one whose year is 1970, is treated as no recording: the
            // four time rows are passed empty strings, which AddProperty skips, so none of them
            // are shown.
            if ( !_diagnostics.RecordingStartTime.HasValue || _diagnostics.RecordingStartTime.Value.Year == 1970 )
            {
                AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingTimeLeft ), string.Empty );
                AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingDuration ), string.Empty );
                AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingStartTime ), string.Empty );
                AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingEndTime ), string.Empty );
            }
            else
            {
                AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingTimeLeft ), GetRecordingTimeLeft() );
                AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingDuration ), GetRecordingDuration() );
                // ToString on the nullable start and end times gives the value's default DateTime
                // text.
                AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingStartTime ), Diagnostics.RecordingStartTime.ToString() );
                AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingEndTime ), Diagnostics.RecordingEndTime.ToString() );
            }
            AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingVideoFormat ), GetVideoFormat() );
            AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingLocation ), GetRecordingFullPath() );
            // A null capacity makes GetDiskCapacityFormatted return null, so the row is omitted.
            AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingCapacityLeft ), GetDiskCapacityFormatted( Diagnostics.RecordingCapacityLeftTb ) );
            AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingCapacityProtected ), GetDiskCapacityFormatted( Diagnostics.RecordingCapacityProtectedTb ) );
            AddProperty( recording, CoordinatorText.GetText( TextId.Diagnostics_RecordingRetensionPeriod ), Diagnostics.RecordingRetentionPeriod.ToString() );
            // The group is removed only if none of its rows survived filtering.
            if ( recording.Items.Count == 0 )
            {
                RemoveGroup( recording );
            }

            #endregion

            // Columns are first fitted to their content, then resized by header size; in Details
            // view the header-size pass stretches the last column to fill the remaining width.
            listView.AutoResizeColumns( ColumnHeaderAutoResizeStyle.ColumnContent );
            listView.AutoResizeColumns( ColumnHeaderAutoResizeStyle.HeaderSize );
            listView.LabelWrap = true;
        }

        /// <summary>
        /// Formats the TimeSpan from its day, hour, minute and second parts, so 1 day 02:03:04
        /// gives "1 Days 2 Hours 3 Minutes 4 Seconds". The unit words are fixed in the format
        /// string. Null returns an empty string, which drops the row.
        /// </summary>
        private string GetRecordingTimeLeft()
        {
            if ( Diagnostics.RecordingTimeLeft == null )
            {
                return string.Empty;
            }

            var days = Diagnostics.RecordingTimeLeft.Value.Days;
            var hours = Diagnostics.RecordingTimeLeft.Value.Hours;
            var minutes = Diagnostics.RecordingTimeLeft.Value.Minutes;
            var seconds = Diagnostics.RecordingTimeLeft.Value.Seconds;
            return string.Format( "{0} Days {1} Hours {2} Minutes {3} Seconds", days, hours, minutes, seconds );

        }

        /// <summary>
        /// Same formatting as GetRecordingTimeLeft; a null duration yields an empty string and no
        /// row.
        /// </summary>
        private string GetPowerOnDuration()
        {
            if ( Diagnostics.PowerOnDuration == null )
            {
                return string.Empty;
            }

            var days = Diagnostics.PowerOnDuration.Value.Days;
            var hours = Diagnostics.PowerOnDuration.Value.Hours;
            var minutes = Diagnostics.PowerOnDuration.Value.Minutes;
            var seconds = Diagnostics.PowerOnDuration.Value.Seconds;
            return string.Format( "{0} Days {1} Hours {2} Minutes {3} Seconds", days, hours, minutes, seconds );
        }

        /// <summary>
        /// Unlike the two helpers above, a null duration returns the localized None text, so the
        /// row is still shown.
        /// </summary>
        private string GetRecordingDuration()
        {
            if ( Diagnostics.RecordingDuration == null )
            {
                return CoordinatorText.GetText( TextId.CommonTextNone );
            }

            var days = Diagnostics.RecordingDuration.Value.Days;
            var hours = Diagnostics.RecordingDuration.Value.Hours;
            var minutes = Diagnostics.RecordingDuration.Value.Minutes;
            var seconds = Diagnostics.RecordingDuration.Value.Seconds;
            return string.Format( "{0} Days {1} Hours {2} Minutes {3} Seconds", days, hours, minutes, seconds );
        }

        /// <summary>
        /// Sizes are given in terabytes; values under 1 are converted to gigabytes by multiplying
        /// by 1024. For example 0.5 gives "512.0 GB" and 2.256 gives "2.26 TB", since the 0.0#
        /// pattern keeps one to two decimals. Null returns null so that the caller's row is
        /// skipped.
        /// </summary>
        private string GetDiskCapacityFormatted( float? value )
        {
            if ( value == null )
            {
                return null;
            }

            if ( value < (float)1 )
            {
                return string.Format( "{0:0.0#} GB", (float)value * 1024 );
            }

            return string.Format( "{0:0.0#} TB", value );
        }

        /// <summary>
        /// Converts the nullable connection count to int, mapping null to 0 so the int? AddProperty
        /// overload filters it out.
        /// </summary>
        private int GetNoOfConnections()
        {
            if ( Diagnostics.NumberOfConnections == null )
            {
                return 0;
            }
            return ( int )( Diagnostics.NumberOfConnections.Value );
        }

        /// <summary>
        /// Creates a group with the given header and registers it with the list view; items are
        /// attached by passing the returned group to AddProperty.
        /// </summary>
        private ListViewGroup AddGroup( string name )
        {
            // create a new group
            var group = new ListViewGroup( name );
            // add group to listview
            listView.Groups.Add( group );
            return group;
        }

        /// <summary>
        /// Only detaches the group; Populate calls this only after checking that the group holds no
        /// items.
        /// </summary>
        private void RemoveGroup( ListViewGroup group )
        {
            listView.Groups.Remove( group );
        }

        /// <summary>
        /// Renders a boolean as the localized Yes or No text; unlike the other overloads it never
        /// skips the row.
        /// </summary>
        private void AddProperty( ListViewGroup group, string name, bool value )
        {
            string response;
            var item = new ListViewItem( name, group );
            response = value ? CoordinatorText.GetText( TextId.CommonResponseYes ) : CoordinatorText.GetText( TextId.CommonResponseNo );

            item.SubItems.Add( response );
            // add ListViewItem to Listview
            listView.Items.Add( item );
        }

        /// <summary>
        /// Every string row passes through here, so returning on null or empty is what lets callers
        /// hand in absent values without checks.
        /// </summary>
        private void AddProperty( ListViewGroup group, string name, string value )
        {
            // Filter out empty length string values.
            if ( string.IsNullOrEmpty( value ) )
            {
                return;
            }

            var item = new ListViewItem( name, group );
            item.SubItems.Add( value );
            // add ListViewItem to Listview
            listView.Items.Add( item );
        }

        /// <summary>
        /// Zero and negative numbers are treated as absent. Shown values use the "#,0" pattern, so
        /// 12345 appears as "12,345" with the current culture's group separator.
        /// </summary>
        private void AddProperty( ListViewGroup group, string name, int? value )
        {

            // Filter out null and 0 values.
            if ( value == null )
            {
                return;
            }
            if ( value <= 0 )
            {
                return;
            }

            var item = new ListViewItem( name, group );
            // Formatting uses the current culture, so the separator character varies by locale.
            var format = value.Value.ToString( "#,0" );
            item.SubItems.Add( format );
            // add ListViewItem to Listview
            listView.Items.Add( item );
        }

        /// <summary>
        /// Returns the firmware version, followed by " build " and the short date of
        /// FirmwareDateTime when that is present. An empty version returns an empty string even if
        /// a build date exists.
        /// </summary>
        private string GetFirmwareVersionAndBuild()
        {
            // 4.2.10.19 build August 4, 2011

            if ( string.IsNullOrEmpty( Diagnostics.FirmwareVersion ) )
            {
                return string.Empty;
            }

            var value = Diagnostics.FirmwareVersion;

            // If build info is available, append to the firmware version string.
            if ( Diagnostics.FirmwareDateTime != null )
            {
                // Only the date part is used, so the build time of day is never shown.
                value += string.Format( " build {0}", Diagnostics.FirmwareDateTime.Value.Date.ToShortDateString() );
            }

            return value;
        }

        /// <summary>
        /// Shows Celsius with the Fahrenheit value from CtoF in parentheses, e.g. 40 gives "40 C
        /// (104 F)". Null returns null and hides the row.
        /// </summary>
        private string GetSystemTemperature()
        {
            if ( Diagnostics.SystemTemperatureC == null )
            {
                return null;
            }
            return string.Format( "{0} C   ({1} F)", Diagnostics.SystemTemperatureC, CtoF( Diagnostics.SystemTemperatureC.Value ) );
        }

        /// <summary>
        /// Prefers the sum of the reported disk capacities and falls back to RecordingCapacityTb
        /// only when the disk list is empty. It returns null when there are no disks and the
        /// recording capacity is zero or missing. For example, disks of 2 and 0.5 TB give 2.5,
        /// shown as "2.5 TB".
        /// </summary>
        private string GetDiskTotalSize()
        {
            if ( Diagnostics.Disks.Count == 0 && ( Diagnostics.RecordingCapacityTb == 0 || Diagnostics.RecordingCapacityTb == null ) )
            {
                return null;
            }

            if ( Diagnostics.Disks.Count > 0 )
            {
                var size = ( float )0;
                foreach ( var disk in Diagnostics.Disks )
                {
                    size += disk.CapacityTb;
                }
                return GetDiskCapacityFormatted( size );
            }

            return GetDiskCapacityFormatted( Diagnostics.RecordingCapacityTb );
        }

        /// <summary>
        /// Joins the display text of each disk's health with commas; Trim(',') removes the
        /// separator left after the last entry.
        /// </summary>
        private string GetDiskHealths()
        {
            if ( Diagnostics.Disks.Count == 0 )
            {
                return null;
            }

            var value = string.Empty;

            foreach ( var disk in Diagnostics.Disks )
            {
                value += DiskStatusConverter.GetDisplayText( disk.Health ) + ",";
            }

            return value.Trim( ',' );
        }

        /// <summary>
        /// Builds a comma-separated list of disk temperatures in Celsius. Disks with no reading are
        /// skipped entirely, while a reading of exactly 0 is shown as "N/A". For example readings
        /// 35, none and 0 give "35,N/A".
        /// </summary>
        private string GetDiskTemperaturesC()
        {
            if ( Diagnostics.Disks.Count == 0 )
            {
                return null;
            }

            var value = string.Empty;

            foreach ( var disk in Diagnostics.Disks )
            {
                if ( !disk.TemperatureC.HasValue )
                {
                    continue;
                }

                if ( disk.TemperatureC.Value == 0 )
                {
                    value += "N/A,";
                }
                else
                {
                    value += disk.TemperatureC + ",";
                }
            }

            return value.Trim( ',' );
        }

        /// <summary>
        /// Mirrors GetDiskTemperaturesC, including skipped and "N/A" entries, but converts each
        /// reading with CtoF, so 35 becomes 95.
        /// </summary>
        private string GetDiskTemperaturesF()
        {
            if ( Diagnostics.Disks.Count == 0 )
            {
                return null;
            }

            var value = string.Empty;

            foreach ( var disk in Diagnostics.Disks )
            {
                if ( !disk.TemperatureC.HasValue )
                {
                    continue;
                }

                if ( disk.TemperatureC.Value == 0 )
                {
                    value += "N/A,";
                }
                else
                {
                    value += CtoF( disk.TemperatureC.Value ) + ",";
                }
            }

            return value.Trim( ',' );
        }

        /// <summary>
        /// Calculates in floating point and then truncates toward zero, so 37 gives 98.6 and then
        /// 98.
        /// </summary>
        private int CtoF( int celsius )
        {
            return ( int )( ( celsius * 9.0 / 5.0 ) + 32 );
        }

        /// <summary>
        /// Normalizes a null video-loss list to an empty string so callers can split it safely.
        /// </summary>
        private string GetCamerasInVideoLoss()
        {
            if ( string.IsNullOrEmpty( Diagnostics.CamerasInVideoLoss ) )
            {
                return string.Empty;
            }
            return Diagnostics.CamerasInVideoLoss;
        }

        /// <summary>
        /// Comma-joins each fan's Status text; no fans returns an empty string and hides the row.
        /// </summary>
        private string GetFanStatuses()
        {
            if ( Diagnostics.Fans.Count == 0 )
            {
                return string.Empty;
            }

            var value = string.Empty;

            foreach ( var fan in Diagnostics.Fans )
            {
                value += fan.Status + ",";
            }

            return value.Trim( ',' );
        }

        /// <summary>
        /// Comma-joins disk names in list order, matching the order of the type, health and
        /// temperature lists.
        /// </summary>
        private string GetDiskModelNames()
        {
            if ( Diagnostics.Disks.Count == 0 )
            {
                return string.Empty;
            }

            var value = string.Empty;

            foreach ( var disk in Diagnostics.Disks )
            {
                value += disk.Name + ",";
            }

            return value.Trim( ',' );
        }

        /// <summary>
        /// Joins integers with commas by prefixing each with a comma and trimming the leading one,
        /// so [1, 2, 3] gives "1,2,3"; null or empty input returns an empty string.
        /// </summary>
        private string GetString( int[] values )
        {
            if ( values == null || values.Length == 0 )
            {
                return string.Empty;
            }

            var builder = new StringBuilder();
            foreach ( var value in values )
            {
                builder.AppendFormat( ",{0}", value );
            }
            return builder.ToString().TrimStart( ",".ToCharArray() );

        }

        /// <summary>
        /// Reads Device, so it throws if Device was never assigned; NVR devices return null and get
        /// no video format row.
        /// </summary>
        private string GetVideoFormat()
        {
            // If the Device is an NVR, return null.
            if ( this.Device.Capabilities.IsNvr )
            {
                return null;
            }

            // The enum name is upper-cased for display.
            return Diagnostics.VideoFormat.ToString().ToUpper();
        }

        /// <summary>
        /// Joins each path's FullName with ", ", adding the separator only once text already
        /// exists; a null or empty collection returns null.
        /// </summary>
        private string GetRecordingFullPath()
        {
            if ( Diagnostics.RecordingFilePaths == null || Diagnostics.RecordingFilePaths.Count == 0 )
            {
                return null;
            }

            var value = string.Empty;
            foreach ( var path in Diagnostics.RecordingFilePaths )
            {
                if ( value != string.Empty )
                {
                    value += ", ";
                }
                value += path.FullName;
            }
            return value.TrimEnd( new[] { ',', ' ' } );
        }

        /// <summary>
        /// Maps the three known statuses to localized text; any other value throws
        /// NotSupportedException, which escapes Populate and the Diagnostics setter.
        /// </summary>
        private string GetRecordingStatus( RecordingStatus status )
        {
            switch ( status )
            {
                case RecordingStatus.Recording:
                    return CoordinatorText.GetText( TextId.Diagnostics_StatusRecording ); // "Recording";

                case RecordingStatus.NotRecording:
                    return CoordinatorText.GetText( TextId.Diagnostics_StatusNotRecording ); // "Not Recording";

                case RecordingStatus.DiskFull:
                    return CoordinatorText.GetText( TextId.Diagnostics_StatusDiskFull ); // "Disk Full";
            }

            throw new NotSupportedException();
        }

        /// <summary>
        /// Comma-joins each disk's Type text in list order.
        /// </summary>
        private string GetDiskTypes()
        {
            if ( Diagnostics.Disks.Count == 0 )
            {
                return string.Empty;
            }

            var value = string.Empty;

            foreach ( var disk in Diagnostics.Disks )
            {
                value += disk.Type + ",";
            }

            return value.Trim( ',' );
        }

        /// <summary>
        /// Comma-joins each RAID array name; no arrays yields an empty string, which hides the row.
        /// </summary>
        private string GetRaidArrayNames()
        {
            if ( Diagnostics.Raids.Count == 0 )
            {
                return string.Empty;
            }

            var value = string.Empty;

            foreach ( var raid in Diagnostics.Raids )
            {
                value += raid.ArrayName + ",";
            }

            return value.Trim( ',' );
        }

        /// <summary>
        /// Joins each array's formatted capacity with " /"; Trim('/') strips only the slash, so
        /// "2.0 TB /4.0 TB /" becomes "2.0 TB /4.0 TB ". A null capacity contributes only the
        /// separator, because concatenating null adds nothing.
        /// </summary>
        private string GetDiskArrayTotalSize()
        {
            if ( Diagnostics.Raids.Count == 0 )
            {
                return string.Empty;
            }

            var value = string.Empty;

            foreach ( var raid in Diagnostics.Raids )
            {
                value += GetDiskCapacityFormatted( raid.CapacityTb ) + " /";
            }

            return value.Trim( '/' );
        }

        /// <summary>
        /// Same " /" joining as GetDiskArrayTotalSize, applied to each array's HDDs value.
        /// </summary>
        private string GetRaidArrayHdds()
        {
            if ( Diagnostics.Raids.Count == 0 )
            {
                return string.Empty;
            }

            var value = string.Empty;

            foreach ( var raid in Diagnostics.Raids )
            {
                value += raid.HDDs + " /";
            }

            return value.Trim( '/' );
        }

        /// <summary>
        /// Same " /" joining, applied to each array's Status value.
        /// </summary>
        private string GetRaidArrayStatus()
        {
            if ( Diagnostics.Raids.Count == 0 )
            {
                return string.Empty;
            }

            var value = string.Empty;

            foreach ( var raid in Diagnostics.Raids )
            {
                value += raid.Status + " /";
            }

            return value.Trim( '/' );
        }

        /// <summary>
        /// Same " /" joining, applied to each array's Level value.
        /// </summary>
        private string GetRaidArrayLevels()
        {
            if ( Diagnostics.Raids.Count == 0 )
            {
                return string.Empty;
            }

            var value = string.Empty;

            foreach ( var raid in Diagnostics.Raids )
            {
                value += raid.Level + " /";
            }

            return value.Trim( '/' );
        }

        #endregion

        #region Generated Code

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on the explicit Dispose path, not from a
            // finalizer, following the standard dispose pattern.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            // The base class then releases the form and its child controls.
            base.Dispose( disposing );
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.buttonClose = new FenvoBex.TruNav.CommonUi.NavButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelDeviceValue = new System.Windows.Forms.Label();
            this.labelDevice = new System.Windows.Forms.Label();
            this.labelTimestampValue = new System.Windows.Forms.Label();
            this.labelTimestamp = new System.Windows.Forms.Label();
            this.panelMiddle = new System.Windows.Forms.Panel();
            this.listView = new FenvoBex.TruNav.CommonUi.NavListView();
            this.columnHeaderProperty = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelMiddle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.buttonClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(7, 589);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(472, 41);
            this.panelBottom.TabIndex = 0;
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.buttonClose.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 35 ) ) ) ), ( ( int )( ( ( byte )( 41 ) ) ) ), ( ( int )( ( ( byte )( 48 ) ) ) ) );
            this.buttonClose.ButtonColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 85 ) ) ) ), ( ( int )( ( ( byte )( 97 ) ) ) ), ( ( int )( ( ( byte )( 106 ) ) ) ) );
            this.buttonClose.ButtonImage = null;
            this.buttonClose.ButtonImageHover = null;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.buttonClose.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 35 ) ) ) ), ( ( int )( ( ( byte )( 41 ) ) ) ), ( ( int )( ( ( byte )( 48 ) ) ) ) );
            this.buttonClose.Location = new System.Drawing.Point(385, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.OnHoverButtonColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 122 ) ) ) ), ( ( int )( ( ( byte )( 184 ) ) ) ), ( ( int )( ( ( byte )( 0 ) ) ) ) );
            this.buttonClose.OnHoverTextColor = System.Drawing.Color.White;
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.TextColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 193 ) ) ) ), ( ( int )( ( ( byte )( 202 ) ) ) ), ( ( int )( ( ( byte )( 222 ) ) ) ) );
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 35 ) ) ) ), ( ( int )( ( ( byte )( 41 ) ) ) ), ( ( int )( ( ( byte )( 48 ) ) ) ) );
            this.panelTop.Controls.Add(this.labelDeviceValue);
            this.panelTop.Controls.Add(this.labelDevice);
            this.panelTop.Controls.Add(this.labelTimestampValue);
            this.panelTop.Controls.Add(this.labelTimestamp);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(7, 32);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(443, 32);
            this.panelTop.TabIndex = 2;
            // 
            // labelDeviceValue
            // 
            this.labelDeviceValue.AutoEllipsis = true;
            this.labelDeviceValue.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 193 ) ) ) ), ( ( int )( ( ( byte )( 202 ) ) ) ), ( ( int )( ( ( byte )( 222 ) ) ) ) );
            this.labelDeviceValue.Location = new System.Drawing.Point(73, 8);
            this.labelDeviceValue.Name = "labelDeviceValue";
            this.labelDeviceValue.Size = new System.Drawing.Size(121, 13);
            this.labelDeviceValue.TabIndex = 3;
            this.labelDeviceValue.Text = "<unknown>";
            // 
            // labelDevice
            // 
            this.labelDevice.AutoEllipsis = true;
            this.labelDevice.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 193 ) ) ) ), ( ( int )( ( ( byte )( 202 ) ) ) ), ( ( int )( ( ( byte )( 222 ) ) ) ) );
            this.labelDevice.Location = new System.Drawing.Point(8, 8);
            this.labelDevice.Name = "labelDevice";
            this.labelDevice.Size = new System.Drawing.Size(66, 13);
            this.labelDevice.TabIndex = 2;
            this.labelDevice.Text = "Device:";
            // 
            // labelTimestampValue
            // 
            this.labelTimestampValue.AutoEllipsis = true;
            this.labelTimestampValue.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 193 ) ) ) ), ( ( int )( ( ( byte )( 202 ) ) ) ), ( ( int )( ( ( byte )( 222 ) ) ) ) );
            this.labelTimestampValue.Location = new System.Drawing.Point(287, 8);
            this.labelTimestampValue.Name = "labelTimestampValue";
            this.labelTimestampValue.Size = new System.Drawing.Size(135, 13);
            this.labelTimestampValue.TabIndex = 1;
            this.labelTimestampValue.Text = "<unknown>";
            // 
            // labelTimestamp
            // 
            this.labelTimestamp.AutoEllipsis = true;
            this.labelTimestamp.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 193 ) ) ) ), ( ( int )( ( ( byte )( 202 ) ) ) ), ( ( int )( ( ( byte )( 222 ) ) ) ) );
            this.labelTimestamp.Location = new System.Drawing.Point(200, 8);
            this.labelTimestamp.Name = "labelTimestamp";
            this.labelTimestamp.Size = new System.Drawing.Size(88, 13);
            this.labelTimestamp.TabIndex = 0;
            this.labelTimestamp.Text = "Timestamp:";
            // 
            // panelMiddle
            // 
            this.panelMiddle.Controls.Add(this.listView);
            this.panelMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMiddle.Location = new System.Drawing.Point(7, 32);
            this.panelMiddle.Name = "panelMiddle";
            this.panelMiddle.Size = new System.Drawing.Size(472, 557);
            this.panelMiddle.TabIndex = 4;
            // 
            // listView
            // 
            this.listView.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 148 ) ) ) ), ( ( int )( ( ( byte )( 164 ) ) ) ), ( ( int )( ( ( byte )( 175 ) ) ) ) );
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderProperty,
            this.columnHeaderValue});
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView.HideSelection = false;
            this.listView.Location = new System.Drawing.Point(0, 0);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Size = new System.Drawing.Size(472, 557);
            this.listView.SmallImageList = this.imageList1;
            this.listView.TabIndex = 1;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderProperty
            // 
            this.columnHeaderProperty.Text = "Property";
            this.columnHeaderProperty.Width = 168;
            // 
            // columnHeaderValue
            // 
            this.columnHeaderValue.Text = "Value";
            this.columnHeaderValue.Width = 255;
            // 
            // FormDeviceDiagnostics
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(486, 637);
            this.Controls.Add(this.panelMiddle);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDeviceDiagnostics";
            this.Text = "Recorder Diagnostics";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panelMiddle, 0);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelMiddle.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Owns imageList1, which the designer constructs with this container, so disposing it also
        /// disposes the image list.
        /// </summary>
        private IContainer components;
        private Panel panelBottom;
        /// <summary>
        /// Serves as both AcceptButton and CancelButton and has DialogResult Cancel, so Enter, Esc
        /// and a click all close the dialog.
        /// </summary>
        private NavButton buttonClose;
        private ImageList imageList1;
        private Panel panelTop;
        /// <summary>
        /// Written by the Device setter with the device title or the unknown placeholder.
        /// </summary>
        private Label labelDeviceValue;
        private Label labelDevice;
        /// <summary>
        /// Written by Populate with the snapshot timestamp.
        /// </summary>
        private Label labelTimestampValue;
        private Label labelTimestamp;
        private Panel panelMiddle;
        /// <summary>
        /// The single list Populate fills, with a name in the first column and the value as a
        /// subitem in the second; column headers are hidden, so groups provide the only headings.
        /// </summary>
        private NavListView listView;
        private ColumnHeader columnHeaderProperty;
        private ColumnHeader columnHeaderValue;

        #endregion

        #endregion

    }
}
