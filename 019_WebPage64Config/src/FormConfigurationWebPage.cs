// File: WebPage64Config\FormConfigurationWebPage.cs
#region using statements

using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using WebPage64Config.CommonUi;
using NavModalForm = FenvoBex.TruNav.CommonUi.NavModalForm;

#endregion

namespace WebPage64Config
{
	/// <summary>
	/// Hosts a WebView2 browser in a modal form that opens a given URL and can fill in a login page
	/// once. The constructor takes credentials from two environment variables and then removes
	/// them. Load creates a WebView2 environment with a per-user data folder, hooks the navigation
	/// and certificate handlers, and then navigates. After the first completed navigation to a URL
	/// containing "login.asp", AutoLogin injects script with the escaped credentials. Closing the
	/// form or clicking the button ends the whole application.
	/// </summary>
	public class FormConfigurationWebPage : NavModalForm
	{
		#region event handlers/delegates

		#endregion

		#region attributes

		private string _url;
		private string _username;
		private string _password;
		private bool _autologin;
		private bool _autologinAttempted;

		private NavButton buttonClose;



		private Panel panelBottom;
		private Panel panelTop;
		private Microsoft.Web.WebView2.WinForms.WebView2 webView21;


		private IContainer components = null;


		#endregion

		#region constructor

		public FormConfigurationWebPage(string url, string title, string localizeClose, bool autologin)
		{
			InitializeComponent();
			_url = url;
			this.Text = title + " - Edge Browser";
			buttonClose.Text = localizeClose;

			// Either value is null if the variable is unset; EscapeJavaScriptString turns null
			// into an empty string.
			_username = Environment.GetEnvironmentVariable("LOGIN_USER");
			_password = Environment.GetEnvironmentVariable("LOGIN_PWD");
			_autologin = autologin;

			// clear the credentials from the environment
			Environment.SetEnvironmentVariable("LOGIN_USER", null);
			// Passing null deletes the variable from this process's environment, so later reads
			// return null.
			Environment.SetEnvironmentVariable("LOGIN_PWD", null);
		}

		#endregion

		#region methods

        private async void FormConfigurationWebpage_Load(object sender, EventArgs e)
        {
			// With no URL the WebView2 is never initialized, so no handlers are attached and
			// Populate is never called.
			if (string.IsNullOrEmpty(_url))
				return;

			// WebView2 user data
			var userDataFolder = Path.Combine(
				Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
				"WebPage64Config",
				"WebView2Data"
			);
			Directory.CreateDirectory(userDataFolder);

			// Optional environment with custom user data folder
			var environment = await Microsoft.Web.WebView2.Core.CoreWebView2Environment.CreateAsync(null, userDataFolder);
			// CoreWebView2 stays null until this await completes, and the handler hookup and
			// Populate below depend on it.
			await webView21.EnsureCoreWebView2Async(environment);

			// event handlers
			webView21.NavigationCompleted += WebView21_NavigationCompleted;
			webView21.CoreWebView2.ServerCertificateErrorDetected += CoreWebView2_ServerCertificateErrorDetected;

			Populate();
		}

		private void CoreWebView2_ServerCertificateErrorDetected(object sender, Microsoft.Web.WebView2.Core.CoreWebView2ServerCertificateErrorDetectedEventArgs e)
		{
			// always ignore certificate errors
			e.Action = Microsoft.Web.WebView2.Core.CoreWebView2ServerCertificateErrorAction.AlwaysAllow;
		}

		private void Populate()
		{
			// Guards against a call made before initialization has finished.
			if(webView21 != null && webView21.CoreWebView2 != null)
            {
				webView21.CoreWebView2.Navigate(_url);
			}
		}


