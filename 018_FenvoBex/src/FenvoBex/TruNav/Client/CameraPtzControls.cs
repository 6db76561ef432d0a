/*
 * Turns presses on a small PTZ panel into events, and each event that carries a speed takes the
 * current trackbar value. The panel is built in code. Held pad and lens buttons raise their move
 * event on mouse down and PtzStop on mouse up, click buttons raise one event each, and the
 * diagonals go through PtzPanTilt with signed speeds. Preset and tour events carry no number, so a
 * handler reads PresetSelected or TourSelected instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The PTZ panel of FormCameraPtz: direction pad (held buttons move, release stops), zoom,
    /// iris and focus pairs, autofocus, speed, preset and tour choice. Every action is raised as
    /// an event for CoordinatorPtz; the speed range and the preset/tour counts come from the
    /// capabilities of the Video's device.
    /// </summary>
    public class CameraPtzControls : UserControl
    {
        #region Events

        public delegate void UniversalHandler();
        public delegate void SpeedHandler(int speed);
        public delegate void PanTiltHandler(int panSpeed, int tiltSpeed);

        public event SpeedHandler PtzN;
        public event SpeedHandler PtzE;
        public event SpeedHandler PtzS;
        public event SpeedHandler PtzW;
        /// <summary>
        /// Raised only by the four diagonal buttons; straight moves use PtzN, PtzE, PtzS and PtzW.
        /// </summary>
        public event PanTiltHandler PtzPanTilt;
        public event SpeedHandler PtzZoomIn;
        public event SpeedHandler PtzZoomOut;
        public event SpeedHandler PtzIrisShrink;
        public event SpeedHandler PtzIrisEnlarge;
        public event SpeedHandler PtzFocusNear;
        public event SpeedHandler PtzFocusFar;
        /// <summary>
        /// Raised on mouse up of every held button, lens buttons included, whichever move the press
        /// started.
        /// </summary>
        public event UniversalHandler PtzStop;
        public event UniversalHandler PtzPresetGoto;
        public event UniversalHandler PtzPresetSet;
        public event UniversalHandler PtzPresetsUpdated;
        public event UniversalHandler PtzTourRecordStart;
        public event UniversalHandler PtzTourRecordStop;
        public event UniversalHandler PtzTourGoto;
        public event UniversalHandler PtzAutofocus;

        #endregion

        /// <summary>
        /// The range is 1 to 7 with value 4 until a Video with usable capabilities replaces it.
        /// </summary>
        private TrackBar trackBarSpeed;
        private NumericUpDown numericUpDownPreset;
        private NumericUpDown numericUpDownTour;

        public CameraPtzControls()
        {
            InitializeComponent();
        }

        public int PresetSelected
        {
            // NumericUpDown holds a decimal, which is cast to int. The minimum is 1, and the
            // maximum is 255 for presets and 32 for tours unless the Video setter changes it.
            get { return (int)numericUpDownPreset.Value; }
        }

        public int TourSelected
        {
            get { return (int)numericUpDownTour.Value; }
        }

        private int Speed
        {
            get { return trackBarSpeed.Value; }
        }

        /// <summary>
        /// Takes the speed range and the preset/tour counts of the video's device.
        /// </summary>
        public Video Video
        {
            set
            {
                EvsaNia.DeviceCapabilities capabilities = value == null || value.Camera == null || value.Camera.Device == null
                    ? null : value.Camera.Device.Capabilities;
                // With no capabilities or an empty range (for example min 5, max 5), the range and
                // maxima stay as they were and no PtzPresetsUpdated is raised.
                if (capabilities == null || capabilities.PtzSpeedMax <= capabilities.PtzSpeedMin)
                    return;

                trackBarSpeed.Minimum = capabilities.PtzSpeedMin;
                trackBarSpeed.Maximum = capabilities.PtzSpeedMax;
                // Clamps the default into the range: with min 1 and max 63, a default of 100 gives
                // 63 and a default of 0 gives 1.
                trackBarSpeed.Value = Math.Max(capabilities.PtzSpeedMin, Math.Min(capabilities.PtzSpeedMax, capabilities.PtzSpeedDefault));
                // A count of 0 or less keeps the previous maximum.
                if (capabilities.PtzPresets > 0)
                    numericUpDownPreset.Maximum = capabilities.PtzPresets;
                if (capabilities.PtzTours > 0)
                    numericUpDownTour.Maximum = capabilities.PtzTours;
                if (PtzPresetsUpdated != null)
                    PtzPresetsUpdated();
            }
        }

        private static void Raise(UniversalHandler handler)
        {
            if (handler != null)
                handler();
        }

        private void RaiseSpeed(SpeedHandler handler)
        {
            if (handler != null)
                handler(Speed);
        }

        private void RaisePanTilt(int panSign, int tiltSign)
        {
            // Multiplies each sign by the speed: at speed 4, up-left (-1, 1) raises (-4, 4).
            if (PtzPanTilt != null)
                PtzPanTilt(panSign * Speed, tiltSign * Speed);
        }

        /// <summary>
        /// A button that moves while held and stops on release.
        /// </summary>
        private Button HoldButton(string text, Action press)
        {
            var button = new Button { Text = text, Size = new Size(36, 30), Margin = new Padding(1) };
            // Fires for any mouse button and only once per press; nothing repeats while the button
            // is held.
            button.MouseDown += (sender, e) => press();
            button.MouseUp += (sender, e) => Raise(PtzStop);
            return button;
        }

        private Button ClickButton(string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true, Margin = new Padding(1) };
            button.Click += (sender, e) => click();
            return button;
        }

        private void InitializeComponent()
        {
            var pad = new TableLayoutPanel { ColumnCount = 3, RowCount = 3, AutoSize = true, Dock = DockStyle.Left };
            pad.Controls.Add(HoldButton("\u2196", () => RaisePanTilt(-1, 1)), 0, 0);
            pad.Controls.Add(HoldButton("\u2191", () => RaiseSpeed(PtzN)), 1, 0);
            pad.Controls.Add(HoldButton("\u2197", () => RaisePanTilt(1, 1)), 2, 0);
            pad.Controls.Add(HoldButton("\u2190", () => RaiseSpeed(PtzW)), 0, 1);
            pad.Controls.Add(ClickButton("AF", () => Raise(PtzAutofocus)), 1, 1);
            pad.Controls.Add(HoldButton("\u2192", () => RaiseSpeed(PtzE)), 2, 1);
            pad.Controls.Add(HoldButton("\u2199", () => RaisePanTilt(-1, -1)), 0, 2);
            pad.Controls.Add(HoldButton("\u2193", () => RaiseSpeed(PtzS)), 1, 2);
            pad.Controls.Add(HoldButton("\u2198", () => RaisePanTilt(1, -1)), 2, 2);

            var lens = new TableLayoutPanel { ColumnCount = 3, RowCount = 3, AutoSize = true, Dock = DockStyle.Left };
            lens.Controls.Add(HoldButton("-", () => RaiseSpeed(PtzZoomOut)), 0, 0);
            lens.Controls.Add(new Label { Text = "Zoom", AutoSize = true, Anchor = AnchorStyles.None }, 1, 0);
            lens.Controls.Add(HoldButton("+", () => RaiseSpeed(PtzZoomIn)), 2, 0);
            lens.Controls.Add(HoldButton("-", () => RaiseSpeed(PtzFocusNear)), 0, 1);
            lens.Controls.Add(new Label { Text = "Focus", AutoSize = true, Anchor = AnchorStyles.None }, 1, 1);
            lens.Controls.Add(HoldButton("+", () => RaiseSpeed(PtzFocusFar)), 2, 1);
            lens.Controls.Add(HoldButton("-", () => RaiseSpeed(PtzIrisShrink)), 0, 2);
            lens.Controls.Add(new Label { Text = "Iris", AutoSize = true, Anchor = AnchorStyles.None }, 1, 2);
            lens.Controls.Add(HoldButton("+", () => RaiseSpeed(PtzIrisEnlarge)), 2, 2);

            trackBarSpeed = new TrackBar { Minimum = 1, Maximum = 7, Value = 4, Dock = DockStyle.Bottom, TickStyle = TickStyle.None };
            numericUpDownPreset = new NumericUpDown { Minimum = 1, Maximum = 255, Width = 50 };
            numericUpDownTour = new NumericUpDown { Minimum = 1, Maximum = 32, Width = 50 };

            var presets = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            presets.Controls.Add(new Label { Text = "Preset", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            presets.Controls.Add(numericUpDownPreset);
            presets.Controls.Add(ClickButton("Go", () => Raise(PtzPresetGoto)));
            presets.Controls.Add(ClickButton("Set", () => Raise(PtzPresetSet)));
            var tours = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 30 };
            tours.Controls.Add(new Label { Text = "Tour", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            tours.Controls.Add(numericUpDownTour);
            tours.Controls.Add(ClickButton("Go", () => Raise(PtzTourGoto)));
            tours.Controls.Add(ClickButton("Record", () => Raise(PtzTourRecordStart)));
            tours.Controls.Add(ClickButton("Stop", () => Raise(PtzTourRecordStop)));

            SuspendLayout();
            Controls.Add(lens);
            Controls.Add(pad);
            Controls.Add(trackBarSpeed);
            Controls.Add(presets);
            Controls.Add(tours);
            ForeColor = Color.FromArgb(193, 202, 222);
            Name = "CameraPtzControls";
            Size = new Size(300, 220);
            ResumeLayout(false);
        }
    }
}
