/*
 * Dashboard tiles, each a read-only grid under a caption. The base class builds the grid from the
 * given column headers and fills it in LoadData. LoadData clears the rows, then adds each array
 * that the subclass's Rows returns, one cell per column in order. The first fill happens on the
 * control's Load event. Later calls may come from any thread, because LoadData re-posts itself to
 * the UI thread. The subclasses read Builder.CoordinatorDataStore for the last day's audit
 * history, the devices, the unacknowledged notification count and the parking zones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A dashboard tile: a caption and a read-only table. Each kind fills the table in LoadData,
    /// which CoordinatorViewer calls again when the data store reports new data of that kind.
    /// </summary>
    public abstract class DashboardControl : UserControl
    {
        protected readonly Label labelCaption = new Label();
        protected readonly DataGridView dataGridView = new DataGridView();

        /// <summary>
        /// Each entry of columns is both the column name and its header, and their order must match
        /// the cell order of the arrays that Rows returns.
        /// </summary>
        protected DashboardControl(string caption, params string[] columns)
        {
            BackColor = Color.FromArgb(35, 41, 48);
            ForeColor = Color.FromArgb(193, 202, 222);
            labelCaption.Text = caption;
            labelCaption.Dock = DockStyle.Top;
            labelCaption.Height = 24;
            labelCaption.TextAlign = ContentAlignment.MiddleLeft;
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.ReadOnly = true;
            dataGridView.AllowUserToAddRows = false;
            dataGridView.RowHeadersVisible = false;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The grid's empty area gets the tile's dark background, set just above.
            dataGridView.BackgroundColor = BackColor;
            foreach (string column in columns)
                dataGridView.Columns.Add(column, column);
            // The Fill grid is added before the Top caption: docking handles the last-added
            // control first, so the caption takes the top strip and the grid fills the space below
            // it.
            Controls.Add(dataGridView);
            Controls.Add(labelCaption);
            // The first fill waits until the control is loaded, after both the base and subclass
            // constructors have run.
            Load += (s, e) => LoadData();
        }

        /// <summary>Reads the data again and shows it; an error is logged and shown in the caption.</summary>
        public void LoadData()
        {
            // When called from a worker thread, the fill is queued on the UI thread with
            // BeginInvoke, and this call returns without waiting for it.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(LoadData));
                return;
            }
            try
            {
                // Clearing first makes a reload replace the rows instead of appending to them.
                dataGridView.Rows.Clear();
                foreach (object[] row in Rows())
                    dataGridView.Rows.Add(row);
            }
            catch (Exception ex)
            {
                // The log source is the concrete tile type, for example
                // "DashboardControlAudit.LoadData".
                CoordinatorLogging.LogError(GetType().Name + ".LoadData", ex);
                // Rows added before the failure are removed, and the error text becomes the first
                // cell of a single row.
                dataGridView.Rows.Clear();
                dataGridView.Rows.Add(CoordinatorText.GetText(TextId.DashboardDefaultErrorMessage));
            }
        }

        protected abstract IEnumerable<object[]> Rows();
    }

    /// <summary>The audit records of the last day, newest first.</summary>
    public class DashboardControlAudit : DashboardControl
    {
        public DashboardControlAudit()
            : base(CoordinatorText.GetText(TextId.FormSettings_AuditHistory),
                CoordinatorText.GetText(TextId.FormAuditHistory_DataGridViewColumnDateTime),
                CoordinatorText.GetText(TextId.FormAuditHistory_DataGridViewColumnUserName),
                CoordinatorText.GetText(TextId.FormAuditHistory_DataGridViewColumnEvent),
                CoordinatorText.GetText(TextId.FormAuditHistory_DataGridViewColumnDetails))
        {
        }

        protected override IEnumerable<object[]> Rows()
        {
            // One flag per AuditEvents value, with only the All flag set, so no event kind is
            // filtered out.
            var all = new bool[Enum.GetValues(typeof(AuditEvents)).Length];
            all[(int)AuditEvents.All] = true;
            // The store is asked to load the window from now minus one day to now into
            // DataStore.AuditHistory, which the next line then reads.
            Builder.CoordinatorDataStore.GetAuditHistoryList(all, DateTime.Now.AddDays(-1), DateTime.Now);
            // ToList runs the query here, so any exception it throws falls inside LoadData's try
            // block.
            return Builder.CoordinatorDataStore.DataStore.AuditHistory.Rows.Cast<DataStore.AuditHistoryRow>()
                .OrderByDescending(r => r.EventDateTime)
                .Select(r => new object[] { r.EventDateTime, r.UserName, r.EventName, r.Details })
                .ToList();
        }
    }

    /// <summary>The recorders and their cameras.</summary>
    public class DashboardControlDevice : DashboardControl
    {
        public DashboardControlDevice()
            : base(CoordinatorText.GetText(TextId.FormSettings_HealthDiagnostics),
                CoordinatorText.GetText(TextId.Common_DeviceTitle), "IP", CoordinatorText.GetText(TextId.Common_Title))
        {
        }

        /// <summary>
        /// Each row holds the device title, its address and its number of cameras.
        /// </summary>
        protected override IEnumerable<object[]> Rows()
        {
            return Builder.CoordinatorDataStore.Devices
                .Select(d => new object[] { d.Title, d.Address, d.Cameras.Count })
                .ToList();
        }
    }

    /// <summary>The number of notifications the user has not acknowledged.</summary>
    public class DashboardControlNotification : DashboardControl
    {
        public DashboardControlNotification()
            : base(CoordinatorText.GetText(TextId.FormSettings_Notifications), CoordinatorText.GetText(TextId.FormSettings_Notifications))
        {
        }

        protected override IEnumerable<object[]> Rows()
        {
            // The result is a single row with a single cell.
            return new[] { new object[] { Builder.CoordinatorDataStore.NotificationsUnacknowledgedCount() } };
        }
    }

    /// <summary>The parking zones with their capacity and occupied / free places.</summary>
    public class DashboardControlParkingManagement : DashboardControl
    {
        public DashboardControlParkingManagement()
            : base(CoordinatorText.GetText(TextId.FormANPRReport_ParkingManagement),
                CoordinatorText.GetText(TextId.Common_Title), "Max", "Occupied", "Free")
        {
        }

        protected override IEnumerable<object[]> Rows()
        {
            // The Max, Occupied and Free columns take MaxAllowed, OccupiedVehicleSlots and
            // RemainingVehicleSlots.
            return Builder.CoordinatorDataStore.ParkingZones
                .Select(z => new object[] { z.Title, z.MaxAllowed, z.OccupiedVehicleSlots, z.RemainingVehicleSlots })
                .ToList();
        }
    }
}
