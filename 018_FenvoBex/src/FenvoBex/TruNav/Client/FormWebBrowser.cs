using System;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A plain browser window on one address (an access control panel's web page). The caller
    /// sets Text and Uri before ShowDialog.
    /// </summary>
    public class FormWebBrowser : Form
    {
        private readonly WebBrowser webBrowser = new WebBrowser();

        public string Uri { get; set; }

        public FormWebBrowser()
        {
            Size = new System.Drawing.Size(1024, 768);
            StartPosition = FormStartPosition.CenterParent;
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.ScriptErrorsSuppressed = true;
            Controls.Add(webBrowser);
            Shown += (s, e) =>
            {
                if (!string.IsNullOrEmpty(Uri))
                    webBrowser.Navigate(Uri);
            };
        }
    }
}
