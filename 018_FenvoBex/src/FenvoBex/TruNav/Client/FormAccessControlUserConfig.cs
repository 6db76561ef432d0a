/*
 * Lists the persons of the chosen access control panels and edits which access levels each of
 * their credentials holds. AddPersons is called once per panel, then PopulateData fills the person
 * list with the filter applied. Choosing a person fills the credential list and selects its first
 * credential. That selection fills the level list from the person's own panel, with each level
 * checked as the credential holds it. Toggling a level changes the credential's group list and
 * sends the whole credential to that panel, and the status line shows the outcome.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The persons of the chosen access control panels (AddPersons per panel, after the navigator
    /// has read the panel's persons and access levels) with their credentials. Choosing a credential
    /// shows the panel's access levels checked as the credential has them; checking or unchecking
    /// one sends the changed credential to the panel (CoordinatorAccessControl.PanelCredentialsUpdate).
    /// The filter shows all persons or only those holding a credential.
    /// </summary>
    public class FormAccessControlUserConfig : Form
    {
        /// <summary>
        /// Each person is kept with its own panel, because both the levels offered and the panel
        /// the update goes to come from the pair's Key. Calling AddPersons twice for the same panel
        /// adds its persons twice.
        /// </summary>
        private readonly List<KeyValuePair<AccessControlPanel, AccessPanelPerson>> _persons = new List<KeyValuePair<AccessControlPanel, AccessPanelPerson>>();
        private ListView listViewPersons;
        private ListBox listBoxCredentials;
        private CheckedListBox checkedListBoxAccessLevels;
        private ComboBox comboBoxFilter;
        private Label labelStatus;
        /// <summary>
        /// Set while the level list is being filled, so any ItemCheck raised during filling is
        /// ignored and nothing is sent to the panel.
        /// </summary>
        private bool _populatingLevels;

        public FormAccessControlUserConfig()
        {
            InitializeComponent();
        }

        public List<AccessControlPanel> SelectedPanels { get; set; }

        public string SiteName { get; set; }

        public void AddPersons(AccessControlPanel panel)
        {
            // A panel whose person list is null adds nothing.
            if (panel == null || panel.Persons == null)
                return;
            foreach (AccessPanelPerson person in panel.Persons)
                _persons.Add(new KeyValuePair<AccessControlPanel, AccessPanelPerson>(panel, person));
        }

        public void PopulateData()
        {
            Text = CoordinatorText.GetText(TextId.FormAccessControlConfig_Title) + (string.IsNullOrEmpty(SiteName) ? string.Empty : " - " + SiteName);
            // Index 1 is the second filter entry added in InitializeComponent, the one for
            // credential holders only.
            bool assignedOnly = comboBoxFilter.SelectedIndex == 1;
            listViewPersons.BeginUpdate();
            listViewPersons.Items.Clear();
            foreach (var pair in _persons)
            {
                AccessPanelPerson person = pair.Value;
                if (assignedOnly && person.Credentials.Count == 0)
                    continue;
                // Missing name parts join as empty text, and Trim removes the spaces they leave at
                // the ends. For example, first name Ann with no middle or last name gives Ann, not
                // 'Ann  '.
                string name = string.Join(" ", new[] { person.FirstName, person.MiddleName, person.LastName }).Trim();
                // The whole pair goes into Tag so that SelectedPerson can recover both the person
                // and the panel.
                var item = new ListViewItem(new[] { name, pair.Key.Title, person.Credentials.Count.ToString() }) { Tag = pair };
                listViewPersons.Items.Add(item);
            }
            listViewPersons.EndUpdate();
            // Clearing the items drops the selection, so the credential and level lists are
            // emptied as well rather than left showing a person who is no longer selected.
            listBoxCredentials.Items.Clear();
            checkedListBoxAccessLevels.Items.Clear();
        }

        private KeyValuePair<AccessControlPanel, AccessPanelPerson>? SelectedPerson
        {
            get
            {
                if (listViewPersons.SelectedItems.Count == 0)
                    return null;
                // MultiSelect is off, so index 0 is the only selected item; the cast unboxes the
                // pair that PopulateData stored.
                return (KeyValuePair<AccessControlPanel, AccessPanelPerson>)listViewPersons.SelectedItems[0].Tag;
            }
        }

        private void ListViewPersons_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBoxCredentials.Items.Clear();
            checkedListBoxAccessLevels.Items.Clear();
            var selected = SelectedPerson;
            if (selected == null)
                return;
            foreach (AccessPanelCredential credential in selected.Value.Value.Credentials)
                listBoxCredentials.Items.Add(new CredentialItem(credential));
            // When there are credentials, selecting the first one raises
            // ListBoxCredentials_SelectedIndexChanged, which fills the level list. When there are
            // none, the status line says so and the level list stays empty.
            if (listBoxCredentials.Items.Count == 0)
                labelStatus.Text = CoordinatorText.GetText(TextId.FormAccessControlConfig_NoCredentialsWaningMessage);
            else
                listBoxCredentials.SelectedIndex = 0;
        }

        private void ListBoxCredentials_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedListBoxAccessLevels.Items.Clear();
            var selected = SelectedPerson;
            var credentialItem = listBoxCredentials.SelectedItem as CredentialItem;
            if (selected == null || credentialItem == null || selected.Value.Key.AccessLevels == null)
                return;
            _populatingLevels = true;
            // All levels of the person's panel are listed, and each is checked when the
            // credential's AccessGroups contains its Id.
            foreach (AccessPanelGroup group in selected.Value.Key.AccessLevels)
                checkedListBoxAccessLevels.Items.Add(new GroupItem(group), credentialItem.Credential.AccessGroups.Contains(group.Id));
            _populatingLevels = false;
        }

        private void CheckedListBoxAccessLevels_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (_populatingLevels)
                return;
            var selected = SelectedPerson;
            var credentialItem = listBoxCredentials.SelectedItem as CredentialItem;
            if (selected == null || credentialItem == null)
                return;
            // ItemCheck fires before the check state changes, so e.NewValue, not the item's
            // current state, tells whether the level is being granted.
            int groupId = ((GroupItem)checkedListBoxAccessLevels.Items[e.Index]).Group.Id;
            List<int> groups = credentialItem.Credential.AccessGroups;
            // Adding only when the Id is absent keeps the list free of duplicates. Unchecking
            // removes the Id, which does nothing if it is not there.
            if (e.NewValue == CheckState.Checked && !groups.Contains(groupId))
                groups.Add(groupId);
            else if (e.NewValue != CheckState.Checked)
                groups.Remove(groupId);
            try
            {
                // The credential with its edited group list goes to the person's own panel. On any
                // failure, the status line shows the exception message instead of the
                // confirmation.
                Builder.CoordinatorAccessControl.PanelCredentialsUpdate(selected.Value.Key, credentialItem.Credential);
                labelStatus.Text = CoordinatorText.GetText(TextId.FormAccessControlConfig_AccessLevelUpdated);
            }
            catch (Exception ex)
            {
                labelStatus.Text = ex.Message;
            }
        }

        private class CredentialItem
        {
            public CredentialItem(AccessPanelCredential credential)
            {
                Credential = credential;
            }

            public AccessPanelCredential Credential { get; private set; }

            public override string ToString()
            {
                return Credential.Cardnumber;
            }
        }

        private class GroupItem
        {
            public GroupItem(AccessPanelGroup group)
            {
                Group = group;
            }

            public AccessPanelGroup Group { get; private set; }

            public override string ToString()
            {
                return Group.Name;
            }
        }

        private void InitializeComponent()
        {
            listViewPersons = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            listViewPersons.Columns.Add(CoordinatorText.GetText(TextId.Common_UserName), 200);
            listViewPersons.Columns.Add(CoordinatorText.GetText(TextId.Common_AccessPanel), 150);
            listViewPersons.Columns.Add(CoordinatorText.GetText(TextId.FormAccessControlConfig_Credentials), 80);
            listViewPersons.SelectedIndexChanged += ListViewPersons_SelectedIndexChanged;
            listBoxCredentials = new ListBox { Dock = DockStyle.Top, Height = 120 };
            listBoxCredentials.SelectedIndexChanged += ListBoxCredentials_SelectedIndexChanged;
            checkedListBoxAccessLevels = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            checkedListBoxAccessLevels.ItemCheck += CheckedListBoxAccessLevels_ItemCheck;
            comboBoxFilter = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 180 };
            comboBoxFilter.Items.Add(CoordinatorText.GetText(TextId.FormAccessControlConfig_FilterShowAll));
            comboBoxFilter.Items.Add(CoordinatorText.GetText(TextId.FormAccessControlConfig_FilterShowAssigned));
            comboBoxFilter.SelectedIndex = 0;
            comboBoxFilter.SelectedIndexChanged += (s, e) => PopulateData();
            labelStatus = new Label { Dock = DockStyle.Bottom, Height = 20 };

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormAccessControlConfig_Filter), AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(comboBoxFilter);
            var right = new Panel { Dock = DockStyle.Right, Width = 260, Padding = new Padding(6, 0, 0, 0) };
            right.Controls.Add(checkedListBoxAccessLevels);
            right.Controls.Add(new Label { Dock = DockStyle.Top, Text = CoordinatorText.GetText(TextId.FormAccessControlConfig_AccessLevels), Height = 18 });
            right.Controls.Add(listBoxCredentials);
            right.Controls.Add(new Label { Dock = DockStyle.Top, Text = CoordinatorText.GetText(TextId.FormAccessControlConfig_Credentials), Height = 18 });
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel, AutoSize = true };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(buttonClose);

            Controls.Add(listViewPersons);
            Controls.Add(right);
            Controls.Add(top);
            Controls.Add(labelStatus);
            Controls.Add(buttons);
            CancelButton = buttonClose;
            ClientSize = new Size(720, 440);
            Name = "FormAccessControlUserConfig";
            Padding = new Padding(8);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
