/*
 * Builds a fixed-size, non-resizable dialog in code; each button carries a DialogResult, so
 * ShowDialog closes the form and returns OK or Cancel without any click handlers, after which the
 * caller reads TextToEdit.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Dialog editing a map annotation's text: TextToEdit is shown on opening and holds the edited
    /// text after OK.
    /// </summary>
    public class FormEditText : Form
    {
        private readonly TextBox _textBox;

        public FormEditText()
        {
            Text = CoordinatorText.GetText(TextId.Edit);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 150);

            _textBox = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Location = new Point(10, 10), Size = new Size(300, 95) };
            var ok = new Button { Text = CoordinatorText.GetText(TextId.Ok), DialogResult = DialogResult.OK, Location = new Point(154, 115), Size = new Size(75, 25) };
            var cancel = new Button { Text = CoordinatorText.GetText(TextId.Cancel), DialogResult = DialogResult.Cancel, Location = new Point(235, 115), Size = new Size(75, 25) };
            Controls.Add(_textBox);
            Controls.Add(ok);
            Controls.Add(cancel);
            // With AcceptsReturn on the multiline box, Enter typed there adds a new line instead
            // of pressing OK; Escape still triggers Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Reads and writes the text box directly, so a value set before ShowDialog is what the
        /// dialog opens with.
        /// </summary>
        public string TextToEdit
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }
    }
}
