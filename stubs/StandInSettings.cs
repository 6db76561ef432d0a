// The settings files of the panel and speaker stand-ins, linked into each of their projects.
using System;
using System.Collections.Generic;
using System.IO;

namespace StandIns
{
    internal static class StandInSettings
    {
        /// <summary>key=value lines; '#' starts a comment.</summary>
        public static Dictionary<string, string> Load(string path)
        {
            var settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var line in File.ReadAllLines(path))
            {
                var text = line.Trim();
                int eq = text.IndexOf('=');
                if (text.StartsWith("#") || eq <= 0) continue;
                settings[text.Substring(0, eq).Trim()] = text.Substring(eq + 1).Trim();
            }
            return settings;
        }
    }
}
