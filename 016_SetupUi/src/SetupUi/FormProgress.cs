/*
 * Progress page showing a status line above a marquee-style bar; callers push text through
 * ProgressMessage and values through ProgressValue.
 */
using System.Windows.Forms;

namespace SetupUi
{
    public partial class FormProgress : FormWithNavigationButtons
    {
        public FormProgress()
        {
            InitializeComponent();
            labelProgressMessage.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.FormProgress_AnalyzingSystem);
            labelBanner.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.FormProgress_CaptionInstallingProduct);
        }

        public string ProgressMessage
        {
            set
            {
                labelProgressMessage.Text = value;
                // Update repaints the label at once, so the new text shows even while the UI
                // thread stays busy.
                labelProgressMessage.Update();
            }
        }

        public int ProgressValue
        {
            set { progressBar.Value = value; }
        }
    }
}
