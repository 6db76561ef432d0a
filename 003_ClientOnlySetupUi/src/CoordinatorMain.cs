/*
 * Drives the setup wizard by reacting to navigation clicks forwarded from the screen forms. It
 * swaps which screen's content FormMain shows and raises UiCompleted, UserCanceled or
 * UninstallClicked for outside subscribers. Most state lives on the forms reached through Builder;
 * only the uninstall data choice is kept here.
 */
namespace ClientOnlySetupUi
{
    using System;
    using CustomActionLibrary;

    public class CoordinatorMain
    {
        public delegate void StringHandler(string message);

        public delegate void UniversalHandler();

        private bool _deleteAllDataOnUninstall;

        /// <summary>
        /// Reads and writes the folder stored on the installation folder screen, keeping no copy of
        /// its own.
        /// </summary>
        public string InstallationFolder
        {
            get
            {
                return Builder.Form2_InstallationFolder.InstallationFolder;
            }

            set
            {
                Builder.Form2_InstallationFolder.InstallationFolder = value;
            }
        }

        public bool DeleteAllDataOnUninstall
        {
            get
            {
                return this._deleteAllDataOnUninstall;
            }

            set
            {
                this._deleteAllDataOnUninstall = value;
            }
        }

        protected bool UseWaitCursor
        {
            set
            {
                System.Windows.Forms.Cursor.Current = value ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default;
                // DoEvents lets the cursor change take effect right away, before the caller starts
                // blocking work on the UI thread.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        public CoordinatorMain()
        {
            Builder.FormMain.pictureBoxLogo.DoubleClick += new EventHandler(
                FormMainPictureBoxLogo_DoubleClick);
        }

        private void FormMainPictureBoxLogo_DoubleClick(object sender, EventArgs e)
        {
            this.ShowMessages();
        }

        public void FormCompletion_ViewInstallationLog()
        {
            this.ShowMessages();
        }

        /// <summary>
        /// The messages window is shown modeless; if it is already open it is only brought to the
        /// front, so repeated requests reuse the one window.
        /// </summary>
        private void ShowMessages()
        {
            if (Builder.FormMessages.Visible)
            {
                Builder.FormMessages.BringToFront();
            }
            else
            {
                Builder.FormMessages.Show();
            }
        }

        public void FormNavigation_ButtonCancelClicked()
        {
            this.FireUserCanceled();
        }

        /// <summary>
        /// The data choice and the progress screen are set before UninstallClicked is raised, so
        /// subscribers can read the user's choice and the user sees progress while they run.
        /// </summary>
        public void Form1_Uninstall_ButtonNextClicked()
        {
            this.DeleteAllDataOnUninstall = Builder.Form1_Uninstall.DeleteAllData;
            Builder.FormMessages.LogMessage = "Uninstalling product";

            Builder.FormProgress.Caption = "Uninstalling Product";
            this.ShowScreen(Builder.FormProgress);

            this.FireUninstallClicked();
        }

        public void Form1_Eula_ButtonNextClicked()
        {
            this.ShowScreen(Builder.Form2_InstallationFolder);
        }

        public void Form2_InstallationFolder_ButtonBackClicked()
        {
            this.ShowScreen(Builder.Form1_Eula);
        }

        /// <summary>
        /// Forces the progress bar into block style before the progress screen appears, then hands
        /// control to UiCompleted subscribers.
        /// </summary>
        public void Form2_InstallationFolder_ButtonNextClicked()
        {
            Builder.FormProgress.progressBar.Style =
                System.Windows.Forms.ProgressBarStyle.Blocks;
            this.ShowScreen(Builder.FormProgress);
            this.FireUiCompleted();
        }

        /// <summary>
        /// When FormMain was opened with ShowDialog, setting DialogResult closes it and returns OK
        /// to the caller.
        /// </summary>
        public void FormCompletion_ButtonCloseClicked()
        {
            Builder.FormMain.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// FormMain hosts one screen at a time: it takes the screen's caption, content panel and
        /// navigation buttons rather than showing the screen form itself.
        /// </summary>
        public void ShowScreen(FormWithNavigationButtons screen)
        {
            Builder.FormMain.ShowCaption(screen.Caption, screen.CaptionColor);
            Builder.FormMain.Content = screen.Content;
            Builder.FormMain.NavigationButtons = screen.NavigationButtons;
        }

        public event StringHandler StatusMessage;

        private void FireStatusMessage(string message)
        {
            // Each Fire method returns early when nothing is subscribed, since invoking a null
            // delegate would throw.
            if (this.StatusMessage == null)
            {
                return;
            }

            this.StatusMessage(message);
        }

        public event UniversalHandler UiCompleted;

        private void FireUiCompleted()
        {
            if (this.UiCompleted == null)
            {
                return;
            }

            this.UiCompleted();
        }

        public event UniversalHandler UserCanceled;

        private void FireUserCanceled()
        {
            if (this.UserCanceled == null)
            {
                return;
            }

            this.UserCanceled();
        }

        public event UniversalHandler UninstallClicked;

        private void FireUninstallClicked()
        {
            if (this.UninstallClicked == null)
            {
                return;
            }

            this.UninstallClicked();
        }
    }
}
