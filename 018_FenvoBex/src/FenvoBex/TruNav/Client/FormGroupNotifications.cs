/*
 * Maintains the group-notification entries held by the data store. The list is refilled on Load
 * and after every successful add, update or delete. Choosing an entry copies its title, groups,
 * cameras, event types and date range into the fields. Add stores the fields as a new object;
 * Update writes them into the chosen list object itself before passing it to the store. _groups
 * and the group check list are filled together once, in the same order, so list index i always
 * means _groups[i].
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Group notifications: which user groups are told (by e-mail, through the server's
    /// notification processing) of which kinds of event on which cameras, always or only within a
    /// date range. The list shows the stored entries; choosing one loads it into the fields below,
    /// where it can be updated or deleted, or the fields saved as a new entry.
    /// </summary>
    public class FormGroupNotifications : Form
    {
        /// <summary>
        /// The list holds GroupNotification objects and shows each by its Title.
        /// </summary>
        private readonly ListBox listBoxNotifications = new ListBox { Height = 110 };
        private readonly TextBox textBoxTitle = new TextBox();
        private readonly CheckedListBox checkedListBoxGroups = new CheckedListBox { CheckOnClick = true, Height = 90 };
        private readonly CameraCheckedList cameraList = new CameraCheckedList { Height = 120 };
        private readonly CheckedListBox checkedListBoxEventTypes = new CheckedListBox { CheckOnClick = true, Height = 120 };
        private readonly CheckBox checkBoxDateRange = new CheckBox { AutoSize = true };
        /// <summary>
        /// The pickers work to the minute; seconds are not shown but remain in Value.
        /// </summary>
        private readonly DateTimePicker dateTimePickerFrom = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly DateTimePicker dateTimePickerTo = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm" };
        private readonly Button buttonAdd = new Button();
        private readonly Button buttonUpdate = new Button();
        private readonly Button buttonDelete = new Button();
        private readonly ErrorProvider errorProvider = new ErrorProvider();
        /// <summary>
        /// Index-aligned with checkedListBoxGroups: ShowNotification and Save translate between
        /// ticks and group ids through the shared index, so the two must only ever be filled
        /// together.
        /// </summary>
        private List<Group> _groups;

        public FormGroupNotifications()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormGroupNotification_WindowTitle), 560);
            listBoxNotifications.DisplayMember = "Title";
            // A cleared selection passes null, which disables Update and Delete but leaves the
            // fields as they were.
            listBoxNotifications.SelectedIndexChanged += (s, e) => ShowNotification(listBoxNotifications.SelectedItem as GroupNotification);
            DialogLayout.Row(grid, null, listBoxNotifications);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.Common_Title), textBoxTitle);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormGroupListNameColumnHeaderText), checkedListBoxGroups);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormLogicalView_CameraList), cameraList);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormSettings_Notifications), checkedListBoxEventTypes);
            checkBoxDateRange.Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM) + " / " + CoordinatorText.GetText(TextId.NOTIFICATIONS_TO);
            DialogLayout.Row(grid, null, checkBoxDateRange);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.NOTIFICATIONS_FROM), dateTimePickerFrom);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.NOTIFICATIONS_TO), dateTimePickerTo);
            // The pickers are editable only while a date range is ticked; the next line sets the
            // matching start state, because CheckedChanged has not run yet.
            checkBoxDateRange.CheckedChanged += (s, e) => dateTimePickerFrom.Enabled = dateTimePickerTo.Enabled = checkBoxDateRange.Checked;
            dateTimePickerFrom.Enabled = dateTimePickerTo.Enabled = false;

            var buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel };
            buttonAdd.Text = CoordinatorText.GetText(TextId.Add);
            buttonUpdate.Text = CoordinatorText.GetText(TextId.FormGroupNotification_UpdateButtonText);
            buttonDelete.Text = CoordinatorText.GetText(TextId.DeleteText);
            // With right-to-left flow, the first control added sits at the far right, so the
            // buttons read Add, Update, Delete, Close from the left.
            buttons.Controls.AddRange(new Control[] { buttonClose, buttonDelete, buttonUpdate, buttonAdd });
            DialogLayout.Row(grid, null, buttons);
            CancelButton = buttonClose;
            // Passing null makes Save create a new entry; Update passes the chosen entry and is
            // only enabled while one is chosen.
            buttonAdd.Click += (s, e) => Save(null);
            buttonUpdate.Click += (s, e) => Save(listBoxNotifications.SelectedItem as GroupNotification);
            buttonDelete.Click += ButtonDelete_Click;

            _groups = Builder.CoordinatorDataStore.Groups.OrderBy(g => g.Name).ToList();
            foreach (Group group in _groups)
                checkedListBoxGroups.Items.Add(group.Name);
            // The items are the enum values themselves, so ShowNotification and Save can cast them
            // straight back to NotificationType.
            foreach (NotificationType type in Enum.GetValues(typeof(NotificationType)))
                checkedListBoxEventTypes.Items.Add(type);
            // The first read of the stored entries is deferred until the window loads.
            Load += (s, e) => RefreshList();
        }

        /// <summary>Reads the stored entries again (the data store's own list is built only once).</summary>
        private void RefreshList()
        {
            // The data store is repopulated before its rows are read. Each row is wrapped in a new
            // GroupNotification, so the list never holds objects from an earlier refresh.
            Builder.CoordinatorDataStore.GroupNotificationPopulate();
            listBoxNotifications.Items.Clear();
            foreach (DataStore.GroupNotificationRow row in Builder.CoordinatorDataStore.DataStore.GroupNotification.Rows)
                listBoxNotifications.Items.Add(Builder.CoordinatorDataStore.GroupNotificationCreate(row));
            // After a rebuild nothing is selected, so both buttons are disabled until the user
            // chooses an entry.
            buttonUpdate.Enabled = buttonDelete.Enabled = false;
        }

        private void ShowNotification(GroupNotification notification)
        {
            // Update and Delete are usable exactly while an entry is shown.
            buttonUpdate.Enabled = buttonDelete.Enabled = notification != null;
            if (notification == null)
                return;
            textBoxTitle.Text = notification.Title;
            // Every group row is set explicitly, ticked or unticked, so ticks from the previously
            // shown entry never remain; stored ids that match no group in _groups are simply not
            // shown.
            var groupIds = new HashSet<int>(notification.GroupNotificationUserGroup.Select(g => g.UserGroupId));
            for (int i = 0; i < _groups.Count; i++)
                checkedListBoxGroups.SetItemChecked(i, groupIds.Contains(_groups[i].Id));
            var cameraIds = new HashSet<int>(notification.GroupNotificationCamera.Select(c => c.CameraId));
            // Cameras are resolved from all devices by id; ids without a current camera are
            // dropped from the display.
            cameraList.SetChecked(Builder.CoordinatorDataStore.Devices.SelectMany(d => d.Cameras).Where(c => cameraIds.Contains(c.Id)));
            var types = new HashSet<NotificationType>(notification.GroupNotificationEventType.Select(t => t.NotificationType));
            for (int i = 0; i < checkedListBoxEventTypes.Items.Count; i++)
                checkedListBoxEventTypes.SetItemChecked(i, types.Contains((NotificationType)checkedListBoxEventTypes.Items[i]));
            // IsDateRange is stored as a byte, and any non-zero value counts as a range; without a
            // range, the pickers keep whatever they showed before.
            checkBoxDateRange.Checked = notification.IsDateRange != 0;
            if (notification.IsDateRange != 0)
            {
                dateTimePickerFrom.Value = notification.FromDateTime;
                dateTimePickerTo.Value = notification.ToDateTime;
            }
        }

        /// <summary>Stores the fields as a new entry (existing == null) or into the chosen one.</summary>
        private void Save(GroupNotification existing)
        {
            errorProvider.Clear();
            // A title made only of spaces counts as blank.
            if (textBoxTitle.Text.Trim().Length == 0)
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.CoordinatorNavigatorFolder_MessageBoxNodeTitleCantBeBlank));
                return;
            }
            if (checkBoxDateRange.Checked)
            {
                // The end may equal the start but not precede it; an end already in the past is
                // rejected next, for example a range ending yesterday.
                if (dateTimePickerTo.Value < dateTimePickerFrom.Value)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.FormGroupNotification_InValidDateRangeWarningMessage));
                    return;
                }
                if (dateTimePickerTo.Value < DateTime.Now)
                {
                    MessageBox.Show(CoordinatorText.GetText(TextId.FormGroupNotification_PreviousDateWarningMessage));
                    return;
                }
            }
            // When updating, the chosen list object is changed in place before the store call.
            var notification = existing ?? new GroupNotification();
            notification.Title = textBoxTitle.Text.Trim();
            notification.IsDateRange = (byte)(checkBoxDateRange.Checked ? 1 : 0);
            // Without a range, both stamps are set to the current time and IsDateRange = 0 marks
            // them as unused.
            notification.FromDateTime = checkBoxDateRange.Checked ? dateTimePickerFrom.Value : DateTime.Now;
            notification.ToDateTime = checkBoxDateRange.Checked ? dateTimePickerTo.Value : DateTime.Now;
            // Settings is never passed on as null; an empty string stands for no settings.
            notification.Settings = notification.Settings ?? string.Empty;
            // Each child list is rebuilt entirely from the current ticks and replaces the old one;
            // every child row carries notification.Id as read before the store call.
            notification.GroupNotificationUserGroup = checkedListBoxGroups.CheckedIndices.Cast<int>()
                .Select(i => new GroupNotificationUserGroup { UserGroupId = _groups[i].Id, GroupNotificationId = notification.Id }).ToList();
            notification.GroupNotificationCamera = cameraList.CheckedCameras
                .Select(c => new GroupNotificationCamera { CameraId = c.Id, GroupNotificationId = notification.Id }).ToList();
            notification.GroupNotificationEventType = checkedListBoxEventTypes.CheckedItems.Cast<NotificationType>()
                .Select(t => new GroupNotificationEventType { NotificationType = t, GroupNotificationId = notification.Id }).ToList();
            try
            {
                if (existing == null)
                    Builder.CoordinatorDataStore.GroupNotificationAdd(notification);
                else
                    Builder.CoordinatorDataStore.GroupNotificationUpdate(notification);
                // The list is refreshed only after a successful store call; on failure, the error
                // is logged and shown, and the list is kept.
                RefreshList();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("Group notification could not be saved.", ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.Error));
            }
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            var notification = listBoxNotifications.SelectedItem as GroupNotification;
            if (notification == null)
                return;
            // Any answer other than Yes cancels the delete.
            if (MessageBox.Show(CoordinatorText.GetText(TextId.FormGroupNotification_DeleteNoteMessage), Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Builder.CoordinatorDataStore.GroupNotificationDelete(notification);
            RefreshList();
        }
    }
}
