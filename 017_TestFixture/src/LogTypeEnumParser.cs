using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace TestFixture
{
    /// <summary>
    /// Turns the log type list of a recorder SDK header into C# enums for the driver. Each
    /// "#define MAJOR_X value" line is a major log type; the "#define MINOR_Y value" lines after it
    /// are that major type's minor types. The result is one LogFileMajorType enum and one
    /// LogFileMinorType&lt;Major&gt; enum per major type. Each member carries its display name, taken
    /// from the comment on its line or, without one, from its identifier.
    /// </summary>
    public class LogTypeEnumParser
    {
        private static readonly Regex DefineLine = new Regex(
            @"^\s*#define\s+(?<kind>MAJOR|MINOR)_(?<name>\w+)\s+(?<value>0[xX][0-9A-Fa-f]+|\d+)\s*(?:(?://|/\*)\s*(?<comment>.*?)\s*(?:\*/)?\s*)?$",
            RegexOptions.Compiled);

        private class LogType
        {
            public string Name;
            public string Value;
            public string DisplayName;
            public readonly List<LogType> MinorTypes = new List<LogType>();
        }

        public string ParseFile(string filepath)
        {
            return Parse(File.ReadAllLines(filepath));
        }

        private string Parse(IEnumerable<string> lines)
        {
            List<LogType> majorTypes = new List<LogType>();
            LogType currentMajor = null;

            foreach (string line in lines)
            {
                Match match = DefineLine.Match(line);
                if (!match.Success)
                    continue;

                LogType logType = new LogType
                {
                    Name = ToPascalCase(match.Groups["name"].Value),
                    Value = match.Groups["value"].Value,
                    DisplayName = match.Groups["comment"].Success && match.Groups["comment"].Value.Length > 0
                        ? match.Groups["comment"].Value
                        : ToWords(match.Groups["name"].Value)
                };

                if (match.Groups["kind"].Value == "MAJOR")
                {
                    majorTypes.Add(logType);
                    currentMajor = logType;
                }
                else if (currentMajor != null)
                {
                    // Minor types before the first major type belong to none and are skipped.
                    currentMajor.MinorTypes.Add(logType);
                }
            }

            StringBuilder builder = new StringBuilder();
            AppendEnum(builder, "LogFileMajorType", majorTypes);
            foreach (LogType majorType in majorTypes)
            {
                builder.AppendLine();
                AppendEnum(builder, "LogFileMinorType" + majorType.Name, majorType.MinorTypes);
            }
            return builder.ToString();
        }

        private static void AppendEnum(StringBuilder builder, string enumName, List<LogType> members)
        {
            builder.AppendFormat("public enum {0}", enumName).AppendLine();
            builder.AppendLine("{");
            HashSet<string> names = new HashSet<string>();
            foreach (LogType member in members)
            {
                // A name met twice keeps its first value; C# allows no duplicate members.
                if (!names.Add(member.Name))
                    continue;

                builder.AppendFormat("    [XmlEnum(Name = \"{0}\")]", member.DisplayName.Replace("\\", "\\\\").Replace("\"", "\\\"")).AppendLine();
                builder.AppendFormat("    {0} = {1},", member.Name, member.Value).AppendLine();
            }
            builder.AppendLine("}");
        }

        /// <summary>
        /// ALARM_IN becomes AlarmIn; a name starting with a digit gets a leading underscore.
        /// </summary>
        private static string ToPascalCase(string identifier)
        {
            StringBuilder builder = new StringBuilder();
            foreach (string part in identifier.Split(new[] { '_' }, StringSplitOptions.RemoveEmptyEntries))
            {
                builder.Append(char.ToUpperInvariant(part[0]));
                builder.Append(part.Substring(1).ToLowerInvariant());
            }
            string name = builder.ToString();
            return name.Length > 0 && char.IsDigit(name[0]) ? "_" + name : name;
        }

        /// <summary>
        /// ALARM_IN becomes "Alarm in".
        /// </summary>
        private static string ToWords(string identifier)
        {
            string words = identifier.Replace('_', ' ').Trim().ToLowerInvariant();
            return words.Length == 0 ? words : char.ToUpperInvariant(words[0]) + words.Substring(1);
        }
    }
}
