/*
 * Holds the collector items in a list and in a top-down scrolling flow panel, and keeps the two in
 * step. AddCollectorItem and RemoveCollectorItem update both together. Every item is sized to the
 * flow panel's inner width, and is sized again on each resize. A double-click on the caption is
 * passed on through CollectorPanelDoubleClicked; the buttons, error provider and timer are public
 * fields and get no handlers here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The collector pane: the list of collected snapshots, clips and local recordings, the export
    /// folder and the export actions. CoordinatorCollector does the work; this panel only holds the
    /// items and the controls.
    /// </summary>
    public class CollectorPanel : UserControl
    {
        public delegate void MouseHandler(MouseEventArgs e);

        /// <summary>
        /// The caption was double-clicked (the main window then opens or closes the pane).
        /// </summary>
        public event MouseHandler CollectorPanelDoubleClicked;

        private readonly List<CollectorItem> _collectorItems = new List<CollectorItem>();

        private Label labelCaption;
        private FlowLayoutPanel flowLayoutPanelItems;
        private Panel panelBottom;
        private TextBox textBoxExportFolder;
        public Button buttonSelectAll;
        public Button buttonDeleteAll;
        public Button buttonExport;
        public Button buttonShowFolder;
        public Label labelTotalSize;
        public Label labelTotalSizeValue;
        public ErrorProvider errorProvider;
        public Timer timerDiskFreeSpaceMonitoring;
        private ToolTip toolTip;

        public CollectorPanel()
        {
            InitializeComponent();
            // The null check lets the caption be double-clicked while no handler is attached.
            labelCaption.MouseDoubleClick += (sender, e) => { if (CollectorPanelDoubleClicked != null) CollectorPanelDoubleClicked(e); };
        }

        /// <summary>
        /// All collected items, in the order they were added.
        /// </summary>
        public List<CollectorItem> CollectorItems
        {
            // This is the live list, so changing it directly bypasses the flow panel; use
            // Add/RemoveCollectorItem instead.
            get { return _collectorItems; }
        }

        /// <summary>
        /// The items whose check box is ticked.
        /// </summary>
        public List<CollectorItem> CollectorItemsSelected
        {
            // FindAll returns a new list on each call, so the result is a snapshot of the current
            // selection.
            get { return _collectorItems.FindAll(item => item.IsSelected); }
        }

        /// <summary>
        /// The folder exports are written to.
        /// </summary>
        public string ExportFolder
        {
            get { return textBoxExportFolder.Text; }
            set { textBoxExportFolder.Text = value; }
        }

        public void AddCollectorItem(CollectorItem item)
        {
            _collectorItems.Add(item);
            // Width is the inner width minus the side margins; for example, a 243-pixel client
            // width with 3-pixel margins on each side gives 237.
            item.Width = flowLayoutPanelItems.ClientSize.Width - item.Margin.Horizontal;
            flowLayoutPanelItems.Controls.Add(item);
        }

        public void RemoveCollectorItem(CollectorItem item)
        {
            _collectorItems.Remove(item);
            flowLayoutPanelItems.Controls.Remove(item);
            // The item is disposed here, so the caller must not add it again.
            item.Dispose();
        }

        private void FlowLayoutPanelItems_Resize(object sender, EventArgs e)
        {
            foreach (Control item in flowLayoutPanelItems.Controls)
            {
                item.Width = flowLayoutPanelItems.ClientSize.Width - item.Margin.Horizontal;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer, error provider and tool tip are components rather than child
                // controls, so base disposal does not reach them.
                timerDiskFreeSpaceMonitoring.Dispose();
                errorProvider.Dispose();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        private Button NewButton(string name, string text)
        {
            var button = new Button();
            button.Name = name;
            button.Text = text;
            button.AutoSize = true;
            button.FlatStyle = FlatStyle.Flat;
            button.ForeColor = Color.FromArgb(193, 202, 222);
            button.Margin = new Padding(2);
            return button;
        }

        /// <summary>
        /// Fill-docked controls are added first because docking works back from the last-added
        /// control. The caption and the bottom panel take their edges, and the item list gets the
        /// rest; the same holds inside panelBottom. The timer gets a 5-second interval but is not
        /// started here.
        /// </summary>
        private void InitializeComponent()
        {
            labelCaption = new Label();
            flowLayoutPanelItems = new FlowLayoutPanel();
            panelBottom = new Panel();
            textBoxExportFolder = new TextBox();
            var flowLayoutPanelButtons = new FlowLayoutPanel();
            buttonSelectAll = NewButton("buttonSelectAll", CoordinatorText.GetText(TextId.CollectorPanel_ToolTipLabelSelectDeselectAll));
            buttonDeleteAll = NewButton("buttonDeleteAll", CoordinatorText.GetText(TextId.Common_CloseAll));
            buttonExport = NewButton("buttonExport", CoordinatorText.GetText(TextId.CollectorPanel_ExportNow));
            buttonShowFolder = NewButton("buttonShowFolder", CoordinatorText.GetText(TextId.CollectorPanel_ToolTipLabelShowFilesInFolder));
            labelTotalSize = new Label();
            labelTotalSizeValue = new Label();
            errorProvider = new ErrorProvider();
            timerDiskFreeSpaceMonitoring = new Timer();
            toolTip = new ToolTip();
            SuspendLayout();

            labelCaption.Dock = DockStyle.Top;
            labelCaption.Height = 28;
            labelCaption.Name = "labelCaption";
            labelCaption.Text = CoordinatorText.GetText(TextId.CollectorPanel_Collector);
            labelCaption.TextAlign = ContentAlignment.MiddleLeft;
            labelCaption.Padding = new Padding(6, 0, 0, 0);
            labelCaption.ForeColor = Color.White;
            labelCaption.BackColor = Color.FromArgb(44, 53, 60);

            flowLayoutPanelItems.Dock = DockStyle.Fill;
            flowLayoutPanelItems.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanelItems.WrapContents = false;
            flowLayoutPanelItems.AutoScroll = true;
            flowLayoutPanelItems.Name = "flowLayoutPanelItems";
            flowLayoutPanelItems.Resize += FlowLayoutPanelItems_Resize;

            textBoxExportFolder.Dock = DockStyle.Top;
            textBoxExportFolder.ReadOnly = true;
            textBoxExportFolder.Name = "textBoxExportFolder";

            labelTotalSize.Name = "labelTotalSize";
            labelTotalSize.AutoSize = true;
            labelTotalSize.Text = CoordinatorText.GetText(TextId.CollectorPanel_TotalSize);
            labelTotalSize.ForeColor = Color.FromArgb(193, 202, 222);
            labelTotalSize.Visible = false;
            labelTotalSizeValue.Name = "labelTotalSizeValue";
            labelTotalSizeValue.AutoSize = true;
            labelTotalSizeValue.ForeColor = Color.FromArgb(193, 202, 222);
            labelTotalSizeValue.Visible = false;

            flowLayoutPanelButtons.Dock = DockStyle.Fill;
            flowLayoutPanelButtons.Controls.Add(buttonSelectAll);
            flowLayoutPanelButtons.Controls.Add(buttonDeleteAll);
            flowLayoutPanelButtons.Controls.Add(buttonShowFolder);
            flowLayoutPanelButtons.Controls.Add(buttonExport);
            flowLayoutPanelButtons.Controls.Add(labelTotalSize);
            flowLayoutPanelButtons.Controls.Add(labelTotalSizeValue);

            panelBottom.Dock = DockStyle.Bottom;
            panelBottom.Height = 96;
            panelBottom.Name = "panelBottom";
            panelBottom.Controls.Add(flowLayoutPanelButtons);
            panelBottom.Controls.Add(textBoxExportFolder);

            errorProvider.ContainerControl = this;
            timerDiskFreeSpaceMonitoring.Interval = 5000;
            toolTip.SetToolTip(buttonSelectAll, buttonSelectAll.Text);
            toolTip.SetToolTip(buttonShowFolder, buttonShowFolder.Text);

            Controls.Add(flowLayoutPanelItems);
            Controls.Add(panelBottom);
            Controls.Add(labelCaption);
            BackColor = Color.FromArgb(35, 41, 48);
            Name = "CollectorPanel";
            Size = new Size(260, 500);
            ResumeLayout(false);
        }
    }
}