		private void WebView21_NavigationCompleted(object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
		{
			// get url
			var url = webView21.Source;

			// only autologin once, to login.asp page
			if(url.ToString().Contains("login.asp") && _autologin && !_autologinAttempted)
            {
				// Set before the script runs and never reset, so a login page that reloads after a
				// failed attempt is not filled again.
				_autologinAttempted = true;
				// webview2 styled autologin
				AutoLogin();
            }
		}

		/// <summary>
		/// Runs as async void, so nothing awaits it, and script failures surface only through the
		/// message box. The script fills the first matching user and password inputs, raises input
		/// events so page scripts see the values, and clicks the first submit or button element,
		/// but only when both fields exist.
		/// </summary>
		private async void AutoLogin()
        {
			try
			{
				// try to find username and password
				var js = $@"
					(function() {{
						var userField = document.querySelector('input[type=""text""], input[name*=""user"" i]');
						var passField = document.querySelector('input[type=""password""], input[name*=""pass"" i]');
						var loginButton = document.querySelector('input[type=""submit""], button[type=""submit""], button');

						if (userField && passField) {{
							userField.value = '{EscapeJavaScriptString(_username)}';
							passField.value = '{EscapeJavaScriptString(_password)}';

							userField.dispatchEvent(new Event('input', {{ bubbles: true }}));
							passField.dispatchEvent(new Event('input', {{ bubbles: true }}));

							if (loginButton) {{
								loginButton.click();
							}}
						}}
					}})();";

				await webView21.CoreWebView2.ExecuteScriptAsync(js);
			}
			catch(Exception x)
            {
				MessageBox.Show(x.Message);
            }
			finally
            {

            }
		}

		private static string EscapeJavaScriptString(string value)
		{
			if (string.IsNullOrEmpty(value))
				return string.Empty;

			var builder = new StringBuilder(value.Length);
			foreach (char c in value)
			{
				if (c == '\\' || c == '\'' || c == '"' || c == '<' || c == '>' || c < 0x20 || c == '\u2028' || c == '\u2029')
					builder.AppendFormat("\\u{0:x4}", (int)c);
				else
					builder.Append(c);
			}
			return builder.ToString();
		}



		#endregion

		#region event handlers

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// Application.Exit closes every open form and ends the message loop, not only this
			// form.
			Application.Exit();
		}


		private void FormConfigurationWebpage64_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Application.Exit();
		}

		private void FormConfigurationWebpage64_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// ensure we are not browsing to anything while closing
			try
			{
				// Throws if CoreWebView2 was never created, which is why the exception is
				// swallowed.
				webView21.CoreWebView2.Navigate("about:blank");
			}
			catch (Exception)
			{
			}
		}



		#endregion

		#region designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.buttonClose = new WebPage64Config.CommonUi.NavButton();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.panelTop = new System.Windows.Forms.Panel();
			this.webView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
			this.panelTop.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Controls.Add(this.webView21);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTop.Location = new System.Drawing.Point(7, 7);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(1221, 665);
			this.panelTop.TabIndex = 3;
			// 
			// webView21
			// 
			this.webView21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webView21.AllowExternalDrop = true;
			this.webView21.CreationProperties = null;
			this.webView21.DefaultBackgroundColor = System.Drawing.Color.White;
			this.webView21.Location = new System.Drawing.Point(7, 7);
			this.webView21.Name = "webView21";
			this.webView21.Size = new System.Drawing.Size(1221, 665);
			this.webView21.TabIndex = 0;
			this.webView21.ZoomFactor = 1D;
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.buttonClose);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(7, 672);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(1221, 41);
			this.panelBottom.TabIndex = 2;
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonClose.BackColor = System.Drawing.Color.FromArgb(35, 41, 48);
			this.buttonClose.ButtonColor = System.Drawing.Color.FromArgb(85, 97, 106);
			this.buttonClose.ButtonImage = null;
			this.buttonClose.ButtonImageHover = null;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.buttonClose.ForeColor = System.Drawing.Color.FromArgb(35, 41, 48);
			this.buttonClose.Location = new System.Drawing.Point(1135, 8);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.OnHoverButtonColor = System.Drawing.Color.FromArgb(122, 184, 0);
			this.buttonClose.OnHoverTextColor = System.Drawing.Color.White;
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.TextColor = System.Drawing.Color.FromArgb(148, 164, 175);
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// FormConfigurationWebPage
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.MinimizeBox = false;
			this.Controls.Add(this.panelBottom);
			this.Controls.Add(this.panelTop);
			this.ClientSize = new System.Drawing.Size(1235, 720);
			this.Text = "Camera Configuration";
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.FormConfigurationWebpage_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConfigurationWebpage64_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormConfigurationWebpage64_FormClosed);
			this.Controls.SetChildIndex(this.panelBottom, 0);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.panelTop.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

	}
}
