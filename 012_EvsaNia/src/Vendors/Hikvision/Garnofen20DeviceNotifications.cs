/*
 * Edits alarm notification settings for a device with four local alarm outputs. The user picks one
 * of six notification types, and its stored action flags and output selections are loaded into
 * check boxes and a checked list. Edits are written back into a Notification object. Rows 0 to 3
 * of the output list map directly to OutputAlarms 0 to 3, and every later row maps to OutputAlarms
 * from index 32 onward.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    public class Garnofen20DeviceNotifications : HikvisionDeviceNotifications
    {
        /// <summary>
        /// Number of local outputs at the top of the output list. It is also the row where the
        /// mapping switches to index 32 and above.
        /// </summary>
        protected int maxAnalogAlmout = 4;
        
        public Garnofen20DeviceNotifications(HikvisionStateDevice deviceState) : base(deviceState) { }
        
        public Garnofen20DeviceNotifications(HikvisionStateDevice deviceState, ConfigMode mode) : base(deviceState, mode) { }

        protected override void PopulateNotificationTypes()
        {
            // Keys are device type codes. Codes 5 and 6 are not offered, so the combo box values
            // are not contiguous.
            var notificationTypes = new Dictionary<int, string>();

            notificationTypes.Add(0, CoordinatorText.GetText(TextId.Diagnostics_StatusDiskFull));
            notificationTypes.Add(1, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsDiskFailureType));
            notificationTypes.Add(2, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsNetworkErrorType));
            notificationTypes.Add(3, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsIPConflictType));
            notificationTypes.Add(4, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsIllegalAccessType));
            notificationTypes.Add(7, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsRecordExceptionType));

            ConfigUtilities.BindComboBoxWithValues(comboBoxNotificationType, notificationTypes);
        }

        protected override void LoadStateNotifications(int notificationType)
        {
            // Indexed by the selected type code, so that code must be present in Notifications.
            var stateNotification = _deviceState.Notifications.Notifications[notificationType];

            ConfigUtilities.SetValue(checkBoxBuzzerNotification, stateNotification.NotificationTypeBuzzerOnAlarm);
            ConfigUtilities.SetValue(checkBoxUploadToClientNotification, stateNotification.NotificationTypeUploadToClientOnAlarm);
            ConfigUtilities.SetValue(checkBoxSendEmailNotification, stateNotification.NotificationTypeSendEmailOnAlarm);
            ConfigUtilities.SetValue(checkBoxTriggerAlarmOutNotification, stateNotification.NotificationTypeTriggerAlarmOutOnAlarm);

            // A null trigger flag counts as off and clears every row, whatever OutputAlarms holds.
            if (stateNotification.NotificationTypeTriggerAlarmOutOnAlarm.GetValueOrDefault())
            {
                for (int i = 0; i < maxAnalogAlmout; i++)
                {
                    // A local output with no stored value is shown as Indeterminate, so "unknown"
                    // stays distinct from "off".
                    if (stateNotification.OutputAlarms[i].HasValue)
                    {
                        checkedListBoxTriggerDigitalOutput.SetItemChecked(i, stateNotification.OutputAlarms[i].Value);
                    }
                    else
                    {
                        checkedListBoxTriggerDigitalOutput.SetItemCheckState(i, CheckState.Indeterminate);
                    }
                }

                int ipInitialIndex = 32;
                // Rows after the local ones map to OutputAlarms starting at 32. For example, row 4
                // reads index 32 and row 6 reads index 34.
                for (int i = maxAnalogAlmout; i < checkedListBoxTriggerDigitalOutput.Items.Count; i++)
                {
                    if (stateNotification.OutputAlarms[i - maxAnalogAlmout + ipInitialIndex].HasValue)
                    {
                        checkedListBoxTriggerDigitalOutput.SetItemChecked(i, stateNotification.OutputAlarms[i - maxAnalogAlmout +
                                                                                          ipInitialIndex].Value);
                    }
                    else
                    {
                        // Unlike local outputs, an unknown value for these rows is shown as plain
                        // Unchecked.
                        checkedListBoxTriggerDigitalOutput.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
            }
            else
            {
                for (int i = 0; i < checkedListBoxTriggerDigitalOutput.Items.Count; i++)
                {
                    checkedListBoxTriggerDigitalOutput.SetItemCheckState(i, CheckState.Unchecked);
                }
            }

            // Reads the check box after SetValue above, so the list is enabled only when the
            // loaded trigger flag made it checked.
            checkedListBoxTriggerDigitalOutput.Enabled = checkBoxTriggerAlarmOutNotification.Checked;
        }

        protected override void SaveStateNotification(Notification notificationState)
        {
            notificationState.NotificationTypeBuzzerOnAlarm = ConfigUtilities.GetValue(checkBoxBuzzerNotification);
            notificationState.NotificationTypeUploadToClientOnAlarm = ConfigUtilities.GetValue(checkBoxUploadToClientNotification);
            notificationState.NotificationTypeTriggerAlarmOutOnAlarm = ConfigUtilities.GetValue(checkBoxTriggerAlarmOutNotification);
            notificationState.NotificationTypeSendEmailOnAlarm = ConfigUtilities.GetValue(checkBoxSendEmailNotification);

            // Outputs are written whatever the trigger checkbox says, so unchecked rows save as
            // false; an Indeterminate local row saves as null.
            for (int i = 0; i < maxAnalogAlmout; i++)
            {
                var outputState = checkedListBoxTriggerDigitalOutput.GetItemCheckState(i);
                notificationState.OutputAlarms[i] = outputState == CheckState.Indeterminate ? (bool?)null : outputState == CheckState.Checked;
            }

            // Uses the same row-to-index mapping as loading, so row 5 saves to index 33.
            int ipInitialIndex = 32;
            for (int i = maxAnalogAlmout; i < checkedListBoxTriggerDigitalOutput.Items.Count; i++)
            {
                // These rows are saved as plain true or false, so a null loaded as Unchecked is
                // written back as false.
                notificationState.OutputAlarms[i - maxAnalogAlmout + ipInitialIndex] = checkedListBoxTriggerDigitalOutput.GetItemChecked(i);
            }
        }
    }
}
