using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The permission list beside the permissions tree of GroupPermissions and UserPermissions: one
    /// row per permission of the selected node with an "allowed" box, a box that sets them all,
    /// and (for users) a box that makes the node override the permissions of the user's groups.
    /// The owner sets the values (RefreshPermissionsList / UpdatePermissionsList) and gets the
    /// user's clicks back as events; a ticked box means Allowed, a cleared one NotAllowed.
    /// </summary>
    public class PermissionListControl : UserControl
    {
        public event Action<PermissionListControl, PermissionCodeEnum, AuthorizationCodeEnum> PermissionChanged;
        public event Action<bool> PermissionsOverrideStatusRequested;
        public event Action<bool> PermissionsCheckedAll;

        private readonly CheckBox checkBoxGroupPermissionOverride = new CheckBox();
        private readonly CheckBox checkBoxAll = new CheckBox();
        private readonly DataGridView dataGridViewPermissions = new DataGridView();
        private readonly DataGridViewCheckBoxColumn columnAllowed = new DataGridViewCheckBoxColumn();
        private readonly DataGridViewTextBoxColumn columnPermission = new DataGridViewTextBoxColumn();
        private bool _updating;
        private bool _listEnabled = true;

        public PermissionDisplayView DisplayView { get; set; }

        /// <summary>The user is an administrator: every permission is his and nothing is editable.</summary>
        public bool Adminright { get; set; }

        public bool GroupPermissionOverrideVisible
        {
            get { return checkBoxGroupPermissionOverride.Visible; }
            set { checkBoxGroupPermissionOverride.Visible = value; }
        }

        public bool GroupPermissionOverrideChecked
        {
            get { return checkBoxGroupPermissionOverride.Checked; }
            set { SetWithoutEvent(checkBoxGroupPermissionOverride, value); }
        }

        public bool GroupPermissionsOverrideEnabled
        {
            get { return checkBoxGroupPermissionOverride.Enabled; }
            set { checkBoxGroupPermissionOverride.Enabled = value; }
        }

        public PermissionListControl()
        {
            checkBoxGroupPermissionOverride.Text = CoordinatorText.GetText(TextId.PermissionListControl_CheckboxGroupPermissionOverride);
            checkBoxGroupPermissionOverride.Dock = DockStyle.Top;
            checkBoxGroupPermissionOverride.CheckedChanged += CheckBoxGroupPermissionOverride_CheckedChanged;

            checkBoxAll.Text = CoordinatorText.GetText(TextId.Search_ButtonAll);
            checkBoxAll.Dock = DockStyle.Top;
            checkBoxAll.CheckedChanged += CheckBoxAll_CheckedChanged;

            columnAllowed.Width = 30;
            columnPermission.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            columnPermission.ReadOnly = true;
            dataGridViewPermissions.Columns.AddRange(new DataGridViewColumn[] { columnAllowed, columnPermission });
            dataGridViewPermissions.Dock = DockStyle.Fill;
            dataGridViewPermissions.AllowUserToAddRows = false;
            dataGridViewPermissions.AllowUserToDeleteRows = false;
            dataGridViewPermissions.AllowUserToResizeRows = false;
            dataGridViewPermissions.RowHeadersVisible = false;
            dataGridViewPermissions.ColumnHeadersVisible = false;
            dataGridViewPermissions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewPermissions.MultiSelect = false;
            dataGridViewPermissions.BackgroundColor = Color.FromArgb(35, 41, 48);
            dataGridViewPermissions.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (dataGridViewPermissions.IsCurrentCellDirty)
                    dataGridViewPermissions.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            dataGridViewPermissions.CellValueChanged += DataGridViewPermissions_CellValueChanged;

            Controls.Add(dataGridViewPermissions);
            Controls.Add(checkBoxAll);
            Controls.Add(checkBoxGroupPermissionOverride);
        }

        public void Clear()
        {
            _updating = true;
            dataGridViewPermissions.Rows.Clear();
            _updating = false;
            UncheckAllallowBoxWithoutEvent();
        }

        /// <summary>Shows the node's permissions afresh (null: the node has none).</summary>
        public void RefreshPermissionsList(Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> permissions)
        {
            Clear();
            UpdatePermissionsList(permissions);
        }

        /// <summary>
        /// Shows new values; rows are rebuilt when the set of permissions differs from the one
        /// shown, otherwise only the boxes change (the selection stays).
        /// </summary>
        public void UpdatePermissionsList(Dictionary<PermissionCodeEnum, AuthorizationCodeEnum> permissions)
        {
            if (permissions == null)
            {
                Clear();
                return;
            }
            _updating = true;
            try
            {
                var shown = dataGridViewPermissions.Rows.Cast<DataGridViewRow>().Select(r => (PermissionCodeEnum)r.Tag).ToList();
                if (!shown.SequenceEqual(permissions.Keys))
                {
                    dataGridViewPermissions.Rows.Clear();
                    foreach (PermissionCodeEnum code in permissions.Keys)
                    {
                        int index = dataGridViewPermissions.Rows.Add(false, PermissionText(code));
                        dataGridViewPermissions.Rows[index].Tag = code;
                    }
                }
                foreach (DataGridViewRow row in dataGridViewPermissions.Rows)
                    row.Cells[0].Value = Adminright || permissions[(PermissionCodeEnum)row.Tag] == AuthorizationCodeEnum.Allowed;
                SetWithoutEvent(checkBoxAll, dataGridViewPermissions.Rows.Count > 0 &&
                    dataGridViewPermissions.Rows.Cast<DataGridViewRow>().All(r => (bool)r.Cells[0].Value));
            }
            finally
            {
                _updating = false;
            }
        }

        public void SelectSinglePermissionRow(PermissionCodeEnum permission)
        {
            dataGridViewPermissions.ClearSelection();
            foreach (DataGridViewRow row in dataGridViewPermissions.Rows)
            {
                if ((PermissionCodeEnum)row.Tag == permission)
                {
                    row.Selected = true;
                    break;
                }
            }
        }

        /// <summary>Lets the user change the boxes (or not).</summary>
        public void SetEnabledState(bool enabled)
        {
            _listEnabled = enabled;
            dataGridViewPermissions.ReadOnly = !enabled || Adminright;
            checkBoxAll.Enabled = enabled && !Adminright;
        }

        public void UncheckAllallowBoxWithoutEvent()
        {
            SetWithoutEvent(checkBoxAll, false);
        }

        /// <summary>
        /// Shows a node's override state: null means no group applies (the user's own permissions
        /// are edited, the override box is off); true means the node overrides its groups (editable);
        /// false means the groups' permissions are shown and can't be changed until overridden.
        /// </summary>
        public void ApplyState(bool? overrideStatus, PermissionsModelEnum permissionModel)
        {
            SetWithoutEvent(checkBoxGroupPermissionOverride, overrideStatus == true);
            checkBoxGroupPermissionOverride.Enabled = overrideStatus != null;
            SetEnabledState(overrideStatus != false);
        }

        private static string PermissionText(PermissionCodeEnum code)
        {
            TextId textId;
            if (Enum.TryParse("PermissionCodeEnum_" + code, out textId))
                return CoordinatorText.GetText(textId);
            return code.ToString();
        }

        private void SetWithoutEvent(CheckBox checkBox, bool value)
        {
            bool updating = _updating;
            _updating = true;
            checkBox.Checked = value;
            _updating = updating;
        }

        private void DataGridViewPermissions_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_updating || e.RowIndex < 0 || e.ColumnIndex != 0 || !_listEnabled)
                return;
            DataGridViewRow row = dataGridViewPermissions.Rows[e.RowIndex];
            bool allowed = (bool)row.Cells[0].Value;
            PermissionChanged?.Invoke(this, (PermissionCodeEnum)row.Tag, allowed ? AuthorizationCodeEnum.Allowed : AuthorizationCodeEnum.NotAllowed);
        }

        private void CheckBoxAll_CheckedChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            PermissionsCheckedAll?.Invoke(checkBoxAll.Checked);
        }

        private void CheckBoxGroupPermissionOverride_CheckedChanged(object sender, EventArgs e)
        {
            if (_updating)
                return;
            PermissionsOverrideStatusRequested?.Invoke(checkBoxGroupPermissionOverride.Checked);
        }
    }
}
