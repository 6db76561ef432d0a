/*
 * Keeps a 7 by 48 array of booleans in step with the grid's cell colours; the constructor builds
 * the columns and rows and then shows the starting total. A press on a cell starts a stroke and
 * fixes its value as the inverse of that cell. Each later mouse move hit-tests the pointer and
 * applies that same value, and releasing the button ends the stroke. Every change goes through
 * SetSlot, so the array and the colours cannot drift apart, and ShowSummary recounts after each
 * change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TestFixture
{
    /// <summary>
    /// Tries the weekly scheduling grid by hand: seven days of 48 half-hour slots. Pressing on a
    /// slot and dragging paints every slot passed over with the opposite of the first slot's
    /// state; the label counts the scheduled hours.
    /// </summary>
    public class FormScheduler : Form
    {
        /// <summary>
        /// Half-hour slots, so 48 make the 24 hours of a day; one grid column per slot.
        /// </summary>
        private const int SlotsPerDay = 48;
        private static readonly string[] DayNames = { "Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat" };

        /// <summary>
        /// The source of truth for the schedule, indexed [day, slot], which matches the grid's
        /// [row, column] because PopulateGrid adds rows in DayNames order and columns in slot
        /// order.
        /// </summary>
        private readonly bool[,] _slots = new bool[DayNames.Length, SlotsPerDay];
        private bool _isPainting;
        /// <summary>
        /// Fixed for the whole stroke, so a drag over mixed slots leaves them all the same.
        /// </summary>
        private bool _paintValue;

        private DataGridView dataGridViewSchedule;
        private Label labelSummary;
        private Button buttonClear;
        private Button buttonClose;
        private Panel panelBottom;

        public FormScheduler()
        {
            // Must run first: PopulateGrid and ShowSummary use the controls it creates.
            InitializeComponent();
            PopulateGrid();
            ShowSummary();
        }

        private void PopulateGrid()
        {
            for (int slot = 0; slot < SlotsPerDay; slot++)
            {
                // Header example: slot 8 gives 8 % 4 == 0 and the label "4" for 04:00; slot 6
                // stays blank.
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                // Every second hour is labelled; the other slots stay blank to keep the header readable.
                column.HeaderText = slot % 4 == 0 ? (slot / 2).ToString() : string.Empty;
                column.Width = 18;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                dataGridViewSchedule.Columns.Add(column);
            }

            foreach (string dayName in DayNames)
            {
                int rowIndex = dataGridViewSchedule.Rows.Add();
                dataGridViewSchedule.Rows[rowIndex].HeaderCell.Value = dayName;
            }
        }

        private void SetSlot(int day, int slot, bool value)
        {
            _slots[day, slot] = value;
            dataGridViewSchedule.Rows[day].Cells[slot].Style.BackColor = value ? Color.LimeGreen : Color.White;
        }

        private void ShowSummary()
        {
            int count = 0;
            // The foreach over a two-dimensional array visits all 336 slots.
            foreach (bool isScheduled in _slots)
            {
                if (isScheduled)
                    count++;
            }
            // Each slot is half an hour, e.g. 5 slots give 2.5, shown as "2.5 of 168 hours
            // scheduled"; 168 is 7 × 24.
            labelSummary.Text = string.Format("{0:0.0} of 168 hours scheduled", count / 2.0);
        }

        private void dataGridViewSchedule_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A press on a row or column header reports index -1, so no stroke starts there.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            _isPainting = true;
            // Pressing a green slot therefore makes the whole stroke clear slots, and pressing a
            // white one makes it fill them.
            _paintValue = !_slots[e.RowIndex, e.ColumnIndex];
            SetSlot(e.RowIndex, e.ColumnIndex, _paintValue);
            ShowSummary();
        }

        private void dataGridViewSchedule_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_isPainting)
                return;

            // The grid holds the mouse while a button is down, so the cell is found by position.
            DataGridView.HitTestInfo hit = dataGridViewSchedule.HitTest(e.X, e.Y);
            // Ignores headers and empty grid area, and slots that already hold the value, which
            // avoids a repaint and recount on every pixel of movement inside one cell.
            if (hit.Type != DataGridViewHitTestType.Cell || _slots[hit.RowIndex, hit.ColumnIndex] == _paintValue)
                return;

            SetSlot(hit.RowIndex, hit.ColumnIndex, _paintValue);
            ShowSummary();
        }

        private void dataGridViewSchedule_MouseUp(object sender, MouseEventArgs e)
        {
            _isPainting = false;
            // Drops the selection left by the press so the slot colours show plainly.
            dataGridViewSchedule.ClearSelection();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Clears all 336 slots through SetSlot so the colours reset too, then recounts once.
            for (int day = 0; day < DayNames.Length; day++)
            {
                for (int slot = 0; slot < SlotsPerDay; slot++)
                    SetSlot(day, slot, false);
            }
            ShowSummary();
        }

        private void InitializeComponent()
        {
            this.dataGridViewSchedule = new System.Windows.Forms.DataGridView();
            this.labelSummary = new System.Windows.Forms.Label();
            this.buttonClear = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSchedule)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewSchedule
            // 
            this.dataGridViewSchedule.AllowUserToAddRows = false;
            this.dataGridViewSchedule.AllowUserToDeleteRows = false;
            this.dataGridViewSchedule.AllowUserToResizeColumns = false;
            this.dataGridViewSchedule.AllowUserToResizeRows = false;
            this.dataGridViewSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewSchedule.MultiSelect = false;
            this.dataGridViewSchedule.Name = "dataGridViewSchedule";
            this.dataGridViewSchedule.ReadOnly = true;
            this.dataGridViewSchedule.RowHeadersWidth = 50;
            this.dataGridViewSchedule.TabIndex = 0;
            this.dataGridViewSchedule.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewSchedule_CellMouseDown);
            this.dataGridViewSchedule.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataGridViewSchedule_MouseMove);
            this.dataGridViewSchedule.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridViewSchedule_MouseUp);
            // 
            // labelSummary
            // 
            this.labelSummary.AutoSize = true;
            this.labelSummary.Location = new System.Drawing.Point(12, 12);
            this.labelSummary.Name = "labelSummary";
            // 
            // buttonClear
            // 
            this.buttonClear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClear.Location = new System.Drawing.Point(772, 7);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(75, 23);
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Clear";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(853, 7);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.labelSummary);
            this.panelBottom.Controls.Add(this.buttonClear);
            this.panelBottom.Controls.Add(this.buttonClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(940, 38);
            // 
            // FormScheduler
            // 
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(940, 260);
            this.Controls.Add(this.dataGridViewSchedule);
            this.Controls.Add(this.panelBottom);
            this.Name = "FormScheduler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scheduler";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSchedule)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
