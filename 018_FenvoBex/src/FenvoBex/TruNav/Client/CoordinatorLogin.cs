/*
 * Signs a user in to the desktop client. Login first points the data store at the server or at a
 * local offline file, based on the machine settings. It then tries a silent domain (LDAP) sign-in
 * for the Windows account; if that does not succeed, it shows the login form, whose events call
 * back into this class. A form login runs a fixed chain: client version check, DLL integrity
 * check, password authentication, permission check, temporary credential replacement and an
 * optional emailed one-time code. After that chain it loads the application and starts a
 * background device sync. The signed-in user is held in _user and exposed through User, which
 * several steps read back via Builder.CoordinatorLogin.User. Remembered credentials live encrypted
 * in the application Settings, tied to the machine name.
 */
namespace FenvoBex.TruNav.Client
{
    using DeviceManager;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.DirectoryServices;
    using System.Net.NetworkInformation;
    using System.Security;
    using System.Security.Cryptography;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using FenvoBex.TruNav.Common;
    using Server;
    using System.Reflection;
    using System.IO;
    using System.Linq;
    using Settings = DeviceManager.Properties.Settings;

    /// <summary>
    /// Holds the login form, the signed-in user and the sync worker as instance state, so every
    /// handler below works on the form created by the most recent Login call.
    /// </summary>
    public class CoordinatorLogin
    {
        /// <summary>
        /// Replaced on each Login call. After a successful sign-in it is closed and disposed, and
        /// Login uses IsDisposed to tell that FormLogin_Login succeeded.
        /// </summary>
        public FormLogin _formLogin;
        /// <summary>
        /// Key argument for Encrypt and Decrypt of the remembered username and password.
        /// SaveUserCredentialsForAutoLogin and LoadUserCredentialsForAutoLogin must pass the same
        /// value because they share the same Settings entries.
        /// </summary>
        public const int UsersKey = 32;
        /// <summary>
        /// Set to true at the end of every SaveUserCredentialsForAutoLogin call and reset nowhere
        /// in this class, so only the first save attempt on this instance can store anything.
        /// </summary>
        public bool isSaveCredentialsForAutoLoginCalled = false;
        public const int OTPLength = 6;

        #region Public Methods

        /// <summary>
        /// Returns true once a user is signed in and the application is loaded. A
        /// CertificateNotFoundException from LoadDatabaseSettings shows the form with an error and
        /// returns false; any other exception from LoadDatabaseSettings propagates to the caller.
        /// Otherwise it tries the LDAP path, then either logs in directly with prefilled
        /// credentials or shows the form modally and returns whether it closed with OK.
        /// </summary>
        public bool Login()
        {
            try
            {
                // The form is created before the settings load so that the certificate handler
                // below has a form on which to show its message.
                _formLogin = new FormLogin();
                LoadDatabaseSettings();
            }
            catch (CertificateNotFoundException ex)
            {
                // The dialog is shown only to display the error. Its result is ignored and sign-in
                // is refused.
                CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.TrustCertificateNotInstalled), ex);
                _formLogin.StatusBarMessageError = CoordinatorText.GetText(TextId.TrustCertificateNotInstalled);
                _formLogin.ShowDialog();
                return false;
            }
            #region LDAP Authentication
            // Prefills UserName, Password and RememberMe from a remembered login. It must run
            // before the UserName tests below, which choose both the LDAP path and the immediate
            // login attempt.
            LoadUserCredentialsForAutoLogin();
            //To avoid opening login window once internal window is closed, do not call LDAP method if user has logged out from the main window with option "Logout and exit".
            //if user has checked "remember me" checkbox, then is_Ldap_user_logged_out will be false, so pass LDAP logic            
            if (!Builder.CoordinatorSettings.Machine.IsLdapUserLoggedout)
            {
                //Skip ldap logic, only in case 
                //1. if client is starting from command prompt, no username is passed OR
                //2. if --Username is passed in the start command AND server settings to be used to determine authentication priorities, then login window will be opened 
                if (_formLogin.UserName == string.Empty
                    || (_formLogin.UserName != string.Empty && !Builder.CoordinatorDataStore.Settings.Server.Business.IsPreferTruNavOverLDAPForAutoLogin))
                {
                    // On success IsLdapUserConfiguredInTruNav has already loaded the application
                    // and disposed the form, so the event wiring below is skipped.
                    if (IsLdapUserConfiguredInTruNav())
                    {
                        return true;
                    }
                }
            }
            //to reset is_Ldap_user_logged_out config value to default (false)
            Builder.CoordinatorSettings.Machine.IsLdapUserLoggedout = false;
            // Reached whenever the LDAP path was skipped or did not sign the user in. The
            // logged-out flag that Logout sets therefore suppresses the silent LDAP login for one
            // start only.
            Builder.CoordinatorSettings.Machine.Save();
            #endregion
            _formLogin.ForgotPassword += FormLogin_ForgotPassword;
            _formLogin.Login += FormLogin_Login;
            _formLogin.ShowConnectionDetails += FormLogin_ShowConnectionDetails;
            // FormLogin_ShowConnectionDetails opens its dialog read-only when the server is not
            // remote, so the link is only offered where an edit is possible.
            _formLogin.ConnectionDetailsLinkVisible = Builder.CoordinatorSettings.Machine.IsServerRemote;

            //If UserName is present, Authenticate User and open client.
            if (_formLogin.UserName != string.Empty)
            {
                // With a remembered or passed username, authentication is attempted before the
                // user can type anything. On success FormLogin_Login disposes the form.
                FormLogin_Login();
                // A failed attempt leaves the form open with its status-bar error, and execution
                // falls through to ShowDialog so the user can correct the input.
                if (_formLogin.IsDisposed)
                {
                    return true;
                }
            }

