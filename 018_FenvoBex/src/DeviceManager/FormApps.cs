/*
 * Builds a window with one button per AppsFeature value and opens the matching form from Builder
 * when a button is clicked. HasWindow decides which buttons are enabled. Open routes each feature
 * either to a form it shows directly or, through FormFor, to a shared form shown as a dialog.
 */
using System;
using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// One button per device manager app (AppsFeature) that has a window here.
    /// </summary>
    public class FormApps : Form
    {
        public FormApps()
        {
            Text = "Apps";
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            Controls.Add(panel);
            foreach (AppsFeature feature in Enum.GetValues(typeof(AppsFeature)))
            {
                var button = new Button { Text = feature.ToString(), AutoSize = true, Enabled = HasWindow(feature) };
                // Each lambda captures its own copy, so every button opens the feature it was
                // built for.
                AppsFeature chosen = feature;
                button.Click += (s, e) => Open(chosen);
                panel.Controls.Add(button);
            }
        }

        private static bool HasWindow(AppsFeature feature)
        {
            // Features outside these six get a disabled button, so Open never runs for them.
            return feature == AppsFeature.DeviceDiscovery || feature == AppsFeature.ChangeIP || feature == AppsFeature.StorageCalculator
                || feature == AppsFeature.RecorderWizard || feature == AppsFeature.CheckForUpdates || feature == AppsFeature.UpdateFirmwareManual;
        }

        private static Form FormFor(AppsFeature feature)
        {
            switch (feature)
            {
                case AppsFeature.StorageCalculator: return Builder.FormStorageCalculator;
                case AppsFeature.RecorderWizard: return Builder.FormRecordingWizard;
                case AppsFeature.CheckForUpdates:
                // Both update features open the same firmware download form.
                case AppsFeature.UpdateFirmwareManual: return Builder.FormFirmwareDownload;
                default: return null;
            }
        }

        private void Open(AppsFeature feature)
        {
            switch (feature)
            {
                case AppsFeature.DeviceDiscovery:
                    Builder.FormDeviceDiscovery.ShowDialog(this);
                    break;
                case AppsFeature.ChangeIP:
                    // ChangeIP shows the main form modelessly instead of opening a dialog.
                    Builder.FormMain.Show();
                    break;
                case AppsFeature.StorageCalculator:
                    // The storage calculator is reloaded with null before each modeless show.
                    Builder.FormStorageCalculator.LoadData(null);
                    Builder.FormStorageCalculator.Show();
                    break;
                default:
                    FormFor(feature).ShowDialog(this);
                    break;
            }
        }
    }
}
