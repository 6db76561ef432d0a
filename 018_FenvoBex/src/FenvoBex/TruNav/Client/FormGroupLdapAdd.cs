/*
 * Builds a dialog where the user picks one of the server's configured directory domains, searches
 * it for group objects and ticks the group CNs to add. Each search rebuilds the list. Ticks from
 * an earlier search are lost, and a name is offered only if no data-store group already has it
 * (ignoring case). After the dialog closes, the caller reads GroupNames, IsAutoLogout and
 * AutoLogoutInterval. ButtonOk_Click sets DialogResult to OK only when at least one group is
 * ticked.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Adds groups named after directory (LDAP) groups: the user picks one of the server's
    /// configured domains, searches its groups and ticks the ones to add. Groups that already
    /// exist are not offered. The group name is the directory group's CN, the name the login
    /// matches a directory user's memberOf entries against.
    /// </summary>
    public class FormGroupLdapAdd : Form
    {
        private readonly ComboBox comboBoxDomain = new ComboBox();
        private readonly Button buttonSearch = new Button();
        private readonly CheckedListBox checkedListBoxGroups = new CheckedListBox();
        private readonly CheckBox checkBoxAutoLogout = new CheckBox();
        private readonly NumericUpDown numericUpDownAutoLogoutInterval = new NumericUpDown();
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        /// <summary>
        /// Builds a new list from the ticked items on every read; the items are the CN strings
        /// added by the search.
        /// </summary>
        public List<string> GroupNames => checkedListBoxGroups.CheckedItems.Cast<string>().ToList();
        public bool IsAutoLogout => checkBoxAutoLogout.Checked;
        /// <summary>Interval in seconds (entered in minutes).</summary>
        public int AutoLogoutInterval => (int)numericUpDownAutoLogoutInterval.Value * 60;

        public FormGroupLdapAdd()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.Add_LDAP_Group), 420);
            comboBoxDomain.DropDownStyle = ComboBoxStyle.DropDownList;
            // If the server lists no domains, the combo stays without a selection, and a search
            // then reports that no domain is configured.
            foreach (string domain in Builder.CoordinatorDataStore.Settings.Server.Business.LdapDomainNames)
                comboBoxDomain.Items.Add(domain);
            if (comboBoxDomain.Items.Count > 0)
                comboBoxDomain.SelectedIndex = 0;
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.FormLdapUserAdd_DomainName), comboBoxDomain);
            buttonSearch.Text = CoordinatorText.GetText(TextId.FormLdapUserAdd_ButtonSearch);
            buttonSearch.Click += ButtonSearch_Click;
            DialogLayout.Row(grid, null, buttonSearch).Anchor = AnchorStyles.Right;
            checkedListBoxGroups.Height = 200;
            checkedListBoxGroups.CheckOnClick = true;
            DialogLayout.Row(grid, null, checkedListBoxGroups);
            checkBoxAutoLogout.Text = CoordinatorText.GetText(TextId.GroupDetails_LabelAutoLogout);
            checkBoxAutoLogout.AutoSize = true;
            DialogLayout.Row(grid, null, checkBoxAutoLogout);
            // The interval is entered in minutes, from 6 to 1440, and AutoLogoutInterval
            // multiplies it by 60: the default 30 yields 1800 seconds and the maximum yields
            // 86400.
            numericUpDownAutoLogoutInterval.Minimum = 6;
            numericUpDownAutoLogoutInterval.Maximum = 1440;
            numericUpDownAutoLogoutInterval.Value = 30;
            // Starts disabled to match the unticked check box, because the CheckedChanged handler
            // only runs on later changes; AutoLogoutInterval still returns the spinner's value
            // when it is disabled, so callers check IsAutoLogout.
            numericUpDownAutoLogoutInterval.Enabled = false;
            DialogLayout.Row(grid, CoordinatorText.GetText(TextId.GroupDetails_LabelAutoLogoutInterval), numericUpDownAutoLogoutInterval);
            checkBoxAutoLogout.CheckedChanged += (s, e) => numericUpDownAutoLogoutInterval.Enabled = checkBoxAutoLogout.Checked;
            DialogLayout.OkCancel(this, grid).Click += ButtonOk_Click;
        }

        private void ButtonSearch_Click(object sender, EventArgs e)
        {
            // Old errors and results are cleared first, so a failed search never leaves names from
            // an earlier domain in the list.
            errorProvider.Clear();
            checkedListBoxGroups.Items.Clear();
            string domain = comboBoxDomain.SelectedItem as string;
            if (string.IsNullOrEmpty(domain))
            {
                errorProvider.SetError(comboBoxDomain, CoordinatorText.GetText(TextId.DomainNameIsNotConfiguredInServer));
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search starts at the directory path built from the chosen domain; binding or
                // search errors surface as exceptions caught below.
                using (var searcher = new DirectorySearcher(new DirectoryEntry("LDAP://" + domain)))
                {
                    // Matches group objects and loads only their cn attribute, the single value
                    // this dialog needs.
                    searcher.Filter = "(objectCategory=group)";
                    searcher.PropertiesToLoad.Add("cn");
                    var names = new List<string>();
                    foreach (SearchResult result in searcher.FindAll())
                    {
                        // Results without a cn value are skipped rather than added as empty names.
                        if (result.Properties["cn"].Count > 0)
                            names.Add(result.Properties["cn"][0].ToString());
                    }
                    // Distinct is case-sensitive but the existence check is not: with "Admins"
                    // already stored, both "Admins" and "admins" from the directory are filtered
                    // out, whereas two directory groups "Ops" and "ops" are both listed.
                    foreach (string name in names.Distinct().OrderBy(n => n))
                    {
                        if (!Builder.CoordinatorDataStore.Groups.Exists(g => string.Equals(g.Name, name, StringComparison.OrdinalIgnoreCase)))
                            checkedListBoxGroups.Items.Add(name);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and shown on the domain combo as an unreachable server,
                // leaving the list empty.
                CoordinatorLogging.LogError("LDAP group search failed.", ex);
                errorProvider.SetError(comboBoxDomain, CoordinatorText.GetText(TextId.FormLdapUserAdd_LdapServerNotReachable));
            }
            finally
            {
                // Runs on success and failure alike, so the wait cursor never stays after the
                // search.
                Cursor.Current = Cursors.Default;
            }
        }

        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // Without a ticked group the dialog stays open and marks the list instead of setting
            // DialogResult.
            if (checkedListBoxGroups.CheckedItems.Count == 0)
            {
                errorProvider.SetError(checkedListBoxGroups, CoordinatorText.GetText(TextId.FormGroupAdd_MissingGroupName));
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
