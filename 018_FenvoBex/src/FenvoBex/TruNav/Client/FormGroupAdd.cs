/*
 * Dialog that collects a group name and an optional auto-logout interval, validates the name on
 * OK, and exposes the values through read-only properties. The form stores nothing itself; the
 * caller reads GroupName, IsAutoLogout and AutoLogoutInterval after OK.
 */
using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Asks for a new group's name and auto-logout setting. The name must not be blank or be the
    /// name of an existing group; CoordinatorNavigator stores the group on OK.
    /// </summary>
    public class FormGroupAdd : Form
    {
        private readonly TextBox textBoxGroupName = new TextBox();
        private readonly CheckBox checkBoxAutoLogout = new CheckBox();
        private readonly NumericUpDown numericUpDownAutoLogoutInterval = new NumericUpDown();
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        /// <summary>
        /// Trimmed, so validation and the caller see the same name without surrounding spaces.
        /// </summary>
        public string GroupName => textBoxGroupName.Text.Trim();
        public bool IsAutoLogout => checkBoxAutoLogout.Checked;
        /// <summary>Interval in seconds (entered in minutes).</summary>
        public int AutoLogoutInterval => (int)numericUpDownAutoLogoutInterval.Value * 60;

        public FormGroupAdd()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormGroupAdd_AddGroup), 360);
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.GroupDetails_LabelGroupNameText), textBoxGroupName);
            checkBoxAutoLogout.Text = CoordinatorText.GetText(TextId.GroupDetails_LabelAutoLogout);
            checkBoxAutoLogout.AutoSize = true;
            DialogLayout.Row(grid, null, checkBoxAutoLogout);
            // The interval is entered in minutes, 6 to 1440, so AutoLogoutInterval yields 360 to
            // 86400 seconds; the default 30 gives 1800.
            numericUpDownAutoLogoutInterval.Minimum = 6;
            numericUpDownAutoLogoutInterval.Maximum = 1440;
            numericUpDownAutoLogoutInterval.Value = 30;
            // Starts disabled to match the unchecked box; the handler below keeps the two in step.
            numericUpDownAutoLogoutInterval.Enabled = false;
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.GroupDetails_LabelAutoLogoutInterval), numericUpDownAutoLogoutInterval);
            checkBoxAutoLogout.CheckedChanged += (s, e) => numericUpDownAutoLogoutInterval.Enabled = checkBoxAutoLogout.Checked;
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Clears errors from an earlier attempt so a corrected name is not still flagged.
            errorProvider.Clear();
            if (GroupName.Length == 0)
            {
                errorProvider.SetError(textBoxGroupName, CoordinatorText.GetText(TextId.FormGroupAdd_MissingGroupName));
                return;
            }
            // The comparison ignores case, so "Admins" is refused when "admins" already exists.
            if (Builder.CoordinatorDataStore.Groups.Exists(g => string.Equals(g.Name, GroupName, StringComparison.OrdinalIgnoreCase)))
            {
                errorProvider.SetError(textBoxGroupName, CoordinatorText.GetText(TextId.GroupDetails_ErrorProviderGroupNameIsNotUnique));
                return;
            }
            // Setting DialogResult closes the modal form; on either error return it stays open.
            DialogResult = DialogResult.OK;
        }
    }
}
