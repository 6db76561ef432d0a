/*
 * Shows one check box per audio output of the camera's device, each ticked from the camera's
 * AudioOutputs bit mask. On OK it writes a new mask built from the ticked boxes back to the
 * camera.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Chooses the recorder audio outputs the camera's talk-back goes to (device with several
    /// outputs): one check box per output, read from and written back to the camera's output bit
    /// mask (bit i = output i + 1) on OK.
    /// </summary>
    public class FormCameraBiDirectionalAudio : Form
    {
        private readonly Camera _camera;
        private FlowLayoutPanel panelOutputs;

        public FormCameraBiDirectionalAudio(Camera camera)
        {
            _camera = camera;
            InitializeComponent();
            // A camera without a device gets no boxes, and OK then stores a mask of 0.
            int outputs = camera.Device == null ? 0 : camera.Device.Capabilities.AudioOutputs;
            for (int i = 0; i < outputs; i++)
            {
                // Output i + 1 maps to bit i, whose index sits in Tag: output 3 is bit 2, value 4.
                panelOutputs.Controls.Add(new CheckBox
                {
                    Text = string.Format("{0} {1}", CoordinatorText.GetText(TextId.FormCameraBiDirectionalAudio_CheckBoxAudio), i + 1),
                    Checked = (camera.AudioOutputs & (1 << i)) != 0,
                    AutoSize = true,
                    Tag = i
                });
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // The mask starts from zero, so bits beyond the device's outputs are cleared on OK.
            int mask = 0;
            foreach (CheckBox checkBox in panelOutputs.Controls)
            {
                if (checkBox.Checked)
                    mask |= 1 << (int)checkBox.Tag;
            }
            _camera.AudioOutputs = mask;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            panelOutputs = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true };
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Common_OK), AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Common_Cancel), DialogResult = DialogResult.Cancel, AutoSize = true };
            buttonOk.Click += ButtonOk_Click;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);

            Controls.Add(panelOutputs);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new Size(240, 180);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "FormCameraBiDirectionalAudio";
            Padding = new Padding(6);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = CoordinatorText.GetText(TextId.FormCameraBiDirectionalAudio_Text);
        }
    }
}
