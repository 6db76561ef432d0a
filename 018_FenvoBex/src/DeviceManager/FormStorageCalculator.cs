using System;
using System.Windows.Forms;

namespace DeviceManager
{
    /// <summary>
    /// Estimates the disk space a recorder needs: channels × bit rate × recording share (motion) ×
    /// days, plus the RAID overhead, in decimal gigabytes. Closing only hides it, because Builder
    /// keeps the one instance for the session.
    /// </summary>
    public class FormStorageCalculator : Form
    {
        private readonly Label _labelRecorder = new Label { AutoSize = true };
        private readonly NumericUpDown _channels = new NumericUpDown { Minimum = 1, Maximum = 256, Value = 1 };
        private readonly NumericUpDown _bitRateKbps = new NumericUpDown { Minimum = 0, Maximum = 100000, Value = 4096, Increment = 256 };
        private readonly NumericUpDown _motion = new NumericUpDown { Minimum = 0, Maximum = 100, Value = 100 };
        private readonly NumericUpDown _days = new NumericUpDown { Minimum = 1, Maximum = 3650, Value = 30 };
        private readonly NumericUpDown _raidOverhead = new NumericUpDown { Minimum = 0, Maximum = 100, Value = 0 };
        private readonly Label _labelResult = new Label { AutoSize = true };

        public FormStorageCalculator()
        {
            FormLayout.Dialog(this, "Storage calculator");
            var table = FormLayout.Table(this);
            FormLayout.Row(table, "Recorder", _labelRecorder);
            FormLayout.Row(table, "Channels", _channels);
            FormLayout.Row(table, "Bit rate per channel (kbps)", _bitRateKbps);
            FormLayout.Row(table, "Motion (%)", _motion);
            FormLayout.Row(table, "Days", _days);
            FormLayout.Row(table, "RAID overhead (%)", _raidOverhead);
            FormLayout.Row(table, "Storage", _labelResult);
            foreach (var input in new[] { _channels, _bitRateKbps, _motion, _days, _raidOverhead })
            {
                // Every input recalculates on change.
                input.ValueChanged += (s, e) => UpdateEstimate();
            }

            FormLayout.Button(FormLayout.Buttons(this), "Close", DialogResult.None).Click += (s, e) => Hide();
            FormClosing += (s, e) =>
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    e.Cancel = true;
                    Hide();
                }
            };
            // Runs once here so the result label is filled before any input changes.
            UpdateEstimate();
        }

        /// <summary>
        /// Starts from the given recorder's channel count, or from the current values when null.
        /// </summary>
        public void LoadData(Device recorder)
        {
            _labelRecorder.Text = recorder == null ? string.Empty : string.Format("{0} {1}", recorder.Model, recorder.IPAddress);
            if (recorder != null && recorder.ChannelNumber > 0)
            {
                // Capped at the spinner's Maximum of 256, because a Value above Maximum throws.
                _channels.Value = Math.Min(_channels.Maximum, recorder.ChannelNumber);
            }

            UpdateEstimate();
        }

        public static double StoragePerDayGb(int bitRateKbps, double motionPercent, double raidOverhead)
        {
            // kbps × seconds per day gives kilobits; /8 gives kilobytes; /1000/1000 gives decimal
            // GB. raidOverhead is a fraction. Example: 4096 kbps, 100 % motion, 0 overhead gives
            // 4096 × 86400 / 8 / 10^6 = 44.24 GB per day.
            return (bitRateKbps * 86400.0 * motionPercent / 100.0 / 8.0 * (1 + raidOverhead)) / 1000 / 1000;
        }

        private void UpdateEstimate()
        {
            // The RAID percentage is turned into the fraction StoragePerDayGb expects, e.g. 25
            // becomes 0.25.
            double perDay = (double)_channels.Value * StoragePerDayGb((int)_bitRateKbps.Value, (double)_motion.Value, (double)_raidOverhead.Value / 100.0);
            // TB = GB per day × days / 1000. The defaults (1 channel, 30 days) give 44.24 GB per
            // day and 1.33 TB.
            _labelResult.Text = string.Format("{0:0.00} GB per day, {1:0.00} TB in total", perDay, perDay * (double)_days.Value / 1000);
        }
    }
}
