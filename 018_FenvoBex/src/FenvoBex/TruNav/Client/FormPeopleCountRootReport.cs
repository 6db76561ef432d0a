/*
 * Fills a read-only grid once at construction, one row per group in the order given; nothing
 * updates it afterwards. Export sends the header texts and the cell values, read from the grid at
 * click time, to CsvExporter. A subclass can add the subject to the caption through SetTitle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Report of several counting groups (a folder or all of them): each group's current count,
    /// warning and maximum, exportable as CSV.
    /// </summary>
    public class FormPeopleCountRootReport : Form
    {
        /// <summary>
        /// Protected so that subclasses can reach the grid.
        /// </summary>
        protected readonly DataGridView dataGridView = new DataGridView();

        public FormPeopleCountRootReport(List<PeopleCountView> views)
        {
            Text = CoordinatorText.GetText(TextId.FormPeopleCountReport_ReportText);
            Size = new System.Drawing.Size(700, 450);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            dataGridView.Dock = DockStyle.Fill;
            dataGridView.ReadOnly = true;
            // Without this the grid would end with an empty new row, and that row would also be
            // exported.
            dataGridView.AllowUserToAddRows = false;
            dataGridView.RowHeadersVisible = false;
            dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView.Columns.Add("Title", CoordinatorText.GetText(TextId.Common_Title));
            dataGridView.Columns.Add("People", CoordinatorText.GetText(TextId.FormPeopleCountReport_People));
            dataGridView.Columns.Add("Warning", "Warning");
            dataGridView.Columns.Add("Max", "Max");
            // The values passed to Rows.Add follow the column order added above.
            foreach (PeopleCountView view in views)
                dataGridView.Rows.Add(view.Title, view.CurrentCountWithInitialCount, view.WarningCount, view.MaxAllowedCount);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel };
            var buttonExport = new Button { Text = CoordinatorText.GetText(TextId.FormPeopleCountReport_ExportToCSV), AutoSize = true };
            // Header texts are exported as shown, so the CSV's first row matches the screen.
            buttonExport.Click += (s, e) => CsvExporter.ExportCsv(null,
                dataGridView.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToList(),
                dataGridView.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToList()).ToList());
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonExport);
            // The Bottom panel is added last, so it is docked first and the Fill grid takes the
            // space that remains.
            Controls.Add(dataGridView);
            Controls.Add(buttons);
            CancelButton = buttonClose;
        }

        public void SetTitle(string title)
        {
            // Replaces the whole caption rather than appending to it, so repeated calls never
            // stack suffixes.
            Text = CoordinatorText.GetText(TextId.FormPeopleCountReport_ReportText) + " - " + title;
        }
    }
}
