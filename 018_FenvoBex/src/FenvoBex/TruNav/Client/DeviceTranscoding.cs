/*
 * Dialog for picking the transcoding resolution, bit rate and frame rate. SetDefaultValues loads a
 * Transcode into the fields. It prefers the numeric bit rate and frame rate, falls back to parsing
 * their text when a number is zero or less, and clamps the result to each field's range. Each read
 * of Transcode builds a new object from the current field values. StreamingChannel is only stored
 * for callers. The OK and Cancel buttons carry dialog results, so ShowDialog returns whichever one
 * was pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using EvsaNia.Vendors.Hikvision.Capabilities;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The transcoded live stream of a camera: resolution, bit rate and frame rate, filled from the
    /// camera's current transcoding (SetDefaultValues) and read back as Transcode on OK. The
    /// recorder's transcoding capabilities (StreamingChannel, live streams only) are kept with the dialog.
    /// </summary>
    public class DeviceTranscoding : Form
    {
        private ComboBox comboBoxResolution;
        private NumericUpDown numericUpDownBitRate;
        private NumericUpDown numericUpDownFrameRate;

        /// <summary>
        /// For playback transcoding, where no recorder capabilities are asked.
        /// </summary>
        public DeviceTranscoding()
            : this(null)
        {
        }

        public DeviceTranscoding(StreamingChannel streamingChannel)
        {
            StreamingChannel = streamingChannel;
            InitializeComponent();
        }

        public StreamingChannel StreamingChannel { get; private set; }

        public void SetDefaultValues(Transcode transcode)
        {
            // A null transcode leaves the defaults of 704x576, 512 and 12.
            if (transcode == null)
                return;
            // The resolution box is editable, so text that is not in its list is still shown.
            if (!string.IsNullOrEmpty(transcode.Resolution))
                comboBoxResolution.Text = transcode.Resolution;
            // For example, a BitRateNumber of 0 with a BitRate of "4096" gives 4096, while a
            // BitRate of "abc" parses to 0 and is clamped up to 32.
            numericUpDownBitRate.Value = Clamp(numericUpDownBitRate, transcode.BitRateNumber > 0 ? transcode.BitRateNumber : ParseNumber(transcode.BitRate));
            numericUpDownFrameRate.Value = Clamp(numericUpDownFrameRate, transcode.FrameRateNumber > 0 ? transcode.FrameRateNumber : ParseNumber(transcode.FrameRate));
        }

        /// <summary>
        /// The chosen values (the resolution as "width x height" text and its pixel count).
        /// </summary>
        public Transcode Transcode
        {
            get
            {
                return new Transcode
                {
                    Resolution = comboBoxResolution.Text.Trim(),
                    ResolutionNumber = PixelCount(comboBoxResolution.Text),
                    BitRate = numericUpDownBitRate.Value.ToString(),
                    BitRateNumber = (int)numericUpDownBitRate.Value,
                    FrameRate = numericUpDownFrameRate.Value.ToString(),
                    FrameRateNumber = (int)numericUpDownFrameRate.Value
                };
            }
        }

        /// <summary>
        /// The int is widened to decimal for the comparison with the field's Minimum and Maximum.
        /// </summary>
        private static decimal Clamp(NumericUpDown numericUpDown, int value)
        {
            return Math.Max(numericUpDown.Minimum, Math.Min(numericUpDown.Maximum, value));
        }

        private static int ParseNumber(string text)
        {
            int value;
            return int.TryParse(text, out value) ? value : 0;
        }

        private static int PixelCount(string resolution)
        {
            // Lowercasing lets "X" work as a separator, and "*" also splits. "1280x720" gives
            // 921600, while text without exactly two numeric parts, such as "auto", gives 0.
            string[] parts = resolution.ToLowerInvariant().Split('x', '*');
            int width, height;
            if (parts.Length == 2 && int.TryParse(parts[0].Trim(), out width) && int.TryParse(parts[1].Trim(), out height))
                return width * height;
            return 0;
        }

        private void InitializeComponent()
        {
            comboBoxResolution = new ComboBox { Width = 140 };
            comboBoxResolution.Items.AddRange(new object[] { "352x288", "640x480", "704x576", "1280x720", "1920x1080" });
            comboBoxResolution.Text = "704x576";
            numericUpDownBitRate = new NumericUpDown { Minimum = 32, Maximum = 16384, Value = 512, Increment = 64, Width = 90 };
            numericUpDownFrameRate = new NumericUpDown { Minimum = 1, Maximum = 60, Value = 12, Width = 90 };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), DialogResult = DialogResult.OK, AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormCalculator_Resolution), AutoSize = true }, 0, 0);
            table.Controls.Add(comboBoxResolution, 1, 0);
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormCalculator_BitRate), AutoSize = true }, 0, 1);
            table.Controls.Add(numericUpDownBitRate, 1, 1);
            table.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormCalculator_FrameRate), AutoSize = true }, 0, 2);
            table.Controls.Add(numericUpDownFrameRate, 1, 2);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(table);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(300, 160);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DeviceTranscoding";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.CameraContextMenu_TranscodeConfig_Title);
        }
    }
}
