/*
 * Keeps a list of speaker devices in step with a list box and streams microphone audio to them
 * while the talk button is held down. Mouse down opens a WaveInEvent recorder. Each captured
 * buffer is converted to mu-law bytes and passed to the HAL once per speaker, and mouse up
 * disposes the recorder. _waveIn is the only recording state: null means idle, and every stop path
 * goes through ClosePushToTalkSWaveSession. Removing speakers and closing the window report the
 * affected devices through the two events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;
using NAudio.Codecs;
using NAudio.Wave;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Push-to-talk to IP speakers: the speakers whose audio output is on are listed; while the
    /// talk button is held the microphone is recorded (8 kHz, 16-bit mono), encoded as G.711
    /// mu-law (the speakers' RTP payload type 0) and sent to every listed speaker through the HAL.
    /// Removing a speaker raises SpeakerPushToTalkClosing; closing the window raises
    /// FormPushToTalkClosing with all speakers (the coordinator switches their output off and
    /// calls ClearSpeakers). A close only hides the window, so the shared instance is reused.
    /// </summary>
    public class FormSpeakerPushToTalk : Form
    {
        public delegate void SpeakersClosingHandler(List<Device> devices);
        public delegate void SpeakerClosingHandler(Device device);

        public event SpeakersClosingHandler FormPushToTalkClosing;
        public event SpeakerClosingHandler SpeakerPushToTalkClosing;

        /// <summary>
        /// Kept in the same order and membership as the list box items; every add, remove and clear
        /// changes both.
        /// </summary>
        private readonly List<Device> _speakers = new List<Device>();
        private WaveInEvent _waveIn;

        private ListBox listBoxSpeakers;
        private Button buttonTalk;
        private Button buttonRemove;
        private Button buttonClose;

        public FormSpeakerPushToTalk()
        {
            InitializeComponent();
        }

        public List<Device> GetSpeakers()
        {
            // Returns a copy, so event handlers and the send loop get a list that later adds and
            // removes do not change.
            return new List<Device>(_speakers);
        }

        /// <summary>
        /// Adds a speaker whose audio output has been switched on.
        /// </summary>
        public void SetDevice(Device device)
        {
            // A null or already listed device is ignored, so a speaker appears only once however
            // often it is added.
            if (device == null || _speakers.Contains(device))
                return;

            _speakers.Add(device);
            listBoxSpeakers.Items.Add(new ListBoxItem(device.Title, device));
            EnableControls();
        }

        public void ClearSpeakers()
        {
            _speakers.Clear();
            listBoxSpeakers.Items.Clear();
            EnableControls();
        }

        /// <summary>
        /// Stops the microphone recording, if one runs.
        /// </summary>
        public void ClosePushToTalkSWaveSession()
        {
            if (_waveIn == null)
                return;

            // The handler is detached before stopping so no further buffer is sent while the
            // recorder is torn down; setting _waveIn to null lets StartTalking open a new
            // recorder.
            _waveIn.DataAvailable -= WaveIn_DataAvailable;
            _waveIn.StopRecording();
            _waveIn.Dispose();
            _waveIn = null;
        }

        private void EnableControls()
        {
            // Talk needs at least one speaker; Remove needs a selected item.
            buttonTalk.Enabled = _speakers.Count > 0;
            buttonRemove.Enabled = listBoxSpeakers.SelectedItem != null;
        }

        private void StartTalking()
        {
            // A second mouse down while recording, or a press with no speakers, starts nothing.
            if (_waveIn != null || _speakers.Count == 0)
                return;

            try
            {
                _waveIn = new WaveInEvent { WaveFormat = new WaveFormat(8000, 16, 1), BufferMilliseconds = 40 };
                _waveIn.DataAvailable += WaveIn_DataAvailable;
                _waveIn.StartRecording();
                buttonTalk.BackColor = Builder.LorreriaGreen;
            }
            catch (Exception ex)
            {
                // Clears a half-built recorder so the next press can try again.
                ClosePushToTalkSWaveSession();
                CoordinatorLogging.LogError(ex);
                Builder.FormMain.ShowStatusMessageError(ex.Message);
            }
        }

        private void StopTalking()
        {
            ClosePushToTalkSWaveSession();
            buttonTalk.BackColor = SystemColors.Control;
        }

        private void WaveIn_DataAvailable(object sender, WaveInEventArgs e)
        {
            // Each 16-bit little-endian sample becomes one mu-law byte; a full 40 ms buffer at
            // 8000 Hz holds 640 bytes, which is 320 samples, and gives a 320-byte packet.
            var packet = new byte[e.BytesRecorded / 2];
            for (int i = 0; i < packet.Length; i++)
            {
                packet[i] = MuLawEncoder.LinearToMuLawSample(BitConverter.ToInt16(e.Buffer, i * 2));
            }
            foreach (Device speaker in GetSpeakers())
            {
                try
                {
                    // A failure for one speaker is logged, and the other speakers still receive
                    // the packet.
                    Builder.CoordinatorHal.AudioOutpuStream(speaker, packet);
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError(ex);
                }
            }
        }

        private void ButtonRemove_Click(object sender, EventArgs e)
        {
            var item = listBoxSpeakers.SelectedItem as ListBoxItem;
            if (item == null)
                return;

            var device = (Device)item.Tag;
            _speakers.Remove(device);
            listBoxSpeakers.Items.Remove(item);
            if (SpeakerPushToTalkClosing != null)
                SpeakerPushToTalkClosing(device);

            // When the last speaker is removed the window closes; _speakers is already empty then,
            // so FormPushToTalkClosing is not raised.
            if (_speakers.Count == 0)
                Close();
            EnableControls();
        }

        private void FormSpeakerPushToTalk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Recording stops before the remaining speakers are reported.
            StopTalking();
            if (FormPushToTalkClosing != null && _speakers.Count > 0)
                FormPushToTalkClosing(GetSpeakers());

            // Other close reasons, such as the application exiting, are not cancelled and let the
            // form close.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Visible = false;
            }
        }

        /// <summary>
        /// Talk is driven by MouseDown and MouseUp, so audio flows only while the button is held;
        /// Talk and Remove start disabled until EnableControls runs.
        /// </summary>
        private void InitializeComponent()
        {
            listBoxSpeakers = new ListBox();
            buttonTalk = new Button();
            buttonRemove = new Button();
            buttonClose = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            listBoxSpeakers.Dock = DockStyle.Fill;
            listBoxSpeakers.SelectedIndexChanged += (sender, e) => EnableControls();

            buttonTalk.Dock = DockStyle.Bottom;
            buttonTalk.Height = 40;
            buttonTalk.Text = "Push to talk";
            buttonTalk.Enabled = false;
            buttonTalk.UseVisualStyleBackColor = false;
            buttonTalk.MouseDown += (sender, e) => StartTalking();
            buttonTalk.MouseUp += (sender, e) => StopTalking();

            buttonRemove.Text = "Remove";
            buttonRemove.AutoSize = true;
            buttonRemove.Enabled = false;
            buttonRemove.Click += ButtonRemove_Click;
            buttonClose.Text = CoordinatorText.GetText(TextId.SHARED_BUTTON_CLOSE);
            buttonClose.AutoSize = true;
            buttonClose.Click += (sender, e) => Close();
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 36;
            panelButtons.Controls.Add(buttonClose);
            panelButtons.Controls.Add(buttonRemove);

            Controls.Add(listBoxSpeakers);
            Controls.Add(buttonTalk);
            Controls.Add(panelButtons);
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(280, 240);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormSpeakerPushToTalk";
            Padding = new Padding(6);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            FormClosing += FormSpeakerPushToTalk_FormClosing;
            ResumeLayout(false);
        }
    }
}
