/*
 * Lets the user choose a typical or advanced installation, with Typical preselected by the
 * designer, and exposes the choice as IsTypical and its negation IsAdvanced.
 */
using System;
using System.Windows.Forms;

namespace SetupUi
{
    public partial class Form2_TypeOfInstallation : FormWithNavigationButtons
    {
        public Form2_TypeOfInstallation()
        {
            InitializeComponent();
            labelBanner.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form1_WelcomeBanner);
            // The localized description is a format string filled with _applicationName.
            labelDescription.Text = String.Format(CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form1_WelcomeDescription), _applicationName);
            labelTypicalDescription.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form2_TypicalDescription);
            labelAdvancedDescription.Text = CustomActionLibrary.CoordinatorText.GetText(CustomActionLibrary.TextId.Form2_AdvancedDescription);
        }

        /// <summary>
        /// Both radio buttons sit in panelContent, so exactly one is checked and IsAdvanced can be
        /// derived as the negation.
        /// </summary>
        public bool IsTypical => radioButtonTypical.Checked;
        public bool IsAdvanced => !IsTypical;
    }
}
