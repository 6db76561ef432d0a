/*
 * Lets the user pick a time range and event kinds, then lists the matching audit records newest
 * first with a total, and exports the listed rows as CSV. The constructor builds the controls with
 * every kind ticked. RefreshHistory runs when the form is first shown and on each Refresh click.
 * It turns the check boxes into a bool array indexed like AuditEvents and passes it with the range
 * to GetAuditHistoryList. It then reads DataStore.AuditHistory, filters it again through IsShown
 * and refills the grid. Export reads the grid, so it holds what the last refresh showed, not what
 * the pickers currently say.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Audit history window: the audit records between two times, narrowed to the ticked event
    /// kinds (the first kinds of AuditEvents, "All" taking every kind), with a total and a CSV
    /// export of what is shown.
    /// </summary>
    public class FormAuditHistory : Form
    {
        /// <summary>The event kinds offered as filters, in AuditEvents order, with their texts.</summary>
        private static readonly TextId[] FilterTexts =
        {
            TextId.FormAuditHistory_All, TextId.FormAuditHistory_Logon, TextId.FormAuditHistory_Logoff,
            TextId.FormAuditHistory_ConfigurationChange, TextId.FormAuditHistory_VideoDownload, TextId.FormAuditHistory_SnapshotExport,
            TextId.FormAuditHistory_TriggerOutput, TextId.FormAuditHistory_FirmwareUpload, TextId.FormAuditHistory_DatabaseBackup,
            TextId.FormAuditHistory_DatabaseRestore, TextId.FormAuditHistory_PermissionChange, TextId.FormAuditHistory_Devices,
            TextId.FormAuditHistory_Map, TextId.FormAuditHistory_WebSite, TextId.FormAuditHistory_AccessControlPanel,
            TextId.FormAuditHistory_LogicalView, TextId.FormAuditHistory_IntrusionPanel, TextId.FormAuditHistory_NetworkSwitchDevice,
            TextId.FormAuditHistory_DeviceManager,
        };

        private readonly DateTimePicker dateTimePickerFrom = new DateTimePicker();
        private readonly DateTimePicker dateTimePickerTo = new DateTimePicker();
        /// <summary>
        /// Item i stands for FilterTexts[i] and for AuditEvents value i, and Filter and IsShown
        /// rely on that match; the first item is the All text.
        /// </summary>
        private readonly CheckedListBox checkedListBoxFilters = new CheckedListBox();
        private readonly DataGridView dataGridViewHistory = new DataGridView();
        private readonly Label labelTotal = new Label();
        private readonly Button buttonRefresh = new Button();
        private readonly Button buttonExport = new Button();
        private readonly ToolTip toolTip = new ToolTip();

        public FormAuditHistory()
        {
            Text = CoordinatorText.GetText(TextId.FormSettings_AuditHistory);
            Size = new System.Drawing.Size(1000, 600);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            dateTimePickerFrom.Format = dateTimePickerTo.Format = DateTimePickerFormat.Custom;
            dateTimePickerFrom.CustomFormat = dateTimePickerTo.CustomFormat = "yyyy-MM-dd HH:mm";
            // The default range runs from midnight seven days before today to 23:59 today; the
            // format shows no seconds, so the end is the last shown minute of the day.
            dateTimePickerFrom.Value = DateTime.Today.AddDays(-7);
            dateTimePickerTo.Value = DateTime.Today.AddDays(1).AddMinutes(-1);
            toolTip.SetToolTip(dateTimePickerFrom, CoordinatorText.GetText(TextId.FormAuditHistory_LabelFromTooltip));
            toolTip.SetToolTip(dateTimePickerTo, CoordinatorText.GetText(TextId.FormAuditHistory_LabelToTooltip));

            checkedListBoxFilters.CheckOnClick = true;
            checkedListBoxFilters.Width = 200;
            checkedListBoxFilters.Dock = DockStyle.Fill;
            // Each item is added ticked, so the first refresh asks for every kind.
            foreach (TextId textId in FilterTexts)
                checkedListBoxFilters.Items.Add(CoordinatorText.GetText(textId), true);

            buttonRefresh.Text = CoordinatorText.GetText(TextId.Common_Refresh);
            buttonRefresh.Click += (s, e) => RefreshHistory();
            buttonExport.Text = CoordinatorText.GetText(TextId.FormAuditHistory_ButtonExportHistory);
            buttonExport.AutoSize = true;
            toolTip.SetToolTip(buttonExport, CoordinatorText.GetText(TextId.FormAuditHistory_ButtonExportHistoryTooltip));
            buttonExport.Click += ButtonExport_Click;
            labelTotal.AutoSize = true;

            dataGridViewHistory.Dock = DockStyle.Fill;
            dataGridViewHistory.ReadOnly = true;
            dataGridViewHistory.AllowUserToAddRows = false;
            dataGridViewHistory.RowHeadersVisible = false;
            dataGridViewHistory.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewHistory.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewHistory.Columns.Add("DateTime", CoordinatorText.GetText(TextId.FormAuditHistory_DataGridViewColumnDateTime));
            dataGridViewHistory.Columns.Add("UserName", CoordinatorText.GetText(TextId.FormAuditHistory_DataGridViewColumnUserName));
            dataGridViewHistory.Columns.Add("Event", CoordinatorText.GetText(TextId.FormAuditHistory_DataGridViewColumnEvent));
            dataGridViewHistory.Columns.Add("Source", CoordinatorText.GetText(TextId.FormAuditHistory_DataGridViewColumnSource));
            dataGridViewHistory.Columns.Add("Details", CoordinatorText.GetText(TextId.FormAuditHistory_DataGridViewColumnDetails));

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormAuditHistory_LabelFrom), AutoSize = true, Margin = new Padding(3, 7, 3, 3) });
            top.Controls.Add(dateTimePickerFrom);
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormAuditHistory_LabelTo), AutoSize = true, Margin = new Padding(3, 7, 3, 3) });
            top.Controls.Add(dateTimePickerTo);
            top.Controls.Add(buttonRefresh);
            top.Controls.Add(buttonExport);
            top.Controls.Add(labelTotal);
            var left = new Panel { Dock = DockStyle.Left, Width = 210 };
            // The label, added after the list, takes the top of the panel and the list fills the
            // space below it.
            left.Controls.Add(checkedListBoxFilters);
            left.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormAuditHistory_LabelFilters), Dock = DockStyle.Top });
            // Docked controls are laid out from the last added backwards, so the top bar and the
            // left panel claim their edges first and the grid fills what is left.
            Controls.Add(dataGridViewHistory);
            Controls.Add(left);
            Controls.Add(top);

            // Hooked only after the items are added, so the initial ticks do not run the All
            // handler.
            checkedListBoxFilters.ItemCheck += CheckedListBoxFilters_ItemCheck;
            // The first read waits until the form is shown rather than running in the constructor.
            Shown += (s, e) => RefreshHistory();
        }

        /// <summary>Ticking or clearing "All" ticks or clears every kind.</summary>
        private void CheckedListBoxFilters_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Only the All box cascades; ticking or clearing another kind leaves All as it is, and
            // while All is ticked IsShown shows every record anyway.
            if (e.Index != (int)AuditEvents.All)
                return;
            // ItemCheck fires before the box's own state changes, so the cascade is posted to run
            // afterwards. The loop starts at 1 to skip All, and the ItemCheck events it raises for
            // the other boxes return at the index test above.
            BeginInvoke(new Action(() =>
            {
                for (int i = 1; i < checkedListBoxFilters.Items.Count; i++)
                    checkedListBoxFilters.SetItemChecked(i, e.NewValue == CheckState.Checked);
            }));
        }

        /// <summary>
        /// Builds one flag per FilterTexts entry from the current ticks; index i answers for
        /// AuditEvents value i.
        /// </summary>
        private bool[] Filter()
        {
            var filter = new bool[FilterTexts.Length];
            for (int i = 0; i < filter.Length; i++)
                filter[i] = checkedListBoxFilters.GetItemChecked(i);
            return filter;
        }

        /// <summary>
        /// Reads the records of the time range and shows those whose event is one of the ticked
        /// kinds, newest first. With "All" ticked every record is shown, kinds without a box too.
        /// </summary>
        private void RefreshHistory()
        {
            bool[] filter = Filter();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The rows are read afterwards from the AuditHistory table of the data store, not
                // from a return value of this call.
                Builder.CoordinatorDataStore.GetAuditHistoryList(filter, dateTimePickerFrom.Value, dateTimePickerTo.Value);
                // The records are filtered again here by event name through IsShown, then ordered
                // by time, newest first.
                var rows = Builder.CoordinatorDataStore.DataStore.AuditHistory.Rows.Cast<DataStore.AuditHistoryRow>()
                    .Where(r => IsShown(r.EventName, filter))
                    .OrderByDescending(r => r.EventDateTime)
                    .ToList();
                dataGridViewHistory.Rows.Clear();
                foreach (var row in rows)
                    dataGridViewHistory.Rows.Add(row.EventDateTime, row.UserName, row.EventName, row.Device, row.Details);
                // The total counts the rows shown after filtering: the label text, a space, then
                // for example 42.
                labelTotal.Text = CoordinatorText.GetText(TextId.FormAuditHistory_LabelTotal) + " " + rows.Count;
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown in the main window's status; if it happens
                // before the grid is cleared, the previous rows and total stay on screen.
                CoordinatorLogging.LogError("Audit history could not be read.", ex);
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// With All ticked every name passes. Otherwise the name must parse as an AuditEvents
        /// member whose value indexes a ticked box; a name that does not parse, or a value at or
        /// beyond the box count, is hidden. Example: name "Logon", with All cleared and the Logon
        /// box ticked, reads filter[(int)AuditEvents.Logon], which is true.
        /// </summary>
        private static bool IsShown(string eventName, bool[] filter)
        {
            if (filter[(int)AuditEvents.All])
                return true;
            AuditEvents auditEvent;
            return Enum.TryParse(eventName, out auditEvent) && (int)auditEvent < filter.Length && filter[(int)auditEvent];
        }

        private void ButtonExport_Click(object sender, EventArgs e)
        {
            // Headers are the localized column texts and data is each row's cell values in column
            // order, so the CSV matches the grid as last refreshed.
            var headers = dataGridViewHistory.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToList();
            var data = dataGridViewHistory.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToList()).ToList();
            CsvExporter.ExportCsv(null, headers, data);
        }
    }
}
