#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PopupControl = FenvoBex.TruNav.CommonUi.PopupControl;
using FenvoBex.TruNav.Client.Properties;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;

#endregion

namespace FenvoBex.TruNav.Client
{
    partial class NavigatorPanel
    {
        private Font normalFont;
        private Font italicFont;

        [Browsable(true)]
        public string Text
        {
            get { return labelCaption.Text; }
            set { labelCaption.Text = value; }
        }

        #region Constructors

        public delegate void StringHandler(string text, bool doStartSearchFromFromRootNode);
        private string SearchText = Common.CoordinatorText.GetText(TextId.SEARCH_TOOLTIP);
        private bool _searchTextChanged;
        private int _toolStripButtonsMinWidthNoOverflow = Int32.MaxValue;

        public NavigatorPanel()
        {
            InitializeComponent();

            normalFont = this.Font;
            italicFont = new Font(normalFont, FontStyle.Italic);
            this.Text = Common.CoordinatorText.GetText(TextId.COORDINATOR_DEVICESTREEVIEWTITLE);
            textBoxSearch.Font = italicFont;
            textBoxSearch.Text = SearchText;
            textBoxSearch.ForeColor = Color.Gray;
            navigatorMenuHeaderAdministration.Text = Common.CoordinatorText.GetText(TextId.GENERALSETTINGS_ADMINISTRATION);
            navigatorMenuHeaderOperations.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_OPERATIONS);
            navigatorMenuHeaderMedia.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_MEDIA);
            navigatorMenuHeaderOthers.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_OTHERS);
            navigatorMenuItemLogout.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_LOGOUT);
            navigatorMenuItemSettings.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_SETTINGS);
            navigatorMenuItemTasks.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_TASKS);
            navigatorMenuItemUserSettings.Text = Common.CoordinatorText.GetText(TextId.USER_SETTINGS_USERSETTINGS_TEXT);
            navigatorMenuItemAuditSettings.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_AUDIT_SETTINGS);
            navigatorMenuItemFaceDetectionSettings.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_FACE_DETECTION_SETTINGS);
            navigatorMenuItemEventActionSettings.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_EVENT_ACTION_SETTINGS);
            navigatorMenuItemGroupsAndUsers.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_GROUPS_AND_USERS);
            navigatorMenuItemHelp.Text = Common.CoordinatorText.GetText(TextId.TOOLSTRIPBUTTON_HELP);
            navigatorMenuItemLicensing.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_LICENSING);
            navigatorMenuItemDeviceManager.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_DEVICE_MANAGER);
            navigatorMenuItemBookmarkManager.Text = Common.CoordinatorText.GetText(TextId.TOOLSTRIPBUTTON_BOOKMARK);
            navigatorMenuItemExportedVideoFile.Text = Common.CoordinatorText.GetText(TextId.EXPORTED_VIDEO_FILES);
            navigatorMenuItemUpdates.Text = Common.CoordinatorText.GetText(TextId.FSM_SERVICE_NAME);
            navigatorMenuItemRecurringTasks.Text = Common.CoordinatorText.GetText(TextId.RECURRING_TASKS);
            navigatorMenuItemDashboardConfiguration.Text = Common.CoordinatorText.GetText(TextId.DASHBOARD_HEADING);
            navigatorMenuItemEventAnalysis.Text = Common.CoordinatorText.GetText(TextId.EVENT_ANALYSIS_HEADING);
            navigatorMenuItemGroupNotifications.Text = Common.CoordinatorText.GetText(TextId.GROUP_NOTIFICATIONSNAME);
            toolStripMenuItemAddDeviceManually.Text = Common.CoordinatorText.GetText(TextId.COORDINATOR_DEVICESTREEVIEW_ADDDEVICEMANUALLY);
            toolStripMenuItemAddDeviceViaDiscoveryTool.Text = Common.CoordinatorText.GetText(TextId.COORDINATOR_DEVICESTREEVIEW_ADDDEVICEFROMLIST);
            toolStripDropDownAddDevice.ToolTipText = Common.CoordinatorText.GetText(TextId.COORDINATOR_DEVICESTREEVIEW_ADDDEVICE);
            toolStripButtonAddFolder.ToolTipText = Common.CoordinatorText.GetText(TextId.GALTEBEX_NAVIGATOR_ADD_DEVICE_FOLDER);
            toolTip.SetToolTip(labelSearch.PictureBox, SearchText);

            labelCaption.Text = Common.CoordinatorText.GetText(TextId.COORDINATOR_DEVICESTREEVIEWTITLE);

            panelTop.BackColor = NavColors.OuterSpace;
        }

        #endregion

        #region Private Methods

        void navigatorMenuItem_VisibleChanged(object sender, EventArgs e)
        {
            this.popup.Size = navigatorMenuPopup.ChangeSize();
        }

        void textBoxSearch_Enter(object sender, EventArgs e)
        {
            if (textBoxSearch.Text == SearchText)
            {
                textBoxSearch.Text = string.Empty;
            }
            textBoxSearch.Font = normalFont;
            textBoxSearch.ForeColor = Color.Black;
        }

        void textBoxSearch_Leave(object sender, EventArgs e)
        {
            if (textBoxSearch.Text.Trim() == string.Empty)
            {
                textBoxSearch.Text = SearchText;
                textBoxSearch.Font = italicFont;
                textBoxSearch.ForeColor = Color.Gray;
            }
        }

        void textBoxSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') //Enter
            {
                e.Handled = true;
                FireSearch(textBoxSearch.Text.Trim(), _searchTextChanged);
                _searchTextChanged = false;
                return;
            }

            _searchTextChanged = true;
        }

        void labelSearch_Click(object sender, EventArgs e)
        {
            FireSearch(textBoxSearch.Text.Trim(), _searchTextChanged);
            _searchTextChanged = false;
        }

        void toolStripButtonAddDeviceManually_Click(object sender, EventArgs e)
        {
            FireAddDeviceManually();
        }

        void toolStripMenuItemAddFromList_Click(object sender, EventArgs e)
        {
            FireAddDeviceFromList();
        }

        void toolStripButtonAddFolder_Click(object sender, EventArgs e)
        {
            FireAddFolder();
        }

        void toolStripButtons_Resize(object sender, EventArgs e)
        {
            if (!toolStripButtonAddFolder.IsOnOverflow &&
                toolStripButtonAddFolder.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText &&
                toolStripButtons.Width < _toolStripButtonsMinWidthNoOverflow)
            {
                _toolStripButtonsMinWidthNoOverflow = toolStripButtons.Width;
            }

            if (toolStripButtonAddFolder.IsOnOverflow &&
                toolStripButtonAddFolder.DisplayStyle == ToolStripItemDisplayStyle.ImageAndText)
            {
                //too small for showing Image and Text
                toolStripButtonAddFolder.DisplayStyle = ToolStripItemDisplayStyle.Image;
                return;
            }

            if (toolStripButtons.Width >= _toolStripButtonsMinWidthNoOverflow)
            {
                toolStripButtonAddFolder.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
        }

        void buttonNavigatorMenu_Click(object sender, EventArgs e)
        {
            int xLocation = buttonNavigatorMenu.Width - this.popup.Width;
            int yLocation = buttonNavigatorMenu.Height;

            Builder.CoordinatorSettings.RefreshServerSetting();
            bool isAdministerCenter = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.VIEW_CONFIGURE_ACCESS_ADMIN_CENTER);
            bool isAdministerMediaConfig = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.ADMINISTER_WORKSTATION_MEDIA_CONFIGURATION);
            bool isconfigureLanguageSettings = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.CONFIGURE_LANGUAGE_SETTINGS);

            if (isconfigureLanguageSettings == false && isAdministerCenter == false && isAdministerMediaConfig == false)
            {
                navigatorMenuItemSettings.Enabled = false;
            }

            navigatorMenuItemGroupsAndUsers.Enabled = isAdministerCenter && (Builder.CoordinatorDataStore.IsServerOffline == false);
            navigatorMenuItemAuditSettings.Enabled = isAdministerCenter && (Builder.CoordinatorDataStore.IsServerOffline == false);
            navigatorMenuItemEventActionSettings.Enabled = isAdministerCenter && (Builder.CoordinatorDataStore.IsServerOffline == false);
            navigatorMenuItemFaceDetectionSettings.Enabled = isAdministerCenter && (Builder.CoordinatorDataStore.IsServerOffline == false);

            navigatorMenuItemTasks.Enabled = Builder.CoordinatorDataStore.IsServerOffline == false;
            navigatorMenuItemUserSettings.Enabled = Builder.CoordinatorDataStore.IsServerOffline == false;
            navigatorMenuItemLicensing.Enabled = Builder.CoordinatorDataStore.IsServerOffline == false;
            navigatorMenuItemGroupNotifications.Enabled = isAdministerCenter && (Builder.CoordinatorDataStore.IsServerOffline == false);

            bool isConfigureDevice = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Server, 0, PermissionCodeEnum.CONFIGURE_DEVICES_UNDER_CONFIGURATION);
            navigatorMenuItemDeviceManager.Enabled = isConfigureDevice && (Builder.CoordinatorDataStore.IsServerOffline == false);

            navToolStripSeparator1.Width = navigatorMenuPopup.Width;
            navToolStripSeparator2.Width = navigatorMenuPopup.Width;
            navToolStripSeparator3.Width = navigatorMenuPopup.Width;
            this.popup.Show(buttonNavigatorMenu, new Point(xLocation, yLocation));
        }

        public void RefreshRecurringTasksToolStripMenuItemLicense(bool enable)
        {
            this.navigatorMenuItemRecurringTasks.Enabled = enable;
        }

        public void RefreshBookmarkManagerToolbarLicense(bool enable)
        {
            this.navigatorMenuItemBookmarkManager.Enabled = enable;
        }



        public event UniversalHandler Logout;

        void FireLogout(object sender, EventArgs e)
        {
            this.popup.Close();

            if (Logout == null) return;

            Logout();
        }

        public event UniversalHandler ShowSettings;

        void FireShowSettings(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowSettings == null) return;

            ShowSettings();
        }

        public event UniversalHandler ShowRecurringTasks;

        void FireShowRecurringTasks(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowRecurringTasks == null) return;

            ShowRecurringTasks();
        }

        public event UniversalHandler ShowTasks;

        void FireShowTasks(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowTasks == null) return;

            ShowTasks();
        }

        public event UniversalHandler ShowHelp;

        void FireShowHelp(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowHelp == null) return;

            ShowHelp();
        }

        public event UniversalHandler CheckForUpdates;

        void FireCheckforUpdates(object sender, EventArgs e)
        {
            this.popup.Close();

            if (CheckForUpdates == null) return;

            CheckForUpdates();
        }

        public event UniversalHandler UserSettings;

        void FireUserSettings(object sender, EventArgs e)
        {
            this.popup.Close();

            if (this.UserSettings == null) return;

            this.UserSettings();
        }

        public event UniversalHandler AudiSettings;

        void FireAudiSettings(object sender, EventArgs e)
        {
            this.popup.Close();

            if (AudiSettings == null) return;

            AudiSettings();
        }

        public event UniversalHandler EventActionSettings;

        void FireEventActionSettings(object sender, EventArgs e)
        {
            this.popup.Close();

            if (EventActionSettings == null) return;

            EventActionSettings();
        }

        public event UniversalHandler FaceCaptureSettings;

        void FireFaceCaptureSettings(object sender, EventArgs e)
        {
            this.popup.Close();

            if (FaceCaptureSettings == null) return;

            FaceCaptureSettings();
        }

        public event UniversalHandler GroupsAndUsers;

        void FireGroupsAndUsers(object sender, EventArgs e)
        {
            this.popup.Close();

            if (this.GroupsAndUsers == null) return;

            this.GroupsAndUsers();
        }

        public event UniversalHandler ShowStorageCalculator;

        void FireStorageCalculator(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowStorageCalculator == null) return;

            ShowStorageCalculator();
        }
        public event UniversalHandler ShowDeviceManager;

        void FireDeviceManager(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowDeviceManager == null) return;

            ShowDeviceManager();
        }

        #endregion



        public event UniversalHandler AddDeviceManually;

        void FireAddDeviceManually()
        {
            this.popup.Close();

            if (AddDeviceManually == null) return;

            AddDeviceManually();
        }

        public event UniversalHandler AddDeviceFromList;

        void FireAddDeviceFromList()
        {
            this.popup.Close();

            if (AddDeviceFromList == null) return;

            AddDeviceFromList();
        }

        public event UniversalHandler AddFolder;

        void FireAddFolder()
        {
            this.popup.Close();

            if (AddFolder == null) return;

            AddFolder();
        }

        public event UniversalHandler ShowLicenseFeature;

        void FireShowLicenseFeature(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowLicenseFeature == null) return;

            ShowLicenseFeature();
        }

        public event UniversalHandler ShowBoomarkManager;

        void FireBookmarkManager(object sender, EventArgs e)
        {
            popup.Close();

            if (ShowBoomarkManager == null)
                return;

            ShowBoomarkManager();
        }

        #region Events

        public delegate void UniversalHandler();

        public event UniversalHandler PlayFile;

        void FirePlayFile(object sender, EventArgs e)
        {
            popup.Close();

            if (PlayFile == null)
                return;

            PlayFile();
        }

        public event StringHandler Search;

        void FireSearch(string text, bool doStartSearchFromFromRootNode)
        {
            if (Search == null) return;
            Search(text, doStartSearchFromFromRootNode);
        }

        public event UniversalHandler ShowDashboardConfiguration;

        void FireDashboardConfiguration(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowDashboardConfiguration == null) return;

            ShowDashboardConfiguration();
        }

        public event UniversalHandler ShowEventAnalysis;

        void FireEventAnalysis(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowEventAnalysis == null) return;

            ShowEventAnalysis();
        }

        public event UniversalHandler ShowGroupNotifications;

        void FireGroupNotifications(object sender, EventArgs e)
        {
            this.popup.Close();

            if (ShowGroupNotifications == null) return;

            ShowGroupNotifications();
        }

        #endregion
    }

}
