/*
 * Builds a fixed-size dialog with a title box, a camera-sequence check box and a dwell-time
 * spinner. The spinner is enabled only while the check box is ticked. The caller reads Title,
 * IsCameraSequence and DwellTimeInMs after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Asks for the title of a new custom view and whether its cameras play as a sequence (with
    /// the dwell time in seconds). OK is refused for an empty title or one that
    /// CustomViewIsTitleDuplicate reports as taken.
    /// </summary>
    public class FormCustomViewSave : Form
    {
        /// <summary>
        /// The handler gets no title, so the subscriber must read Title itself.
        /// </summary>
        public delegate bool TitleDuplicateHandler();

        public event TitleDuplicateHandler CustomViewIsTitleDuplicate;

        private TextBox textBoxTitle;
        private CheckBox checkBoxCameraSequence;
        private NumericUpDown numericUpDownDwellTime;
        private ErrorProvider errorProvider;

        public FormCustomViewSave()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return textBoxTitle.Text.Trim(); }
            set { textBoxTitle.Text = value; }
        }

        public bool IsCameraSequence
        {
            get { return checkBoxCameraSequence.Checked; }
            set { checkBoxCameraSequence.Checked = value; }
        }

        /// <summary>The dwell time in milliseconds (the field shows whole seconds, at least 1).</summary>
        public int DwellTimeInMs
        {
            // Multiplying whole seconds by at most 3600 times 1000 stays well within the int
            // range.
            get { return (int)numericUpDownDwellTime.Value * 1000; }
            // Integer division drops the remainder: 2500 ms shows as 2 s and reads back as 2000. A
            // value of 500 ms gives 0, which is clamped up to 1 s.
            set { numericUpDownDwellTime.Value = Math.Max(numericUpDownDwellTime.Minimum, Math.Min(numericUpDownDwellTime.Maximum, value / 1000)); }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            // The blank check runs first, so the duplicate handler never sees an empty title.
            if (Title.Length == 0)
            {
                errorProvider.SetError(textBoxTitle, CoordinatorText.GetText(TextId.UnableToSaveCustomView));
                return;
            }
            if (CustomViewIsTitleDuplicate != null && CustomViewIsTitleDuplicate())
            {
                errorProvider.SetError(textBoxTitle, "A custom view with this title already exists.");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            textBoxTitle = new TextBox();
            checkBoxCameraSequence = new CheckBox();
            numericUpDownDwellTime = new NumericUpDown();
            errorProvider = new ErrorProvider();
            var layout = new TableLayoutPanel();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { Text = "Title", AutoSize = true, ForeColor = Color.FromArgb(193, 202, 222), Margin = new Padding(3, 6, 3, 3) }, 0, 0);
            textBoxTitle.Dock = DockStyle.Fill;
            textBoxTitle.MaxLength = 100;
            layout.Controls.Add(textBoxTitle, 1, 0);
            checkBoxCameraSequence.Text = "Camera sequence";
            checkBoxCameraSequence.AutoSize = true;
            checkBoxCameraSequence.ForeColor = Color.FromArgb(193, 202, 222);
            checkBoxCameraSequence.CheckedChanged += (sender, e) => numericUpDownDwellTime.Enabled = checkBoxCameraSequence.Checked;
            layout.Controls.Add(checkBoxCameraSequence, 1, 1);
            layout.Controls.Add(new Label { Text = "Dwell time (s)", AutoSize = true, ForeColor = Color.FromArgb(193, 202, 222), Margin = new Padding(3, 6, 3, 3) }, 0, 2);
            numericUpDownDwellTime.Minimum = 1;
            numericUpDownDwellTime.Maximum = 3600;
            numericUpDownDwellTime.Value = 5;
            numericUpDownDwellTime.Enabled = false;
            layout.Controls.Add(numericUpDownDwellTime, 1, 2);

            buttonOk.Text = CoordinatorText.GetText(TextId.ButtonOk);
            buttonOk.AutoSize = true;
            buttonOk.Click += ButtonOk_Click;
            buttonCancel.Text = CoordinatorText.GetText(TextId.ButtonCancel);
            buttonCancel.AutoSize = true;
            buttonCancel.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.FlowDirection = FlowDirection.RightToLeft;
            panelButtons.Height = 34;
            panelButtons.Controls.Add(buttonCancel);
            panelButtons.Controls.Add(buttonOk);

            Controls.Add(layout);
            Controls.Add(panelButtons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            BackColor = Color.FromArgb(35, 41, 48);
            ClientSize = new Size(360, 130);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCustomViewSave";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = CoordinatorText.GetText(TextId.CustomViewSaved);
            ResumeLayout(false);
        }
    }
}