            // Blocks until the form closes. FormLogin_Login sets DialogResult to OK on success, so
            // closing the window any other way returns false.
            return (_formLogin.ShowDialog() == DialogResult.OK);
        }

        /// <summary>
        /// Password recovery. The user answers the stored challenge question, sets a new password,
        /// and is then logged in through the normal FormLogin_Login chain. Errors are shown in the
        /// status bar, and each path that does not reach FormLogin_Login returns early.
        /// </summary>
        public void FormLogin_ForgotPassword()
        {
            // Reload settings saved to disk before use.
            LoadDatabaseSettings();

            // Check challenge question/answer
            using (var formLoginUserChallenge = new FormLoginUserChallenge())
            {
                // Prefills the challenge dialog with whatever name is already typed in the login
                // form.
                formLoginUserChallenge.UserName = _formLogin.UserName;
                if (formLoginUserChallenge.ShowDialog(_formLogin) == DialogResult.OK)
                {
                    _formLogin.StatusBarMessage = CoordinatorText.GetText(TextId.RecoveringPasswordPlease);
                    try
                    {
                        // Check answer and find user
                        _user = FindUser(formLoginUserChallenge.UserName, formLoginUserChallenge.ChallengeQuestion, formLoginUserChallenge.ChallengeAnswer);
                        // Blank input and an empty stored answer are rejected even when FindUser
                        // matched. For example, a user with no stored answer and an empty typed
                        // answer compare equal in FindUser, but this test refuses the recovery.
                        if (_user == null || _user.ChallengeAnswer.Length == 0 || formLoginUserChallenge.UserName.Trim().Length == 0 || formLoginUserChallenge.ChallengeAnswer.Trim().Length == 0)
                        {
                            _formLogin.StatusBarMessageError = CoordinatorText.GetText(TextId.ResponseDoesNotMatchSavedResponse);
                            return;
                        }

                        _formLogin.StatusBarMessage = CoordinatorText.GetText(TextId.Blank);
                        // Gives the static data-store Id the recovered user's Id before the
                        // password update below, as AuthenticateUser does after a normal login.
                        Common.CoordinatorDataStore.Id = _user.Id;

                        // set new password        
                        using (var formLoginChangePassword = new FormLoginChangePassword())
                        {
                            formLoginChangePassword.UserName = formLoginUserChallenge.UserName;
                            // Identity was already proven by the challenge answer, so the old
                            // password is not requested.
                            formLoginChangePassword.PromptForOldPassword = false;
                            if (formLoginChangePassword.ShowDialog(_formLogin) != DialogResult.OK)
                            {
                                return;
                            }
                            // Copies the new credentials into the login form because
                            // FormLogin_Login below authenticates with whatever the form holds.
                            _formLogin.UserName = formLoginUserChallenge.UserName;
                            _formLogin.Password = formLoginChangePassword.Password;

                            // update user's password
                            Builder.CoordinatorDataStore.CurrentUser = Builder.CoordinatorLogin.User;
                            _user.Password = Builder.CoordinatorDataStore.Encrypt(formLoginChangePassword.Password);
                            Builder.CoordinatorDataStore.UserUpdateAuthentication(_user);
                            // Stores the new password for auto login only if RememberMe is checked
                            // and nothing has been saved yet on this instance.
                            SaveUserCredentialsForAutoLogin(_user, _user.Name, formLoginChangePassword.Password);
                            // log user in
                            FormLogin_Login();
                        }
                    }
                    catch (Exception ex)
                    {
                        // Lookup and update failures end up here. FormLogin_Login catches its own
                        // exceptions and reports them on the same status bar.
                        _formLogin.StatusBarMessageError = ex.Message;
                        return;
                    }
                }
                else
                {
                    // Cancelling the challenge dialog only clears the status bar.
                    _formLogin.StatusBarMessage = CoordinatorText.GetText(TextId.Blank);
                    return;
                }
            }
        }
        /// <summary>
        /// Linear scan of all loaded users. The name matches case-insensitively and the question
        /// number must be equal. The answer is accepted if it equals the stored value ignoring
        /// case, or if Encrypt(user.Id, answer) equals it; the second form is how
        /// ProcessTempUsernamePassword stores answers. Returns the first match, or null.
        /// </summary>
        private User FindUser(string username, int challengeQuestion, string challengeAnswer)
        {
            foreach (User user in Builder.CoordinatorDataStore.Users.Values)
            {
                if (string.Compare(username.ToLower(), user.Name.ToLower(), true) == 0 &&
                    challengeQuestion == user.ChallengeQuestion)
                {
                    if (string.Equals(challengeAnswer, user.ChallengeAnswer, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return user;
                    }
                    else if (string.Equals(Builder.CoordinatorDataStore.Encrypt(user.Id, challengeAnswer), user.ChallengeAnswer, StringComparison.InvariantCultureIgnoreCase))
                    {
                        return user;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Runs the full sign-in chain in a fixed order, and each step relies on the ones before
        /// it: _user is set by AuthenticateUser and then read by the permission,
        /// temporary-credential and two-factor steps. Any exception stops the chain and leaves the
        /// form open with an error message. On success the form is closed with OK and disposed.
        /// </summary>
        public void FormLogin_Login()
        {
            try
            {
                // Invalid input returns without a message from this method and without touching
                // the cursor.
                if (!_formLogin.IsValid)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Throws SecurityException when the server rejects this client version; the
                // exception is caught by the first handler below.
                VerifyClientVersion();

                // A failed integrity check ends the attempt, and this method sets no status
                // message for it.
                if (!DllIntegrityVerifier.VerifyAllDlls())
                {
                    return;
                }

                // Sets _user. An AuthenticationException becomes a SecurityException, except for
                // an expired password, which may return normally after the password-change flow.
                AuthenticateUser();

                // Must follow authentication because UserHasSomePermissions reads the User
                // property.
                VerifyUserHasPermissions();
                // Replaces temporary credentials before the one-time code is sent, so the code
                // goes to the user record as it stands after any edit.
                ProcessTempUsernamePassword();

                if (_user.UsesTwoFactorAuthentication)
                {
                    // A cancelled code entry throws SecurityException, so the application is not
                    // loaded.
                    AuthenticateTwoFactorEnabledUser();
                }

                // Builds and populates the whole client before the form is closed.
                LoadApplication();
                Builder.CoordinatorDataStore.UserGet(_formLogin.UserName); // reload user to get updated data
                // If recovery, password expiry or temporary-credential replacement already called
                // this method, the flag makes this call do nothing, so the form's original
                // credentials do not replace the new ones saved there.
                SaveUserCredentialsForAutoLogin(_user, _formLogin.UserName, _formLogin.Password);
                // Started after LoadApplication because the sync reads the populated device
                // collection; it runs in the background while the form closes.
                UltraSyncDevicesProcess();

                // Login checks both this DialogResult and IsDisposed, so all three steps are
                // needed for success to be detected.
                _formLogin.DialogResult = DialogResult.OK;
                _formLogin.Close();
                _formLogin.Dispose();

                Cursor.Current = Cursors.Default;
            }
            catch (SecurityException ex)
            {
                // Every SecurityException in the chain, including credential and permission
                // refusals, is logged under this version-mismatch text, while the status bar shows
                // the exception's own message.
                LogAndDisplayExceptionMessage(ex, CoordinatorText.GetText(TextId.ClientServerVersionMismatch));
            }
            catch (ServerNotFoundException ex)
            {
                LogAndDisplayExceptionMessage(ex, CoordinatorText.GetText(TextId.ErrorNotListeningOrCertificateIssue));
            }
            catch (Exception ex)
            {
                LogAndDisplayExceptionMessage(ex, CoordinatorText.GetText(TextId.ErrorAuthenticatingUser));
            }
        }

        /// <summary>
        /// Keeps at most one sync worker. A previous worker is unhooked and disposed before the new
        /// one starts, so its completion handler can no longer clear the field that now holds the
        /// new worker.
        /// </summary>
        private void UltraSyncDevicesProcess()
        {
            if (_ultraSyncBackgroundWorker != null)
            {
                try
                {
                    // Handlers are removed before Dispose so that a worker still running cannot
                    // call back into this instance.
                    _ultraSyncBackgroundWorker.DoWork -= BackgroundWorker_DoWork;
                    _ultraSyncBackgroundWorker.RunWorkerCompleted -= BackgroundWorker_RunWorkerCompleted;
                    _ultraSyncBackgroundWorker.Dispose();
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError(new Exception("Failed to dispose BackgroundWorker.", ex));
                }
                finally
                {
                    _ultraSyncBackgroundWorker = null;
                }
            }

            // RunWorkerAsync returns at once, so login completes without waiting for the sync.
            _ultraSyncBackgroundWorker = new BackgroundWorker();
            _ultraSyncBackgroundWorker.DoWork += BackgroundWorker_DoWork;
            _ultraSyncBackgroundWorker.RunWorkerCompleted += BackgroundWorker_RunWorkerCompleted;
            _ultraSyncBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread. All exceptions are caught and logged here, then passed to the
        /// completion handler through e.Result rather than e.Error.
        /// </summary>
        private void BackgroundWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
            try
            {
                UltraSyncClient ultraSyncClient = new UltraSyncClient(Builder.CoordinatorDataStore.Devices); 
                ultraSyncClient.Initialize();
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(new Exception("Failed BackgroundWorker_DoWork: ", ex));
                // Because DoWork catches the exception itself, RunWorkerCompleted sees e.Error as
                // null and must look at e.Result instead.
                e.Result = ex; // Attach the exception to the event argument
            }
        }

        /// <summary>
        /// Logs the outcome of the sync, then unhooks, disposes and clears the worker, so the next
        /// UltraSyncDevicesProcess call starts from an empty field.
        /// </summary>
        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    CoordinatorLogging.LogError(new Exception("Failed to execute background worker task | DeviceId: ", e.Error));
                }
                else
                {
                    // Result is read only when Error is null, because
                    // RunWorkerCompletedEventArgs.Result throws when the worker ended with an
                    // error.
                    Exception exception = e.Result as Exception;
                    if (exception != null)
                    {
                        CoordinatorLogging.LogError(new Exception("Error in background worker execution | DeviceId: ", exception));
                    }
                    else
                    {
                        CoordinatorLogging.LogInfo("Background worker task successfully execute.");
                    }
                }
                if (_ultraSyncBackgroundWorker != null)
                {

                    _ultraSyncBackgroundWorker.DoWork -= BackgroundWorker_DoWork;
                    _ultraSyncBackgroundWorker.RunWorkerCompleted -= BackgroundWorker_RunWorkerCompleted;
                    _ultraSyncBackgroundWorker.Dispose();
                    _ultraSyncBackgroundWorker = null;
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(new Exception("Failed to handle background worker completion.", ex));
            }
        }

        /// <summary>
        /// Writes the category message to the log but shows the exception's own text to the user.
        /// LastException keeps the full exception on the form.
        /// </summary>
        private void LogAndDisplayExceptionMessage(Exception ex, string message)
        {
            try
            {
                Cursor.Current = Cursors.Default;
                CoordinatorLogging.LogError(message, ex);
                _formLogin.LastException = ex;
                _formLogin.StatusBarMessageError = ex.Message;
            }
            catch { } // Ignore logging errors to not mess up the user interface.
        }      

        /// <summary>
        /// Shows the configured server name and port. Only when the server is remote and the user
        /// confirms does it write a new WebServiceUri, and it does not change WebServerName or
        /// WebServerPort. LoadDatabaseSettings reads WebServiceUri, so the new address takes effect
        /// at its next call, for example in FormLogin_ForgotPassword.
        /// </summary>
        public void FormLogin_ShowConnectionDetails()
        {
            using (var formConnectionDetails = new FormLoginConnectionDetails())
            {
                formConnectionDetails.ServerNameOrIpAddress = Builder.CoordinatorSettings.Machine.WebServerName;
                formConnectionDetails.Port = Builder.CoordinatorSettings.Machine.WebServerPort;
                // A local server's address is shown but cannot be edited.
                formConnectionDetails.ReadOnly = !Builder.CoordinatorSettings.Machine.IsServerRemote;

                _formLogin.StatusBarMessage = CoordinatorText.GetText(TextId.Blank);

                if (formConnectionDetails.ShowDialog(_formLogin) != DialogResult.OK)
                {
                    return;
                }

                // Repaints the login form after the dialog closes and before the settings save,
                // which may take time.
                _formLogin.Update();

                // In read-only mode OK only closes the dialog.
                if (formConnectionDetails.ReadOnly)
                {
                    return;
                }

                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    _formLogin.StatusBarMessage = CoordinatorText.GetText(TextId.WaitAddingServerInformation);
                    Builder.CoordinatorSettings.Machine.WebServiceUri =
                        String.Format(CoordinatorText.GetFormat(FormatId.GalteBexAuthenticationServerAddressFormat),
                        formConnectionDetails.ServerNameOrIpAddress, formConnectionDetails.Port);
                    Builder.CoordinatorSettings.Machine.Save();
                    Cursor.Current = Cursors.Default;
                    _formLogin.StatusBarMessage = CoordinatorText.GetText(TextId.Blank);
                }
                catch (Exception ex)
                {
                    Cursor.Current = Cursors.Default;
                    _formLogin.StatusBarMessageError = ex.Message;
                    _formLogin.LastException = ex;
                }
            }
        }

        /// <summary>
        /// Copies timeout, database type, connection string, certificate thumbprint and web service
        /// address from the machine settings into the data adapter. It then decides between the
        /// remote server and the offline file, and compacts a standalone SQLite database. A missing
        /// offline file and a missing certificate are rethrown for Login; any other error is logged
        /// and wrapped in a general exception.
        /// </summary>
        public void LoadDatabaseSettings()
        {
            try
            {
                CoordinatorLogging.LogInfo("Loading database configuration settings.");
                Builder.CoordinatorDataStore.DataAdapter.ServerTimeout = Builder.CoordinatorSettings.Machine.TimeoutInSeconds;
                Builder.CoordinatorDataStore.DataAdapter.DatabaseTypeServer = Builder.CoordinatorSettings.Machine.DatabaseTypeServer;

                Builder.CoordinatorDataStore.DataAdapter.ConnectionString = Builder.CoordinatorSettings.Machine.DatabaseConnectionString;

                // Removes spaces and upper-cases the thumbprint, for example "ab 12 cd" becomes
                // "AB12CD". An empty setting leaves the adapter's value unchanged.
                if (!string.IsNullOrEmpty(Builder.CoordinatorSettings.Machine.CertificateRootThumbPrint))
                    Builder.CoordinatorDataStore.DataAdapter.RootThumbPrint = Builder.CoordinatorSettings.Machine.CertificateRootThumbPrint.Replace(" ", string.Empty).ToUpper();
                Builder.CoordinatorDataStore.DataAdapter.WebServiceUri = Builder.CoordinatorSettings.Machine.WebServiceUri;
                // setup datastore to talk to web service or file
                DatabaseType databaseType = GetLoginDatabaseType();
                // The type can change here from Remote to RemoteOffline when the server cannot be
                // reached, so the adapter uses the result of GetLoginDatabaseType rather than the
                // raw setting.
                Builder.CoordinatorDataStore.DataAdapter.DatabaseType = databaseType;
                CoordinatorLogging.LogInfo("Database configuration settings set.");

                // Offline mode works only from the locally saved copy. If that copy cannot be
                // loaded, there is no usable data source.
                if (databaseType == DatabaseType.RemoteOffline)
                {
                    if (!Builder.CoordinatorDataStore.LoadFromFile())
                    {
                        throw new ServerNotFoundException();
                    }
                }

                if (Builder.CoordinatorSettings.Machine.IsStandaloneMode)
                {
                    //Issue in running SQL query to compress SQlite database if SQLite database is in use or large in size.
                    if (Builder.CoordinatorSettings.Machine.DatabaseTypeClient == Common.DatabaseType.SqLite)
                    {
                        // Runs only for a standalone install whose client database is SQLite.
                        Builder.CoordinatorDataStore.CompactSqliteDatabase();
                    }
                }
            }
            catch (ServerNotFoundException ex)
            {
                // The warning is shown here because Login catches only
                // CertificateNotFoundException, so this exception leaves Login to its caller.
                MessageBox.Show(CoordinatorText.GetText(TextId.ErrorNotListeningOrCertificateIssue), CoordinatorText.GetText(TextId.AppText), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                throw ex;
            }
            catch (CertificateNotFoundException ex)
            {
                // Rethrown unchanged so that Login's certificate handler can recognize it.
                throw ex;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("LoadDatabseSettings() failed.", ex);
                // The original exception is kept as the inner exception.
                throw new Exception("Error occurred while loading database settings.", ex);
            }
        }

        /// <summary>
        /// Probes the server only when the configured type is Remote. It returns RemoteOffline if
        /// the server cannot be found and otherwise returns the configured type unchanged.
        /// IsServerPresent is set only on the Remote path.
        /// </summary>
        private DatabaseType GetLoginDatabaseType()
        {
            DatabaseType databaseType = Builder.CoordinatorSettings.Machine.DatabaseTypeClient;

            if (databaseType == DatabaseType.Remote)
            {
                Builder.CoordinatorDataStore.IsServerPresent = true;
                string webServerName = Builder.CoordinatorSettings.Machine.WebServerName;
                int webServerPort = Builder.CoordinatorSettings.Machine.WebServerPort;

                if (!Builder.CoordinatorDataStore.IsTruNavServerPresent(webServerName, webServerPort, true))
                {
                    // Switches to local data so the client can still start without the server.
                    databaseType = DatabaseType.RemoteOffline;
                    Builder.CoordinatorDataStore.IsServerPresent = false;
                    CoordinatorLogging.LogInfo("Server can't be located. Falling back to local file configuration. (to use local data operations)");
                }
            }
            return databaseType;
        }

        /// <summary>
        /// Reads the file version from the version resource of the executing assembly's file, not
        /// the assembly version.
        /// </summary>
        public string ClientVersion
        {
            get
            {
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                return fileVersionInfo.FileVersion;
            }
        }
        /// <summary>
        /// Asks the data store whether LocalVersion is accepted for the typed username. On
        /// rejection with a remote server, it opens the server's setup download in the system's
        /// default handler and then throws SecurityException. Every exception is logged here and
        /// rethrown.
        /// </summary>
        private void VerifyClientVersion()
        {
            try
            {
                _formLogin.StatusBarMessage = CoordinatorText.GetText(TextId.WaitVerifyingServiceVersion);
                if (Builder.CoordinatorDataStore.AuthenticateClientVersion(_formLogin.UserName, Builder.CoordinatorDataStore.LocalVersion))
                {
                    _formLogin.StatusBarMessage = string.Empty;
                }
                else
                {
                    if (Builder.CoordinatorSettings.Machine.IsServerRemote)
                    {
                        string serverName = Builder.CoordinatorSettings.Machine.WebServerName;
                        int serverPort = Builder.CoordinatorSettings.Machine.WebServerPort;
                        // Process.Start with a URL opens it through the shell, so the download
                        // starts in a separate program while login fails.
                        System.Diagnostics.Process.Start(string.Format("http://{0}:{1}/wwwroot/downloads/setup.exe", serverName, serverPort));
                    }
                    // Thrown after the download starts, so the login attempt still ends with an
                    // error.
                    throw new SecurityException(CoordinatorText.GetText(TextId.InvalidVersionUpdateSoftware));
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("VerifyClientVersion() failed.", ex);
                throw ex;
            }
        }
        /// <summary>
        /// Authenticates the typed credentials and then loads the matching user record into _user.
        /// An AuthenticationException is passed to ProcessAuthenticationFailure. That call throws,
        /// except in the PasswordExpired case, where this method returns normally with the _user
        /// that ProcessAuthenticationPasswordExpired reloaded; in that case the Id assignment and
        /// complexity check below are skipped.
        /// </summary>
        private void AuthenticateUser()
        {
            try
            {
                int accountsRemaining = -1;
                CoordinatorLogging.LogInfo("Authenticating user: " + _formLogin.UserName);
                _formLogin.StatusBarMessage = CoordinatorText.GetText(TextId.WaitVerifyingUser);                
                // The name is lower-cased for authentication, while UserGet on the next lines
                // receives it as typed.
                Builder.CoordinatorDataStore.UserAuthenticate(_formLogin.UserName.ToLower(), _formLogin.Password, out accountsRemaining);
                CoordinatorLogging.LogInfo("User authenticated: " + _formLogin.UserName);
                _user = Builder.CoordinatorDataStore.UserGet(_formLogin.UserName);
                Common.CoordinatorDataStore.Id = _user.Id; // use this Id for the "lastused" field instead of Guid.Empty
                // Checked only after a successful authentication, with the password exactly as
                // typed.
                ProcessInSufficientPasswordComplexity(_formLogin.Password);
            }
            catch (AuthenticationException ex)
            {
                // Passes the result code from the server to ProcessAuthenticationFailure.
                ProcessAuthenticationFailure(ex.Result, _formLogin.UserName);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("AuthenticateUser() failed.", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Emails a freshly generated six-digit code to the user's stored address and then opens
        /// the code entry form with the expected value. Checking the entered code is left to that
        /// form. A Cancel result throws SecurityException, which is logged and rethrown to
        /// FormLogin_Login.
        /// </summary>
        private void AuthenticateTwoFactorEnabledUser()
        {
            try
            {
                // A new code is generated on every login attempt.
                string otp = GenerateRandomOTP(); // This method generates a 6-digit OTP
                string from = Builder.CoordinatorEmail.AutoEmailAddress;
                string subject = CoordinatorText.GetText(TextId.AppText);
                string toEmail = _user.Email;
                string name = _user.FirstName + " " + _user.LastName;
                string titleSubject = CoordinatorText.GetText(TextId.OneTimePasswordForVerification);
                string body = string.Format(CoordinatorText.GetText(TextId.OTPBodyMessageFormatV2), _user.FirstName, otp);

                // The email is sent before the dialog opens. If sending throws, the dialog never
                // appears and login fails.
                Builder.CoordinatorEmail.SendMessage(from, subject, toEmail, name, titleSubject, body);

                // Open OTP entry form
                using (var formTwoFactorAutentication = new FormTwoFactorAutentication())
                {
                    // Pass the generated OTP to the OTP verification form
                    formTwoFactorAutentication.EmailOTP = otp;
                    formTwoFactorAutentication.EmailId = toEmail;

                    // Check the result from the OTP form
                    if (formTwoFactorAutentication.ShowDialog() == DialogResult.Cancel)
                    {
                        // FormLogin_Login shows this message in the status bar.
                        throw new SecurityException(CoordinatorText.GetText(TextId.EitherCanceledOrInvalidPassword));
                    }
                }
            }
            catch (AuthenticationException ex)
            {
                ProcessAuthenticationFailure(ex.Result, _formLogin.UserName);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("AuthenticateUser() failed.", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Turns four random bytes into a number from 100000 to 999999. For example, if the bytes
        /// read as 1234567, then 1234567 % 900000 = 334567, and adding 100000 gives 434567.
        /// </summary>
        private string GenerateRandomOTP()
        {
            RNGCryptoServiceProvider rngCsp = new RNGCryptoServiceProvider();
            byte[] randomNumber = new byte[4];

            try
            {
                // Fills the four bytes from the cryptographic random number generator.
                rngCsp.GetBytes(randomNumber);
            }
            catch (Exception)
            {
                if (rngCsp != null)
                {
                    rngCsp.Dispose();
                }
            }
            finally
            {
                if (rngCsp != null)
                {
                    rngCsp.Dispose();
                }
            }

            // ensures it's always a 6-digit number
            int otp = (int)(BitConverter.ToUInt32(randomNumber, 0) % 900000) + 100000; 
            // The lowest possible value is 100000, so the string has exactly six digits and no
            // leading zeros.
            return otp.ToString();
        }

        /// <summary>
        /// Null until authentication, the LDAP path or password recovery sets _user.
        /// </summary>
        public User User
        {
            get
            {
                return _user;
            }
        }
        /// <summary>
        /// Turns an authentication result into a user-facing SecurityException. Only
        /// PasswordExpired returns normally, after the password-change flow.
        /// </summary>
        private void ProcessAuthenticationFailure(AuthenticationResult result, string userName)
        {
            CoordinatorLogging.LogInfo(string.Format("Authentication Failed. Result: {0}", result));
            switch (result)
            {
                case AuthenticationResult.LoginError:
                    // Usernames containing CommonConstants.Client get the InvalidUsernamePassword
                    // text; all other usernames get InvalidUsernameOrPassword.
                    if (userName.Contains(CommonConstants.Client))
                    {
                        string invalidUsernameOrPassword2 = CoordinatorText.GetText(TextId.InvalidUsernamePassword);
                        throw new SecurityException(invalidUsernameOrPassword2);
                    }

                    string invalidUsernameOrPassword = CoordinatorText.GetText(TextId.InvalidUsernameOrPassword);
                    throw new SecurityException(invalidUsernameOrPassword);

                // The return lets AuthenticateUser finish without an exception, so FormLogin_Login
                // continues its chain.
                case AuthenticationResult.PasswordExpired:
                    ProcessAuthenticationPasswordExpired();
                    return;
            }
            // Covers every result not handled above.
            throw new SecurityException(CoordinatorText.GetText(TextId.CanceledFromEscKeyOrUnknownErrorRequestingCredentials));
        }

        /// <summary>
        /// Refuses a user who has no permission of any kind; finer checks happen elsewhere.
        /// </summary>
        private void VerifyUserHasPermissions()
        {
            if (!UserHasSomePermissions)
                throw new SecurityException(CoordinatorText.GetText(TextId.YourAccountDoesNotHavePermissionsToRunTheClient));
        }

        /// <summary>
        /// For a user flagged with a temporary username or password, requires new credentials plus
        /// a challenge question and answer before login goes on, and cancelling aborts the login.
        /// The new values are written to the user record, saved for auto login, and a rename is
        /// applied under the old name.
        /// </summary>
        private void ProcessTempUsernamePassword()
        {
            // Skipped while the server is offline, leaving the temporary flags unchanged.
            if (Builder.CoordinatorDataStore.IsServerOffline)
            {
                return;
            }

            if (!_user.IsTemporaryUsername && !_user.IsTemporaryPassword) 
            {
                return;
            }

            using (var formLoginUserCredentials = new FormLoginUserCredentials())
            {
                formLoginUserCredentials.IsSufficientUsernameComplexity += IsSufficientUsernameComplexity;
                formLoginUserCredentials.IsSufficientPasswordComplexity += IsSufficientPasswordComplexity;
                formLoginUserCredentials.User = _user;

                // The dialog uses the two complexity methods of this class as its validation
                // callbacks.
                if (formLoginUserCredentials.ShowDialog(_formLogin) == DialogResult.Cancel)
                {
                    throw new SecurityException(CoordinatorText.GetText(TextId.EitherCanceledOrInvalidPassword));
                }

                // Captured before the name is overwritten, because UserReplaceName below needs the
                // old name.
                string oldUserName = _user.Name;

                // save the user's new username and password
                _user.Name = formLoginUserCredentials.Username;
                _user.Password = Builder.CoordinatorDataStore.Encrypt(formLoginUserCredentials.Password);
                _user.ChallengeQuestion = formLoginUserCredentials.ChallengeQuestion;
                // The answer is encrypted with the user's Id, which is the form that FindUser's
                // second comparison accepts during password recovery.
                _user.ChallengeAnswer = Builder.CoordinatorDataStore.Encrypt(_user.Id, formLoginUserCredentials.ChallengeAnswer);
                _user.IsTemporaryUsername = false;
                _user.IsTemporaryPassword = false;
                _formLogin.Update();
                Cursor.Current = Cursors.WaitCursor;
                // CurrentUser is set before each authentication update in this class; the recovery
                // and expiry flows do the same.
                Builder.CoordinatorDataStore.CurrentUser = Builder.CoordinatorLogin.User;
                Builder.CoordinatorDataStore.UserUpdateAuthentication(User);
                SaveUserCredentialsForAutoLogin(_user, _user.Name, formLoginUserCredentials.Password);
                // The rename runs only if the name actually changed.
                if (oldUserName != _user.Name)
                {
                    Builder.CoordinatorDataStore.UserReplaceName(oldUserName, User);
                }
            }
        }
        /// <summary>
        /// Checks the typed password against the current complexity rule. If it fails, the user
        /// must set a new password in FormUserSettings before login continues. The check is skipped
        /// while offline and for users with temporary credentials, which
        /// ProcessTempUsernamePassword handles next.
        /// </summary>
        private void ProcessInSufficientPasswordComplexity(string password)
        {
            if (Builder.CoordinatorDataStore.IsServerOffline)
            {
                return;
            }

            // Temporary credentials are replaced later in the chain, with complexity checked by
            // that dialog.
            if (_user.IsTemporaryUsername || _user.IsTemporaryPassword)
            {
                return;
            }

            // Starts as the Blank text and receives the rule's message only when the check fails.
            string errorMessage = CoordinatorText.GetText(TextId.Blank);
            if (this.IsSufficientPasswordComplexity(password, ref errorMessage)) 
            {
                return;
            }

            // Explains the failed rule before the settings form opens.
            MessageBox.Show (errorMessage);

            // password complexity is insufficient - show the user settings page
            using (var formUserSettings = new FormUserSettings(_user))
            {
                // Preset to true; the test after the dialog requires it to still be true when the
                // dialog closes.
                formUserSettings.IsPasswordChanged = true;
                if (formUserSettings.ShowDialog() != DialogResult.OK || !formUserSettings.IsPasswordChanged)
                {
                    throw new SecurityException(CoordinatorText.GetText(TextId.EitherCanceledOrInvalidPassword));
                }

                // update user's password
                _user.Password = Builder.CoordinatorDataStore.Encrypt(formUserSettings.NewPassword);
                // Stores both the encrypted password and its SHA-1 hash from GetSha1Hash.
                _user.PasswordHash = Builder.CoordinatorDataStore.GetSha1Hash(formUserSettings.NewPassword);
                Builder.CoordinatorDataStore.UserUpdateAuthentication(_user);
                // The remembered credentials hold the old password, so they are removed.
                ClearUserAutoLoginDetails();
            }
        }
        /// <summary>
        /// Builds the client after a successful sign-in; both FormLogin_Login and the LDAP path
        /// call it. The order matters: builders and bindings first, then CurrentUser, then audit
        /// and login records, then data population, then services that use the loaded data.
        /// ProcessAutoLogout comes last.
        /// </summary>
        private void LoadApplication()
        {
            // initialize class that checks connection to the server
            _formLogin.StatusBarMessage = CoordinatorText.GetText(TextId.WaitLoadingSettings);
            // Status text is set first so the user sees progress during the build.
            DeviceManager.Builder.Build(false);

            // do final binding to loaded objects
            DeviceManager.Builder.Bind();
            // This DeviceManager flag is set to false even when the machine setting
            // IsStandaloneMode is true; the standalone server is started further below.
            DeviceManager.Builder.IsStandalone = false;
            Binder.Bind();
            // Must be set before the audit entry and UserLoggedIn below, which read CurrentUser.
            Builder.CoordinatorDataStore.CurrentUser = Builder.CoordinatorLogin.User;

            string subSystem = CoordinatorText.GetText(TextId.Login);
            string description = CoordinatorText.GetText(TextId.UserLoggedIn);
            // Offline logins are audited locally. Online logins are audited on the server, and for
            // non-standalone installs the saved offline history is then uploaded.
            if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.RemoteOffline)
            {
                Builder.CoordinatorDataStore.AuditHistoryAddOffline(AuditEvents.Logon, subSystem, description);
            }
            else
            {
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.Logon, subSystem, description);
                if (Builder.CoordinatorDataStore.DataAdapter.DatabaseType == DatabaseType.Remote)
                {
                    Builder.CoordinatorDataStore.ProcessUserNotification(Builder.CoordinatorDataStore.CurrentUser, "Login()");
                }
                // user login
                Builder.CoordinatorDataStore.UserLoggedIn(Builder.CoordinatorDataStore.CurrentUser.Id, true);

                // The local history file is deleted only after the upload succeeds, so entries
                // from offline sessions reach the server at the next online login.
                if ((!Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode) && (Builder.CoordinatorDataStore.SendOfflineAuditHistoryToServer()))
                {
                    // File.Delete does not throw when the file is already missing.
                    System.IO.File.Delete(Builder.CoordinatorDataStore.OfflineAuditHistoryFilepath);
                }
            }

            // populate the Devcies & Cameras Tree
            Builder.CoordinatorDataStore.DevicesAndCamerasPopulate();

            // load data from the web service
            Builder.CoordinatorDataStore.PtzSequencesPopulate();
            Builder.CoordinatorDataStore.CustomViewsPopulate();
            Builder.CoordinatorDataStore.MapsPopulate();
            Builder.CoordinatorDataStore.WebSitesPopulate();
            Builder.CoordinatorDataStore.AccessControlPanelsPopulate();
            Builder.CoordinatorDataStore.IntrusionPanelsPopulate();
            Builder.CoordinatorDataStore.NetworkSwitchDevicesPopulate();
            Builder.CoordinatorDataStore.DecodersPopulate();
            Builder.CoordinatorDataStore.PeopleCountViewPopulate();
            Builder.CoordinatorDataStore.SpeakersPopulate();
            Builder.CoordinatorDataStore.ScheduledTasksPopulate();
            Builder.CoordinatorDataStore.ParkingZonePopulate();
            Builder.CoordinatorDataStore.NotificationsPopulate();

            // load the bookmarks for each device
            Builder.CoordinatorBookmarks.LoadAllBookMarks();

            Builder.CoordinatorDataStore.LogicalViewsPopulate();
            // if the client is set to standalone, initialize the server
            if (Builder.CoordinatorDataStore.Settings.Machine.IsStandaloneMode)
            {
                // The standalone server is built on the client's own data store, so both share the
                // same data.
                FenvoBex.TruNav.Server.Builder.Build(Builder.CoordinatorDataStore); // build singleton for CoordinatorServer
                Builder.CoordinatorServer = FenvoBex.TruNav.Server.Builder.CoordinatorServer; // move CoordinatorServer singleton into DeviceManager Builder
            }

            // load and start the collector objects
            Builder.CoordinatorCollector.LoadFromDisk();

            // start ptz sequence update timers
            Builder.CoordinatorPtz.StartSequenceTimer();

            // initialize the view of the Main Form
            Builder.CoordinatorMain.Initialize();

            // Initialize the global task list.  This will check the datastore for tasks and start them.
            Builder.CoordinatorTasks.InitTaskList();

            //Initialize the Level 2 And Level 3 Authentication List to identify if any user to be prompted for level 2 OR level 3 authentication.
            Builder.CoordinatorLevel2Auth.Load();

            // Runs after the main form is initialized.
            Builder.CoordinatorMain.ProcessAutoLogout();
        }
        /// <summary>
        /// The TvCoordinator name passes regardless of length, compared trimmed and lower-case.
        /// Otherwise High complexity needs at least 12 characters and any other level needs 6,
        /// counted on the untrimmed input. For example, "operator" (8 characters) passes Medium but
        /// fails High.
        /// </summary>
        private bool IsSufficientUsernameComplexity(string username, ref string errorMessage)
        {
            if (username.ToLower().Trim() == CommonConstants.TvCoordinator)
            {
                return true;
            }

            switch (Builder.CoordinatorDataStore.Settings.Server.Business.AuthenticationComplexity)
            {
                case AuthenticationComplexityEnum.High:
                    {
                        // Length counts any leading or trailing spaces.
                        if (username.Length >= 12)
                        {
                            return true;
                        }
                        errorMessage = CoordinatorText.GetText(TextId.UserNameMustBe12CharactersLong);
                        return false;
                    }
                default:
                    {
                        if (username.Length >= 6)
                        {
                            return true;
                        }
                        errorMessage = CoordinatorText.GetText(TextId.MinimumUserNameLengthError);
                        return false;
                    }
            }
        }
        /// <summary>
        /// Low and Medium use the basic pattern. High and any other level use the high-security
        /// pattern. On failure the matching explanation is written to errorMessage.
        /// </summary>
        private bool IsSufficientPasswordComplexity(string password, ref string errorMessage)
        {
            switch (Builder.CoordinatorDataStore.Settings.Server.Business.AuthenticationComplexity)
            {
                case AuthenticationComplexityEnum.Low:
                case AuthenticationComplexityEnum.Medium:
                    {
                        // R one lower case, one upper case, one digit and one special character from " !@#$%^&*()_+=[]{}|;':,.<>?-
                        if (System.Text.RegularExpressions.Regex.Match(password, CommonConstants.PasswordMatchBasic).Success)
                        {
                            return true;
                        }
                        errorMessage = CoordinatorText.GetText(TextId.PasswordNotSufficientlySecureBasic);
                        return false;
                    }
                // Also covers any enum value not listed above.
                default:
                    {
                        if (System.Text.RegularExpressions.Regex.Match(password, CommonConstants.PasswordMatchHighSecure).Success)
                        {
                            return true;
                        }
                        errorMessage = CoordinatorText.GetText(TextId.PasswordNotSufficientlySecureHigh);
                        return false;
                    }
            }
        }

        /// <summary>
        /// Handles a server report of an expired password. It refreshes the user list and reloads
        /// _user, then returns without prompting when both temporary flags are set
        /// (ProcessTempUsernamePassword deals with those later in the chain) or when the password
        /// is not marked temporary. Otherwise the user must set a new password; cancelling throws,
        /// and the new password is saved, the flag is cleared and the credentials are stored for
        /// auto login.
        /// </summary>
        private void ProcessAuthenticationPasswordExpired()
        {
            // update the users list to get expired password
            Builder.CoordinatorDataStore.RefreshUsers();
            _user = Builder.CoordinatorDataStore.UserGet(_formLogin.UserName);
            // Both flags set means ProcessTempUsernamePassword will request a new username and
            // password later in the chain.
            if (_user.IsTemporaryUsername && _user.IsTemporaryPassword)
            {
                return;
            }
            // check if the password expired
            if (!_user.IsTemporaryPassword)
            {
                return;
            }
            // The message is shown on the login form behind the change-password dialog.
            _formLogin.StatusBarMessageError = CoordinatorText.GetText(TextId.PasswordExpiredEnterNew);
            using (var formLoginChangePassword = new FormLoginChangePassword())
            {
                formLoginChangePassword.UserName = User.Name;
                // Cancel or failure in the dialog aborts the login.
                if (formLoginChangePassword.ShowDialog(_formLogin) != DialogResult.OK)
                {
                    throw new SecurityException(CoordinatorText.GetText(TextId.PasswordChangeCanceledOrFailed));
                }
                try
                {
                    _user.Password = Builder.CoordinatorDataStore.Encrypt(formLoginChangePassword.Password);                    
                    Builder.CoordinatorDataStore.CurrentUser = Builder.CoordinatorLogin.User;
                    _user.IsTemporaryPassword = false;
                    Builder.CoordinatorDataStore.UserUpdateAuthentication(_user);                    
                    SaveUserCredentialsForAutoLogin(_user, _user.Name, formLoginChangePassword.Password);
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError("ProcessAuthenticationPasswordExpired() failed.", ex);
                    _formLogin.StatusBarMessageError = ex.Message;
                    _formLogin.LastException = ex;
                    // Rethrown with throw; so the original stack is kept, after the error has been
                    // shown on the form.
                    throw;
                }
            }
        }
        /// <summary>
        /// Evaluates the user published through Builder.CoordinatorLogin rather than reading _user
        /// directly.
        /// </summary>
        private bool UserHasSomePermissions
        {
            get
            {
                return Builder.CoordinatorPermissions.UserHasSomePermissions(Builder.CoordinatorLogin.User);
            }
        }
        #endregion

        #region User Methods

        /// <summary>
        /// Passes the whole record to UserUpdate, unlike UserUpdateAuthentication below.
        /// </summary>
        public void ResetUserAccount(User user)
        {
            Builder.CoordinatorDataStore.UserUpdate(user);
        }

        public void UserUpdateAuthentication(User user)
        {
            Builder.CoordinatorDataStore.UserUpdateAuthentication(user);
        }

        #endregion

        /// <summary>
        /// Encodes the string as UTF-16 little-endian bytes and then as Base64. For example, "A"
        /// gives bytes 41 00 and the result "QQA=". Null gives an empty string.
        /// </summary>
        private string EncodeToBase64(string input)
        {
            if (input == null)
            {
                return string.Empty;
            }
            byte[] plainTextBytes = System.Text.Encoding.Unicode.GetBytes(input);

            string encodedPassword = Convert.ToBase64String(plainTextBytes);

            return encodedPassword;
        }

        /// <summary>
        /// Removes remembered credentials, closes the secondary forms, records that the user logged
        /// out and restarts the application. The saved flag makes the next Login skip the silent
        /// LDAP sign-in once.
        /// </summary>
        public void Logout()
        {
            // close speaker form if landing page launched
            if (Builder.FormSpeakerPushToTalk.Visible)
            {
                Builder.FormSpeakerPushToTalk.Close();
            }
            ClearUserAutoLoginDetails();
            CloseAllForms();
            // Saved before Application.Restart because the new process reads the flag from the
            // settings file.
            Builder.CoordinatorSettings.Machine.IsLdapUserLoggedout = true;
            Builder.CoordinatorSettings.Machine.Save();
            Application.Restart();
        }

        /// <summary>
        /// Disposes every open form except FormMain and FormDetachedTab. Errors are logged and do
        /// not stop the caller.
        /// </summary>
        public void CloseAllForms()
        {
            List<Form> formsToClose = new List<Form>();

            try
            {
                // Forms are collected first because disposing a form removes it from
                // Application.OpenForms, and changing that collection while it is enumerated would
                // throw.
                foreach (Form form in Application.OpenForms)
                {
                    if (!(form is FormMain) && !(form is FormDetachedTab))
                    {
                        formsToClose.Add(form);
                    }
                }

                foreach (Form form in formsToClose.ToArray())
                {
                    // Invoke is used for forms whose handle was created on another thread, so
                    // Dispose runs on that form's own thread.
                    if (form.InvokeRequired)
                    {
                        // Cross-thread operation: Use Invoke
                        form.Invoke(new MethodInvoker(() => form.Dispose()));
                    }
                    else
                    {
                        form.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError("ProcessAuthenticationPasswordExpired() failed.", ex);
            }
        }

        #region LDAP USER LOGIN

        /// <summary>
        /// Tries to sign in the current Windows account without the form. It checks the client
        /// version when online and requires the machine's domain to be listed in the server's LDAP
        /// domain names. It then resolves the account as name@domain, requires a matching LDAP user
        /// unless group permissions are enabled, finds the account in the directory, applies group
        /// permissions and checks permissions. Any failure returns false so Login shows the form;
        /// success loads the application and disposes the form.
        /// </summary>
        private bool IsLdapUserConfiguredInTruNav()
        {
            //validating client/server version before authenticating LDAP user.
            if (!Builder.CoordinatorSettings.Machine.IsStandaloneMode && !Builder.CoordinatorDataStore.IsServerOffline)
            {
                try
                {
                    VerifyClientVersion();
                }
                catch (SecurityException ex)
                {
                    Cursor.Current = Cursors.Default;
                    CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.ErrorAuthenticatingUser), ex);
                    _formLogin.StatusBarMessageError = ex.Message;
                    _formLogin.LastException = ex;
                    return false;
                }
            }
            // The DNS domain of this machine; a machine not joined to a domain returns an empty
            // name.
            string domainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
            if (string.IsNullOrEmpty(domainName))
                return false;

            // A null or empty domain list disables this path without any message.
            if (Builder.CoordinatorDataStore.Settings.Server.Business.LdapDomainNames != null &&
                Builder.CoordinatorDataStore.Settings.Server.Business.LdapDomainNames.Count > 0)
            {
                // FirstOrDefault gives null when no configured name matches ignoring case. For
                // example, "Sales.Local" matches a configured "sales.local".
                if (string.IsNullOrEmpty(Builder.CoordinatorDataStore.Settings.Server.Business.LdapDomainNames.FirstOrDefault(d => d.ToLower() == domainName.ToLower())))
                {
                    MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.DomainNameIsNotConfiguredInServer), domainName), CoordinatorText.GetText(TextId.DomainError), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                return false;
            }

            string userName = Environment.UserName + "@" + domainName;

            //Get user by username from local datastore in datagrid
            if (!Builder.CoordinatorDataStore.Settings.Server.Business.EnableGroupPermissions && !Builder.CoordinatorSettings.Machine.IsStandaloneMode && !Builder.CoordinatorDataStore.IsLdapUserExist(userName))
            {
                // Without group permissions, a non-standalone client needs the user to be known to
                // the data store already.
                return false;
            }

            // May be null under group permissions; LoadGroupPermissionsForLdap then offers to
            // create the user.
            User user = Builder.CoordinatorDataStore.UserGet(userName);
            // An existing user that is not flagged as an LDAP user does not continue unless group
            // permissions are enabled.
            if ((user != null && user.IsLdapUser) || Builder.CoordinatorDataStore.Settings.Server.Business.EnableGroupPermissions)
            {
                _user = user;
                try
                {
                    string actualDomainName = domainName;
                    // The DNS name is kept in actualDomainName for building usernames, while
                    // domainName becomes the LDAP search root.
                    domainName = FormatDomainName(domainName);

                    using (DirectorySearcher directorySearcher = new DirectorySearcher(domainName))
                    {
                        // The Windows username is escaped before it is placed in the filter, so
                        // characters such as * or ( cannot change the query.
                        directorySearcher.Filter = "(&(objectCategory=person)(objectClass=user)(sAMAccountName=" + EscapeLdapFilterValue(Environment.UserName) + "))";

                        // Loads only the attributes that MapUserFromSearchResult reads.
                        foreach (string property in _requiredProperties)
                            directorySearcher.PropertiesToLoad.Add(property);

                        SearchResult result = directorySearcher.FindOne();

                        // No directory account means no silent sign-in, and the form is shown
                        // instead.
                        if (result == null)
                        {
                            return false;
                        }

                        //Further for group level permission, it is false for ASPNET user, it will authenticate for allowed domain users
                        if (!LoadGroupPermissionsForLdap(result, directorySearcher, user, actualDomainName, userName))
                        {
                            return false;
                        }
                        if (Builder.CoordinatorDataStore.Settings.Server.Business.EnableGroupPermissions && Builder.CoordinatorDataStore.Settings.Server.Business.PermissionModel == (PermissionsModelEnum)(-1) /* Roles: no role-based model in this version */)
                        {
                            throw new SecurityException(CoordinatorText.GetText(TextId.YourAccountDoesNotHavePermissionsToRunTheClient));
                        }
                        // Throws SecurityException when the user has no permissions; the handler
                        // below turns that into a false result.
                        VerifyUserHasPermissions();
                    }
                }
                catch (Exception ex)
                {
                    // Any failure inside the search or permission steps is shown on the still-open
                    // form, and Login falls back to the normal form login.
                    Cursor.Current = Cursors.Default;
                    CoordinatorLogging.LogError(CoordinatorText.GetText(TextId.ErrorAuthenticatingUser), ex);
                    _formLogin.StatusBarMessageError = ex.Message;
                    _formLogin.LastException = ex;
                    return false;
                }
                // LoadApplication runs outside the try block, so its exceptions propagate out of
                // Login.
                LoadApplication();
                _formLogin.Close();
                _formLogin.Dispose();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Escapes the characters that are special in an LDAP search filter into their \hex form.
        /// For example, "a(b)" becomes "a\28b\29", and null or empty gives an empty string.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            // The backslash is replaced first; otherwise the backslashes added by the later
            // replacements would be escaped again.
            return value.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
        }

        /// <summary>
        /// Applies only when group permissions are enabled; otherwise it returns true and changes
        /// nothing. A missing user can be created from the directory entry after confirmation. For
        /// an LDAP user, the directory group names are matched against local group names ignoring
        /// case, and the user's group membership is replaced with the matches. Returns false only
        /// when the user declines creation or creation fails validation.
        /// </summary>
        private bool LoadGroupPermissionsForLdap(SearchResult searchResult, DirectorySearcher directorySearcher, User user, string domainName, string userName)
        {
            //Based on permission group management setting.
            List<Group> ldapUserGroups = new List<Group>();
            if (Builder.CoordinatorDataStore.Settings.Server.Business.EnableGroupPermissions)
            {
                // Stays true for an existing user, so only CreateUserFromLdapSearch can make it
                // false.
                bool isValidRequest = true;

                //Get and set user from active directory if not exist in datastore for New Server user.
                if (user == null)
                {
                    // Asks before adding a directory account that the data store does not know.
                    string caption = CoordinatorText.GetText(TextId.Confirmation);
                    if (MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.UserNameNotPresentInServer), userName), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return false;
                    }

                    user = CreateUserFromLdapSearch(searchResult, domainName, ref isValidRequest);
                }
                //Exception if validation fails like duplicate, email, mobile etc.
                if (!isValidRequest)
                { 
                    // CreateUserFromLdapSearch has already shown the validation message.
                    return false;
                }
                //IsLdapUser is false skipped from existing local user
                if (user != null && user.IsLdapUser)
                {
                    // Becomes the signed-in user, in the same way AuthenticateUser sets _user.
                    _user = user;
                    Common.CoordinatorDataStore.Id = _user.Id; // use this Id for the "lastused" field instead of Guid.Empty
                    // Each directory group name is compared with every local group, so a local
                    // group is added once for each matching name returned.
                    foreach (string groupName in FetchLdapGroupName(directorySearcher))
                    {
                        foreach (Group group in Builder.CoordinatorDataStore.Groups)
                        {
                            // Directory groups that have no local group of the same name are
                            // ignored.
                            if (group.Name.Equals(groupName, StringComparison.InvariantCultureIgnoreCase))
                            {
                                ldapUserGroups.Add(group);
                            }
                        }
                    }
                    // Requests a token for the user's Id before the membership refresh.
                    Builder.CoordinatorDataStore.DataAdapter.GenerateTokenForUser(user.Id);
                    Builder.CoordinatorDataStore.RefreshUserGroupMembers(ldapUserGroups, user);
                }
            }
            return true;
        }

        /// <summary>
        /// Adds memberof to the searcher's loaded properties and searches again. For each value of
        /// every returned property, it splits on commas and keeps the part after the first CN=
        /// segment. For example, "CN=Operators,OU=Groups,DC=sales,DC=local" yields "Operators".
        /// Values of the other loaded properties go through the same parsing, and only those with a
        /// CN= segment add a name.
        /// </summary>
        private List<string> FetchLdapGroupName(DirectorySearcher directorySearcher)
        {
            List<string> groupName = new List<string>();
            // The property is added to the same searcher, so it stays in its PropertiesToLoad
            // after this call.
            directorySearcher.PropertiesToLoad.Add("memberof");
            SearchResultCollection searchResultCollection1 = directorySearcher.FindAll();

            if (searchResultCollection1 != null && searchResultCollection1.Count > 0)
            {
                foreach (SearchResult searchResult in searchResultCollection1)
                {
                    foreach (System.Collections.DictionaryEntry property in searchResult.Properties)
                    {
                        // Each attribute can have several values, and for memberof each value is
                        // one group's distinguished name.
                        foreach (object property2 in (property.Value as ResultPropertyValueCollection))
                        {
                            foreach (string segment in property2.ToString().Split(','))
                            {
                                string[] keyValue = segment.Split('=');
                                // Exact, case-sensitive match on "CN". The break keeps only the
                                // first CN of each value.
                                if (keyValue[0] == "CN")
                                {
                                    groupName.Add(keyValue[1]);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            return groupName;
        }

        /// <summary>
        /// Builds a new active LDAP user from the directory entry. Validation failure shows a
        /// message, sets isValidRequest to false and returns null. A valid user is added to the
        /// data store, recorded in the audit history and returned.
        /// </summary>
        private User CreateUserFromLdapSearch(SearchResult searchResult, string domainName, ref bool isValidRequest)
        {
            LdapUser ldapUser = MapUserFromSearchResult(searchResult, domainName);
            if (ldapUser != null)
            {//Format display name for first and last naame like LastName,FirstName
                string[] displayName = new string[] { };
                if (!string.IsNullOrEmpty(ldapUser.DisplayName))
                {
                    // Split on single spaces: the first word becomes the first name and the second
                    // becomes the last name, and further words are dropped. For example, "Ann
                    // Marie Lee" gives "Ann" and "Marie".
                    displayName = ldapUser.DisplayName.Split(' ');
                }

                // A missing display name gives empty first and last names, which IsValid then
                // rejects.
                string firstName = displayName.Count() >= 1 ? displayName[0] : string.Empty;
                string lastName = displayName.Count() >= 2 ? displayName[1] : string.Empty;

                User newUser = new User(ldapUser.UserName);
                newUser.IsActive = true;
                // Strips trailing commas from a name that contains a comma, so "Lee," becomes
                // "Lee".
                newUser.FirstName = firstName.Contains(CommonConstants.Comma) ? firstName.TrimEnd(',') : firstName; ;
                newUser.LastName = lastName.Contains(CommonConstants.Comma) ? lastName.TrimEnd(',') : lastName;

                //  Set Email and phone with correct values in TruNav User,  there is formatting with prefix and postfix in ldap - Server model.
                newUser.Email = ldapUser.Email;
                // An entry without any phone value gets an empty string instead of null.
                if (ldapUser.Phone == null)
                {
                    ldapUser.Phone = string.Empty;
                }
                newUser.Phone = ldapUser.Phone;

                //Set LDAP user as true for LDAP user.
                newUser.IsLdapUser = true;
                //Set LDAP user as  High as default priority.
                newUser.ConnectionPriority = 1;

                // Includes a check that the username is not already taken.
                isValidRequest = this.IsValid(newUser);
                if (newUser != null && !isValidRequest)
                {
                    string userDisplayName = !string.IsNullOrEmpty(newUser.Name) ? newUser.Name : ldapUser.DisplayName;
                    string message = string.Format(CoordinatorText.GetText(TextId.UserValidationFailedForLDAP), userDisplayName);
                    string caption = CoordinatorText.GetText(TextId.ErrorText);
                    MessageBox.Show(message, caption);
                    return null;
                }

                // The new user's Id becomes the static data-store Id right after it is added.
                Builder.CoordinatorDataStore.UserAdd(newUser);
                Common.CoordinatorDataStore.Id = newUser.Id; // use this Id for the "lastused" field instead of Guid.Empty

                string subSystem = CoordinatorText.GetText(TextId.Login);
                // The audit text is the username and the local time joined by " | ".
                Builder.CoordinatorDataStore.AuditHistoryAdd(AuditEvents.ConfigurationChange, subSystem, string.Format("{0} | {1}", newUser.Name, DateTime.Now));
                return newUser;
            }
            return null;
        }

        /// <summary>
        /// Runs all four checks and returns false if any fails. Name, first name, last name and
        /// email must be non-empty and match their patterns, and the trimmed username must not
        /// already exist.
        /// </summary>
        private bool IsValid(User user)
        {
            bool valid = true;

            if (string.IsNullOrEmpty(user.Name) || !RegularExpressions.IsValidUsername(user.Name.Trim())
                || Builder.CoordinatorDataStore.UserNameExists(user.Name.Trim()))
                valid = false;

            if (string.IsNullOrEmpty(user.FirstName) || !RegularExpressions.IsValidPersonName(user.FirstName))
                valid = false;

            if (string.IsNullOrEmpty(user.LastName) || !RegularExpressions.IsValidPersonName(user.LastName))
                valid = false;

            if (string.IsNullOrEmpty(user.Email) || !RegularExpressions.IsValidEmailAddress(user.Email))
                valid = false;

            return valid;
        }

        /// <summary>
        /// Copies directory attributes into an LdapUser. The username becomes the account name plus
        /// "@" and the lower-cased domain. For the phone, office phone wins over home phone, and
        /// mobile is used only when there is no home phone and no office phone. For example, an
        /// entry with home and office numbers keeps the office number.
        /// </summary>
        private LdapUser MapUserFromSearchResult(SearchResult searchResult, string domainName)
        {
            var ldapUser = new LdapUser();
            if (searchResult.Properties[USERNAME].Count > 0)
            {
                // Without an account name the username stays unset, and IsValid later rejects the
                // user.
                ldapUser.UserName = searchResult.Properties[USERNAME][0].ToString() + "@" + domainName.ToLower();
            }

            if (searchResult.Properties[DISPLAYNAME].Count > 0)
            {
                ldapUser.DisplayName = searchResult.Properties[DISPLAYNAME][0].ToString();
            }

            if (searchResult.Properties[EMAIL].Count > 0)
            {
                ldapUser.Email = searchResult.Properties[EMAIL][0].ToString();
            }

            if (searchResult.Properties[HOME].Count > 0)
            {
                ldapUser.Phone = searchResult.Properties[HOME][0].ToString();
            }

            // Mobile is used only when no home phone was found.
            if (string.IsNullOrEmpty(ldapUser.Phone) && searchResult.Properties[MOBILE].Count > 0)
            {
                ldapUser.Phone = searchResult.Properties[MOBILE][0].ToString();
            }

            // Replaces any home or mobile number read above.
            if (searchResult.Properties[OFFICEPHONE].Count > 0)
            {
                ldapUser.Phone = searchResult.Properties[OFFICEPHONE][0].ToString();
            }

            return ldapUser;
        }

        private string FormatDomainName(string domainName)
        {
            string[] domainComponents = domainName.Split('.');
            string formatedDomainName = string.Empty;

            foreach (var component in domainComponents)
            {
                formatedDomainName += "DC=" + component + ",";
            }

            domainName = "LDAP://OU=" + formatedDomainName.TrimEnd(',');
            return domainName;
        }

        /// <summary>
        /// Prefills the form from remembered credentials when they were saved on this machine and
        /// the user still allows auto login within its interval. Saved credentials that fail these
        /// checks are cleared; credentials saved on another machine are left untouched. Needs the
        /// data store loaded, because it looks the user up.
        /// </summary>
        private void LoadUserCredentialsForAutoLogin()
        {
            // Decryption is attempted only when a saved name exists and was written on a machine
            // with this name.
            if (Settings.Default.UserName != string.Empty && Settings.Default.MachineName == Environment.MachineName)
            {
                // Uses the same key that SaveUserCredentialsForAutoLogin used.
                string username = Builder.CoordinatorDataStore.Decrypt(UsersKey, Settings.Default.UserName);
                User user = Builder.CoordinatorDataStore.UserGet(username);

                // An interval of 0 never expires. Otherwise the days since the saved login time
                // must be fewer than the interval. For example, with an interval of 7, a login
                // saved 6.5 days ago is reused and one saved 7.2 days ago is cleared.
                if (user != null && user.IsAutoLogin)
                {
                    // check in settings, if auto login interval is not reached.
                    if (user.AutoLoginInterval == 0 ||
                        (DateTime.Now - Settings.Default.LoggedInDateTime).TotalDays < user.AutoLoginInterval)
                    {
                        _formLogin.UserName = username;
                        _formLogin.Password = Builder.CoordinatorDataStore.Decrypt(UsersKey, Settings.Default.Password);
                        _formLogin.RememberMe = true;
                        return;
                    }
                }

                // reset the credentials.
                ClearUserAutoLoginDetails();
            }
        }

        /// <summary>
        /// Stores the credentials only on the first call on this instance, when nothing is saved
        /// yet and RememberMe is checked. Only a local user who is not an admin and has auto login
        /// enabled is saved; other local users get a message, and LDAP or null users are skipped
        /// without a message.
        /// </summary>
        private void SaveUserCredentialsForAutoLogin(User user, string userName, string password)
        {
            if (!isSaveCredentialsForAutoLoginCalled && Settings.Default.UserName == string.Empty && _formLogin.RememberMe)
            {
                //This is for local user.
                if (user != null && !user.IsLdapUser)
                {
                    // The else branch is also taken by a non-admin whose IsAutoLogin is off.
                    if (!user.IsAdmin && user.IsAutoLogin)
                    {
                        // save to settings file, so that we can use it next time
                        Settings.Default.UserName = Builder.CoordinatorDataStore.Encrypt(UsersKey, userName);
                        // Stored together with the machine name and the time, which
                        // LoadUserCredentialsForAutoLogin checks before reusing them.
                        Settings.Default.Password = Builder.CoordinatorDataStore.Encrypt(UsersKey, password);
                        Settings.Default.LoggedInDateTime = DateTime.Now;
                        Settings.Default.MachineName = Environment.MachineName;
                        Settings.Default.Save();
                    }
                    // if admin, then dont save the username and password. & inform the user.
                    else
                    {
                        // The user is told why the credentials were not saved.
                        var messageBoxMessage = CoordinatorText.GetText(TextId.DonotCheckRemember);
                        var messageBoxTite = CoordinatorText.GetText(TextId.FailedToSave);
                        MessageBox.Show(messageBoxMessage, messageBoxTite);
                    }
                }
            }

            // Set even when nothing was saved, so later calls on this instance do nothing.
            isSaveCredentialsForAutoLoginCalled = true;
        }

        /// <summary>
        /// Empties the saved name, which both LoadUserCredentialsForAutoLogin and
        /// SaveUserCredentialsForAutoLogin check. The password and machine name are cleared too,
        /// while LoggedInDateTime is left as it is.
        /// </summary>
        private void ClearUserAutoLoginDetails()
        {
            // reset the credentials in settings file.
            Settings.Default.UserName = string.Empty;
            Settings.Default.Password = string.Empty;
            Settings.Default.MachineName = string.Empty;
            Settings.Default.Save();
        }

        /// <summary>
        /// Passed to PropertiesToLoad in IsLdapUserConfiguredInTruNav. MapUserFromSearchResult
        /// reads exactly these attributes.
        /// </summary>
        private string[] _requiredProperties = new string[]
        {
            USERNAME,
            DISPLAYNAME,
            EMAIL,
            MOBILE,
            HOME,
            OFFICEPHONE
        };

        /// <summary>
        /// Directory attribute names; LDAP treats attribute names case-insensitively.
        /// </summary>
        private const string USERNAME = "SAMACCOUNTNAME";
        private const string DISPLAYNAME = "DISPLAYNAME";
        private const string EMAIL = "MAIL";
        private const string HOME = "HOMEPHONE";
        private const string MOBILE = "MOBILE";
        private const string OFFICEPHONE = "TELEPHONENUMBER";
        /// <summary>
        /// Holds the running sync worker, or null when none has been started or after it completed.
        /// </summary>
        private BackgroundWorker _ultraSyncBackgroundWorker;
        /// <summary>
        /// The signed-in user, shared by the authentication, LDAP and recovery steps and exposed
        /// through User.
        /// </summary>
        private User _user;

        #endregion
    }
}
