/*
 * Gathers the entry points that installer custom actions call to set up web hosting, write
 * settings files, deploy and check the database, build the client archive, and register or remove
 * Windows services. Most methods catch exceptions and return a bool or text, some after showing an
 * error dialog, so the calling installer decides what is fatal. Service registration runs
 * InstallUtil through Common.LaunchDirect and reports failure as appended text, not as an
 * exception. Because of that, callers must read the returned strings. On uninstall each service is
 * stopped before it is unregistered.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using FenvoBex.TruNav.Setup.HelperLibrary.Properties;
using System.Management;

namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    /// <summary>
    /// This class contains methods that are called from different installer custom actions.
    /// </summary>
    public class SetupConfiguration
    {
        #region public method called from execute custom action method

        /// <summary>
        /// The text that Common.ConfigureDirectoryAccess returns is thrown away, and nothing here
        /// catches, so an exception from it reaches the installer.
        /// </summary>
        public void AssignLocalWritePermissions(string appDataFolder)
        {
            // ok not to have any content but not ok to fail
            string Result = string.Empty;
            Common.ConfigureDirectoryAccess(appDataFolder, out Result);
        }

        /// <summary>
        /// Cassini is configured before its service is registered; a registration that fails comes
        /// back as text, which is shown and makes this return false, as an exception does.
        /// </summary>
        public bool ConfigureCassini(string serverTargetPath, int port)
        {
            try
            {
                //Run the step to configure cassini.
                ConfigureCassiniHelper.ConfigureCassini(serverTargetPath, port);

                //Register the Cassini service.
                string registrationText = RegisterDotNetService(serverTargetPath, "CassiniDevService.exe");
                // RegisterDotNetService does not throw when InstallUtil fails; it appends one of
                // these two phrases instead. Matching them is the only way a failed registration
                // turns into false here, so any rewording there has to be copied here.
                if (registrationText.Contains("could not be registered") || registrationText.Contains("RegisterDotNetService failed"))
                {
                    throw new Exception(registrationText);
                }

                return true;
            }
            catch (Exception ex)
            {
                // The dialog title carries the path and port next to the function name.
                ShowErrorMessage(ex, "ConfigureCassini", serverTargetPath, port.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns true only when the IIS helper returns normally; any exception is shown in a
        /// dialog and gives false.
        /// </summary>
        public bool ConfigureIIS(string serverTargetPath)
        {
            try
            {
                ConfigureIISHelper.ConfigureIIS(serverTargetPath);
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex, "ConfigureIIS", serverTargetPath);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Writes two settings files, one in the shared per-machine folder for the server and one
        /// under installDirectory\ClientInstaller for the client. It returns the database
        /// connection string, or an empty string after an error dialog, so callers test for empty.
        /// CreateClientInstaller packs serverTargetPath\ClientInstaller, so when the two paths
        /// match this must run first for the client settings to end up in the archive.
        /// </summary>
        public string ConfigureServerSettings(string installDirectory, string languageCode, string connectionTypeCode, string sqlFullInstanceName, string sqlDatabaseName, string webServerHostName, int webServerPort, string webServerVirtualDirectory)
        {
            //Language 'languageCode' is considered valid since it comes from a controlled combo
            //Database and servers are validated previous.
            string serverLocalSettingsFolder;
            string clientLocalSettingsFolder;
            string dbConnectionString;
            string serverLocation;
            string rtnConnectionString;
            try
            {
                //Server connection
                serverLocalSettingsFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                // The same CommonApplicationData\CompanyName\GalteBex Navigator folder is built
                // in CopyClientAutoConfigFile and RegisterClient; all three must stay identical.
                serverLocalSettingsFolder = string.Format(@"{0}\{1}\{2}", serverLocalSettingsFolder, Application.CompanyName, "GalteBex Navigator");

                //Client connection
                clientLocalSettingsFolder = Path.Combine(installDirectory, @"ClientInstaller");

                //Build the database connection string
                dbConnectionString =
                    FenvoBex.TruNav.Setup.HelperLibrary.Common.GetDefaultConnString(sqlFullInstanceName, sqlDatabaseName);

                // Only the exact, case-sensitive codes Direct and WebService are accepted.
                // Anything else throws, and the catch turns that into a dialog and an empty
                // return.
                switch (connectionTypeCode)
                {
                    case "Direct":
                        {
                            //Create Server settings as Direct.
                            LocalSettingsHelper.CreateLocalSettings(serverLocalSettingsFolder, "Direct", dbConnectionString, "", languageCode);

                            //Create Client settings as Direct.
                            LocalSettingsHelper.CreateLocalSettings(clientLocalSettingsFolder, "Direct", dbConnectionString, "", languageCode);

                            break;
                        }
                    case "WebService":
                        {
                            //Build the server location string
                            serverLocation = string.Format(@"http://{0}{1}/",
                                                           webServerHostName + (webServerPort != 80 ? ":" + webServerPort : ""),
                                                           string.IsNullOrEmpty(webServerVirtualDirectory) ? "" : @"/" + webServerVirtualDirectory);
                           
                            //Create server settings as direct
                            LocalSettingsHelper.CreateLocalSettings(serverLocalSettingsFolder, "Direct", dbConnectionString, serverLocation, languageCode);

                            //Create the client settings at the install location.
                            LocalSettingsHelper.CreateLocalSettings(clientLocalSettingsFolder, "WebService", serverLocation + @"WSServerDataService.asmx", "", languageCode);

                            break;
                        }
                    default:
                        {
                            throw new ApplicationException("Unhandled ConnectionTypeCode: " + connectionTypeCode);
                        }
                }

                //Return the connection string as codified.
                rtnConnectionString = dbConnectionString;

            }
            catch (Exception ex)
            {
                // Every input is echoed in the dialog title, so the message shows exactly which
                // values were used.
                ShowErrorMessage(ex, "ConfigureServerSettings", installDirectory, languageCode, connectionTypeCode, sqlFullInstanceName, sqlDatabaseName, webServerHostName, webServerPort.ToString(), webServerVirtualDirectory);
                rtnConnectionString = "";
            }

            return rtnConnectionString;
        }

        /// <summary>
        /// Creates the shared settings folder if needed and overwrites any file of the same name
        /// there. Every failure, including a missing source file, gives false with no message.
        /// </summary>
        public bool CopyClientAutoConfigFile(string supportDirectory, string settingsFile)
        {
            string localSettingsFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            localSettingsFolder = string.Format(@"{0}\{1}\{2}", localSettingsFolder, Application.CompanyName, "GalteBex Navigator");

            string targetFilepath = Path.Combine(localSettingsFolder, settingsFile);
            string sourceFilepath = Path.Combine(supportDirectory, settingsFile);

            try
            {
                Directory.CreateDirectory(localSettingsFolder);
                File.Copy(sourceFilepath, targetFilepath, true);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Overwrites targetFilePath. On failure result holds only the exception message, without
        /// the stack.
        /// </summary>
        public bool CopyInstallerLog(string sourceFilePath, string targetFilePath, out string result)
        {
            result = string.Empty;
            try
            {
                File.Copy(sourceFilePath, targetFilePath, true);
                return true;
            }
            catch (Exception ex)
            {
                result = ex.Message;
            }
            return false;
        }

        /// <summary>
        /// Used to execute the SQL script that creates the database user.
        /// </summary>
        public bool CreateGenuser(string fullInstanceName, string databaseName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, out string result)
        {
            // The script comes from the embedded resources and runs on the server instance given;
            // result is whatever DBHelper.ExecuteSQLScript reports.
            string sqlScript = Resources.CreateGenuser;
            return DBHelper.ExecuteSQLScript(sqlScript, fullInstanceName, useWindowsAuth, sqlAuthUsername, sqlAuthPassword, out result);
        }

        /// <summary>
        /// Used to execute the script to create the Test table and add columns
        /// </summary>
        public bool TestCanAddDbTableSproc(string fullInstanceName, string databaseName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, out string result)
        {
            // ValidateSQLServerConnection is only this call, so validating a connection means this
            // script has to run successfully.
            string sqlScript = Resources.TestCanAddDBTableSproc;
            return DBHelper.ExecuteSQLScript(sqlScript, fullInstanceName, useWindowsAuth, sqlAuthUsername, sqlAuthPassword, out result);
        }
        /// <summary>
        /// Rewrites the deployment manifest in place so that its TargetConnectionString points at
        /// the chosen instance. InstallDB runs vsdbcmd against Database\Database.deploymanifest, so
        /// when that is the file given here, this must run before it.
        /// </summary>
        public bool ConfigureDbManifest(string strManifestFile, string fullInstanceName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, out string result)
        {
            result = string.Empty;

            string targetConnectionString = string.Empty;

            try
            {

                // Neither form names a database; only the server and credentials come from here.
                // Example: instance .\SQLEXPRESS with Windows authentication gives Data
                // Source=.\SQLEXPRESS;Integrated Security=True;Pooling=False.
                if (useWindowsAuth)
                {
                    targetConnectionString = String.Format("Data Source={0};Integrated Security=True;Pooling=False", fullInstanceName);
                }
                else
                {
                    targetConnectionString = String.Format("Data Source={0};Persist Security Info=True;User ID={1};Password={2};Pooling=False", fullInstanceName, sqlAuthUsername, sqlAuthPassword);
                }

                //Read the whole manifest file
                string manifestContent = string.Empty;
                using (StreamReader sr = new StreamReader(strManifestFile))
                {
                    manifestContent = sr.ReadToEnd();
                }

                //Replace the targetConnectionString and output
                {
                    XmlDocument manifestXml = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities named in
                    // the manifest.
                    manifestXml.XmlResolver = null;
                    manifestXml.LoadXml(manifestContent);
                    {
                        XmlNodeList xmlList = manifestXml.GetElementsByTagName("TargetConnectionString");
                        // A manifest without the element returns false with result still empty and
                        // the file unchanged.
                        if (xmlList == null || xmlList.Count == 0)
                        {
                            return false;
                        }

                        // Only the first match changes; any later TargetConnectionString elements
                        // keep their values.
                        xmlList[0].InnerText = targetConnectionString;
                        // The whole document, not only the edited element, is written back over
                        // the same file with ASCII encoding and indented layout.
                        using (XmlTextWriter tw = new XmlTextWriter(strManifestFile, Encoding.ASCII))
                        {
                            tw.Formatting = Formatting.Indented;
                            manifestXml.WriteTo(tw);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // When a password was given, every place it appears in the string is replaced by
                // asterisks before the string goes into result.
                string displayConnectionString = string.IsNullOrEmpty(sqlAuthPassword)
                    ? targetConnectionString
                    : targetConnectionString.Replace(sqlAuthPassword, "*****");
                result = String.Format(
                    "ConfigureDbManifest failed.{0}" +
                    "Manifest file: {1}{0}" +
                    "Connecton string: {2}{0}" +
                    "Error: {3}{0}",
                    Environment.NewLine,
                    strManifestFile,
                    displayConnectionString,
                    ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opening with append false empties an existing file, or creates an empty one; the file
        /// itself is not deleted.
        /// </summary>
        public bool TruncateFile(string postDeploymentScriptFile, out string result)
        {
            result = string.Empty;
            try
            {
                using (StreamWriter sw = new StreamWriter(postDeploymentScriptFile, false))
                {
                    sw.Write(string.Empty);
                }
            }
            catch (Exception ex)
            {
                result = String.Format(
                    "TruncateFile failed.{0}" +
                    "file: {1}{0}" +
                    "Error: {2}{0}",
                    Environment.NewLine,
                    postDeploymentScriptFile,
                    ex.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// Success depends only on the exit code of vsdbcmd. The launch text and exit code are
        /// added to standardOutputText before that code is checked, so failed runs are logged too.
        /// </summary>
        public bool InstallDB(string serverTargetPath, out string standardOutputText)
        {
            standardOutputText = string.Empty;
            string cmdLineArguments = string.Empty;
            int exitCode;
            string standardErrorText;
            try
            {
                string sVsdbcmdPath = Path.Combine(serverTargetPath, "vsdbcmd.exe");
                cmdLineArguments = Common.LaunchDirect(true, ProcessWindowStyle.Hidden, serverTargetPath, sVsdbcmdPath, @"/a:Deploy /dd:+ /manifest:Database\Database.deploymanifest", false, out exitCode, out standardErrorText);

                // Yields one line such as vsdbcmd.exe:Target PathC:\App,<launch text>Exit Code=0,
                // with no separator after Target Path.
                standardOutputText += "vsdbcmd.exe:Target Path" + serverTargetPath + "," +
                  cmdLineArguments + "Exit Code=" + exitCode.ToString() + Environment.NewLine;

                if (exitCode != 0)
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                standardOutputText += @"Failed to create database" + Environment.NewLine + e.ToString();
                return false;
            }

            return true;
        }


        /// <summary>
        /// CreateArchiveExeHelper packs serverTargetPath\ClientInstaller into ClientInstaller.exe
        /// and then deletes everything else in that folder. Anything meant for the archive must be
        /// there beforehand, and the loose files are gone afterwards. If clientSetupFileName is
        /// missing from that folder, the helper throws, which gives a dialog and false.
        /// </summary>
        public bool CreateClientInstaller(string supportPath, string serverTargetPath, string clientSetupFileName)
        {
            try
            {
                String clientTargetPath = Path.Combine(serverTargetPath, "ClientInstaller");
                CreateArchiveExeHelper.CreateArchiveExe(supportPath, clientTargetPath, clientSetupFileName, "ClientInstaller.exe");
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex, "CreateClientInstaller failed: " + ex.Message, serverTargetPath, clientSetupFileName);
                return false;
            }
            return true;
        }

        public bool MergeLogs(String serverLogTargetPath, String clientLogTargetPath)
        {
            return true;
        }

        /// <summary>
        /// A null or empty instance name leaves the ini file untouched and still counts as success.
        /// </summary>
        public bool PrepareSQLExpressInstall(string installIniFileLocation, string sqlExpressInstanceName)
        {
            try
            {
                if (sqlExpressInstanceName == null || sqlExpressInstanceName == string.Empty)
                {
                    return true; //We dont need to replace the values.
                }

                string content = File.ReadAllText(installIniFileLocation);
                // Only the exact, case-sensitive text INSTANCENAME="SQLEXPRESS" is replaced. For
                // example NAVDB turns it into INSTANCENAME="NAVDB". An ini with other spacing or
                // another default is left as is and still returns true.
                content = content.Replace("INSTANCENAME=\"SQLEXPRESS\"", "INSTANCENAME=\"" + sqlExpressInstanceName + "\"");
                File.WriteAllText(installIniFileLocation, content);
            }
            catch (Exception ex)
            {
                ShowErrorMessage(ex, "PrepareSQLExpressInstall", installIniFileLocation, sqlExpressInstanceName);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns true even when InstallUtil fails, because that failure only shows up as text in
        /// standardOutputText. Only an exception gives false and a dialog.
        /// </summary>
        public bool RegisterClient(String clientTargetPath, out string standardOutputText)
        {
            StringBuilder strBuilder = new StringBuilder();
            string cmdLineArguments = string.Empty;

            try
            {
                //Register SymSDK
                RegisterSymSDK(clientTargetPath);

                //Register CaldaRo SDK
                RegisterCaldaroSDK(clientTargetPath);

                //Registers the Local scheduling service.
                cmdLineArguments = RegisterDotNetService(clientTargetPath, "LocalScheduling.exe");
                strBuilder.AppendLine(cmdLineArguments);

                //Register the client local file with a machine id
                String targetLocalSettingsFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                targetLocalSettingsFolder = string.Format(@"{0}\{1}\{2}", targetLocalSettingsFolder, Application.CompanyName, "GalteBex Navigator");

                // A new GUID is made on each call, so running this again gives the machine a
                // different id.
                LocalSettingsHelper.SetMachineId(targetLocalSettingsFolder, Guid.NewGuid().ToString(), out cmdLineArguments);
                strBuilder.AppendLine(cmdLineArguments);

                standardOutputText = strBuilder.ToString();

                return true;
            }
            catch (Exception ex)
            {
                // The exception text is added after whatever the earlier steps had already logged,
                // so the output shows how far the registration got.
                strBuilder.Append(ex.ToString());
                standardOutputText = strBuilder.ToString();
                ShowErrorMessage(ex, "RegisterClient", clientTargetPath);
                return false;
            }
        }
        /// <summary>
        /// The two server services are registered in this order. As in RegisterClient, a failed
        /// InstallUtil run only adds text, so true means nothing threw, not that both registrations
        /// worked.
        /// </summary>
        public bool RegisterServer(String serverTargetPath, out string standardOutputText)
        {
            StringBuilder strBuilder = new StringBuilder();
            String cmdLineArguments = string.Empty;

            try
            {
                //Registers the Diagnostic polling service.
                cmdLineArguments = RegisterDotNetService(serverTargetPath, "DiagnosticsPolling.exe");
                strBuilder.AppendLine(cmdLineArguments);

                //Registers the notification service.
                cmdLineArguments = RegisterDotNetService(serverTargetPath, "NotificationProcessor.exe");
                strBuilder.AppendLine(cmdLineArguments);

                standardOutputText = strBuilder.ToString();
            }
            catch (Exception ex)
            {
                strBuilder.Append(ex.ToString());
                standardOutputText = strBuilder.ToString();
                ShowErrorMessage(ex, "RegisterServer", serverTargetPath);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Deletes the Windows Installer product entry whose ProductName matches exactly. Opening
        /// that key for writing needs administrative rights; without them the exception gives
        /// false, with its text in result.
        /// </summary>
        public bool ServerInstallerOnAbort(string productName, out string result)
        {
            result = string.Empty;
            try
            {
                // Get a registry key associated with the machine's installed products..
                RegistryKey installedProducts = Registry.ClassesRoot.OpenSubKey(@"Installer\Products", true);

                // Exit if there are no installed products on this machine..
                if (installedProducts == null)
                {
                    return true;
                }

                // If any products remain, fetch the associated product name and version and stash those values..
                string[] productKeyNames = installedProducts.GetSubKeyNames();
                // The loop stops at the first match, so a second entry with the same name stays.
                foreach (string productKeyName in productKeyNames)
                {
                    RegistryKey productKey = Registry.ClassesRoot.OpenSubKey(@"Installer\Products\" + productKeyName);
                    object installedProductName = productKey.GetValue("ProductName");

                    //Validation - Search for the GalteBex product
                    if ((installedProductName != null) && (productName == installedProductName.ToString()))
                    {
                        installedProducts.DeleteSubKeyTree(productKeyName);
                        break;
                    }
                }
                installedProducts.Close();
                return true;
            }
            catch (Exception e)
            {
                result = String.Format("ServerInstallerOnAbort failed: {0}{1}", e.ToString(), Environment.NewLine);
                return false;
            }
        }
        /// <summary>
        /// SetServiceStartupType maps these to the sc.exe start values auto, demand and disabled.
        /// </summary>
        public enum ServiceStartUpType
        {
            Automatic,
            Manual,
            Disabled
        }
        /// <summary>
        /// Runs sc config NAME start= VALUE and returns sc's standard output. A nonzero exit shows
        /// a message box but is not raised, so callers have to read the text.
        /// </summary>
        public string SetServiceStartupType(string serviceName, ServiceStartUpType startUpType)
        {
            //This function abuses the command line interface of sc.exe
            //because c# code cannot set the startup type of a service running
            //under a user context.

            string filePath = System.IO.Path.Combine(Environment.GetEnvironmentVariable("windir"), @"System32\sc.exe");

            // Any value other than Automatic or Manual, including an undefined number cast to the
            // enum, maps to disabled.
            string startValue = startUpType == ServiceStartUpType.Automatic ? "auto"
                : startUpType == ServiceStartUpType.Manual ? "demand" : "disabled";

            var processInfo = new ProcessStartInfo(filePath);
            // Double quotes are removed from the name before it is wrapped in quotes, and null
            // becomes an empty name. For example Diag"Svc with Automatic gives config "DiagSvc"
            // start= auto. sc needs the space after start=.
            processInfo.Arguments = "config \"" + (serviceName ?? string.Empty).Replace("\"", string.Empty) + "\" start= " + startValue;
            // UseShellExecute must be false for RedirectStandardOutput to work.
            processInfo.UseShellExecute = false;
            processInfo.WorkingDirectory = string.Empty;

            processInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processInfo.CreateNoWindow = true;
            processInfo.RedirectStandardOutput = true;

            var process = Process.Start(processInfo);
            // Reading all output before WaitForExit keeps a full pipe buffer from blocking both
            // processes.
            String rtnSText = process.StandardOutput.ReadToEnd();

            process.WaitForExit();

            if (process.ExitCode != 0)
            {
                String txt = String.Format(@"Process ""{0}"" returned non-zero exit code: {1}", filePath + processInfo.Arguments, process.ExitCode);
                MessageBox.Show(txt);
            }

            return rtnSText;
        }
        /// <summary>
        /// The service is unregistered first, and then the configuration is undone. An InstallUtil
        /// failure comes back only as text, so false appears only when something throws, and then
        /// the captured InstallUtil output is part of the message.
        /// </summary>
        public bool UnconfigureCassini(string serverTargetPath, int port, out string standardOutputText)
        {
            string cmdLineArguments = string.Empty;
            standardOutputText = string.Empty;
            try
            {
                // Stop and Unregister Cassini
                cmdLineArguments = UnregisterDotNetService(serverTargetPath, "CassiniDevService.exe");

                //Un-Configure Cassini
                ConfigureCassiniHelper.UnconfigureCassini();
            }
            catch (Exception ex)
            {
                standardOutputText = "Error occured while attempting to unconfigure Cassini." + Environment.NewLine +
                                     cmdLineArguments + Environment.NewLine + ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Each service is stopped before InstallUtil removes it. StopService returns problems as
        /// text, so a service that will not stop does not end the unregistration.
        /// </summary>
        public bool UnregisterClient(String clientTargetPath, out string standardOutputText)
        {
            StringBuilder strBuilder = new StringBuilder();
            String cmdLineArguments = string.Empty;

            try
            {
                //Unregister SymSDK
                UnregisterSymSDK(clientTargetPath);

                //Unregister CaldaRoSDK
                UnregisterCaldaroSDK(clientTargetPath);

                // Unregisters the Local scheduling service.
                cmdLineArguments = StopService(@"LocalSchedulingService");
                strBuilder.AppendLine(cmdLineArguments);

                cmdLineArguments = UnregisterDotNetService(clientTargetPath, "LocalScheduling.exe");
                strBuilder.AppendLine(cmdLineArguments);

                standardOutputText = strBuilder.ToString();
                return true;
            }
            catch (Exception ex)
            {
                strBuilder.Append(ex.ToString());
                standardOutputText = strBuilder.ToString();
                ShowErrorMessage(ex, "UnregisterClient", clientTargetPath);
                return false;
            }
        }

        /// <summary>
        /// Each service is stopped and then unregistered before the next pair. Every step's text is
        /// collected in order, and an exception still returns what was gathered up to then.
        /// </summary>
        public bool UnregisterServer(String serverTargetPath, out string standardOutputText)
        {
            StringBuilder strBuilder = new StringBuilder();

            try
            {
                //Stop the Diagnostic Polling Service.
                string cmdLineArguments = StopService(@"DiagnosticsPollingService");
                strBuilder.AppendLine(cmdLineArguments);

                //Unregisters the Diagnostic polling service.
                cmdLineArguments = UnregisterDotNetService(serverTargetPath, "DiagnosticsPolling.exe");
                strBuilder.AppendLine(cmdLineArguments);

                //Stop the notification service.
                cmdLineArguments = StopService(@"NotificationProcessorService");
                strBuilder.AppendLine(cmdLineArguments);

                //Unregisters the notification service.
                cmdLineArguments = UnregisterDotNetService(serverTargetPath, "NotificationProcessor.exe");
                strBuilder.AppendLine(cmdLineArguments);

                standardOutputText = strBuilder.ToString();
                return true;
            }
            catch (Exception ex)
            {
                strBuilder.Append(ex.ToString());
                standardOutputText = strBuilder.ToString();
                ShowErrorMessage(ex, "UnregisterServer", serverTargetPath);
                return false;
            }
        }

        /// <summary>
        /// Validation here means running the TestCanAddDbTableSproc script, not just opening a
        /// connection as ValidateExistingDatabase does.
        /// </summary>
        public bool ValidateSQLServerConnection(string fullInstanceName, string databaseName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, out string result)
        {
            return TestCanAddDbTableSproc(fullInstanceName, databaseName, useWindowsAuth, sqlAuthUsername, sqlAuthPassword, out result);
        }

        /// <summary>
        /// Builds the connection string with Common.GetDefaultConnString, so no authentication
        /// choice is passed in. Any failure to open, whether the server is unreachable or the
        /// database is missing, gives false.
        /// </summary>
        public bool ValidateExistingDatabase(string fullInstanceName, string databaseName)
        {
            //Validating the existence of the database is different than creating a connection.
            //Regardless if a database doesn't exist, we could still have an open connection to
            //the sql server.

            try
            {
                string connString = Common.GetDefaultConnString(fullInstanceName, databaseName);
                SqlConnection connection = new SqlConnection(connString);
                connection.Open();
                connection.Close();
                return true;
            }
            catch (Exception)
            {
                // Couldn't connect to our database.
                return false;
            }
        }

        /// <summary>
        /// DBHelper.DropDatabase takes the database name after the credentials, unlike the order of
        /// this method's own parameters.
        /// </summary>
        public bool DropDatabase(string fullInstanceName, string databaseName, bool useWindowsAuth, string sqlAuthUsername, string sqlAuthPassword, out string errorMessage)
        {
            return DBHelper.DropDatabase(fullInstanceName, useWindowsAuth, sqlAuthUsername, sqlAuthPassword, databaseName, out errorMessage);
        }

        /// <summary>
        /// Returns empty text when the service is already stopped or stops within 20 seconds. A
        /// missing service, a timeout or any other failure comes back as a message instead of an
        /// exception, so uninstall can go on.
        /// </summary>
        public string StopService(string serviceName)
        {
            String rtnString;
            try
            {
                TimeSpan timeout = TimeSpan.FromSeconds(20);

                using (ServiceController sc = new ServiceController(serviceName))
                {
                    if (sc == null)
                    {
                        return @"Service not found";
                    }
                    if (sc.Status == ServiceControllerStatus.Stopped)
                    {
                        return String.Empty;
                    }

                    sc.Stop();
                    // If the service is still not stopped after 20 seconds, the wait throws a
                    // timeout exception, which the catch below turns into the returned message.
                    sc.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                    return String.Empty;
                }
            }
            catch (Exception ex)
            {
                // Ignore failures to stop the service.
                // Installer does not treat unregistration failures as fatal
                rtnString =
                   String.Format(
                       "Error occured while attempting to stop the GalteBex Navigator {0}.  The service could not be stopped.{1}Please stop the service manually and press OK.{2}Exception Message: {3}",
                       serviceName, Environment.NewLine, Environment.NewLine, ex.Message);
            }

            return rtnString;
        }

        /// <summary>
        /// Runs InstallUtil /u from the .NET Framework 4 folder under windir, and an empty
        /// /logfile= value tells InstallUtil not to write a log. Example: C:\App with
        /// LocalScheduling.exe gives /u /logfile="" "C:\App\LocalScheduling.exe".
        /// </summary>
        public string UnregisterDotNetService(String serviceFilePath, String serviceFileName)
        {
            String cmdLineArguments = String.Empty;
            try
            {
                int exitStatus;
                String standardErrorText;

                String strFilePath = Path.Combine(serviceFilePath, serviceFileName);
                String installUtilPath = Path.Combine((Environment.GetEnvironmentVariable("windir") + "\\"), "Microsoft.NET\\Framework\\v4.0.30319\\InstallUtil.exe");
                String arguments = @"/u /logfile="""" """ + strFilePath + @"""";

                cmdLineArguments = Common.LaunchDirect(true, ProcessWindowStyle.Hidden, serviceFilePath, installUtilPath,
                                                arguments, false, out exitStatus, out standardErrorText);
                // A nonzero exit adds the failure sentence to the launch text, and an exception
                // adds a failed marker with the stack; neither case throws.
                if (exitStatus != 0)
                {
                    cmdLineArguments +=
                        "Error occured while attempting to unregister the GalteBex Navigator Server service(s).  The service(s) could not be unregistered.";
                }
            }
            catch (Exception ex)
            {
                cmdLineArguments += "UnregisterDotNetService failed. " + Environment.NewLine + ex.ToString();
            }
            return cmdLineArguments;
        }

        #endregion

        #region private methods

        /// <summary>
        /// Helper function that will show a messagebox with the exception information.
        /// </summary>
        private void ShowErrorMessage(Exception ex, String functionName, params string[] args)
        {
            // NOSONAR
            string p = " (" + String.Join(",", args) + ")";
            // The title is the function name followed by the arguments in parentheses, for example
            // ConfigureIIS (C:\Srv); the body shows the full exception with its stack.
            MessageBox.Show(ex.ToString(), functionName + p, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Works like UnregisterDotNetService but without /u. Its two failure texts, could not be
        /// registered and RegisterDotNetService failed, are the phrases that ConfigureCassini
        /// searches for.
        /// </summary>
        private String RegisterDotNetService(String serviceFilePath, String serviceFileName)
        {
            String cmdLineArguments = String.Empty;

            try
            {
                int exitStatus;
                String standardErrorText;

                String strFilePath = Path.Combine(serviceFilePath, serviceFileName);
                String installUtilPath = Path.Combine((Environment.GetEnvironmentVariable("windir") + "\\"), "Microsoft.NET\\Framework\\v4.0.30319\\InstallUtil.exe");
                String arguments = @"/logfile="""" """ + strFilePath + @"""";

                cmdLineArguments = Common.LaunchDirect(true, ProcessWindowStyle.Hidden, serviceFilePath, installUtilPath,
                                                arguments, false, out exitStatus, out standardErrorText);
                if (exitStatus != 0)
                {
                    cmdLineArguments +=
                        "Error occured while attempting to register the GalteBex Navigator Server service(s).  The service(s) could not be registered.";
                }
            }
            catch (Exception ex)
            {
                cmdLineArguments += "RegisterDotNetService failed. " + Environment.NewLine + ex.ToString();
            }
            return cmdLineArguments;
        }
        private void RegisterSymSDK(String targetFolder)
        {
            String batPatch = Path.Combine(targetFolder, "SDKRegister.bat");
        }
        private void RegisterCaldaroSDK(String targetFolder)
        {
            String batPatch = Path.Combine(targetFolder, "CaldaRoSDKRegister.bat");
        }
        private void UnregisterSymSDK(String targetFolder)
        {
            String batPatch = Path.Combine(targetFolder, "SDKUnRegister.bat");
        }
        private void UnregisterCaldaroSDK(String targetFolder)
        {
            String batPatch = Path.Combine(targetFolder, "CaldaRoSDKUnregister.bat");
        }

        #endregion
    }
}
