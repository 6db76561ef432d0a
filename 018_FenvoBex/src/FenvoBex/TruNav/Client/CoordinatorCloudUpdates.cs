/*
 * Checks a remote update server for a newer standalone player executable and a newer language pack
 * DLL, downloads them, and installs them on disk. NavigatorPanel_CheckForUpdates first probes
 * connectivity, then starts asynchronous downloads on two WebClientEx instances that share one
 * pair of event handlers, which route each event by the user-state tag passed with the request.
 * The completion handlers update the shared FormCheckForUpdates state (CloudOffline, IsLatest,
 * progress), write the received bytes, and stamp files with the server's Last-Modified time. A
 * player download goes straight to the installed path when it can, while a language pack always
 * goes to a temp path that CopyDownloadedFiles applies later, stopping and restarting the video
 * service around the copy when it is running.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using System.Net;
using FenvoBex.TruNav.Common;
using System.Net.Http;
using System.Threading.Tasks;

namespace FenvoBex.TruNav.Client
{
    public class CoordinatorCloudUpdates
    {

        #region Variables

        /// <summary>
        /// Serves both as the file stem in the download address and as the user-state tag that
        /// routes progress and completion events back to the player handlers.
        /// </summary>
        private const string Player = "standaloneplayer";
        private WebClientEx _playerDownloadClient;
        /// <summary>
        /// Same dual role as Player: file stem of the pack DLL and the routing tag for the
        /// language-pack download events.
        /// </summary>
        private const string LanguagePack = "languagepack";
        private WebClientEx _languagePackDownloadClient;
        /// <summary>
        /// Base address for both downloads; it must end with a slash because file names and version
        /// segments are concatenated directly onto it.
        /// </summary>
        private const string CloudUrl = @"https://updates.example:8004/trunav/";
        /// <summary>
        /// Only used by CheckCloudConnection as a reachability probe before any download starts.
        /// </summary>
        private const string DdnsServer = @"https://ddns.example";

        #endregion
        private void DownloadPlayer(DateTime lastModifiedSince)
        {
            Uri uri = new Uri($"{CloudUrl}{Player}.exe");
            // The installed file's write time is passed here so that an unchanged file on the
            // server yields 304 NotModified, which DownloadCompletedPlayer treats as already up to
            // date.
            _playerDownloadClient.IfModifiedSince = (DateTime?)lastModifiedSince;
            _playerDownloadClient.DownloadDataAsync(uri, Player);
        }

        private void RefreshPlayerVersionInfo()
        {
            // When the player file is missing nothing is updated, so the form keeps whatever
            // version text it already showed.
            if (File.Exists(SettingsMachine.PlayerFilePath))
            {
                var fileVersion = FileVersionInfo.GetVersionInfo(SettingsMachine.PlayerFilePath).FileVersion;
                var lastModifiedTime = File.GetLastWriteTime(SettingsMachine.PlayerFilePath);

                Builder.FormCheckForUpdates.Player.Version = string
                    .Format(CoordinatorText.GetText(TextId.CheckForUpdatesVersionDates), CoordinatorText.GetText(TextId.VersionInfo), fileVersion, lastModifiedTime);
            }
        }
        
        /// <summary>
        /// Seeds the installed player if it is absent, then applies any pending temp download, so
        /// CopyPlayer always has an existing file to compare against.
        /// </summary>
        private static void CopyDownloadedPlayer()
        {
            EnsurePlayerExists();
            CopyPlayer();
        }
         private static void EnsurePlayerExists()
        {
            if (!Directory.Exists(SettingsMachine.PlayerFolderPath))
            {
                Directory.CreateDirectory(SettingsMachine.PlayerFolderPath);
            }

            if (!File.Exists(SettingsMachine.PlayerFilePath))
            {
                // Falls back to the copy shipped next to the running assembly, so a first run has
                // a baseline file and later version and timestamp checks have something to
                // compare.
                File.Copy($"{Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "standaloneplayer.exe")}",
                          $"{SettingsMachine.PlayerFilePath}");
            }
        }

        private static void CopyPlayer()
        {
            try
            {
                string fileCloud = SettingsMachine.PlayerFilePath;
                string fileCloudTemp = SettingsMachine.PlayerTempFilePath;

                // With no temp file nothing is pending and the method does nothing; the temp file
                // only appears when DownloadCompletedPlayer could not write the installed path.
                if (File.Exists(fileCloudTemp))
                {
                    if (File.Exists(SettingsMachine.PlayerFilePath))
                    {
                        // An identical file version means the pending download is not treated as
                        // newer; it is logged and left in place rather than copied.
                        if (IsFileSameVersion(fileCloudTemp, fileCloud))
                        {
                            CoordinatorLogging.LogError(new Exception("new player version was not copied, please contact Technical Services"));
                            return;
                        }

                        // The pending file must also have a strictly later UTC write time than the
                        // installed one; equal times count as not newer.
                        if (!IsValidFileTimestamp(fileCloudTemp, fileCloud))
                        {
                            CoordinatorLogging.LogError(new Exception("new player version was not copied, please contact Technical Services"));
                            return;
                        }
                    }

                    File.Copy(fileCloudTemp, fileCloud, true);
                    // Removing the whole temp folder after the overwrite keeps the next startup
                    // from seeing the same pending file again.
                    Directory.Delete(SettingsMachine.PlayerTempFolderPath, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Upgrade Failure");
                CoordinatorLogging.LogError("CoordinatorCloudUpdates.PlayerCopy()", ex);
            }
        }

        /// <summary>
        /// Handles a finished player request: errors decide between offline and up to date, and a
        /// successful body is written to disk and recorded in the audit history.
        /// </summary>
        private void DownloadCompletedPlayer(object sender, DownloadDataCompletedEventArgs e)
        {
            var webClient = sender as WebClientEx;
            var headers = webClient.ResponseHeaders;
            if (e.Error != null)
            {
                // A WebException with no Response means the server never answered, so the cloud is
                // flagged offline; any other error type is treated the same way further down.
                if (e.Error is WebException)
                {
                    var webEx = e.Error as WebException;
                    if (webEx.Response == null)
                    {
                        Builder.FormCheckForUpdates.Player.CloudOffline = true;
                        return;
                    }

                    // Getting an HTTP response proves the server is reachable, so CloudOffline is
                    // cleared before the status code is examined.
                    if (webEx.Response is HttpWebResponse)
                    {
                        Builder.FormCheckForUpdates.Player.CloudOffline = false;
                        var httpWebResponse = webEx.Response as HttpWebResponse;
                        var status = httpWebResponse.StatusCode;
                        switch (status)
                        {
                            // 304 follows from the If-Modified-Since value set in DownloadPlayer,
                            // and 404 means no player is published; both leave the local player as
                            // latest, while other status codes change only the offline flag.
                            case HttpStatusCode.NotModified:
                                Builder.FormCheckForUpdates.Player.IsLatest = true;
                                break;
                            case HttpStatusCode.NotFound:
                                Builder.FormCheckForUpdates.Player.IsLatest = true;
                                break;
                        }
                    }
                }
                else
                {
                    Builder.FormCheckForUpdates.Player.CloudOffline = true;
                    return;
                }
            }
            else
            {
                if (e.Result != null)
                {
                    try
                    {
                        if (!Directory.Exists(SettingsMachine.PlayerTempFolderPath))
                        {
                            Directory.CreateDirectory(SettingsMachine.PlayerTempFolderPath);
                        }
                        if (!Directory.Exists(SettingsMachine.PlayerFolderPath))
                        {
                            Directory.CreateDirectory(SettingsMachine.PlayerFolderPath);
                        }

                        // An empty body skips the write but still reads version info from the
                        // installed path and logs the audit entry below.
                        if (e.Result.Length > 0) 
                        {
                            // Writes straight over the installed player; if that file is locked
                            // the IOException handler below diverts the bytes to the temp path.
                            File.WriteAllBytes(SettingsMachine.PlayerFilePath, e.Result);

                            var lastModifiedTime = GetLastModifiedTime(headers);

                            if (lastModifiedTime != DateTime.MinValue)
                            {
                                // Stamping the file with the server's Last-Modified time makes the
                                // next check send that exact time as If-Modified-Since, so an
                                // unchanged file returns 304 instead of downloading again.
                                File.SetLastWriteTime(SettingsMachine.PlayerFilePath, lastModifiedTime);
                            }
                        }
                       

                        FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(SettingsMachine.PlayerFilePath);

                        Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, "Upgrade Download",
                                                                     (string.Format("Player SDK updated. v{0}", fileVersionInfo.FileVersion)));

                        Builder.FormCheckForUpdates.Player.DownloadPercentage = 100;
                        Builder.FormCheckForUpdates.Player.IsLatest = true;
                    }
                    catch (IOException)
                    {
                        File.WriteAllBytes(SettingsMachine.PlayerTempFilePath, e.Result);
                        var lastModifiedTime = GetLastModifiedTime(headers);
                        if (lastModifiedTime != DateTime.MinValue)
                        {
                            File.SetLastWriteTime(SettingsMachine.PlayerTempFilePath, lastModifiedTime);
                        }

                        MessageBox.Show(CoordinatorText.GetText(TextId.NewPlayerCopyError));
                    }

                    // Runs after both the direct write and the temp fallback, so the form shows
                    // the installed file's version in either case.
                    RefreshPlayerVersionInfo();
                }
            }
        }

        private void DownloadLangaugePack(DateTime lastModifiedSince, string version)
        {
            // The installed pack's file version becomes a folder segment between the base address
            // and the DLL name, so each pack version is looked up under its own folder on the
            // server.
            Uri uri = new Uri($"{CloudUrl}{version}/{LanguagePack}.dll");
            _languagePackDownloadClient.IfModifiedSince = (DateTime?)lastModifiedSince;
            _languagePackDownloadClient.DownloadDataAsync(uri, LanguagePack);
        }

        private void RefreshLangaugePackVersionInfo()
        {
            if (File.Exists(SettingsMachine.LanguagePackFilePath))
            {
                var fileVersion = FileVersionInfo.GetVersionInfo(SettingsMachine.LanguagePackFilePath).FileVersion;
                var lastModifiedTime = File.GetLastWriteTime(SettingsMachine.LanguagePackFilePath);

                Builder.FormCheckForUpdates.LanguagePack.Version = string
                    .Format(CoordinatorText.GetText(TextId.CheckForUpdatesVersionDates), CoordinatorText.GetText(TextId.VersionInfo), fileVersion, lastModifiedTime);
            }
        }

        /// <summary>
        /// Copies a pending language pack only when IsNewLanguagePackAvailable approves it; the
        /// service is queried only in that case.
        /// </summary>
        private static void CopyDownloadedLanguagePack()
        {
            EnsureLanguagePackExists();
            bool serviceRunning = false;
            bool isNewPackAvailable = IsNewLanguagePackAvailable();

            if (isNewPackAvailable)
            {
                serviceRunning = IsServiceRunningLocally();
            }

            // When the video service is running it is stopped first, and a failed stop skips both
            // the copy and the restart, leaving the temp file in place for a later attempt.
            if (isNewPackAvailable && serviceRunning)
            {
                if (ServiceStop())
                {
                    CopyLanguagePack();
                    ServiceStart();
                }
            }
            else if (isNewPackAvailable)
            {
                CopyLanguagePack();
            }
        }

        /// <summary>
        /// Returns false instead of throwing, so CopyDownloadedLanguagePack can tell whether it is
        /// allowed to overwrite the pack.
        /// </summary>
        private static bool ServiceStop()
        {
            try

            {
                CoordinatorServices cs = new CoordinatorServices();
                cs.StopService(ServiceType.VideoServices);
                return true;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(ex);
                MessageBox.Show("New language pack is copied but required service restart did not take place. The user interface is stable, however for the new language settings to take place you must restart the service manually.");
                return false;
            }

        }

        private static void ServiceStart()
        {
            CoordinatorServices cs = new CoordinatorServices();
            cs.StartService(ServiceType.VideoServices);
        }

        private static bool IsServiceRunningLocally()
        {
            CoordinatorServices cs = new CoordinatorServices();
            return cs.IsServiceRunningLocally(ServiceType.VideoServices);
        }

        /// <summary>
        /// Seeds the installed pack from the DLL shipped next to the running assembly, so the
        /// version and timestamp comparisons in IsNewLanguagePackAvailable have an existing file.
        /// </summary>
        private static void EnsureLanguagePackExists()
        {
            if (!Directory.Exists(SettingsMachine.LanguagePackFolderPath))
            {
                Directory.CreateDirectory(SettingsMachine.LanguagePackFolderPath);
            }

            if (!File.Exists(SettingsMachine.LanguagePackFilePath))
            {
                File.Copy($"{Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "LanguagePack.dll")}",
                          $"{SettingsMachine.LanguagePackFilePath}");
            }
        }

        /// <summary>
        /// Retries the overwrite because the DLL can stay locked for a while after the service is
        /// stopped; each failure is logged and followed by a one-second pause.
        /// </summary>
        private static void CopyLanguagePack()
        {
            bool retry = true;
            int counter = 0;
            const int maxRetries = 30;
            const int delayTime = 1000;

            do
            {               
                try
                {
                    // The counter is checked before each attempt, so the loop makes at most 31
                    // attempts: after the 31st failure counter is 31, which exceeds 30, and the
                    // loop exits without copying.
                    if (counter > maxRetries)
                    {
                        break;
                    }

                    // A missing temp file ends the loop at once, which also covers a retry that
                    // runs after another pass has already applied and removed the file.
                    if (!File.Exists(SettingsMachine.LanguagePackTempFilePath))
                    {
                        break;
                    }

                    File.Copy(SettingsMachine.LanguagePackTempFilePath, SettingsMachine.LanguagePackFilePath, true);
                    Directory.Delete(SettingsMachine.LanguagePackTempFolderPath, true);
                    // Only a copy followed by a successful folder delete clears the flag; a
                    // failure in either step goes to the catch and the whole attempt is repeated.
                    retry = false;
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogWarning("CoordinatorCloudUpdates: CopyLanguagePack error: " + ex.Message);
                    System.Threading.Thread.Sleep(delayTime);
                    counter++;
                }
            } while (retry);
        }

        /// <summary>
        /// Returns true only when a temp pack exists, IsFileSameVersion reports the temp and
        /// installed files as equal, and the temp file's UTC write time is strictly later;
        /// otherwise it logs and returns false.
        /// </summary>
        private static bool IsNewLanguagePackAvailable()
        {
            if (File.Exists(SettingsMachine.LanguagePackTempFilePath))            
            {
                if (!IsFileSameVersion(SettingsMachine.LanguagePackTempFilePath, SettingsMachine.LanguagePackFilePath))
                {
                    CoordinatorLogging.LogError(new Exception("new language pack version was not copied, please contact Technical Services"));
                    return false;
                }

                if (!IsValidFileTimestamp(SettingsMachine.LanguagePackTempFilePath, SettingsMachine.LanguagePackFilePath))
                {
                    CoordinatorLogging.LogError(new Exception("new language pack version was not copied, please contact Technical Services"));
                    return false;
                }
                return true;
            }                       
            return false;
        }

        /// <summary>
        /// Same error handling as DownloadCompletedPlayer, but a successful body always goes to the
        /// temp path and is applied later by CopyDownloadedFiles instead of overwriting the
        /// installed DLL.
        /// </summary>
        private void DownloadCompletedLanguagePack(object sender, DownloadDataCompletedEventArgs e)
        {
            var webClient = sender as WebClientEx;
            var headers = webClient.ResponseHeaders;
            if (e.Error != null)
            {
                if (e.Error is WebException)
                {
                    var webEx = e.Error as WebException;
                    if (webEx.Response == null)
                    {
                        Builder.FormCheckForUpdates.LanguagePack.CloudOffline = true;
                        return;
                    }

                    if (webEx.Response is HttpWebResponse)
                    {
                        // As with the player, any HTTP response clears the offline flag; 304 and
                        // 404 mark the pack as latest and other codes change nothing else.
                        Builder.FormCheckForUpdates.LanguagePack.CloudOffline = false;
                        var httpWebResponse = webEx.Response as HttpWebResponse;
                        var status = httpWebResponse.StatusCode;
                        switch (status)
                        {
                            case HttpStatusCode.NotModified:
                                Builder.FormCheckForUpdates.LanguagePack.IsLatest = true;
                                break;

                            case HttpStatusCode.NotFound:
                                Builder.FormCheckForUpdates.LanguagePack.IsLatest = true;
                                break;
                        }
                    }
                }
                else
                {
                    Builder.FormCheckForUpdates.LanguagePack.CloudOffline = true;
                    return;
                }
            }
            else
            {
                if (e.Result != null)
                {
                    if (!Directory.Exists(SettingsMachine.LanguagePackTempFolderPath))
                    {
                        Directory.CreateDirectory(SettingsMachine.LanguagePackTempFolderPath);
                    }

                    if (e.Result.Length > 0)
                    {
                        File.WriteAllBytes(SettingsMachine.LanguagePackTempFilePath, e.Result);

                        var lastModifiedTime = GetLastModifiedTime(headers);
                        if (lastModifiedTime != DateTime.MinValue)
                        {
                            File.SetLastWriteTime(SettingsMachine.LanguagePackTempFilePath, lastModifiedTime);
                        }
                    }

                    FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(SettingsMachine.LanguagePackTempFilePath);
                    Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, "Upgrade Download",($"Language pack updated. v{fileVersionInfo.FileVersion}"));
                    
                    // The new pack only sits in the temp folder, so the form is told it is not yet
                    // current and the user is asked to restart.
                    Builder.FormCheckForUpdates.LanguagePack.IsLatest = false;
                    Builder.FormCheckForUpdates.PromptRestart(true);
                }
            }
        }

        private static bool IsFileSameVersion(string cloudFile, string existingFile)
        {
            FileVersionInfo existingVersion = FileVersionInfo.GetVersionInfo(existingFile);
            FileVersionInfo cloudVersion = FileVersionInfo.GetVersionInfo(cloudFile);
            return existingVersion.FileVersion == cloudVersion.FileVersion;
        }

        /// <summary>
        /// Uses UTC write times so local time-zone changes do not affect the result; equal times
        /// return false.
        /// </summary>
        private static bool IsValidFileTimestamp(string cloudFile, string existingFile)
        {
            DateTime cloudModifiedTime = File.GetLastWriteTimeUtc(cloudFile);
            DateTime currentModifiedTime = File.GetLastWriteTimeUtc(existingFile);
            return cloudModifiedTime > currentModifiedTime;
        }

        /// <summary>
        /// Both clients share the same progress and completion handlers, which tell the downloads
        /// apart by the user-state tag given to DownloadDataAsync.
        /// </summary>
        public CoordinatorCloudUpdates()
        {
            _playerDownloadClient = new WebClientEx();
            _playerDownloadClient.DownloadDataCompleted += Webclient_DownloadDataCompleted;
            _playerDownloadClient.DownloadProgressChanged += Webclient_DownloadProgressChanged;

            _languagePackDownloadClient = new WebClientEx();
            _languagePackDownloadClient.DownloadDataCompleted += Webclient_DownloadDataCompleted;
            _languagePackDownloadClient.DownloadProgressChanged += Webclient_DownloadProgressChanged;
        }

        /// <summary>
        /// Returns true only when the probe request succeeds with a success status and a non-empty
        /// body; any exception, including a non-success status raised by EnsureSuccessStatusCode,
        /// returns false.
        /// </summary>
        private async Task<bool> CheckCloudConnection()
        {
            try
            {
                string url = DdnsServer;
                using (var client = new HttpClient())
                {
                    var response = await client.GetAsync(url).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    var responseUri = await response.Content.ReadAsStringAsync();
                    return responseUri.Length > 0;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Refreshes the displayed versions, shows or focuses the update form, then starts the
        /// downloads whose results arrive later through Webclient_DownloadDataCompleted.
        /// </summary>
        public async void NavigatorPanel_CheckForUpdates()
        {
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.CheckCloudUpdates));
            RefreshPlayerVersionInfo();
            RefreshLangaugePackVersionInfo();

            if (!Builder.FormCheckForUpdates.Visible)
            {
                Builder.FormCheckForUpdates.Show(Builder.FormMain);
            }
            else
            {
                Builder.FormCheckForUpdates.Select();
            }


            bool isOnline = await CheckCloudConnection();

            DateTime lastModifiedTime;
            bool playerExists = File.Exists(SettingsMachine.PlayerFilePath);

            // With no installed player, DateTime.MinValue is sent as the modification date so the
            // request asks for the file unconditionally.
            if (!playerExists && isOnline)
            {
                DownloadPlayer(DateTime.MinValue);
            }
            else
            {
                lastModifiedTime = File.GetLastWriteTime(SettingsMachine.PlayerFilePath);

                if (isOnline)
                {
                    DownloadPlayer(lastModifiedTime);
                }
            }

            // Without an installed pack no language-pack request is made, and the method returns
            // before setting the offline or ready status below.
            if (!File.Exists(SettingsMachine.LanguagePackFilePath))
            {
                return;
            }
            lastModifiedTime = File.GetLastWriteTime(SettingsMachine.LanguagePackFilePath);
            var version = FileVersionInfo.GetVersionInfo(SettingsMachine.LanguagePackFilePath).FileVersion;

            if (isOnline)
            {
                DownloadLangaugePack(lastModifiedTime, version);
            }
            else
            {
                Builder.FormCheckForUpdates.SetStatusMessage(CoordinatorText.GetText(TextId.CloudOffline), true);
            }
            
            Builder.FormMain.ShowStatusMessage(CoordinatorText.GetText(TextId.Ready));
        }

        /// <summary>
        /// The tag given to DownloadDataAsync comes back as UserState, which selects whose progress
        /// values are updated.
        /// </summary>
        private void Webclient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (e.UserState.ToString() == Player)
            {
                Builder.FormCheckForUpdates.Player.DownloadPercentage = e.ProgressPercentage;
                Builder.FormCheckForUpdates.Player.IsLatest = false;
                Builder.FormCheckForUpdates.Player.ProgressBar = true;
            }
            else
            {
                if (e.UserState.ToString() == LanguagePack)
                {
                    Builder.FormCheckForUpdates.LanguagePack.DownloadPercentage = e.ProgressPercentage;
                    Builder.FormCheckForUpdates.LanguagePack.IsLatest = false;
                    Builder.FormCheckForUpdates.LanguagePack.ProgressBar = true;
                }
            }

            // The shared downloading message is shown while either transfer is below 100 percent.
            if (e.ProgressPercentage < 100)
            {
                Builder.FormCheckForUpdates.SetStatusMessage(CoordinatorText.GetText(TextId.CloudDownloading), false);
            }
        }

        /// <summary>
        /// Routes the result to the matching handler, then sets the combined status from the flags
        /// both handlers share.
        /// </summary>
        private void Webclient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            var headers = (sender as WebClientEx).ResponseHeaders;

            if (e.UserState.ToString() == Player)
            {
                DownloadCompletedPlayer(sender, e);
            }
            else
            {
                if (e.UserState.ToString() == LanguagePack)
                {
                    DownloadCompletedLanguagePack(sender, e);
                }
            }

            // Either download being offline shows the offline message; the no-updates message
            // needs both items marked latest, so a single finished download does not claim both
            // are current.
            if (Builder.FormCheckForUpdates.Player.CloudOffline || Builder.FormCheckForUpdates.LanguagePack.CloudOffline)
            {
                Builder.FormCheckForUpdates.SetStatusMessage(CoordinatorText.GetText(TextId.CloudOffline), true);
            }
            else if (Builder.FormCheckForUpdates.LanguagePack.IsLatest && Builder.FormCheckForUpdates.Player.IsLatest)
            {
                Builder.FormCheckForUpdates.SetStatusMessage(CoordinatorText.GetText(TextId.NoNewUpdatesAvailable), false);
            }
        }


        /// <summary>
        /// Names containing "Resources" return null at once; otherwise an already loaded assembly
        /// with the same full name is reused, and only names containing "LanguagePack" are loaded
        /// from the installed pack path.
        /// </summary>
        public static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {

            if (args.Name.Contains("Resources"))
            {
                return null;
            }

            Assembly result = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.FullName == args.Name);
            if (result != null)
            {
                return result;
            }

            if (!args.Name.Contains("LanguagePack")) 
            {
                return null;
            }

            result = Assembly.LoadFrom(SettingsMachine.LanguagePackFilePath);
            return result;
        }

        /// <summary>
        /// Applies the language pack first and then the player; an exception from the language-pack
        /// step is logged here and also skips the player step.
        /// </summary>
        public static void CopyDownloadedFiles()
        {          
            try
            {
                CopyDownloadedLanguagePack();
                CopyDownloadedPlayer();
            }

            catch (Exception ex)
            {
                CoordinatorLogging.LogError(new Exception("In NavigatorPanel_CopyDownloadedFiles, exception encountered: " + ex.Message));
            }
        }

        /// <summary>
        /// An absent Last-Modified header or an unparsable value ends in the catch and yields
        /// DateTime.MinValue, which callers read as "do not stamp the file".
        /// </summary>
        private DateTime GetLastModifiedTime(WebHeaderCollection webHeaders)
        {
            try
            {
                string[] lastModifiedTimes = webHeaders.GetValues("Last-Modified");
                if (lastModifiedTimes.Length == 0)
                {
                    return DateTime.MinValue;
                }
                return DateTime.Parse(lastModifiedTimes[0]);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
    }
}
