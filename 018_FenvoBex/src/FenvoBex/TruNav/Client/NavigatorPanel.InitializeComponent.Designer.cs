using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PopupControl = FenvoBex.TruNav.CommonUi.PopupControl;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.CommonUi;
using FenvoBex.TruNav.Client.Properties;

namespace FenvoBex.TruNav.Client
{
    partial class NavigatorPanel
    {
        private IContainer components;

        private ToolTip toolTip;
        private Panel panelSearch;
        private RoundedTextBox textBoxSearch;
        private NavBitmapButton labelSearch;
        private Panel pictureBoxCaptionBar;
        private Label labelCaption;
        public ToolStripButton toolStripButtonAddFolder;
        public Panel panelTreeView;
        public ToolStripDropDownButton toolStripDropDownAddDevice;
        public ToolStripMenuItem toolStripMenuItemAddDeviceManually;
        public NavigatorMenu.NavigatorMenu navigatorMenuPopup;
        private NavigatorMenuItem navigatorMenuItemSettings;
        private NavigatorMenuItem navigatorMenuItemDeviceManager;
        private NavigatorMenuItem navigatorMenuItemBookmarkManager;
        private NavigatorMenuItem navigatorMenuItemTasks;
        private NavigatorMenuItem navigatorMenuItemRecurringTasks;
        private NavigatorMenuItem navigatorMenuItemExportedVideoFile;
        private NavigatorMenuItem navigatorMenuItemLicensing;
        private NavigatorMenuItem navigatorMenuItemUpdates;
        private NavigatorMenuItem navigatorMenuItemUserSettings;
        private NavigatorMenuItem navigatorMenuItemAuditSettings;
        private NavigatorMenuItem navigatorMenuItemFaceDetectionSettings;
        private NavigatorMenuItem navigatorMenuItemEventActionSettings;
        private NavigatorMenuItem navigatorMenuItemGroupsAndUsers;
        private NavigatorMenuItem navigatorMenuItemHelp;
        private NavToolStripSeparator navToolStripSeparator1;
        private NavToolStripSeparator navToolStripSeparator2;
        private NavigatorMenuItem navigatorMenuItemLogout;
        private NavToolStripSeparator navToolStripSeparator3;
        private NavigatorMenuItem navigatorMenuItemEventAnalysis;
        private NavigatorMenuItem navigatorMenuItemGroupNotifications;
        private NavigatorMenuItem navigatorMenuItemDashboardConfiguration;
        public PopupControl.Popup popup;
        public ToolStripMenuItem toolStripMenuItemAddDeviceViaDiscoveryTool;
        public Panel panelButtons;
        public ToolStrip toolStripButtons;
        public Panel panelTop;
        private NavBitmapButton buttonNavigatorMenu;
        private PictureBox pictureBoxCorner;
        private Panel panelBar;
        private NavigatorMenuItem navigatorMenuHeaderAdministration;
        private NavigatorMenuItem navigatorMenuHeaderOperations;
        private NavigatorMenuItem navigatorMenuHeaderMedia;
        private NavigatorMenuItem navigatorMenuHeaderOthers;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigatorPanel));
            toolTip = new ToolTip(components);
            labelSearch = new NavBitmapButton("labelSearch");
            panelSearch = new Panel();
            textBoxSearch = new RoundedTextBox("textBoxSearch");
            panelButtons = new Panel();
            toolStripButtons = new ToolStrip();
            toolStripDropDownAddDevice = new ToolStripDropDownButton();
            toolStripMenuItemAddDeviceManually = new ToolStripMenuItem();
            toolStripMenuItemAddDeviceViaDiscoveryTool = new ToolStripMenuItem();
            toolStripButtonAddFolder = new ToolStripButton();
            navigatorMenuPopup = new NavigatorMenu.NavigatorMenu();
            navigatorMenuItemSettings = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_GENERAL_SETTINGS_DES));
            navigatorMenuItemDeviceManager = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_DEVICE_MANAGEMENT_DES));
            popup = new PopupControl.Popup(navigatorMenuPopup);
            navigatorMenuItemBookmarkManager = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_BOOKMARK_MANAGER_DES));
            navigatorMenuItemTasks = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_TASKS_DES));
            navigatorMenuItemRecurringTasks = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_RECURRING_TASKS_DES));
            navigatorMenuItemExportedVideoFile = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_EXPORTED_VIDEO_FILE_DES));
            navigatorMenuItemLicensing = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_LICENSING_DES));
            navigatorMenuItemUpdates = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_UPDATES_DES));
            navigatorMenuItemUserSettings = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_USER_SETTINGS_DES));
            navigatorMenuItemAuditSettings = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_AUDIT_SETTINGS_DES));
            navigatorMenuItemFaceDetectionSettings = new NavigatorMenuItem();
            navigatorMenuItemEventActionSettings = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_EVENT_ACTION_SETTINGS_DES));
            navigatorMenuItemGroupsAndUsers = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_BUTTON_GROUPS_AND_USERS_DES));
            navigatorMenuItemHelp = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_HELP));
            navToolStripSeparator1 = new NavToolStripSeparator();
            navToolStripSeparator2 = new NavToolStripSeparator();
            navigatorMenuItemLogout = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.LOGOUT_QUESTION));
            navToolStripSeparator3 = new NavToolStripSeparator();
            navigatorMenuItemDashboardConfiguration = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.DASHBOARD_CONFIGURATION));
            navigatorMenuItemEventAnalysis = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.EVENT_ANALYSIS_HEADING));
            navigatorMenuItemGroupNotifications = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.GROUP_NOTIFICATIONS_DES));
            navigatorMenuHeaderAdministration = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_ADMIN));
            navigatorMenuHeaderOperations = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_OPERATIONS));
            navigatorMenuHeaderMedia = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_MEDIA));
            navigatorMenuHeaderOthers = new NavigatorMenuItem(Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_OTHER));
            panelTop = new Panel();
            pictureBoxCaptionBar = new Panel();
            pictureBoxCorner = new PictureBox();
            labelCaption = new Label();
            buttonNavigatorMenu = new NavBitmapButton("buttonNavigatorMenu");
            panelTreeView = new System.Windows.Forms.Panel();
            panelBar = new System.Windows.Forms.Panel();
            panelSearch.SuspendLayout();
            panelButtons.SuspendLayout();
            toolStripButtons.SuspendLayout();
            panelTop.SuspendLayout();
            pictureBoxCaptionBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxCorner)).BeginInit();
            panelTreeView.SuspendLayout();
            SuspendLayout();
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ShowAlways = true;
            // 
            // labelSearch
            // 
            this.labelSearch.BackColor = Color.Transparent;
            this.labelSearch.Cursor = Cursors.Hand;
            this.labelSearch.Dock = DockStyle.Right;
            this.labelSearch.HoverImageChange = true;
            this.labelSearch.Image = (Bitmap)resources.GetObject("labelSearch.Image");
            this.labelSearch.Location = new Point(279, 0);
            this.labelSearch.Name = "labelSearch";
            this.labelSearch.Size = new Size(30, 32);
            this.labelSearch.TabIndex = 1;
            this.labelSearch.ToggleImage = (Bitmap)resources.GetObject("labelSearch.ToggleImage");
            this.toolTip.SetToolTip(this.labelSearch, Common.CoordinatorText.GetText(TextId.SEARCH_TOOLTIP));
            this.labelSearch.Click += new System.EventHandler(this.labelSearch_Click);
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = Color.Transparent;
            this.panelSearch.Controls.Add(this.textBoxSearch);
            this.panelSearch.Controls.Add(this.labelSearch);
            this.panelSearch.Cursor = Cursors.IBeam;
            this.panelSearch.Dock = DockStyle.Top;
            this.panelSearch.Location = new Point(0, 32);
            this.panelSearch.Margin = new Padding(0);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Padding = new Padding(5, 0, 5, 0);
            this.panelSearch.Size = new Size(314, 32);
            this.panelSearch.TabIndex = 8;
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.BackColor = Color.FromArgb(19, 25, 30);
            this.textBoxSearch.Dock = DockStyle.Fill;
            this.textBoxSearch.Font = new Font(TruNavFont.FONT_FAMILY_BASIC, 11F);
            this.textBoxSearch.ForeColor = Color.FromArgb(193, 202, 222);
            this.textBoxSearch.Location = new Point(5, 0);
            this.textBoxSearch.Margin = new Padding(0);
            this.textBoxSearch.MaxLength = 32767;
            this.textBoxSearch.Multiline = false;
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Padding = new Padding(8, 8, 8, 2);
            this.textBoxSearch.PasswordChar = '\0';
            this.textBoxSearch.ReadOnly = false;
            this.textBoxSearch.ScrollBars = ScrollBars.None;
            this.textBoxSearch.SelectionLength = 0;
            this.textBoxSearch.SelectionStart = 0;
            this.textBoxSearch.Size = new Size(274, 32);
            this.textBoxSearch.TabIndex = 2;
            this.textBoxSearch.TextBoxBackColor = Color.FromArgb(19, 25, 30);
            this.textBoxSearch.UseSystemPasswordChar = false;
            this.textBoxSearch.WordWrap = false;
            this.textBoxSearch.KeyPress += new KeyPressEventHandler(textBoxSearch_KeyPress);
            this.textBoxSearch.Enter += new System.EventHandler(textBoxSearch_Enter);
            this.textBoxSearch.Leave += new System.EventHandler(textBoxSearch_Leave);
            // 
            // panelButtons
            // 
            this.panelButtons.BackColor = Color.Transparent;
            this.panelButtons.Controls.Add(this.toolStripButtons);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Location = new Point(0, 66);
            this.panelButtons.Margin = new Padding(0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new Size(314, 29);
            this.panelButtons.TabIndex = 9;
            // 
            // toolStripButtons
            // 
            this.toolStripButtons.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.toolStripButtons.AutoSize = false;
            this.toolStripButtons.BackColor = Color.Transparent;
            this.toolStripButtons.BackgroundImageLayout = ImageLayout.None;
            this.toolStripButtons.CanOverflow = false;
            this.toolStripButtons.Dock = DockStyle.None;
            this.toolStripButtons.GripMargin = new Padding(0);
            this.toolStripButtons.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStripButtons.Items.AddRange(new ToolStripItem[] {
            this.toolStripDropDownAddDevice,
            this.toolStripButtonAddFolder});
            this.toolStripButtons.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStripButtons.Location = new Point(6, 1);
            this.toolStripButtons.Name = "toolStripButtons";
            this.toolStripButtons.Padding = new Padding(0);
            this.toolStripButtons.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStripButtons.Size = new Size(319, 37);
            this.toolStripButtons.Stretch = true;
            this.toolStripButtons.TabIndex = 0;
            this.toolStripButtons.Text = "toolStripButtons";
            this.toolStripButtons.Resize += new System.EventHandler(this.toolStripButtons_Resize);
            // 
            // toolStripDropDownAddDevice
            // 
            this.toolStripDropDownAddDevice.AutoSize = false;
            this.toolStripDropDownAddDevice.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolStripMenuItemAddDeviceManually,
            this.toolStripMenuItemAddDeviceViaDiscoveryTool});
            this.toolStripDropDownAddDevice.ForeColor = Color.FromArgb(193, 202, 222);
            this.toolStripDropDownAddDevice.Image = Resources.add_device;
            this.toolStripDropDownAddDevice.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolStripDropDownAddDevice.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripDropDownAddDevice.ImageTransparentColor = Color.FromArgb(44, 53, 60);
            this.toolStripDropDownAddDevice.Name = "toolStripDropDownAddDevice";
            this.toolStripDropDownAddDevice.Overflow = ToolStripItemOverflow.Never;
            this.toolStripDropDownAddDevice.Padding = new Padding(2, 0, 0, 0);
            this.toolStripDropDownAddDevice.Size = new Size(35, 21);
            this.toolStripDropDownAddDevice.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // toolStripMenuItemAddDeviceManually
            // 
            this.toolStripMenuItemAddDeviceManually.BackgroundImage = Resources.MenuBackgroundColor;
            this.toolStripMenuItemAddDeviceManually.ForeColor = Color.FromArgb(193, 202, 222);
            this.toolStripMenuItemAddDeviceManually.Name = "toolStripMenuItemAddDeviceManually";
            this.toolStripMenuItemAddDeviceManually.Size = new Size(194, 22);
            this.toolStripMenuItemAddDeviceManually.Text = "Add device manually...";
            this.toolStripMenuItemAddDeviceManually.Click += new System.EventHandler(this.toolStripButtonAddDeviceManually_Click);
            // 
            // toolStripMenuItemAddDeviceViaDiscoveryTool
            // 
            this.toolStripMenuItemAddDeviceViaDiscoveryTool.BackgroundImage = Resources.MenuBackgroundColor;
            this.toolStripMenuItemAddDeviceViaDiscoveryTool.ForeColor = Color.FromArgb(193, 202, 222);
            this.toolStripMenuItemAddDeviceViaDiscoveryTool.Name = "toolStripMenuItemAddDeviceViaDiscoveryTool";
            this.toolStripMenuItemAddDeviceViaDiscoveryTool.Size = new Size(194, 22);
            this.toolStripMenuItemAddDeviceViaDiscoveryTool.Text = "Add device via Discovery Tool...";
            this.toolStripMenuItemAddDeviceViaDiscoveryTool.Click += new System.EventHandler(this.toolStripMenuItemAddFromList_Click);
            // 
            // toolStripButtonAddFolder
            // 
            this.toolStripButtonAddFolder.AutoSize = false;
            this.toolStripButtonAddFolder.Image = Resources.add_new_folder;
            this.toolStripButtonAddFolder.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolStripButtonAddFolder.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButtonAddFolder.ImageTransparentColor = Color.Magenta;
            this.toolStripButtonAddFolder.Name = "toolStripButtonAddFolder";
            this.toolStripButtonAddFolder.Overflow = ToolStripItemOverflow.Never;
            this.toolStripButtonAddFolder.Size = new Size(35, 25);
            this.toolStripButtonAddFolder.Click += new System.EventHandler(this.toolStripButtonAddFolder_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = Color.FromArgb(51, 60, 68);
            this.panelTop.Controls.Add(this.panelButtons);
            this.panelTop.Controls.Add(this.panelSearch);
            this.panelTop.Controls.Add(this.pictureBoxCaptionBar);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Location = new Point(0, 0);
            this.panelTop.Margin = new Padding(0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new Size(314, 95);
            this.panelTop.TabIndex = 10;
            // 
            // pictureBoxCaptionBar
            // 
            this.pictureBoxCaptionBar.BackColor = Color.Transparent;
            this.pictureBoxCaptionBar.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBoxCaptionBar.Controls.Add(this.pictureBoxCorner);
            this.pictureBoxCaptionBar.Controls.Add(this.labelCaption);
            this.pictureBoxCaptionBar.Controls.Add(this.buttonNavigatorMenu);
            this.pictureBoxCaptionBar.Dock = DockStyle.Top;
            this.pictureBoxCaptionBar.Location = new Point(0, 0);
            this.pictureBoxCaptionBar.Margin = new Padding(0);
            this.pictureBoxCaptionBar.Name = "pictureBoxCaptionBar";
            this.pictureBoxCaptionBar.Padding = new Padding(6, 2, 0, 1);
            this.pictureBoxCaptionBar.Size = new Size(314, 32);
            this.pictureBoxCaptionBar.TabIndex = 1;
            // 
            // pictureBoxCorner
            // 
            this.pictureBoxCorner.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.pictureBoxCorner.Image = (Bitmap)resources.GetObject("pictureBoxCorner.Image");
            this.pictureBoxCorner.Location = new Point(299, -1);
            this.pictureBoxCorner.Margin = new Padding(0);
            this.pictureBoxCorner.Name = "pictureBoxCorner";
            this.pictureBoxCorner.Size = new Size(16, 18);
            this.pictureBoxCorner.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxCorner.TabIndex = 2;
            this.pictureBoxCorner.TabStop = false;
            // 
            // labelCaption
            // 
            this.labelCaption.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.labelCaption.BackColor = Color.Transparent;
            this.labelCaption.Font = new Font(TruNavFont.FONT_FAMILY_BASIC, 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelCaption.ForeColor = Color.FromArgb(193, 202, 222);
            this.labelCaption.Location = new Point(3, 2);
            this.labelCaption.Name = "labelCaption";
            this.labelCaption.Padding = new Padding(4, 0, 0, 0);
            this.labelCaption.Size = new Size(254, 30);
            this.labelCaption.TabIndex = 0;
            this.labelCaption.Text = "label1";
            this.labelCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // buttonNavigatorMenu
            // 
            this.buttonNavigatorMenu.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right);
            this.buttonNavigatorMenu.BackColor = Color.Transparent;
            this.buttonNavigatorMenu.BackgroundImageLayout = ImageLayout.Center;
            this.buttonNavigatorMenu.HoverImageChange = true;
            this.buttonNavigatorMenu.Image = (Bitmap)resources.GetObject("buttonNavigatorMenu.Image");
            this.buttonNavigatorMenu.Location = new Point(267, 2);
            this.buttonNavigatorMenu.Margin = new Padding(3, 3, 5, 3);
            this.buttonNavigatorMenu.Name = "buttonNavigatorMenu";
            this.buttonNavigatorMenu.Size = new Size(30, 30);
            this.buttonNavigatorMenu.TabIndex = 1;
            this.buttonNavigatorMenu.ToggleImage = (Bitmap)resources.GetObject("buttonNavigatorMenu.ToggleImage");
            this.buttonNavigatorMenu.Click += new System.EventHandler(this.buttonNavigatorMenu_Click);
            // 
            // panelTreeView
            // 
            this.panelTreeView.BackColor = Color.FromArgb(44, 53, 60);
            this.panelTreeView.Controls.Add(this.panelBar);
            this.panelTreeView.Dock = DockStyle.Fill;
            this.panelTreeView.Location = new Point(0, 95);
            this.panelTreeView.Margin = new Padding(0);
            this.panelTreeView.Name = "panelTreeView";
            this.panelTreeView.Size = new Size(314, 242);
            this.panelTreeView.TabIndex = 11;
            // 
            // panelBar
            // 
            this.panelBar.BackColor = Color.FromArgb(35, 41, 48);
            this.panelBar.Dock = DockStyle.Top;
            this.panelBar.Location = new Point(0, 0);
            this.panelBar.Margin = new Padding(0);
            this.panelBar.MaximumSize = new Size(0, 3);
            this.panelBar.MinimumSize = new Size(0, 3);
            this.panelBar.Name = "panelBar";
            this.panelBar.Size = new Size(314, 3);
            this.panelBar.TabIndex = 0;
            // 
            // navigatorMenuItemSettings
            // 
            this.navigatorMenuItemSettings.Text = Common.CoordinatorText.GetText(TextId.TOOLSTRIPBUTTON_CONFIGURATION);
            this.navigatorMenuItemSettings.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemSettings.Image = Resources.settings_main;
            this.navigatorMenuItemSettings.ToggleImage = Resources.settings_hover;
            this.navigatorMenuItemSettings.Click += new System.EventHandler(this.FireShowSettings);
            this.navigatorMenuItemSettings.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemDeviceManager
            // 
            this.navigatorMenuItemDeviceManager.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_DEVICE_MANAGER);
            this.navigatorMenuItemDeviceManager.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemDeviceManager.Image = Resources.deviceManager_mian;
            this.navigatorMenuItemDeviceManager.ToggleImage = Resources.deviceManager_hover;
            this.navigatorMenuItemDeviceManager.Click += new System.EventHandler(this.FireDeviceManager);
            this.navigatorMenuItemDeviceManager.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemBookmarkManager
            // 
            this.navigatorMenuItemBookmarkManager.Text = Common.CoordinatorText.GetText(TextId.TOOLSTRIPBUTTON_BOOKMARK);
            this.navigatorMenuItemBookmarkManager.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemBookmarkManager.Image = Resources.bookmarkManager_main;
            this.navigatorMenuItemBookmarkManager.ToggleImage = Resources.bookmarkManager_hover;
            this.navigatorMenuItemBookmarkManager.Click += new System.EventHandler(this.FireBookmarkManager);
            this.navigatorMenuItemBookmarkManager.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemTasks
            // 
            this.navigatorMenuItemTasks.Text = Common.CoordinatorText.GetText(TextId.TOOLSTRIPBUTTON_TASKS);
            this.navigatorMenuItemTasks.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemTasks.Image = Resources.tasks_main;
            this.navigatorMenuItemTasks.ToggleImage = Resources.tasks_hover;
            this.navigatorMenuItemTasks.Click += new System.EventHandler(this.FireShowTasks);
            this.navigatorMenuItemTasks.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemRecurringTasks
            // 
            this.navigatorMenuItemRecurringTasks.Text = Common.CoordinatorText.GetText(TextId.CONTEXTMENU_RECURRINGTASKS);
            this.navigatorMenuItemRecurringTasks.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemRecurringTasks.Image = Resources.recurringTasks_main;
            this.navigatorMenuItemRecurringTasks.ToggleImage = Resources.recurringTasks_hover;
            this.navigatorMenuItemRecurringTasks.Click += new System.EventHandler(this.FireShowRecurringTasks);
            this.navigatorMenuItemRecurringTasks.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemExportedVideoFile
            // 
            this.navigatorMenuItemExportedVideoFile.Text = Common.CoordinatorText.GetText(TextId.MENUITEM_PLAYFILE);
            this.navigatorMenuItemExportedVideoFile.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemExportedVideoFile.Image = Resources.export_main;
            this.navigatorMenuItemExportedVideoFile.ToggleImage = Resources.export_hover;
            this.navigatorMenuItemExportedVideoFile.Click += new System.EventHandler(this.FirePlayFile);
            this.navigatorMenuItemExportedVideoFile.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemLicensing
            // 
            this.navigatorMenuItemLicensing.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_LICENSING);
            this.navigatorMenuItemLicensing.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemLicensing.Image = Resources.licensing_main;
            this.navigatorMenuItemLicensing.ToggleImage = Resources.licensing_hover;
            this.navigatorMenuItemLicensing.Click += new System.EventHandler(this.FireShowLicenseFeature);
            this.navigatorMenuItemLicensing.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemUpdates
            // 
            this.navigatorMenuItemUpdates.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_SYSTEM_UPDATES);
            this.navigatorMenuItemUpdates.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemUpdates.Image = Resources.updateCheck_main;
            this.navigatorMenuItemUpdates.ToggleImage = Resources.updateCheck_hover;
            this.navigatorMenuItemUpdates.Click += new System.EventHandler(this.FireCheckforUpdates);
            this.navigatorMenuItemUpdates.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemUserSettings
            // 
            this.navigatorMenuItemUserSettings.Text = Common.CoordinatorText.GetText(TextId.USER_SETTINGS_USERSETTINGS_TEXT);
            this.navigatorMenuItemUserSettings.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemUserSettings.Image = Resources.UserSettings_Off;
            this.navigatorMenuItemUserSettings.ToggleImage = Resources.UserSettings_On;
            this.navigatorMenuItemUserSettings.Click += new System.EventHandler(this.FireUserSettings);
            this.navigatorMenuItemUserSettings.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemAuditSettings
            // 
            this.navigatorMenuItemAuditSettings.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_AUDIT_SETTINGS);
            this.navigatorMenuItemAuditSettings.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemAuditSettings.Image = Resources.AuditLog_Off;
            this.navigatorMenuItemAuditSettings.ToggleImage = Resources.AuditLog_On;
            this.navigatorMenuItemAuditSettings.Click += new System.EventHandler(this.FireAudiSettings);
            this.navigatorMenuItemAuditSettings.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemFaceDetectionSettings
            // 
            this.navigatorMenuItemFaceDetectionSettings.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_FACE_DETECTION_SETTINGS);
            this.navigatorMenuItemFaceDetectionSettings.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemFaceDetectionSettings.Image = Resources.FaceLibrary_Off;
            this.navigatorMenuItemFaceDetectionSettings.ToggleImage = Resources.FaceLibrary_On;
            this.navigatorMenuItemFaceDetectionSettings.Click += new System.EventHandler(this.FireFaceCaptureSettings);
            this.navigatorMenuItemFaceDetectionSettings.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemEventActionSettings
            // 
            this.navigatorMenuItemEventActionSettings.Text = Common.CoordinatorText.GetText(TextId.EVENT_ACTIONS_EVENT_ACTIONS_DESCRIPTION);
            this.navigatorMenuItemEventActionSettings.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemEventActionSettings.Image = Resources.EventActions_Off;
            this.navigatorMenuItemEventActionSettings.ToggleImage = Resources.EventActions_On;
            this.navigatorMenuItemEventActionSettings.Click += new System.EventHandler(this.FireEventActionSettings);
            this.navigatorMenuItemEventActionSettings.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemGroupsAndUsers
            // 
            this.navigatorMenuItemGroupsAndUsers.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_GROUPS_AND_USERS);
            this.navigatorMenuItemGroupsAndUsers.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemGroupsAndUsers.Image = Resources.GroupsUsers_Off;
            this.navigatorMenuItemGroupsAndUsers.ToggleImage = Resources.GroupsUsers_On;
            this.navigatorMenuItemGroupsAndUsers.Click += new System.EventHandler(this.FireGroupsAndUsers);
            this.navigatorMenuItemGroupsAndUsers.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemHelp
            // 
            this.navigatorMenuItemHelp.Text = Common.CoordinatorText.GetText(TextId.TOOLSTRIPBUTTON_HELP);
            this.navigatorMenuItemHelp.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemHelp.Image = Resources.help_main;
            this.navigatorMenuItemHelp.ToggleImage = Resources.help_hover;
            this.navigatorMenuItemHelp.Click += new System.EventHandler(this.FireShowHelp);
            this.navigatorMenuItemHelp.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navToolStripSeparator1
            // 
            this.navToolStripSeparator1.Width = navigatorMenuPopup.Width;
            // 
            // navToolStripSeparator2
            // 
            this.navToolStripSeparator2.Width = navigatorMenuPopup.Width;
            // 
            // navToolStripSeparator3
            // 
            this.navToolStripSeparator3.Width = this.navigatorMenuPopup.Width;
            // 
            // navigatorMenuItemLogout
            // 
            this.navigatorMenuItemLogout.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_ITEM_LOGOUT);
            this.navigatorMenuItemLogout.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemLogout.Image = Resources.logout_main;
            this.navigatorMenuItemLogout.ToggleImage = Resources.logout_hover;
            this.navigatorMenuItemLogout.Click += new System.EventHandler(this.FireLogout);
            this.navigatorMenuItemLogout.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemDashboardConfiguration
            // 
            this.navigatorMenuItemDashboardConfiguration.Text = Common.CoordinatorText.GetText(TextId.DASHBOARD_CONFIGURATION);
            this.navigatorMenuItemDashboardConfiguration.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemDashboardConfiguration.Image = Resources.logout_main;
            this.navigatorMenuItemDashboardConfiguration.ToggleImage = Resources.logout_hover;
            this.navigatorMenuItemDashboardConfiguration.Click += new System.EventHandler(this.FireDashboardConfiguration);
            this.navigatorMenuItemDashboardConfiguration.Visible = false;
            this.navigatorMenuItemDashboardConfiguration.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemEventAnalysis
            // 
            this.navigatorMenuItemEventAnalysis.Text = Common.CoordinatorText.GetText(TextId.EVENT_ANALYSIS_HEADING);
            this.navigatorMenuItemEventAnalysis.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemEventAnalysis.Image = Resources.logout_main;
            this.navigatorMenuItemEventAnalysis.ToggleImage = Resources.logout_hover;
            this.navigatorMenuItemEventAnalysis.Click += new System.EventHandler(this.FireEventAnalysis);
            this.navigatorMenuItemEventAnalysis.Visible = false;
            this.navigatorMenuItemEventAnalysis.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuItemGroupNotifications
            // 
            this.navigatorMenuItemGroupNotifications.Text = Common.CoordinatorText.GetText(TextId.GROUP_NOTIFICATIONSNAME);
            this.navigatorMenuItemGroupNotifications.Padding = new Padding(12, 0, 0, 0);
            this.navigatorMenuItemGroupNotifications.Image = Resources.GroupEmail_Main;
            this.navigatorMenuItemGroupNotifications.ToggleImage = Resources.GroupEmail_hover;
            this.navigatorMenuItemGroupNotifications.Click += new System.EventHandler(this.FireGroupNotifications);
            this.navigatorMenuItemGroupNotifications.VisibleChanged += new System.EventHandler(this.navigatorMenuItem_VisibleChanged);
            // 
            // navigatorMenuPopup
            // 
            this.navigatorMenuPopup.flowLayoutPanelNavigatorMenu.Controls.AddRange(new Control[] {
            this.navigatorMenuHeaderAdministration,
            this.navigatorMenuItemSettings,
            this.navigatorMenuItemDeviceManager,
            this.navigatorMenuItemLicensing,
            this.navigatorMenuItemUpdates,
            this.navigatorMenuItemAuditSettings,
            this.navigatorMenuItemGroupsAndUsers,
            this.navigatorMenuItemUserSettings,
            this.navToolStripSeparator1,
            this.navigatorMenuHeaderOperations,
            this.navigatorMenuItemTasks,
            this.navigatorMenuItemRecurringTasks,
            this.navigatorMenuItemEventActionSettings,
            this.navigatorMenuItemBookmarkManager,
            this.navigatorMenuItemFaceDetectionSettings,
             this.navToolStripSeparator2,
            this.navigatorMenuHeaderMedia,
            this.navigatorMenuItemExportedVideoFile,
             this.navToolStripSeparator3,
             this.navigatorMenuItemDashboardConfiguration,
             this.navigatorMenuItemEventAnalysis,
            this.navigatorMenuItemGroupNotifications,
            this.navigatorMenuHeaderOthers,
            this.navigatorMenuItemHelp,
            this.navigatorMenuItemLogout});
            // 
            // navigatorMenuHeaderAdministration
            // 
            this.navigatorMenuHeaderAdministration.Text = Common.CoordinatorText.GetText(TextId.FOLDER_NAME_ADMINISTRATION);
            this.navigatorMenuHeaderAdministration.Image = Resources.Administrator_Off;
            this.navigatorMenuHeaderAdministration.ToggleImage = Resources.Administrator_Off;
            this.navigatorMenuHeaderAdministration.Font = new Font(TruNavFont.FONT_FAMILY_BASIC, 8.25F, FontStyle.Bold);
            this.navigatorMenuHeaderAdministration.ForeColor = Color.FromArgb(193, 202, 222);
            // 
            // navigatorMenuHeaderOperations
            // 
            this.navigatorMenuHeaderOperations.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_OPERATIONS);
            this.navigatorMenuHeaderOperations.Image = Resources.Operations_Off;
            this.navigatorMenuHeaderOperations.ToggleImage = Resources.Operations_Off;
            this.navigatorMenuHeaderOperations.Font = new Font(TruNavFont.FONT_FAMILY_BASIC, 8.25F, FontStyle.Bold);
            this.navigatorMenuHeaderOperations.ForeColor = Color.FromArgb(193, 202, 222);
            // 
            // navigatorMenuHeaderMedia
            // 
            this.navigatorMenuHeaderMedia.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_MEDIA);
            this.navigatorMenuHeaderMedia.Image = Resources.Media_Off;
            this.navigatorMenuHeaderMedia.ToggleImage = Resources.Media_Off;
            this.navigatorMenuHeaderMedia.Font = new Font(TruNavFont.FONT_FAMILY_BASIC, 8.25F, FontStyle.Bold);
            this.navigatorMenuHeaderMedia.ForeColor = Color.FromArgb(193, 202, 222);
            // 
            // navigatorMenuHeaderOthers
            // 
            this.navigatorMenuHeaderOthers.Text = Common.CoordinatorText.GetText(TextId.NAVIGATOR_MENU_HEADER_OTHER);
            this.navigatorMenuHeaderOthers.Image = Resources.Other_Off;
            this.navigatorMenuHeaderOthers.ToggleImage = Resources.Other_Off;
            this.navigatorMenuHeaderOthers.Font = new Font(TruNavFont.FONT_FAMILY_BASIC, 8.25F, FontStyle.Bold);
            this.navigatorMenuHeaderOthers.ForeColor = Color.FromArgb(193, 202, 222);
            // 
            // NavigatorPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(44, 53, 60);
            this.Controls.Add(this.panelTreeView);
            this.Controls.Add(this.panelTop);
            this.Margin = new Padding(0);
            this.Name = "NavigatorPanel";
            this.Size = new Size(314, 337);
            this.panelSearch.ResumeLayout(false);
            this.panelButtons.ResumeLayout(false);
            this.toolStripButtons.ResumeLayout(false);
            this.toolStripButtons.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.pictureBoxCaptionBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCorner)).EndInit();
            this.panelTreeView.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
