/*
 * Master page shared by the client pages. Its constructor prepares the localized text lookup
 * before any page asks for text, Title writes straight into the heading label, and GetHotfixInfo
 * builds download markup from a localized message.
 */
using System;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.WebService
{
	public class ClientTemplate : System.Web.UI.MasterPage
	{
		protected System.Web.UI.HtmlControls.HtmlHead Head1;
		protected System.Web.UI.WebControls.Label TitleLabel;
		protected System.Web.UI.WebControls.ContentPlaceHolder ContentArea;

		public ClientTemplate()
		{
			// Localization for WebService
			CoordinatorText.Initialize(null);
		}

		public string Title
		{
			get { return TitleLabel.Text; }
			set { TitleLabel.Text = value; }
		}

		public string GetHotfixInfo()
		{
			string spName = "<a href=\"ClientInstaller/RalroLin21_ClientServicePack1.exe\">Navigator 2.1 Service Pack 1</a>";

			string releaseNotesLink = "<a href=\"ClientInstaller/RalroLin21_ServicePack1_ReleaseNotes.pdf\">";

			// The three arguments fill format slots 0 to 2; the release-notes anchor is passed
			// open and closed separately, so the localized message supplies the link text between
			// them.
			return String.Format(CoordinatorText.GetText(TextId.DownLoadClientMsg2), spName, releaseNotesLink, "</a>");
		}
	}
}
