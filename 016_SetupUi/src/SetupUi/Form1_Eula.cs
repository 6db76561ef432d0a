/*
 * Shows the license as rich text loaded from an embedded string resource, and keeps the Next
 * button enabled only while the acceptance box is checked. That rule is applied once at
 * construction and again on every change of the box.
 */
using System.Windows.Forms;

namespace SetupUi
{
    public partial class Form1_Eula : FormWithNavigationButtons
    {
        public Form1_Eula()
        {
            InitializeComponent();
            labelBanner.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form2_EulaBanner);
            checkBoxEulaAccepted.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form2_EulaAccept);
            // The designer leaves the box unchecked, so Next starts disabled until the user
            // accepts.
            buttonNext.Enabled = checkBoxEulaAccepted.Checked;
            LoadEula();
        }

        private void LoadEula()
        {
            byte[] eulaFile = System.Text.Encoding.UTF8.GetBytes(SetupUi.Properties.Resources.TruNavEula);
            using (System.IO.MemoryStream rtfStream = new System.IO.MemoryStream(eulaFile))
            {
                richTextBox.LoadFile(rtfStream, RichTextBoxStreamType.RichText);
            }
        }

        private void checkBoxEulaAccepted_CheckedChanged(object sender, System.EventArgs e)
        {
            buttonNext.Enabled = checkBoxEulaAccepted.Checked;
        }
    }
}
