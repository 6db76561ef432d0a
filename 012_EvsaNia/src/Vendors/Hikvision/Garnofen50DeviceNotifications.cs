/*
 * Edits which actions each Hikvision system notification triggers on this device model, on top of
 * the base notification editor. The type picker gets a fixed set of notification keys.
 * LoadStateNotifications copies the chosen type's stored flags and output-alarm selections into
 * the checkboxes. It also sets the shared _enableDigitalAlmOut flag, which the item-check handler
 * reads to lock the digital output entries for network-error and IP-conflict notifications.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace EvsaNia.Vendors.Hikvision
{
    public class Garnofen50DeviceNotifications : HikvisionNetraDeviceNotifications
    {
        /// <summary>
        /// When true, the abnormal-array notification (key 8) is offered in the type picker.
        /// </summary>
        private bool isRaidSupported;
        private System.ComponentModel.IContainer components;
        public Garnofen50DeviceNotifications(HikvisionStateDevice deviceState) : base(deviceState) { InitializeComponent(); }
        public Garnofen50DeviceNotifications(HikvisionStateDevice deviceState, ConfigMode mode) : base(deviceState, mode) { InitializeComponent(); }

        /// <summary>
        /// False only while a network-error or IP-conflict notification is loaded; the item-check
        /// handler then refuses changes to digital output items.
        /// </summary>
        private bool _enableDigitalAlmOut = true;

        /// <summary>
        /// Keys are the notification type numbers used to index the stored notifications, so types
        /// 5, 6, 9 and 10, and 8 without RAID support, are not offered by this editor.
        /// </summary>
        protected override void PopulateNotificationTypes()
        {
            var notificationTypes = new Dictionary<int, string>();
            notificationTypes.Add(0, CoordinatorText.GetText(TextId.Diagnostics_StatusDiskFull));
            notificationTypes.Add(1, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsDiskFailureType));
            notificationTypes.Add(2, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsNetworkErrorType));
            notificationTypes.Add(3, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsIPConflictType));
            notificationTypes.Add(4, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsIllegalAccessType));
            notificationTypes.Add(7, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsRecordExceptionType));
            if (this.isRaidSupported)
            {
                notificationTypes.Add(8, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsAbnormalArrayType));
            }
            
            notificationTypes.Add(11, CoordinatorText.GetText(TextId.HikvisionDeviceNotificationsHotSpareExceptionType));
            ConfigUtilities.BindComboBoxWithValues(this.comboBoxNotificationType, notificationTypes);
        }

        /// <summary>
        /// Loads the settings of the selected notification type
        /// </summary>
        protected override void LoadStateNotifications(int notificationType)
        {
            Notification currentNotification = _deviceState.Notifications.Notifications[notificationType];
            ConfigUtilities.SetValue(checkBoxBuzzerNotification, currentNotification.NotificationTypeBuzzerOnAlarm);
            ConfigUtilities.SetValue(checkBoxUploadToClientNotification, currentNotification.NotificationTypeUploadToClientOnAlarm);
            ConfigUtilities.SetValue(checkBoxSendEmailNotification, currentNotification.NotificationTypeSendEmailOnAlarm);
            ConfigUtilities.SetValue(checkBoxTriggerAlarmOutNotification, currentNotification.NotificationTypeTriggerAlarmOutOnAlarm);
            // Reset before the loops so the check-state changes below, which also raise ItemCheck,
            // are not blocked by the previous type's lock.
            _enableDigitalAlmOut = true;
            if (currentNotification.NotificationTypeTriggerAlarmOutOnAlarm.GetValueOrDefault())
            {
                // Output alarms share one array: analog outputs sit below maxAnalogAlmout and
                // digital outputs start at 32. With maxAnalogAlmout of 4, list item 4 reads
                // OutputAlarms[32] and item 5 reads OutputAlarms[33].
                const int _DigitalOutputOffset = 32;
                for (int i = 0; i < maxAnalogAlmout; i++)
                {

                    if (currentNotification.OutputAlarms[i] != null)
                    {
                        checkedListBoxTriggerDigitalOutput.SetItemChecked(i, currentNotification.OutputAlarms[i].Value);
                    }
                    else
                    {
                        // A null analog entry has no stored value, so it is shown as indeterminate
                        // rather than forced on or off.
                        checkedListBoxTriggerDigitalOutput.SetItemCheckState(i, CheckState.Indeterminate);
                    }

                }
                int digitalIndex = _DigitalOutputOffset;
                for (int i = maxAnalogAlmout; i < checkedListBoxTriggerDigitalOutput.Items.Count; i++)
                {
                    // Network-error and IP-conflict types (keys 2 and 3) show every digital output
                    // unchecked, whatever is stored.
                    if (notificationType == 2 || notificationType == 3)
                    {
                        checkedListBoxTriggerDigitalOutput.SetItemCheckState(i, CheckState.Unchecked);
                        continue;
                    }
                    if (currentNotification.OutputAlarms[i - maxAnalogAlmout + digitalIndex] != null)
                    {
                        checkedListBoxTriggerDigitalOutput.SetItemChecked(i, currentNotification.OutputAlarms[i - maxAnalogAlmout + digitalIndex].Value);
                    }
                    else
                    {
                        // Unlike analog items, a digital item with no stored value is shown plain
                        // unchecked.
                        checkedListBoxTriggerDigitalOutput.SetItemCheckState(i, CheckState.Unchecked);
                    }
                }
                // The lock is applied only after the digital items are set, otherwise the handler
                // would revert the unchecks made above.
                if (notificationType == 2 || notificationType == 3)
                {
                    _enableDigitalAlmOut = false;
                }

            }
            else
            {
                // When trigger-alarm-out is off or unset, every output item is shown unchecked.
                for (int i = 0; i < checkedListBoxTriggerDigitalOutput.Items.Count; i++)
                {
                    checkedListBoxTriggerDigitalOutput.SetItemCheckState(i, CheckState.Unchecked);
                }
            }

            checkedListBoxTriggerDigitalOutput.Enabled = checkBoxTriggerAlarmOutNotification.Checked;
        }

        protected override void checkedListBoxTriggerDigitalOutput_ItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            // Setting NewValue back to CurrentValue cancels the toggle; analog items below
            // maxAnalogAlmout stay editable either way.
            if (e.Index >= maxAnalogAlmout && _enableDigitalAlmOut == false)
            {
                e.NewValue = e.CurrentValue;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the container released in Dispose and sets font-based scaling; no child controls
        /// are added here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Garnofen50DeviceNotifications";
        }
    }
}
