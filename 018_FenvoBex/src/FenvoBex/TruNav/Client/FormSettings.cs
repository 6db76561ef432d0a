/*
 * Builds a tabbed settings dialog whose pages are filled once in the constructor but attached to
 * the tab control only in the Load handler, so the visibility flags and SelectedTab must be set
 * before the form is shown. Load copies the current user and machine settings from
 * Builder.CoordinatorSettings into the client controls. The OK handler copies them back only when
 * the client page was attached, then sets DialogResult to close the dialog. Each server button
 * opens a fresh modal dialog owned by this window, and the UltraSync page is filled from the data
 * store during Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Settings window. The client tab edits this machine's and this user's viewer settings and the
    /// language of the texts (used from the next start), written into Builder.CoordinatorSettings
    /// on OK; CoordinatorMain saves them. The server tab
    /// opens the server's own dialogs (properties, notifications, health diagnostics, groups and
    /// users, audit history), each saving its part itself. The UltraSync tab lists the devices
    /// reached through UltraSync. CoordinatorMain chooses which tabs the user may see.
    /// </summary>
    public class FormSettings : Form
    {
        /// <summary>
        /// Picks which page Load selects; if the chosen page was not attached, the tab control
        /// keeps its default, the first attached page.
        /// </summary>
        public enum SettingsTab { Client, Server, UltraSync }

        private readonly TabControl tabControl = new TabControl();
        private readonly TabPage tabPageClient = new TabPage();
        private readonly TabPage tabPageServer = new TabPage();
        private readonly TabPage tabPageUltraSync = new TabPage();

        private readonly CheckBox checkBoxShowGridLines = new CheckBox();
        private readonly CheckBox checkBoxShowVideoCaption = new CheckBox();
        private readonly CheckBox checkBoxInactiveTabVideoPause = new CheckBox();
        private readonly CheckBox checkBoxRestoreLastViewState = new CheckBox();
        private readonly CheckBox checkBoxAudioInput = new CheckBox();
        private readonly CheckBox checkBoxBringEventMonitorForward = new CheckBox();
        private readonly CheckBox checkBoxHideTabsOnMaximize = new CheckBox();
        private readonly CheckBox checkBoxPlaybackBookmark = new CheckBox();
        private readonly CheckBox checkBoxPlaybackExportedVideo = new CheckBox();
        /// <summary>
        /// Holds boxed VideoExtension values, one per enum member, so SelectedItem can be cast
        /// straight back in the OK handler.
        /// </summary>
        private readonly ComboBox comboBoxVideoExtension = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly CheckBox checkBoxLimitCpu = new CheckBox();
        /// <summary>
        /// Range 10 to 100 percent; Load clamps the stored threshold into it because NumericUpDown
        /// throws when Value is set outside Minimum and Maximum.
        /// </summary>
        private readonly NumericUpDown numericUpDownCpuThreshold = new NumericUpDown { Minimum = 10, Maximum = 100 };
        private readonly ComboBox comboBoxCameraOrder = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox comboBoxLanguage = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Pairs of language code (Key) and display name (Value), sorted by name; the combo box
        /// items are added in this same order, so a combo index is also an index into this list.
        /// </summary>
        private List<KeyValuePair<string, string>> _languages = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// These flags are read only in Load, so changing them after the form has loaded does not
        /// change the shown pages.
        /// </summary>
        public bool ClientTabVisibile { get; set; } = true;
        public bool ServerTabsVisibile { get; set; } = true;
        public bool UltraSyncDeviceInfoTabVisibile { get; set; }
        public SettingsTab SelectedTab { get; set; }

        public FormSettings()
        {
            Text = CoordinatorText.GetText(TextId.FormSettings_SettingsTabCaption);
            Size = new System.Drawing.Size(560, 620);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;

            tabPageClient.Text = CoordinatorText.GetText(TextId.FormSettings_Operations);
            tabPageServer.Text = CoordinatorText.GetText(TextId.FormSettings_Administration);
            tabPageUltraSync.Text = "UltraSync";
            tabControl.Dock = DockStyle.Fill;
            // Both pages are filled here even if Load never attaches them; the UltraSync page is
            // filled in Load instead.
            BuildClientTab();
            BuildServerTab();

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var buttonCancel = new Button { Text = CoordinatorText.GetText(TextId.Cancel), DialogResult = DialogResult.Cancel };
            // OK has no DialogResult of its own, so the dialog stays open until ButtonOk_Click has
            // written the settings and sets it; Cancel closes at once through its DialogResult and
            // writes nothing.
            var buttonOk = new Button { Text = CoordinatorText.GetText(TextId.Ok) };
            buttonOk.Click += ButtonOk_Click;
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOk);
            // The Fill control is added before the bottom-docked button panel, so the panel takes
            // its strip first and the tabs fill what is left.
            Controls.Add(tabControl);
            Controls.Add(buttons);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            // Settings are read into the controls on Load rather than here, so the form shows the
            // values that are current when it is shown.
            Load += FormSettings_Load;
        }

        private void BuildClientTab()
        {
            // Two columns: labels sized to their text and the controls taking the rest of the
            // width.
            var grid = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(8) };
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            grid.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddCheck(grid, checkBoxShowGridLines, TextId.FormSettings_ShowGridLinesInViewer);
            AddCheck(grid, checkBoxShowVideoCaption, TextId.FormSettings_DisplayVIdeoTileInformation);
            AddCheck(grid, checkBoxInactiveTabVideoPause, TextId.FormSettings_InactiveTabVideoPause);
            AddCheck(grid, checkBoxRestoreLastViewState, TextId.FormSettings_RestoreLastViewState);
            AddCheck(grid, checkBoxAudioInput, TextId.FormSettings_EnableAudioFromDevices);
            AddCheck(grid, checkBoxBringEventMonitorForward, TextId.ClientSettings_BringEventMonitorForward);
            AddCheck(grid, checkBoxHideTabsOnMaximize, TextId.ClientSettings_HideTabsOnMaximize);
            AddCheck(grid, checkBoxPlaybackBookmark, TextId.ClientSettings_PlaybackBookmark);
            AddCheck(grid, checkBoxPlaybackExportedVideo, TextId.ClientSettings_PlaybackExportedVideoFile);
            AddCheck(grid, checkBoxLimitCpu, TextId.FormSettings_LimitMaxCpuUsage);
            DialogLayout.Row(grid, "%", numericUpDownCpuThreshold);
            // Item 0 is by title and item 1 is by number; Load and the OK handler rely on these
            // two indexes.
            comboBoxCameraOrder.Items.Add(CoordinatorText.GetText(TextId.ClientSettings_CameraOrderByTitle));
            comboBoxCameraOrder.Items.Add(CoordinatorText.GetText(TextId.ClientSettings_CameraOrderByNumber));
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.ClientSettings_CameraOrder), comboBoxCameraOrder);
            foreach (VideoExtension extension in Enum.GetValues(typeof(VideoExtension)))
                comboBoxVideoExtension.Items.Add(extension);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.ClientSettings_VideoExtension), comboBoxVideoExtension);
            // The languages whose texts ship with the program; the choice applies at the next start.
            _languages = CoordinatorText.SupportedLanguageCodesRetrieve().OrderBy(l => l.Value).ToList();
            // Only the display names go into the combo box; the codes stay in _languages and are
            // found again by index.
            foreach (var language in _languages)
                comboBoxLanguage.Items.Add(language.Value);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormSettings_LabelLanguageSelect), comboBoxLanguage);
            // Keeps the threshold enabled only while CPU limiting is checked; the handler does not
            // run when Checked is set to the value it already has, so Load also sets Enabled
            // itself.
            checkBoxLimitCpu.CheckedChanged += (s, e) => numericUpDownCpuThreshold.Enabled = checkBoxLimitCpu.Checked;
            tabPageClient.AutoScroll = true;
            tabPageClient.Controls.Add(grid);
        }

        /// <summary>
        /// Check boxes carry their own text, so the row is added with no label text.
        /// </summary>
        private static void AddCheck(TableLayoutPanel grid, CheckBox checkBox, TextId textId)
        {
            checkBox.Text = CoordinatorText.GetText(textId);
            checkBox.AutoSize = true;
            DialogLayout.Row(grid, null, checkBox);
        }

        private void BuildServerTab()
        {
            var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            AddDialogButton(flow, CoordinatorText.GetText(TextId.TitleServerProperties), () => new FormServerProperties());
            AddDialogButton(flow, CoordinatorText.GetText(TextId.FormSettings_Notifications), () => new FormServerNotifications());
            AddDialogButton(flow, CoordinatorText.GetText(TextId.FormSettings_HealthDiagnostics), () => new FormServerHealthDiagnostics());
            AddDialogButton(flow, CoordinatorText.GetText(TextId.FormSettings_GroupsAndUsers), () => new FormGroupsAndUsers());
            AddDialogButton(flow, CoordinatorText.GetText(TextId.FormSettings_AuditHistory), () => new FormAuditHistory());
            tabPageServer.Controls.Add(flow);
        }

        /// <summary>
        /// Takes a factory rather than a form, so every click builds a new dialog, shows it modally
        /// with this window as owner and disposes it once it closes; nothing is kept between
        /// clicks.
        /// </summary>
        private void AddDialogButton(FlowLayoutPanel flow, string text, Func<Form> create)
        {
            var button = new Button { Text = text, Width = 300, Height = 30 };
            button.Click += (s, e) =>
            {
                using (Form form = create())
                    form.ShowDialog(this);
            };
            flow.Controls.Add(button);
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            // The client page draws on two stores: machine-wide values (audio input, CPU limit,
            // camera order, language) and per-user values (the rest of the page).
            SettingsUser user = Builder.CoordinatorSettings.User;
            SettingsMachine machine = Builder.CoordinatorSettings.Machine;
            checkBoxShowGridLines.Checked = user.ShowViewerGridLines;
            checkBoxShowVideoCaption.Checked = user.ShowVideoPlayerCaption;
            checkBoxInactiveTabVideoPause.Checked = user.InactiveTabVideoPause;
            checkBoxRestoreLastViewState.Checked = user.RestoreLastViewState;
            checkBoxAudioInput.Checked = machine.AudioInputEnabled;
            checkBoxBringEventMonitorForward.Checked = user.BringEventMonitorForward;
            checkBoxHideTabsOnMaximize.Checked = user.HideTabsOnMaximize;
            checkBoxPlaybackBookmark.Checked = user.PlaybackBookmark;
            checkBoxPlaybackExportedVideo.Checked = user.PlaybackExportedVideo;
            // If the stored extension is not among the listed values, nothing is selected and the
            // OK handler leaves the stored value as it is.
            comboBoxVideoExtension.SelectedItem = user.VideoExtension;
            checkBoxLimitCpu.Checked = machine.CpuCopEnabled;
            // Example: a stored threshold of 5 shows as 10 and one of 150 as 100; OK writes the
            // clamped value back.
            numericUpDownCpuThreshold.Value = Math.Max(numericUpDownCpuThreshold.Minimum, Math.Min(numericUpDownCpuThreshold.Maximum, machine.CpuCopThreshold));
            numericUpDownCpuThreshold.Enabled = machine.CpuCopEnabled;
            // Any order other than ByNumber shows as by title, index 0.
            comboBoxCameraOrder.SelectedIndex = machine.CameraOrder == CameraOrder.ByNumber ? 1 : 0;
            // The codes are compared ignoring case. FindIndex returns -1 when no supported
            // language matches, which leaves the combo box empty, and the OK handler then keeps
            // the stored code.
            comboBoxLanguage.SelectedIndex = _languages.FindIndex(l => string.Equals(l.Key, machine.SelectedLanguageCode, StringComparison.OrdinalIgnoreCase));

            // Pages are attached in the fixed order client, server, UltraSync; each flag only
            // decides whether its page appears.
            if (ClientTabVisibile)
                tabControl.TabPages.Add(tabPageClient);
            if (ServerTabsVisibile)
                tabControl.TabPages.Add(tabPageServer);
            if (UltraSyncDeviceInfoTabVisibile)
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                // Only devices marked to use an UltraSync SID are listed, one line per device: its
                // title, a dash and the SID.
                foreach (var device in Builder.CoordinatorDataStore.Devices.Where(d => d.UseUltraSyncSid))
                    list.Items.Add(device.Title + " - " + device.UltraSyncSid);
                tabPageUltraSync.Controls.Add(list);
                tabControl.TabPages.Add(tabPageUltraSync);
            }
            // Any value other than Client or Server maps to the UltraSync page.
            TabPage selected = SelectedTab == SettingsTab.Client ? tabPageClient : SelectedTab == SettingsTab.Server ? tabPageServer : tabPageUltraSync;
            if (tabControl.TabPages.Contains(selected))
                tabControl.SelectedTab = selected;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // The client page is attached only when ClientTabVisibile was set at load, so without
            // that page OK changes none of these settings.
            if (tabControl.TabPages.Contains(tabPageClient))
            {
                SettingsUser user = Builder.CoordinatorSettings.User;
                SettingsMachine machine = Builder.CoordinatorSettings.Machine;
                user.ShowViewerGridLines = checkBoxShowGridLines.Checked;
                user.ShowVideoPlayerCaption = checkBoxShowVideoCaption.Checked;
                user.InactiveTabVideoPause = checkBoxInactiveTabVideoPause.Checked;
                user.RestoreLastViewState = checkBoxRestoreLastViewState.Checked;
                machine.AudioInputEnabled = checkBoxAudioInput.Checked;
                user.BringEventMonitorForward = checkBoxBringEventMonitorForward.Checked;
                user.HideTabsOnMaximize = checkBoxHideTabsOnMaximize.Checked;
                user.PlaybackBookmark = checkBoxPlaybackBookmark.Checked;
                user.PlaybackExportedVideo = checkBoxPlaybackExportedVideo.Checked;
                // Null when nothing was selected at load and the user chose nothing; the stored
                // extension is then kept.
                if (comboBoxVideoExtension.SelectedItem != null)
                    user.VideoExtension = (VideoExtension)comboBoxVideoExtension.SelectedItem;
                machine.CpuCopEnabled = checkBoxLimitCpu.Checked;
                // The control's range keeps this between 10 and 100.
                machine.CpuCopThreshold = (int)numericUpDownCpuThreshold.Value;
                // Mirrors the mapping in Load: index 1 is ByNumber, anything else ByTitle.
                machine.CameraOrder = comboBoxCameraOrder.SelectedIndex == 1 ? CameraOrder.ByNumber : CameraOrder.ByTitle;
                // The restart notice appears only when a language is selected and its code differs
                // from the stored one; choosing the current language again writes nothing.
                if (comboBoxLanguage.SelectedIndex >= 0 && _languages[comboBoxLanguage.SelectedIndex].Key != machine.SelectedLanguageCode)
                {
                    machine.SelectedLanguageCode = _languages[comboBoxLanguage.SelectedIndex].Key;
                    MessageBox.Show(this, CoordinatorText.GetText(TextId.FormSettings_RestartMessage), Text);
                }
            }
            // Set on every OK, also when the client page was hidden, so the caller sees OK;
            // setting it closes the modal dialog.
            DialogResult = DialogResult.OK;
        }
    }
}
