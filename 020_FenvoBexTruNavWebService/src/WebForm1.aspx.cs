/*
 * Startup wizard page that fills its labels with localized text and sets the title both on the
 * master page's heading and in the HTML head.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.WebService
{
	public class WebForm11 : System.Web.UI.Page
	{
		protected System.Web.UI.HtmlControls.HtmlForm form1;
		protected System.Web.UI.WebControls.Label MsgLabel1;
		protected System.Web.UI.WebControls.Label Step1Label;
		protected System.Web.UI.WebControls.Label RalroLinVersionLabel;
		protected System.Web.UI.WebControls.Label Step2Label;
		protected System.Web.UI.WebControls.Label Step3Label;
		protected System.Web.UI.WebControls.Label MsgLabel4;

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// The cast throws InvalidCastException unless the page's markup names ClientTemplate
			// as its master.
			ClientTemplate template = (ClientTemplate) Master;

			template.Title = CoordinatorText.GetText(TextId.StartupWizard);
			MsgLabel1.Text = CoordinatorText.GetText(TextId.VerifyManagerOS);
			Step1Label.Text = CoordinatorText.GetText(TextId.Step1);
			Step2Label.Text = CoordinatorText.GetText(TextId.Step2);
			Step3Label.Text = CoordinatorText.GetText(TextId.Step3);
			MsgLabel4.Text = CoordinatorText.GetText(TextId.OpenBrowser);
			
			// The only label here with fixed text rather than a lookup, so it reads the same in
			// every language.
			RalroLinVersionLabel.Text = "GalteBex Navigator";

			// Header.Title sets the browser title in the HTML head, separate from template.Title,
			// which only changes the visible heading label.
			Header.Title = CoordinatorText.GetText(TextId.StartupWizard);
		}
	}
}
