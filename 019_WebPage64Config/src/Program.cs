/*
 * Runs a single FormConfigurationWebPage built from command-line arguments, or from built-in
 * defaults.
 */
using System;
using System.Windows.Forms;

namespace WebPage64Config {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string url = "http://10.241.116.104/doc/page/config.asp";
            string title = "Device Configuration";
            string closeButtonText = "Close";
            bool showNavButtons = false;
            // Below three arguments all defaults stay. Otherwise the first three set URL, title
            // and close text, and a fourth is parsed only with exactly four, so five or more leave
            // nav buttons off. Convert.ToBoolean throws on text other than true or false.
            if (!(args.Length < 3)) {
                url = args[0];
                title = args[1];
                closeButtonText = args[2];
                if (args.Length == 4) showNavButtons = Convert.ToBoolean(args[3]);
            }
            FormConfigurationWebPage configWebPage = new FormConfigurationWebPage(url, title, closeButtonText, showNavButtons);
            Application.Run(configWebPage);
        }
    }
}
