using System;
using System.Data;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// The notifier window's lists (FormNotifier): pages of NotificationHistory laid out as
    /// NotificationResults rows, appended to DataStore.NotificationResults after the last id the
    /// window holds, and acknowledgement by the current user.
    /// </summary>
    public partial class CoordinatorDataStore
    {
        public int NotificationsUnacknowledgedCount()
        {
            return DataAdapter.NotificationsUnacknowledgedCount(CurrentUser.Id);
        }

        /// <summary>Appends the unacknowledged notifications after latestNotificationId (one page unless doSelectAll).</summary>
        public void NotificationsUnacknowledgedList(int? latestNotificationId, bool doSelectAll)
        {
            NotificationResultsAppend(DataAdapter.NotificationsUnacknowledgedList(CurrentUser.Id, latestNotificationId, doSelectAll));
        }

        /// <summary>
        /// Appends the acknowledged notifications of the period whose type the window's filters select.
        /// Each filter selects the notification types of its name; types no filter names come with
        /// withOther, and withAll selects every type.
        /// </summary>
        public void NotificationsAcknowledgedSearch(DateTime startTime, DateTime endTime, int? latestNotificationId, bool doSelectAll,
            bool withAlarm, bool withVideoLoss, bool withMotion, bool withFanFail, bool withIllegalAccess, bool withIo, bool withHeater,
            bool withTemperature, bool withReBoot, bool withAudio, bool withEphemeralStorage, bool withIntrusion, bool withLogin,
            bool withLogout, bool withServiceTriggered, bool withPermittedEntry, bool withUnauthorized, bool withUser,
            bool withUserLockedAtDevice, bool withDiskFailed, bool withDiskFull, bool withDevicePowerUp, bool withOther, bool withAll)
        {
            // Filters of types the store names separately; the rest (I/O, heater, audio, storage, intrusion, logins,
            // service, entries, users) are among the types it does not name.
            bool other = withAll || withOther || withIo || withHeater || withAudio || withEphemeralStorage || withIntrusion || withLogin ||
                         withLogout || withServiceTriggered || withPermittedEntry || withUnauthorized || withUser;
            DataSet dataSet = DataAdapter.NotificationsAcknowledgedSearch(CurrentUser.Id, startTime, endTime, latestNotificationId, doSelectAll,
                withAll || withAlarm, withAll || withAlarm, withAll || withTemperature, withAll || withUserLockedAtDevice,
                withAll || withDevicePowerUp || withReBoot, withAll, withAll || withDiskFailed, withAll || withDiskFull,
                withAll || withDiskFailed, withAll || withDiskFull, withAll || withFanFail, withAll || withVideoLoss, withAll || withMotion,
                withAll, withAll, withAll, withAll, withAll, withAll, withAll, other, withAll || withVideoLoss,
                withAll || withVideoLoss, withAll || withIllegalAccess);
            NotificationResultsAppend(dataSet);
        }

        public void NotificationsAcknowledgeAll()
        {
            DataAdapter.NotificationsAcknowledgeAll(CurrentUser.Id, CurrentUser.Name);
        }

        public void NotificationsAcknowledgeAllForDevice(int deviceId)
        {
            DataAdapter.NotificationsAcknowledgeAllForDevice(CurrentUser.Id, CurrentUser.Name, deviceId);
        }

        public void NotificationsAcknowledgeAllForCamera(int cameraId)
        {
            DataAdapter.NotificationsAcknowledgeAllForCamera(CurrentUser.Id, CurrentUser.Name, cameraId);
        }

        /// <summary>Acknowledges one notification (its NotificationHistory id) for the current user.</summary>
        public void NotificationAcknowledge(int notificationHistoryId)
        {
            DataAdapter.NotificationUpdate(notificationHistoryId, true, CurrentUser.Id, CurrentUser.Name);
        }

        private void NotificationResultsAppend(DataSet dataSet)
        {
            if (dataSet == null || !dataSet.Tables.Contains(DataStore.NotificationResults.TableName))
                return;

            lock (DataStore)
            {
                DataStore.NotificationResults.Merge(dataSet.Tables[DataStore.NotificationResults.TableName], false, MissingSchemaAction.Ignore);
            }
        }
    }
}
