/*
 * Application event hooks for the web service; both the start and the end handler are empty and
 * set up no state.
 */
using System;
using System.Web;
using System.Web.SessionState;

namespace FenvoBex.TruNav.WebService
{
	public class Global : System.Web.HttpApplication
	{

		protected void Application_Start(Object sender, EventArgs e)
		{

		}

		protected void Application_End(Object sender, EventArgs e)
		{

		}
	}
}
