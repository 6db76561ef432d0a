using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Writes the application log. Each entry opens, appends and closes the log file, in the same
    /// line format as the device layer's log: a local time stamp, the level and the text.
    /// Initialize sets the level and where the file goes; before it runs errors are written to
    /// the default file under BaseFolder.
    /// </summary>
    public static class CoordinatorLogging
    {
        private static readonly object _lock = new object();
        private static LogLevel _logLevel = LogLevel.Error;
        private static string _logFilePath;

        /// <summary>
        /// The product's folder under the common application data folder, where the settings
        /// file, the logs and downloaded files are kept.
        /// </summary>
        public static string BaseFolder
        {
            get
            {
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                return Path.Combine(Path.Combine(appData, "Fenvabex"), "GalteBex Navigator");
            }
        }

        public static string LogFilePath
        {
            get { return _logFilePath ?? Path.Combine(Path.Combine(BaseFolder, "Logs"), DefaultFileName); }
        }

        private static string DefaultFileName
        {
            // Named after the program (its entry assembly); where a host made the application domain there is
            // none, and the process's own name is taken.
            get
            {
                Assembly program = Assembly.GetEntryAssembly();
                return (program != null ? program.GetName().Name
                    : Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.FileName)) + ".log";
            }
        }

        /// <summary>
        /// logLocation is either a file (it has an extension) or a folder, in which the file is
        /// named after the running program.
        /// </summary>
        public static void Initialize(LogLevel logLevel, string logLocation)
        {
            _logLevel = logLevel;

            if (string.IsNullOrWhiteSpace(logLocation))
            {
                _logFilePath = null;
            }
            else if (Directory.Exists(logLocation) || string.IsNullOrEmpty(Path.GetExtension(logLocation)))
            {
                _logFilePath = Path.Combine(logLocation, DefaultFileName);
            }
            else
            {
                _logFilePath = logLocation;
            }
        }

        public static void LogError(Exception exception)
        {
            LogError(null, exception);
        }

        public static void LogError(string message, Exception exception)
        {
            if (_logLevel < LogLevel.Error)
            {
                return;
            }

            string text = string.IsNullOrEmpty(message) ? string.Empty : message + Environment.NewLine;
            Write("Error", text + (exception == null ? string.Empty : exception.ToString()));
        }

        public static void LogWarning(string text)
        {
            if (_logLevel >= LogLevel.Warning)
            {
                DoLogWarning(text);
            }
        }

        public static void LogInfo(string text)
        {
            if (_logLevel >= LogLevel.Info)
            {
                DoLogInfo(text);
            }
        }

        /// <summary>
        /// Writes the entry whatever the level.
        /// </summary>
        public static void DoLogWarning(string text)
        {
            Write("Warning", text);
        }

        /// <summary>
        /// Writes the entry whatever the level.
        /// </summary>
        public static void DoLogInfo(string text)
        {
            Write("Info", text);
        }

        /// <summary>
        /// The calling method as "Type.Method".
        /// </summary>
        public static string CurrentMethod()
        {
            MethodBase method = new StackFrame(1, false).GetMethod();
            return method == null ? string.Empty : string.Format("{0}.{1}", method.DeclaringType == null ? string.Empty : method.DeclaringType.Name, method.Name);
        }

        /// <summary>
        /// Removes server version and date information from a message shown to the user.
        /// </summary>
        public static string RemoveVendorInformation(string message)
        {
            // The longer version strings are replaced before "2.8" and "4.0" on their own.
            return message.Replace("NAS-CAS", "")
                .Replace("Version 4.0", "")
                .Replace("Version 2.8", "")
                .Replace("2.8", "")
                .Replace("4.0", "");
        }

        private static void Write(string level, string text)
        {
            try
            {
                string path = LogFilePath;
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    using (var writer = new StreamWriter(new FileStream(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                    {
                        writer.WriteLine("{0,-22}  {1}: {2}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), level, text);
                    }
                }
            }
            catch (Exception)
            {
                // A log that cannot be written must not stop the caller.
            }
        }
    }
}
