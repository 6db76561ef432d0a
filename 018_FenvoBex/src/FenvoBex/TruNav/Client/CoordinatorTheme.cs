/*
 * Loads an optional XML theme file from the application's startup folder into a Theme object when
 * a CoordinatorTheme is constructed. It then copies the theme's navigator highlight color into
 * both of Builder's color fields. A separate static method sets a window's visual theme through
 * uxtheme, but only on Windows 10 build 18362 or later.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class CoordinatorTheme
    {
        [DllImport("uxtheme.dll", CharSet = CharSet.Unicode)]
        private static extern int SetWindowTheme(IntPtr hWnd, string pszSubAppName, string pszSubIdList);

        public static void ApplyDarkExplorerTheme(IntPtr hWnd)
        {
            // On older builds, or on any major version other than 10, the window is left
            // untouched.
            if (Environment.OSVersion.Version.Major == 10 && Environment.OSVersion.Version.Build >= 18362)
                SetWindowTheme(hWnd, h.gw.kob(), null);
        }

        private Theme myTheme;
        public bool HasTheme;

        public Theme Theme
        {
            get { return myTheme; }
        }

        public CoordinatorTheme()
        {
            // A default Theme is set first, so Theme is never null even when no file exists or
            // loading fails.
            myTheme = new Theme();
            Initalize();

        }

        private void Initalize()
        {
            if (!File.Exists(Path.Combine(Application.StartupPath, h.gw.koc())))
                return;

            // HasTheme becomes true as soon as the file exists, even if its content is empty or
            // fails to deserialize; the highlight color then comes from the default Theme.
            HasTheme = true;
            ThemeLoadFromFile(Path.Combine(Application.StartupPath, h.gw.koc()));
            Builder.LorreriaGreen = myTheme.NavigatorHighlightColor.Color;
            Builder.LorreriaDarkGreen = myTheme.NavigatorHighlightColor.Color;
        }

        private void ThemeLoadFromFile(string filePath)
        {
            try
            {
                string initialization = File.ReadAllText(filePath);
                // An empty file keeps the default theme.
                if (string.IsNullOrEmpty(initialization)) { return; }
                XmlSerializer serializer = new XmlSerializer(typeof(Theme));
                // DTDs are refused and no resolver is set, so the XML cannot pull in external
                // entities or documents.
                XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                using (var reader = new StringReader(initialization))
                using (var xmlReader = XmlReader.Create(reader, settings))
                {
                    myTheme = (Theme)serializer.Deserialize(xmlReader);
                }
            }
            catch (Exception ex)
            {
                // Any read or parse failure is logged and swallowed, and myTheme keeps its
                // previous value.
                FenvoBex.TruNav.Common.CoordinatorLogging.LogError(ex);
            }
        }
    }
}
