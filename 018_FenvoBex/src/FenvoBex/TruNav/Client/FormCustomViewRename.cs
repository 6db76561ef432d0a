/*
 * Builds a fixed-size dialog with the old title, a new-title box and a dwell-time spinner. The
 * caller sets OldTitle, IsCameraSequence and DwellTime, shows the dialog, and reads NewTitle and
 * DwellTime back after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Renames a custom view (OldTitle shown, NewTitle entered; an empty new title keeps the old
    /// one) and, for a camera sequence view, changes its dwell time in seconds. OK is refused
    /// while CustomViewIsTitleDuplicate reports the new title as taken.
    /// </summary>
    public class FormCustomViewRename : Form
    {
        /// <summary>
        /// The handler gets no title, so the subscriber must read NewTitle itself.
        /// </summary>
        public delegate bool TitleDuplicateHandler();

        public event TitleDuplicateHandler CustomViewIsTitleDuplicate;

        private Label labelOldTitle;
        private TextBox textBoxNewTitle;
        private NumericUpDown numericUpDownDwellTime;
        private ErrorProvider errorProvider;
        private bool _isCameraSequence;

        public FormCustomViewRename()
        {
            InitializeComponent();
        }

        public string OldTitle
        {
            get { return labelOldTitle.Text; }
            set { labelOldTitle.Text = value; }
        }

        public string NewTitle
        {
            get { return textBoxNewTitle.Text.Trim(); }
            set { textBoxNewTitle.Text = value; }
        }

        public bool IsCameraSequence
        {
            get { return _isCameraSequence; }
            set
            {
                _isCameraSequence = value;
                // The spinner is editable only for a sequence, but DwellTime still returns its
                // value when it is disabled.
                numericUpDownDwellTime.Enabled = value;
            }
        }

        /// <summary>The sequence dwell time in seconds.</summary>
        public int DwellTime
        {
            get { return (int)numericUpDownDwellTime.Value; }
            // Setting a NumericUpDown value outside its range throws, so the value is clamped to
            // 1..3600 first: 0 becomes 1 and 7200 becomes 3600.
            set { numericUpDownDwellTime.Value = Math.Max(numericUpDownDwellTime.Minimum, Math.Min(numericUpDownDwellTime.Maximum, value)); }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            errorProvider.Clear();
            // An empty new title keeps the old one, so the duplicate check is skipped for it.
            if (NewTitle.Length > 0 && CustomViewIsTitleDuplicate != null && CustomViewIsTitleDuplicate())
            {
                errorProvider.SetError(textBoxNewTitle, "A custom view with this title already exists.");
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            labelOldTitle = new Label();
            textBoxNewTitle = new TextBox();
            numericUpDownDwellTime = new NumericUpDown();
            errorProvider = new ErrorProvider();
            var layout = new TableLayoutPanel();
            var buttonOk = new Button();
            var buttonCancel = new Button();
            var panelButtons = new FlowLayoutPanel();
            SuspendLayout();

            Color textColor = Color.FromArgb(193, 202, 222);
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.Controls.Add(new Label { Text = "Title", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 0);
            labelOldTitle.AutoSize = true;
            labelOldTitle.ForeColor = textColor;
            labelOldTitle.Margin = new Padding(3, 6, 3, 3);
            layout.Controls.Add(labelOldTitle, 1, 0);
            layout.Controls.Add(new Label { Text = "New title", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 1);
            textBoxNewTitle.Dock = DockStyle.Fill;
            textBoxNewTitle.MaxLength = 100;
            layout.Controls.Add(textBoxNewTitle, 1, 1);
            layout.Controls.Add(new Label { Text = "Dwell time (s)", AutoSize = true, ForeColor = textColor, Margin = new Padding(3, 6, 3, 3) }, 0, 2);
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
            Name = "FormCustomViewRename";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
