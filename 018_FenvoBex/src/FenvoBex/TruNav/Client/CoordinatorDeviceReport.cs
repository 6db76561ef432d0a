/*
 * Fetches a device's diagnostics on a BackgroundWorker and shows them as a text report.
 * DeviceReportRetrieve clears the previous result and starts the worker, which calls
 * DiagnosticsRetrieve; the HAL's DiagnosticsRetrieved event then hands the result back into
 * _diagnostics. When the worker ends, FormDeviceReportCompleted fires with the device.
 * DeviceReportShow then formats _device and _diagnostics into a read-only window that can save the
 * same text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The device report: retrieves a device's diagnostics on a worker thread, raises
    /// FormDeviceReportCompleted on the UI thread, and DeviceReportShow then shows the report
    /// (device settings, diagnostics and cameras) in a window from which it can be saved.
    /// Only one report runs at a time (IsBusy).
    /// </summary>
    public class CoordinatorDeviceReport
    {
        public delegate void DeviceReportCompletedHandler(Device device);

        public event DeviceReportCompletedHandler FormDeviceReportCompleted;

        private readonly BackgroundWorker _worker = new BackgroundWorker();
        private Device _device;
        private DeviceDiagnostics _diagnostics;

        public CoordinatorDeviceReport()
        {
            _worker.DoWork += Worker_DoWork;
            _worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            Builder.CoordinatorHal.DiagnosticsRetrieved += CoordinatorHal_DiagnosticsRetrieved;
        }

        public bool IsBusy
        {
            get { return _worker.IsBusy; }
        }

        public void DeviceReportRetrieve(Device device)
        {
            _device = device;
            _diagnostics = null;
            // RunWorkerAsync throws InvalidOperationException while a run is still going, so
            // callers should check IsBusy first.
            _worker.RunWorkerAsync(device);
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Builder.CoordinatorHal.DiagnosticsRetrieve((Device)e.Argument);
        }

        private void CoordinatorHal_DiagnosticsRetrieved(Device device, DeviceDiagnostics diagnostics)
        {
            // Results for another device, or results that arrive while no run is active, are
            // ignored.
            if (IsBusy && device == _device)
                _diagnostics = diagnostics;
        }

        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An error is logged and shown, but the completed event still fires, so the report can
            // appear without diagnostics.
            if (e.Error != null)
            {
                CoordinatorLogging.LogError(e.Error);
                Builder.FormMain.ShowStatusMessageError(e.Error.Message);
            }
            if (FormDeviceReportCompleted != null)
                FormDeviceReportCompleted(_device);
        }

        /// <summary>
        /// Shows the report of the last retrieved device.
        /// </summary>
        public void DeviceReportShow()
        {
            // Nothing is shown until a first retrieval has set _device.
            if (_device == null)
                return;

            // The text is built only once, so the window and the saved file hold the same report,
            // time stamp included.
            string report = DeviceReportText(_device, _diagnostics);
            using (var form = new Form())
            {
                var textBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), Text = report };
                var buttonSave = new Button { Text = CoordinatorText.GetText(TextId.NOTIFICATIONS_BUTTON_EXPORT), AutoSize = true };
                var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE), AutoSize = true, DialogResult = DialogResult.OK };
                var panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                buttonSave.Click += (sender, e) =>
                {
                    using (var dialog = new SaveFileDialog { Filter = "*.txt|*.txt", FileName = _device.Title + ".txt" })
                    {
                        if (dialog.ShowDialog(form) == DialogResult.OK)
                            System.IO.File.WriteAllText(dialog.FileName, report);
                    }
                };
                // With right-to-left flow, the Close button, added first, sits at the right edge
                // and Save sits to its left.
                panelButtons.Controls.Add(buttonClose);
                panelButtons.Controls.Add(buttonSave);
                form.Controls.Add(textBox);
                // The text box is added before the bottom panel, so docking gives the buttons
                // their strip and the text box fills the rest.
                form.Controls.Add(panelButtons);
                // AcceptButton lets Enter close the window, and the Close button's DialogResult
                // ends ShowDialog.
                form.AcceptButton = buttonClose;
                form.Text = _device.Title;
                form.ClientSize = new Size(640, 480);
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowInTaskbar = false;
                form.ShowDialog(Builder.FormMain);
            }
        }

        private static string DeviceReportText(Device device, DeviceDiagnostics diagnostics)
        {
            var text = new StringBuilder();
            text.AppendLine(device.Title);
            text.AppendLine(string.Format("{0}:{1}", device.Address, device.Port));
            text.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            text.AppendLine();
            // Without diagnostics, both the property section and its trailing blank line are
            // skipped.
            if (diagnostics != null)
            {
                // Lists the diagnostics object's properties through TypeDescriptor, leaving out
                // the one named Device. {0,-32} pads each name to 32 characters, so a 10-character
                // name is followed by 22 spaces and then the value.
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(diagnostics))
                {
                    if (property.Name == "Device")
                        continue;
                    text.AppendLine(string.Format("{0,-32}{1}", property.Name, property.GetValue(diagnostics)));
                }
                text.AppendLine();
            }
            foreach (Camera camera in device.Cameras)
            {
                // {0,4} right-aligns the number in four characters, so camera 7 gives three
                // spaces, "7", two spaces and then the title.
                text.AppendLine(string.Format("{0,4}  {1}", camera.Number, camera.Title));
            }
            return text.ToString();
        }
    }
}
