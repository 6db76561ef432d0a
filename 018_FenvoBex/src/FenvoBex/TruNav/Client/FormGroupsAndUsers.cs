/*
 * Shows all groups and users in two lists on the left and an editor for the chosen entry on the
 * right. Choosing an entry runs ClearRight, which applies the current editor, disposes it, and
 * then builds editors for the new entry. Choosing in one list clears the selection in the other.
 * The _selecting flag mutes both lists' selection handlers while the code itself rebuilds or
 * clears a list, so those changes never trigger applying or showing. The OK button applies without
 * switching.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Groups and users window: the groups and users on the left; a chosen group shows its
    /// permissions (GroupPermissions), a chosen user his details and permissions (UserDetails,
    /// UserPermissions). Apply stores what is shown (the permission editors write into the data
    /// store, then the group or user is updated), and choosing another entry applies first.
    /// </summary>
    public class FormGroupsAndUsers : Form
    {
        private readonly ListBox listBoxGroups = new ListBox();
        private readonly ListBox listBoxUsers = new ListBox();
        private readonly Panel panelRight = new Panel();
        private readonly Button buttonApply = new Button();
        private GroupPermissions _groupPermissions;
        private UserDetails _userDetails;
        private UserPermissions _userPermissions;
        /// <summary>
        /// Set only around code-driven list changes; while it is true, the SelectedIndexChanged
        /// handlers do nothing.
        /// </summary>
        private bool _selecting;

        public FormGroupsAndUsers()
        {
            Text = CoordinatorText.GetText(TextId.FormSettings_GroupsAndUsers);
            Size = new System.Drawing.Size(1100, 700);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            // Four rows: a label, the group list (40% of the height), a label, and the user list
            // (60%).
            var left = new TableLayoutPanel { Dock = DockStyle.Left, Width = 240, RowCount = 4, ColumnCount = 1 };
            left.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            left.RowStyles.Add(new RowStyle(SizeType.Percent, 40));
            left.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            left.RowStyles.Add(new RowStyle(SizeType.Percent, 60));
            left.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.FormGroupListNameColumnHeaderText), AutoSize = true }, 0, 0);
            listBoxGroups.Dock = DockStyle.Fill;
            left.Controls.Add(listBoxGroups, 0, 1);
            left.Controls.Add(new Label { Text = CoordinatorText.GetText(TextId.Common_UserName), AutoSize = true }, 0, 2);
            listBoxUsers.Dock = DockStyle.Fill;
            left.Controls.Add(listBoxUsers, 0, 3);
            listBoxGroups.DisplayMember = "Name";
            listBoxUsers.DisplayMember = "Name";
            // Null selections, as produced by Items.Clear or ClearSelected, are ignored, so the
            // shown editor is not replaced.
            listBoxGroups.SelectedIndexChanged += (s, e) => { if (!_selecting && listBoxGroups.SelectedItem != null) ShowGroup((Group)listBoxGroups.SelectedItem); };
            listBoxUsers.SelectedIndexChanged += (s, e) => { if (!_selecting && listBoxUsers.SelectedItem != null) ShowUser((User)listBoxUsers.SelectedItem); };

            panelRight.Dock = DockStyle.Fill;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            var buttonClose = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel };
            buttonApply.Text = CoordinatorText.GetText(TextId.Ok);
            buttonApply.Click += (s, e) => Apply();
            buttons.Controls.Add(buttonClose);
            buttons.Controls.Add(buttonApply);
            // The fill panel is added first and the bottom buttons last, so docking gives the
            // buttons the full width, then the left list column, and the panel takes the space
            // that remains.
            Controls.Add(panelRight);
            Controls.Add(left);
            Controls.Add(buttons);
            CancelButton = buttonClose;
            // Both lists are filled when the window loads, not at construction.
            Load += (s, e) => { RefreshGroups(); RefreshUsers(); };
        }

        /// <summary>Lists the groups again (after groups were added elsewhere).</summary>
        public void RefreshGroups()
        {
            // Rebuilding the list does not touch the editor on the right, which keeps showing the
            // group it was given.
            _selecting = true;
            listBoxGroups.Items.Clear();
            foreach (Group group in Builder.CoordinatorDataStore.Groups.OrderBy(g => g.Name))
                listBoxGroups.Items.Add(group);
            _selecting = false;
        }

        private void RefreshUsers()
        {
            _selecting = true;
            listBoxUsers.Items.Clear();
            // Users are listed from the store's Values, sorted by name.
            foreach (User user in Builder.CoordinatorDataStore.Users.Values.OrderBy(u => u.Name))
                listBoxUsers.Items.Add(user);
            _selecting = false;
        }

        private void ClearRight()
        {
            // Edits to the shown entry are stored before it is replaced. An entry whose editors
            // report IsValid false is not stored, and its editor is discarded below.
            Apply();
            panelRight.Controls.Clear();
            // The editors are removed from the panel before being disposed, then the fields are
            // nulled so Apply sees no editor.
            _groupPermissions?.Dispose();
            _userDetails?.Dispose();
            _userPermissions?.Dispose();
            _groupPermissions = null;
            _userDetails = null;
            _userPermissions = null;
        }

        private void ShowGroup(Group group)
        {
            ClearRight();
            _selecting = true;
            // The user selection is cleared under the flag, so the user list's handler does not
            // call ShowUser and undo this switch.
            listBoxUsers.ClearSelected();
            _selecting = false;
            _groupPermissions = new GroupPermissions { Dock = DockStyle.Fill };
            panelRight.Controls.Add(_groupPermissions);
            _groupPermissions.Group = group;
        }

        private void ShowUser(User user)
        {
            ClearRight();
            _selecting = true;
            listBoxGroups.ClearSelected();
            _selecting = false;
            _userPermissions = new UserPermissions { Dock = DockStyle.Fill };
            _userDetails = new UserDetails { Dock = DockStyle.Top };
            // The fill control is added before the top control, so the details dock at the top and
            // the permissions fill the rest.
            panelRight.Controls.Add(_userPermissions);
            panelRight.Controls.Add(_userDetails);
            _userDetails.User = user;
            _userPermissions.User = user;
        }

        /// <summary>Stores the group or user shown.</summary>
        private void Apply()
        {
            try
            {
                // The permission editor first writes its changes into the group, then GroupUpdate
                // stores that group.
                if (_groupPermissions != null && _groupPermissions.Group != null && _groupPermissions.IsValid)
                {
                    _groupPermissions.Save();
                    Builder.CoordinatorDataStore.GroupUpdate(_groupPermissions.Group);
                }
                // Both user editors must be valid. _userPermissions is always created together
                // with _userDetails in ShowUser, so it is set whenever _userDetails is; the
                // permissions are saved before the details.
                if (_userDetails != null && _userDetails.User != null && _userDetails.IsValid && _userPermissions.IsValid)
                {
                    _userPermissions.Save();
                    _userDetails.Save();
                }
            }
            catch (Exception ex)
            {
                // A failed save is logged and shown. When the save was triggered by ClearRight,
                // the switch to the new entry still goes ahead.
                CoordinatorLogging.LogError("Saving group or user failed.", ex);
                MessageBox.Show(ex.Message, CoordinatorText.GetText(TextId.Error));
            }
        }
    }
}
