/*
 * Client update page that compares the version a client sends in the query string with the version
 * of the assembly holding DeviceInfo. A match shows a no-download message and hides the steps; a
 * mismatch, a missing value or any error while reading the version shows the full update steps.
 * Both branches set the head title, and only the full-update branch also sets the master page's
 * heading.
 */
using System;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.WebService
{
	public class WebForm1 : System.Web.UI.Page	{
		protected System.Web.UI.WebControls.Label RalroLin2ClientUpdateLabel;
		protected System.Web.UI.WebControls.Label ClientUpdateStep1;
		protected System.Web.UI.WebControls.Label ClientUpdateStep2;
		protected System.Web.UI.WebControls.Label RalroLinVersionLabel;
		protected System.Web.UI.WebControls.Label ClientUpdateStep3;
		protected System.Web.UI.WebControls.Label ClientUpdateStep4;
		protected System.Web.UI.WebControls.Label Msg2Label;

        //
        // Purpose of this website is to determine if this is the first install or an update and direct the
        // user accordingly.
        //
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Get current client version
			string requestedVersion = Request.QueryString["ClientVersion"];
			ClientTemplate template = (ClientTemplate) Master;

            try
            {
                // The server treats this assembly's version as the current client version.
                Assembly assembly = Assembly.GetAssembly(typeof(DeviceInfo));
                Version version = assembly.GetName().Version;

                if (version.ToString().Equals(requestedVersion))
                {
                    RalroLin2ClientUpdateLabel.Text = CoordinatorText.GetText(TextId.NoDownloadNeeded);

                    HideUpdateInstructions();
                }
                else
                {
                    DisplayInstructionsForFullUpgrade(template);
                }
            }
            catch (Exception)
            {
                // Any failure while reading the version falls back to showing the full steps
                // rather than the no-download message.
                DisplayInstructionsForFullUpgrade(template);
            }
		}

		/// <summary>
		/// Sets only the head title, not the master heading, so that label keeps the text from its
		/// markup.
		/// </summary>
		private void HideUpdateInstructions()
		{
			Header.Title = CoordinatorText.GetText(TextId.RalroLin2ClientUpdate);

			RalroLin2ClientUpdateLabel.Visible = true;
			RalroLinVersionLabel.Visible = false;
			ClientUpdateStep1.Visible = false;
			ClientUpdateStep2.Visible = false;
			ClientUpdateStep3.Visible = false;
			ClientUpdateStep4.Visible = false;
			Msg2Label.Visible = false;
		}

		/// <summary>
		/// Shows every step label and fills in its localized text, and writes the same title to the
		/// master heading and the HTML head.
		/// </summary>
		private void DisplayInstructionsForFullUpgrade(ClientTemplate masterTemplate)
		{
			masterTemplate.Title = CoordinatorText.GetText(TextId.RalroLin2ClientUpdate);
			Header.Title = CoordinatorText.GetText(TextId.RalroLin2ClientUpdate);

			RalroLin2ClientUpdateLabel.Visible = false;
			RalroLinVersionLabel.Visible = true;
			RalroLinVersionLabel.Visible = true;
			ClientUpdateStep1.Visible = true;
			ClientUpdateStep2.Visible = true;
			ClientUpdateStep3.Visible = true;
			ClientUpdateStep4.Visible = true;
			Msg2Label.Visible = true;

			ClientUpdateStep1.Text = CoordinatorText.GetText(TextId.ClientUpdateStep1);
			ClientUpdateStep2.Text = CoordinatorText.GetText(TextId.ClientUpdateStep2);
			ClientUpdateStep3.Text = CoordinatorText.GetText(TextId.ClientUpdateStep3);
			ClientUpdateStep4.Text = CoordinatorText.GetText(TextId.ClientUpdateStep4);
			Msg2Label.Text = CoordinatorText.GetText(TextId.RalroLin2ClientUpdateText);
		}
	}
}
