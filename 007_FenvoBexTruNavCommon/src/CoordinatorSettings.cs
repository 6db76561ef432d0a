using System.Linq;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// One place for the three kinds of settings: this machine's (Settings.xml), the logged-on
    /// user's and the server's (both kept in the database by the data store).
    /// </summary>
    public class CoordinatorSettings
    {
        private readonly CoordinatorDataStore _coordinatorDataStore;
        private SettingsMachine _machine;

        public CoordinatorSettings(CoordinatorDataStore coordinatorDataStore)
        {
            _coordinatorDataStore = coordinatorDataStore;
        }

        /// <summary>
        /// Read from Settings.xml on first use; RefreshMachineSettings reads it again.
        /// </summary>
        public SettingsMachine Machine
        {
            get
            {
                if (_machine == null)
                {
                    _machine = SettingsMachine.Load();
                }
                return _machine;
            }
        }

        public SettingsUser User
        {
            get { return _coordinatorDataStore.SettingsUserLoad(); }
        }

        public SettingsServer Server
        {
            get { return _coordinatorDataStore.SettingsServerLoad(); }
        }

        public ViewStateUser UserViewState
        {
            get { return _coordinatorDataStore.ViewStateUserLoad(); }
        }

        public void RefreshMachineSettings()
        {
            _machine = SettingsMachine.Load();
        }

        public void RefreshServerSetting()
        {
            _coordinatorDataStore.RefreshSettingsServer();
        }

        /// <summary>
        /// Saves the machine file and the user's and server's settings.
        /// </summary>
        public void Save()
        {
            Machine.Save();
            _coordinatorDataStore.SettingsUserSave();
            _coordinatorDataStore.SettingsServerSave();
        }

        /// <summary>
        /// The file extension of exported video, for example ".mp4".
        /// </summary>
        public string VideoExtensionRetrieve()
        {
            return "." + User.VideoExtension.ToString().ToLowerInvariant();
        }

        /// <summary>
        /// Deletes the logical events that have the view as a condition or an action.
        /// </summary>
        public void LogicalEventDelete(PeopleCountView view)
        {
            LogicalEventDelete(LogicalEventDeviceGroup.PeopleCountView, view.Id);
        }

        /// <summary>
        /// Deletes the logical events that have the zone as a condition or an action.
        /// </summary>
        public void LogicalEventDelete(ParkingZone zone)
        {
            LogicalEventDelete(LogicalEventDeviceGroup.ParkingZone, zone.ParkingZoneId);
        }

        private void LogicalEventDelete(LogicalEventDeviceGroup deviceGroup, int deviceId)
        {
            var logicalEvents = _coordinatorDataStore.LogicalEvents
                .Where(e => e.Conditions.Any(c => c.DeviceGroup == deviceGroup && c.DeviceId == deviceId)
                         || e.Actions.Any(a => a.DeviceGroup == deviceGroup && a.DeviceId == deviceId))
                .ToList();

            foreach (var logicalEvent in logicalEvents)
            {
                _coordinatorDataStore.LogicalEventDelete(logicalEvent);
            }
        }
    }
}
