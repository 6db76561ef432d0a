using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Shows the watermark data the player reads from a local file being played back (recorder
    /// MAC address, serial number, time ...), one line per value, for the single selected player.
    /// </summary>
    public class FormWatermarkInfo : Form
    {
        private ListView listViewWatermark;

        public FormWatermarkInfo()
        {
            InitializeComponent();
        }

        public void UpdateWatermark(Video video, WatermarkInfo watermarkInfo)
        {
            // Updates can come from the player's thread, so the call is re-posted to the UI
            // thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(() => UpdateWatermark(video, watermarkInfo)));
                return;
            }

            Text = video != null && video.Camera != null ? video.Camera.Title : string.Empty;
            listViewWatermark.BeginUpdate();
            listViewWatermark.Items.Clear();
            // A null info still updates the title but leaves the list empty.
            if (watermarkInfo != null)
            {
                // Every property of the WatermarkInfo becomes one row labelled with its
                // DisplayName. A null value shows as empty.
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(watermarkInfo))
                {
                    object value = property.GetValue(watermarkInfo);
                    listViewWatermark.Items.Add(new ListViewItem(new[] { property.DisplayName, value == null ? string.Empty : value.ToString() }));
                }
            }
            listViewWatermark.EndUpdate();
        }

        private void InitializeComponent()
        {
            listViewWatermark = new ListView();
            SuspendLayout();
            listViewWatermark.Dock = DockStyle.Fill;
            listViewWatermark.View = View.Details;
            listViewWatermark.FullRowSelect = true;
            listViewWatermark.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listViewWatermark.Columns.Add("Name", 140);
            listViewWatermark.Columns.Add("Value", 220);
            Controls.Add(listViewWatermark);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(380, 220);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "FormWatermarkInfo";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
