/*
 * Runs a setup wizard whose screens come from Builder and are drawn into one main window. Each
 * public ...Clicked handler is called by a screen's navigation buttons. It reads the choices held
 * on the screens, fills in the confirmation screen, and swaps in the next screen through
 * ShowScreen. A stack of visited screens lets Back handlers return one step: Next handlers push
 * the screen they leave, and paths that stop at the unsupported-devices dialog either pop that
 * push or never make it, so the user stays where they were. The constructor also copies settings
 * from an old common-application-data folder to a new one, and results leave through four events.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomActionLibrary;

namespace SetupUi
{
    /// <summary>
    /// Keeps no copies of the user's choices; every public property reads or writes the screen
    /// objects directly, so values reflect whatever the screens currently hold.
    /// </summary>
    public class CoordinatorMain
    {
        #region Public
        
        public delegate void StringHandler(string message);
        public delegate void UniversalHandler();

        /// <summary>
        /// Raised through FireStatusMessage with progress text. Handlers can only be attached after
        /// the constructor returns, so messages from the migration run inside the constructor reach
        /// no subscriber.
        /// </summary>
        public event StringHandler StatusMessage;
        /// <summary>
        /// Raised after the confirmation screen's Next has switched the window to the progress
        /// screen.
        /// </summary>
        public event UniversalHandler UiCompleted;
        /// <summary>
        /// Raised by the Cancel button; this class does nothing else on cancel, so any closing is
        /// up to subscribers.
        /// </summary>
        public event UniversalHandler UserCanceled;
        /// <summary>
        /// Raised after the progress screen already shows the uninstall caption, so subscriber work
        /// runs with that screen visible.
        /// </summary>
        public event UniversalHandler UninstallClicked;

        /// <summary>
        /// Read live from the installation-type screen each time; nothing is cached.
        /// </summary>
        public bool TypicalInstallation { get { return Builder.Form2_TypeOfInstallation.IsTypical; } }

        public string InstallationFolder { get { return Builder.Form3_InstallationFolder.InstallationFolder;} set { Builder.Form3_InstallationFolder.InstallationFolder = value; } }

        public bool IsStandAloneMode { get { return Builder.Form4_Configuration.IsStandAloneMode; } set { Builder.Form4_Configuration.IsStandAloneMode = value; } }

        public bool UseInternalDatabase { get { return Builder.Form5_ClientServerTypeOfDatabase.UseInternalDatabase; } set { Builder.Form5_ClientServerTypeOfDatabase.UseInternalDatabase = value; } }

        public string SqlServerInstanceName { get { return Builder.Form6_ClientServerSelectSqlServerInstance.SqlServerInstanceName; } set { Builder.Form6_ClientServerSelectSqlServerInstance.SqlServerInstanceName = value; } }

        public string SqlServerUsername { get { return Builder.Form6_ClientServerSelectSqlServerInstance.Username; } }

        public string SqlServerPassword { get { return Builder.Form6_ClientServerSelectSqlServerInstance.Password; } }

        /// <summary>
        /// Setting writes the flag to both the stand-alone and client-server new-or-existing
        /// screens, so whichever one is shown next starts with the same choice; reading takes it
        /// only from the client-server screen.
        /// </summary>
        public bool UseExistingDatabase { get { return Builder.Form7_ClientServerNewOrExistingDatabase.UseExistingDatabase; } set { Builder.Form5_StandaloneNewOrExistingDatabase.UseExistingDatabase = value; Builder.Form7_ClientServerNewOrExistingDatabase.UseExistingDatabase = value; } }

        public bool UseSqlServerAuthentication { get { return Builder.Form6_ClientServerSelectSqlServerInstance.UseSqlServerAuthentication; } }

        /// <summary>
        /// Reads back whatever port the handlers last stored on the confirmation screen; Form4 and
        /// HandleTypicalInstallation are the places that choose it.
        /// </summary>
        public int WebServicePort { get { return Builder.FormConfirmSelections.WebServicePort; } }

        public bool DeleteAllDataOnUninstall { get { return Builder.Form1_Uninstall.DeleteAllData; } }

        /// <summary>
        /// Pumps pending window messages after changing the cursor, so the new cursor is painted
        /// before a blocking SQL Server check starts on the UI thread.
        /// </summary>
        protected bool UseWaitCursor { set { System.Windows.Forms.Cursor.Current = value ? Cursors.WaitCursor : Cursors.Default; System.Windows.Forms.Application.DoEvents(); } }

        #endregion

        #region Private

        /// <summary>
        /// Back-navigation history: a Back handler pops exactly one entry, so each forward move
        /// that should be undoable must push exactly the screen being left.
        /// </summary>
        private System.Collections.Generic.Stack<FormWithNavigationButtons> _formStack = new System.Collections.Generic.Stack<FormWithNavigationButtons>();

        /// <summary>
        /// Shared across the client-server screens: Form6 stores credentials and the found database
        /// name here, and Form7 reads that name back. Detection in HandleTypicalInstallation and
        /// Form4 uses separate new SqlServer instances.
        /// </summary>
        private CustomActionLibrary.SqlServer _sqlServer = new CustomActionLibrary.SqlServer();

        /// <summary>
        /// Rebuilt on every read from the machine-wide application-data folder plus two fixed
        /// subfolder names; this is the source folder of the migration. With CommonApplicationData
        /// at C:\ProgramData, the result is C:\ProgramData\ followed by the two names.
        /// </summary>
        public string ExistingFileLocation
        {
            get
            {
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                appData = String.Format(@"{0}\{1}\{2}", appData, "Lorreria", "GalteBex Navigator");
                return appData;
            }
        }

        /// <summary>
        /// Target folder of the migration; built the same way and differs from ExistingFileLocation
        /// only in the first subfolder name.
        /// </summary>
        public string NewFileLocation
        {
            get
            {
                string appData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                appData = String.Format(@"{0}\{1}\{2}", appData, "Fenvabex", "GalteBex Navigator");
                return appData;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Wires the logo double-click to the messages window and seeds the confirmation screen's
        /// port from the settings file. It then runs the folder migration synchronously before the
        /// constructor returns.
        /// </summary>
        public CoordinatorMain()
        {            
            Builder.FormMain.pictureBoxLogo.DoubleClick += new EventHandler(this.FormMainPictureBoxLogo_DoubleClick);
            Builder.FormConfirmSelections.WebServicePort = CustomActionLibrary.SettingsFile.WebServicePort;

            CopyGalteBexNavigatorConfigurationLorreriaToFenvabex();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Migrates at most once per machine state. It stops when the new folder already has
        /// Settings.xml and stops when the old one lacks it. Otherwise it copies the whole old
        /// tree, rewrites the new settings, resaves the sync config and updates the encryption keys
        /// in the installed config. A status message follows each step.
        /// </summary>
        private void CopyGalteBexNavigatorConfigurationLorreriaToFenvabex()
        {
            if(IsGalteBexNavigatorFenvabexExists())
            {
                return;
            }
            // String.Format with no arguments returns the text unchanged.
            FireStatusMessage(String.Format("Fenvabex filepath not exists"));
            if (!IsGalteBexNavigatorLorreriaExists())
            {
                return;
            }
            FireStatusMessage(String.Format("Lorreria filepath exists"));
            // Returns false only when the old Settings.xml has disappeared since the check just
            // above; the copy itself throws rather than returning false.
            if (!CopyFilesIntoNewLocation()) {
                return;
            }       
            FireStatusMessage(String.Format("Lorreria files copied into Fenvabex location"));
            // The return values of the three update calls are ignored; each method returns true on
            // every path that reaches its end.
            UpdateGalteBexNavigatorFenvabexSettings();
            FireStatusMessage(String.Format("Fenvabex file settings updated"));
            UpdateGalteBexNavigatorNebulaSettings();
            FireStatusMessage(String.Format("UltraSync file settings updated"));
            // Reads this instance's InstallationFolder (Builder.CoordinatorMain is not set yet): this
            // runs inside the constructor, before the user has chosen a folder on the wizard screens.
            UpdateGalteBexNavigatorConfig();
            FireStatusMessage(String.Format("GalteBexNavigator Config file key values updated"));
        }

        /// <summary>
        /// Settings.xml alone decides whether the new location counts as present; a folder holding
        /// other files but not that one is treated as absent and gets copied over.
        /// </summary>
        private bool IsGalteBexNavigatorFenvabexExists()
        {
            if (File.Exists(Path.Combine(NewFileLocation, "Settings.xml")))
            {
                return true;
            }
            return false;
        }

        private bool IsGalteBexNavigatorLorreriaExists()
        {
            if (File.Exists(Path.Combine(ExistingFileLocation, "Settings.xml")))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates the target root first so the recursive copy has a folder to map into.
        /// </summary>
        private bool CopyFilesIntoNewLocation()
        {
            if (!File.Exists(Path.Combine(ExistingFileLocation, "Settings.xml")))
            {
                return false;
            }
            if (!Directory.Exists(NewFileLocation))
            {
                Directory.CreateDirectory(NewFileLocation);
            }

            CopyFilesRecursively(ExistingFileLocation, NewFileLocation);
            return true;
        }

        /// <summary>
        /// Mirrors the whole tree. Each target path is made by replacing the source folder text in
        /// the full path with the target folder. For example, &lt;old&gt;\Logs\a.log becomes
        /// &lt;new&gt;\Logs\a.log.
        /// </summary>
        private void CopyFilesRecursively(string sourcePath, string targetPath)
        {
            //Now Create all of the directories
            foreach (string dirPath in Directory.GetDirectories(sourcePath, "*", SearchOption.AllDirectories))
            {
                // Directories are created before any file is copied so no File.Copy meets a
                // missing parent; empty subfolders are reproduced too.
                Directory.CreateDirectory(dirPath.Replace(sourcePath, targetPath));
            }

            //Copy all the files & Replaces any files with the same name
            foreach (string filePath in Directory.GetFiles(sourcePath, "*.*", SearchOption.AllDirectories))
            {
                // Overwrite is on, so a second run after a partial copy replaces files instead of
                // throwing.
                System.IO.File.Copy(filePath, filePath.Replace(sourcePath, targetPath), true);
            }
        }

        /// <summary>
        /// Loads the machine settings if their file exists, otherwise keeps defaults. Either way it
        /// saves. When either the client or server database type is SQLite, the connection string
        /// is reset to TruNav.db inside NewFileLocation.
        /// </summary>
        private bool UpdateGalteBexNavigatorFenvabexSettings()
        {
            var settings = new SettingsMachine();
            if (File.Exists(SettingsMachine.FilePath))
            {
                settings = SettingsMachine.Load();
                if (settings.DatabaseTypeClient == CustomActionLibrary.DatabaseType.SqLite || settings.DatabaseTypeServer == CustomActionLibrary.DatabaseType.SqLite)
                {
                    // Only the segment count of the old string is used. A two-segment string such
                    // as "path;x" makes the new string the new path followed by a fixed second
                    // segment; any other count leaves just the path.
                    var parts = settings.DatabaseConnectionString.Split(';');
                    settings.DatabaseConnectionString = Path.Combine(NewFileLocation, "TruNav.db");
                    if (parts.Length == 2)
                    {
                        settings.DatabaseConnectionString += ";YOUR_DATABASE_PASSWORD"; 
                    }
                }
            }
            
            // Runs even when no settings file existed, so a defaults file is written.
            settings.Save();
            return true;
        }

        /// <summary>
        /// Loads the sync configuration when its file exists and writes it back through Save; with
        /// no file, a default instance is saved instead.
        /// </summary>
        private bool UpdateGalteBexNavigatorNebulaSettings()
        {
            var settings = new UltraSyncConfig();
            if (File.Exists(UltraSyncConfig.FilePath))
            {
                settings = UltraSyncConfig.Load();
            }
            settings.Save();
            return true;
        }

        /// <summary>
        /// Hands the current InstallationFolder to SettingsEncryption, which updates the encryption
        /// keys in the config found from that folder.
        /// </summary>
        private bool UpdateGalteBexNavigatorConfig()
        {
            SettingsEncryption config = new SettingsEncryption(InstallationFolder);           
            config.UpdateEncryptionKeysInConfig();
            return true;
        }

        #endregion

        #region Form handling

        /// <summary>
        /// Double-clicking the logo is the only shown way to open the messages window.
        /// </summary>
        void FormMainPictureBoxLogo_DoubleClick(object sender, EventArgs e)
        {
            ShowMessages();
        }

        /// <summary>
        /// Looks only at the top level of the temp folder for MSI logs whose names contain the
        /// latest product version. It opens the most recently accessed one in Notepad and silently
        /// does nothing when none match.
        /// </summary>
        public void FormCompletion_ViewInstallationLog()
        {
            string path = System.IO.Path.GetTempPath();

            ProductInfo latestInfo = ProductKeys.LatestProductInfo;

            string searchPattern = string.Format(@"GalteBex_Navigator_{0}_*.msi.log", latestInfo.Version);

            DirectoryInfo directory = new DirectoryInfo(path);
            // FirstOrDefault yields null when no file matches the pattern, which the next check
            // handles.
            FileInfo logs = directory.GetFiles(searchPattern, SearchOption.TopDirectoryOnly).OrderByDescending(f => f.LastAccessTime).FirstOrDefault();
            if (logs == null)
            {
                return;
            }

            // Covers the log being deleted between the listing and the open.
            if (!File.Exists(logs.FullName))
                return;

            System.Diagnostics.Process.Start(@"notepad.exe", logs.FullName);
        }

        /// <summary>
        /// Reuses the single messages form: one already on screen is raised, a hidden one is shown
        /// modelessly.
        /// </summary>
        void ShowMessages()
        {
            if (Builder.FormMessages.Visible == true)
                Builder.FormMessages.BringToFront();
            else
                Builder.FormMessages.Show();
        }

        public void FormNavigation_ButtonCancelClicked()
        {
            FireUserCanceled();
        }

        /// <summary>
        /// The progress screen is shown before the event fires, and nothing is pushed, because
        /// uninstall has no Back step.
        /// </summary>
        public void Form1_Uninstall_ButtonNextClicked()
        {
            Builder.FormMessages.LogMessage = "Uninstalling product";
            Builder.FormProgress.Caption = CoordinatorText.GetText(TextId.FormProgress_CaptionUninstallingProduct);
            ShowScreen(Builder.FormProgress);

            FireUninstallClicked();
        }

        /// <summary>
        /// The EULA is pushed so Back on the installation-type screen can return to it.
        /// </summary>
        public void Form1_Eula_ButtonNextClicked()
        {
            _formStack.Push(Builder.Form1_Eula);
            ShowScreen(Builder.Form2_TypeOfInstallation);
        }

        public void Form2_TypeOfInstallation_ButtonBackClicked()
        {
            ShowScreen(_formStack.Pop());
        }

        /// <summary>
        /// Pushes this screen before either branch. A typical install therefore skips the folder
        /// and configuration screens, and Back on the confirmation screen returns here.
        /// </summary>
        public void Form2_TypeOfInstallation_ButtonNextClicked()
        {
            _formStack.Push(Builder.Form2_TypeOfInstallation);

            if (TypicalInstallation)
            {
                HandleTypicalInstallation();
                return;
            }

            ShowScreen(Builder.Form3_InstallationFolder);
        }

        /// <summary>
        /// Makes every choice automatically. The install reuses a database if a SQLite file or a
        /// SQL Server database is detected. Stand-alone mode comes from the settings file, and the
        /// port is 0 when stand-alone and a fixed port otherwise. For reuse it lists the devices
        /// the existing database reports as unsupported; if there are any, it shows them and stops
        /// without leaving screen 2.
        /// </summary>
        void HandleTypicalInstallation()
        {
            var sqlServerDetect = new SqlServer();
            var formConfirm = Builder.FormConfirmSelections;

            // Only a starting value; every branch below sets UseInternalDatabase again.
            UseInternalDatabase = false;
            // The setter copies the result to both new-or-existing screens.
            UseExistingDatabase = Sqlite.IsDatabasePresent || sqlServerDetect.IsTruNavDatabasePresent;
            Builder.FormConfirmSelections.InstallationTypeNew = !UseExistingDatabase;
            Builder.FormConfirmSelections.InstallationFolder = InstallationFolder;
            IsStandAloneMode = CustomActionLibrary.SettingsFile.IsStandalone;
            Builder.FormConfirmSelections.WebServicePort = IsStandAloneMode ? 0 : 19738;

            if (UseExistingDatabase)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                FormUnSupportedDevice formUnSupportedDevice = new FormUnSupportedDevice();
                List<UnSupportedDevices> unSupportedDevicesSql = null;
                // SQLite is checked first, so when both a SQLite file and a SQL Server database
                // exist, the SQLite file is used.
                if (!String.IsNullOrEmpty(Sqlite.ExistingFilename))
                {
                    UseInternalDatabase = true;
                    formConfirm.ExistingDatabase = Sqlite.ExistingFilename;
                    Builder.FormConfirmSelections.SqlServerInstance = null;
                    Builder.FormConfirmSelections.UseSqlServer = false;
                    unSupportedDevicesSql = Sqlite.GetUnSupportedDeviceList(Sqlite.ExistingFilename);
                }
                else if (!String.IsNullOrEmpty(sqlServerDetect.ExistingTruNavDatabase))
                {
                    // On these systems a warning is shown and the internal-database flag is set,
                    // but the SQL Server database details below are still filled in.
                    if (RegistryInfo.IsWinServer2003OrWinXP())
                    {
                        UseInternalDatabase = true;
                        var message = CoordinatorText.GetText(TextId.Form2_TypicalInstallDatabaseWarning);
                        var title = CoordinatorText.GetText(TextId.Form5_DatabaseWarningCaption);
                        MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        UseInternalDatabase = false;
                    }
                    formConfirm.ExistingDatabase = sqlServerDetect.ExistingTruNavDatabase;
                    // Prefixes the first detected instance with ".\", the local-machine form of a
                    // SQL Server instance name; instance SQLEXPRESS becomes .\SQLEXPRESS. The
                    // confirmation screen receives the bare name, while the device query uses the
                    // prefixed one.
                    var sqlInstanceName = $".\\{CustomActionLibrary.SqlServer.Instances[0]}";
                    SqlServerInstanceName = sqlInstanceName;
                    formConfirm.ExistingDatabase = sqlServerDetect.ExistingTruNavDatabase;
                    Builder.FormConfirmSelections.SqlServerInstance = CustomActionLibrary.SqlServer.Instances[0];
                    Builder.FormConfirmSelections.UseSqlServer = false;
                    unSupportedDevicesSql = _sqlServer.GetUnSupportedDeviceList(SqlServerInstanceName, sqlServerDetect.ExistingTruNavDatabase);
                }

                // One row per device: ID, then title, address and type code as sub-items.
                foreach (var unsupportedDevice in unSupportedDevicesSql)
                {
                    var item = new ListViewItem(unsupportedDevice.DeviceID.ToString());
                    item.SubItems.Add(unsupportedDevice.Title);
                    item.SubItems.Add(unsupportedDevice.Address);
                    item.SubItems.Add(unsupportedDevice.DeviceTypeCode);
                    formUnSupportedDevice.listViewDevices.Items.Add(item);
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                // Pops the installation-type screen that Form2's Next pushed, because the user
                // stays on that screen while the dialog is up.
                if (unSupportedDevicesSql.Count > 0)
                {
                    _formStack.Pop();
                    formUnSupportedDevice.labelFound.Text = "Total Found: " + unSupportedDevicesSql.Count.ToString();
                    formUnSupportedDevice.ShowDialog();
                    return;
                }
            }
            else
            {
                // New install: internal database, and no existing database or SQL Server instance
                // is shown on the confirmation screen.
                UseInternalDatabase = true;
                Builder.FormConfirmSelections.ExistingDatabase = null;
                Builder.FormConfirmSelections.SqlServerInstance = null;
                Builder.FormConfirmSelections.UseSqlServer = false;
            }

            Builder.FormConfirmSelections.SetConfigurationText = IsStandAloneMode;

            ShowScreen(formConfirm);
        }

        /// <summary>
        /// Like every Back handler, this relies on the matching Next having pushed exactly the
        /// screen to return to.
        /// </summary>
        public void Form3_InstallationFolder_ButtonBackClicked()
        {
            ShowScreen(_formStack.Pop());
        }

        public void Form3_InstallationFolder_ButtonNextClicked()
        {
            _formStack.Push(Builder.Form3_InstallationFolder);

            ShowScreen(Builder.Form4_Configuration);
        }

        public void Form4_Configuration_ButtonBackClicked()
        {
            ShowScreen(_formStack.Pop());
        }

        /// <summary>
        /// Clears any earlier SQL error on Form6 so a stale message is not shown later. It detects
        /// whether an existing database can be reused, with a wait cursor. Stand-alone goes to the
        /// stand-alone new-or-existing screen when a SQLite file exists, and otherwise straight to
        /// a new-install confirmation with port 0. Client-server picks a port and goes to the
        /// database-type screen.
        /// </summary>
        public void Form4_Configuration_ButtonNextClicked()
        {
            _formStack.Push(Builder.Form4_Configuration);
            Builder.Form6_ClientServerSelectSqlServerInstance.ErrorMessage = "";

                UseWaitCursor = true;
                var sqlServerDetect = new SqlServer();

                try
                {
                    if (sqlServerDetect.IsInstalled)
                    {
                        // SQL Server is queried for the database only when SQL Server is
                        // installed; otherwise only the SQLite file counts.
                        UseExistingDatabase = Sqlite.IsDatabasePresent || sqlServerDetect.IsTruNavDatabasePresent;
                    }
                    else
                    {
                        UseExistingDatabase = Sqlite.IsDatabasePresent;
                    }
                }
                catch (Exception )
                {
                }
                // Reached after success and after any swallowed detection failure, so the cursor
                // is restored either way; a failure leaves UseExistingDatabase as it was.
                UseWaitCursor = false;

                if (IsStandAloneMode)
                {
                    Builder.FormConfirmSelections.SetConfigurationText = true;
                    //if stand-alone selected then first screen is screen to upgrade or create new database.
                    if (Sqlite.IsDatabasePresent)
                    {
                        ShowScreen(Builder.Form5_StandaloneNewOrExistingDatabase);
                    }
                    else
                    {
                        // No SQLite file exists in this branch, so the result depends only on
                        // whether SQL Server detection found a database.
                        Builder.FormConfirmSelections.InstallationTypeNew = !Sqlite.IsDatabasePresent && !sqlServerDetect.IsTruNavDatabasePresent;
                        Builder.FormConfirmSelections.InstallationFolder = InstallationFolder;
                        Builder.FormConfirmSelections.ExistingDatabase = null;
                        Builder.FormConfirmSelections.WebServicePort = 0;
                        Builder.FormConfirmSelections.SqlServerInstance = null;
                        Builder.FormConfirmSelections.UseSqlServer = false;
                        ShowScreen(Builder.FormConfirmSelections);
                    }
                }
                else
                {
                    Builder.FormConfirmSelections.SetConfigurationText = false;
                    // Chosen before the database type is picked, so it uses the detection result
                    // just stored in UseExistingDatabase.
                    Builder.FormConfirmSelections.WebServicePort = GetWebServicePortToUse();
                    ShowScreen(Builder.Form5_ClientServerTypeOfDatabase);
                }
        }
        
        /// <summary>
        /// The order of checks decides the port: an existing database keeps the port from the
        /// settings file, stand-alone gets 0, and otherwise the firewall helper supplies the first
        /// free port. Form4 calls this only in client-server mode.
        /// </summary>
        private int GetWebServicePortToUse()
        {
            if (UseExistingDatabase)
            {
                return CustomActionLibrary.SettingsFile.WebServicePort;
            }

            if (IsStandAloneMode)
            {
                return 0;
            }

            var firewall = new CustomActionLibrary.Firewall();
            return firewall.FindFirstAvailablePort();
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it with OK.
        /// </summary>
        public void FormCompletion_ButtonCloseClicked()
        {
            Builder.FormMain.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Blocks style makes the bar show measured progress. The progress screen is in place
        /// before UiCompleted lets subscribers start the work.
        /// </summary>
        public void FormConfirmation_ButtonNextClicked()
        {
            Builder.FormProgress.progressBar.Style = ProgressBarStyle.Blocks;
            ShowScreen(Builder.FormProgress);
            FireUiCompleted();
        }

        public void FormConfirmation_ButtonBackClicked()
        {
            ShowScreen(_formStack.Pop());
        }

        #endregion

        #region ShowScreen

        /// <summary>
        /// Screens are never shown as windows: their caption, content and buttons are moved into
        /// the main window. The back stack is left to the callers.
        /// </summary>
        public void ShowScreen(FormWithNavigationButtons screen)
        {
            Builder.FormMain.ShowCaption(screen.Caption, screen.CaptionColor);
            Builder.FormMain.Content = screen.Content;
            Builder.FormMain.NavigationButtons = screen.NavigationButtons;
        }

        #endregion

        #region Firing events

        /// <summary>
        /// Raising an event with no subscribers is a no-op; the same pattern is used by the three
        /// helpers below.
        /// </summary>
        private void FireStatusMessage(string message)
        {
            if (StatusMessage == null)
            {
                return;
            }
           
            StatusMessage(message);
        }

        private void FireUiCompleted()
        {
            if (UiCompleted == null)
            {
                return;
            }

            UiCompleted();
        }

        private void FireUserCanceled()
        {
            if (UserCanceled == null)
            {
                return;
            }

            UserCanceled();
        }

        private void FireUninstallClicked()
        {
            if (UninstallClicked == null)
            {
                return;
            }

            UninstallClicked();
        }

        #endregion

        public void Form5_ClientServerTypeOfDatabase_ButtonBackClicked()
        {
            ShowScreen(_formStack.Pop());
        }

        /// <summary>
        /// An internal database goes to the new-or-existing screen when a SQLite file exists.
        /// Without one, a SQL Server database found by the shared detector is checked for
        /// unsupported devices and then confirmed, and otherwise a new install is confirmed. A SQL
        /// Server database is refused on the older systems and otherwise leads to instance
        /// selection.
        /// </summary>
        public void Form5_ClientServerTypeOfDatabase_ButtonNextClicked()
        {
            _formStack.Push(Builder.Form5_ClientServerTypeOfDatabase);

            Builder.Form6_ClientServerSelectSqlServerInstance.ErrorMessage = "";

            if (Builder.Form5_ClientServerTypeOfDatabase.UseInternalDatabase)
            {
                if (Sqlite.IsDatabasePresent)
                {
                    ShowScreen(Builder.Form7_ClientServerNewOrExistingDatabase);
                }
                else if(_sqlServer.IsTruNavDatabasePresent && !Sqlite.IsDatabasePresent)
                {
                    var strDbName = $"DbName = {_sqlServer.ExistingTruNavDatabase} --- InstanceName = {_sqlServer.TruNavInstance}";
                    FireStatusMessage($"cnn");
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    FormUnSupportedDevice formUnSupportedDevice = new FormUnSupportedDevice();
                    List<UnSupportedDevices> unSupportedDevicesSql = null;
                    // Queries the instance and database found by the shared detector, not anything
                    // the user typed.
                    unSupportedDevicesSql = _sqlServer.GetUnSupportedDeviceList(_sqlServer.TruNavInstance, _sqlServer.ExistingTruNavDatabase);
                    foreach(var unsupportedDevice in unSupportedDevicesSql)
                    {
                        var item = new System.Windows.Forms.ListViewItem(unsupportedDevice.DeviceID.ToString());
                        item.SubItems.Add(unsupportedDevice.Title);
                        item.SubItems.Add(unsupportedDevice.Address);
                        item.SubItems.Add(unsupportedDevice.DeviceTypeCode);
                        formUnSupportedDevice.listViewDevices.Items.Add(item);
                    }
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                    if(unSupportedDevicesSql.Count > 0)
                    {
                        // Pops this screen's own push from the top of the method, so the user
                        // stays here while the dialog is up.
                        _formStack.Pop();
                        formUnSupportedDevice.labelFound.Text = "Total Found: "+unSupportedDevicesSql.Count.ToString();
                        formUnSupportedDevice.ShowDialog();
                        return;
                    }
                    // No SQLite file exists in this branch, so InstallationTypeNew is true.
                    Builder.FormConfirmSelections.InstallationTypeNew = !Sqlite.IsDatabasePresent;
                    Builder.FormConfirmSelections.InstallationFolder = InstallationFolder;
                    Builder.FormConfirmSelections.SqlServerInstance = _sqlServer.TruNavInstance;
                    Builder.FormConfirmSelections.ExistingDatabase = null;
                    Builder.FormConfirmSelections.UseSqlServer = false;

                    ShowScreen(Builder.FormConfirmSelections);
                }
                else
                {
                    Builder.FormConfirmSelections.InstallationTypeNew = !Sqlite.IsDatabasePresent;
                    Builder.FormConfirmSelections.InstallationFolder = InstallationFolder;
                    Builder.FormConfirmSelections.SqlServerInstance = SqlServerInstanceName;
                    Builder.FormConfirmSelections.ExistingDatabase = null;
                    Builder.FormConfirmSelections.UseSqlServer = false;

                    ShowScreen(Builder.FormConfirmSelections);
                }
            }
            else if(Builder.Form5_ClientServerTypeOfDatabase.UseSqlServerDatabase)
            {
                // On these systems the SQL Server option is refused and the user remains on this
                // screen.
                if (RegistryInfo.IsWinServer2003OrWinXP())
                {
                    var message = CoordinatorText.GetText(TextId.Form5_WinServer2003AndXPMessage);
                    var title = CoordinatorText.GetText(TextId.Form5_DatabaseWarningCaption);
                    MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                ShowScreen(Builder.Form6_ClientServerSelectSqlServerInstance);
            }
        }

        public void Form6_ClientServerSelectSqlServerInstance_ButtonBackClicked()
        {
            ShowScreen(_formStack.Pop());
        }

        /// <summary>
        /// Copies the entered credentials and instance onto the shared detector. It then checks the
        /// connection and stops on a server where the authentication-mode check returns true. It
        /// looks up the most recent database and goes to Form7 when one exists, or to a new-install
        /// confirmation otherwise. The screen is pushed only when one of those two moves happens,
        /// so any failure keeps the user here.
        /// </summary>
        public void Form6_ClientServerSelectSqlServerInstance_ButtonNextClicked()
        {
            var existingDb = false;
            Builder.Form6_ClientServerSelectSqlServerInstance.ErrorMessage = "";
            _sqlServer.UseSqlServerAuthentication = Builder.Form6_ClientServerSelectSqlServerInstance.UseSqlServerAuthentication;
            _sqlServer.Username = Builder.Form6_ClientServerSelectSqlServerInstance.Username;
            _sqlServer.Password = Builder.Form6_ClientServerSelectSqlServerInstance.Password;
            _sqlServer.SqlServerInstanceName = Builder.Form6_ClientServerSelectSqlServerInstance.SqlServerInstanceName;
            // The setter writes the same value back to the screen; it keeps the public property
            // and the detector in step.
            SqlServerInstanceName = _sqlServer.SqlServerInstanceName;
            if(!_sqlServer.CheckSqlConnection(SqlServerInstanceName))
            {
                Builder.Form6_ClientServerSelectSqlServerInstance.ErrorMessage = CoordinatorText.GetText(TextId.Form6_SqlConnectionError);
                FireStatusMessage("Couldn't connect to SQL Server. Please check the credentials and instance name");
                return;
            }
            UseWaitCursor = true;
            // A true result stops here with a warning dialog and a status message.
            if (_sqlServer.IsSqlServerWindowsAuthenticationMode(SqlServerInstanceName))
            {
                UseWaitCursor = false;
                var message = CoordinatorText.GetText(TextId.Form6_ClientServerSQL_AuthenticationModeMessage);
                var title = CoordinatorText.GetText(TextId.Form6_ClientServerSQL_AuthenticationMessageCaption);
                MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                FireStatusMessage("Galtebex Navigator requires SQL server authentication in Mixed Mode.Please change the authentication mode of sql server and then continue the installation. Or go back choose Use Internal database option.");
                return;
            }
            try
            {
                // Any failure of this lookup is shown as a connection error, with the full
                // exception text sent to the status messages.
                var databaseName = _sqlServer.GetMostRecentTruNavDatabase(SqlServerInstanceName);
                if (!string.IsNullOrEmpty(databaseName))
                {
                    // Stored on the shared detector so Form7 can read the name.
                    _sqlServer.ExistingTruNavDatabaseNameSql = databaseName;
                    existingDb = true;
                }
            }
            catch (Exception ex)
            {
                UseWaitCursor = false;
                Builder.Form6_ClientServerSelectSqlServerInstance.ErrorMessage = CoordinatorText.GetText(TextId.Form6_SqlConnectionError);
                FireStatusMessage("Couldn't connect to SQL Server to verify if TruNav database was present. Details: " + ex.ToString());
                return;
            }
            UseWaitCursor = false;
            Builder.Form6_ClientServerSelectSqlServerInstance.ErrorMessage = "";
            if (existingDb)
            {
                UseExistingDatabase = true;
                _formStack.Push(Builder.Form6_ClientServerSelectSqlServerInstance);
                ShowScreen(Builder.Form7_ClientServerNewOrExistingDatabase);
            }
            else
            {
                UseExistingDatabase = false;
                // existingDb is false here, so this is a new install unless a SQLite file exists.
                Builder.FormConfirmSelections.InstallationTypeNew = ! existingDb && ! Sqlite.IsDatabasePresent;
                Builder.FormConfirmSelections.InstallationFolder = InstallationFolder;
                Builder.FormConfirmSelections.SqlServerInstance = SqlServerInstanceName;
                Builder.FormConfirmSelections.ExistingDatabase = null;
                Builder.FormConfirmSelections.UseSqlServer = !UseInternalDatabase;
                // Writes the confirmation screen's current port back onto itself; the port was
                // chosen earlier in Form4.
                Builder.FormConfirmSelections.WebServicePort = WebServicePort;
                _formStack.Push(Builder.Form6_ClientServerSelectSqlServerInstance);
                ShowScreen(Builder.FormConfirmSelections);
            }
        }

        public void Form7_ClientServerNewOrExistingDatabase_ButtonBackClicked()
        {
            ShowScreen(_formStack.Pop());
        }

        /// <summary>
        /// InstallationTypeNew is true only when Form6 stored no database name and no SQLite file
        /// exists; a stored name of any non-zero length makes it false. For reuse, the existing
        /// SQLite file or the SQL Server database is chosen by UseInternalDatabase, and unsupported
        /// devices block the move.
        /// </summary>
        public void Form7_ClientServerNewOrExistingDatabase_ButtonNextClicked()
        {
            Builder.FormConfirmSelections.InstallationTypeNew = _sqlServer.ExistingTruNavDatabaseNameSql.Length <= 0 && !Sqlite.IsDatabasePresent;
            Builder.FormConfirmSelections.InstallationFolder = InstallationFolder;
            Builder.FormConfirmSelections.SqlServerInstance = SqlServerInstanceName;
            // When using SqlServer, the selected instance could be the local instance
            //which is an embedded instance, therefore this database is always using
            //the internal database
            Builder.FormConfirmSelections.UseSqlServer = !UseInternalDatabase;
            Builder.FormConfirmSelections.WebServicePort = WebServicePort;

            if (UseExistingDatabase)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                FormUnSupportedDevice formUnSupportedDevice = new FormUnSupportedDevice();
                List<UnSupportedDevices> unSupportedDevicesSql = null;
                if (UseInternalDatabase)
                {
                    Builder.FormConfirmSelections.ExistingDatabase = Sqlite.ExistingFilename;
                    unSupportedDevicesSql = Sqlite.GetUnSupportedDeviceList(Sqlite.ExistingFilename);
                }
                else
                {
                    Builder.FormConfirmSelections.ExistingDatabase = _sqlServer.ExistingTruNavDatabaseNameSql;
                    unSupportedDevicesSql = _sqlServer.GetUnSupportedDeviceList(SqlServerInstanceName, _sqlServer.ExistingTruNavDatabaseNameSql);
                }

                foreach(var unsupportedDevice in unSupportedDevicesSql)
                {
                    var item = new ListViewItem(unsupportedDevice.DeviceID.ToString());
                    item.SubItems.Add(unsupportedDevice.Title);
                    item.SubItems.Add(unsupportedDevice.Address);
                    item.SubItems.Add(unsupportedDevice.DeviceTypeCode);
                    formUnSupportedDevice.listViewDevices.Items.Add(item);
                }
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                if (unSupportedDevicesSql.Count > 0)
                {
                    formUnSupportedDevice.labelFound.Text = "Total Found: "+unSupportedDevicesSql.Count.ToString();
                    formUnSupportedDevice.ShowDialog();
                    // Nothing was pushed yet, so returning leaves the stack unchanged and the user
                    // on this screen.
                    return;
                }
            }
            else
            {
                Builder.FormConfirmSelections.ExistingDatabase = null;
            }
            // Pushed only after all checks pass, so Back from the confirmation screen returns
            // here.
            _formStack.Push(Builder.Form7_ClientServerNewOrExistingDatabase);
            ShowScreen(Builder.FormConfirmSelections);
        }

        public void Form5_StandaloneNewOrExistingDatabase_ButtonBackClicked()
        {
            ShowScreen(_formStack.Pop());
        }

        /// <summary>
        /// Copies this screen's choice through the UseExistingDatabase setter to both
        /// new-or-existing screens. For reuse it lists unsupported devices from the SQLite file and
        /// stops if there are any. Otherwise it confirms a stand-alone install: port 0, no SQL
        /// Server.
        /// </summary>
        public void Form5_StandaloneNewOrExistingDatabase_ButtonNextClicked()
        {
            UseExistingDatabase = Builder.Form5_StandaloneNewOrExistingDatabase.UseExistingDatabase;
            if (UseExistingDatabase)
            {
                FormUnSupportedDevice formUnSupportedDevice = new FormUnSupportedDevice();
                List<UnSupportedDevices> unSupportedDevicesSql = Sqlite.GetUnSupportedDeviceList(Sqlite.ExistingFilename);
                foreach (var unsupportedDevice in unSupportedDevicesSql)
                {
                    var item = new ListViewItem(unsupportedDevice.DeviceID.ToString());
                    item.SubItems.Add(unsupportedDevice.Title);
                    item.SubItems.Add(unsupportedDevice.Address);
                    item.SubItems.Add(unsupportedDevice.DeviceTypeCode);
                    formUnSupportedDevice.listViewDevices.Items.Add(item);
                }
                if (unSupportedDevicesSql.Count > 0)
                {
                    formUnSupportedDevice.labelFound.Text = "Total Found: "+unSupportedDevicesSql.Count.ToString();
                    formUnSupportedDevice.ShowDialog();
                    return;
                }
            }
            // Based on whether the SQLite file exists, not on the choice made here; that choice
            // reaches the confirmation screen through ExistingDatabase below.
            Builder.FormConfirmSelections.InstallationTypeNew = !Sqlite.IsDatabasePresent;
            Builder.FormConfirmSelections.InstallationFolder = InstallationFolder;
            Builder.FormConfirmSelections.WebServicePort = 0;
            Builder.FormConfirmSelections.SqlServerInstance = null;
            Builder.FormConfirmSelections.UseSqlServer = false;
            // Shows the SQLite file only when reuse was chosen; a new install shows no existing
            // database.
            Builder.FormConfirmSelections.ExistingDatabase = UseExistingDatabase ? Sqlite.ExistingFilename : null;
            _formStack.Push(Builder.Form5_StandaloneNewOrExistingDatabase);
            ShowScreen(Builder.FormConfirmSelections);
        }

    }
}
