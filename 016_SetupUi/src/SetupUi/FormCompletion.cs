/*
 * Final wizard page that shows a result in one label, colored by kind: black for normal messages,
 * red for errors, blue for reboot notices. Whichever setter runs last wins. The designer hides
 * Next and Back, leaving Close. Clicking the log link raises ViewInstallationLog for the caller to
 * handle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SetupUi
{
    public partial class FormCompletion : FormWithNavigationButtons
    {
        public FormCompletion()
        {
            InitializeComponent();
            buttonCancel.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Common_ButtonClose);
            linkLabelViewInstallationLog.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Common_LabelViewInstallationLog);
        }

        public string Message
        {
            set
            {
                labelMessage.Text = value;
                labelMessage.ForeColor = Color.Black;
            }
        }

        public string ErrorMessage
        {
            set
            {
                labelMessage.Text = value;
                labelMessage.ForeColor = Color.Red;
            }
        }

        public string RebootMessage
        {
            set
            {
                labelMessage.Text = value;
                labelMessage.ForeColor = Color.Blue;
            }
        }

        /// <summary>
        /// The designer hides the success icon, so it appears only after the caller sets this to
        /// true.
        /// </summary>
        public bool ShowSuccessIcon
        {
            set { pictureBoxSuccess.Visible = value; }
        }

        private void linkLabelViewInstallationLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FireViewInstallationLog();
        }

        public void ShowCaption(string banner, Color color)
        {
            labelBanner.Text = banner;
            labelBanner.ForeColor = color;
        }

        public event UniversalHandler ViewInstallationLog;

        private void FireViewInstallationLog()
        {
            // With no subscribers, a click does nothing instead of invoking a null delegate.
            if (ViewInstallationLog == null)
                return;

            ViewInstallationLog();
        }
    }
}
