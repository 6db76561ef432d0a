/*
 * Checks the rounded toggle controls' click behaviour by invoking their protected OnClick
 * directly. Radio buttons that share a parent exclude each other, a check box toggles only while
 * ChangeOnClick is set, and the checked combo box reports its checked items as joined values and
 * names.
 */
using System;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;
using Xunit;

namespace FenvoBex.TruNav.Tests.CommonUi
{
    public class RoundToggleTests
    {
        [Fact]
        public void CheckingARadioButtonUnchecksItsSiblings()
        {
            // Both buttons sit in one panel, the group within which checking one clears the
            // others.
            var panel = new Panel();
            var daily = new RoundRadioButton { Checked = true };
            var weekly = new RoundRadioButton();
            panel.Controls.Add(daily);
            panel.Controls.Add(weekly);
            Priv.Call(weekly, "OnClick", EventArgs.Empty);
            Assert.True(weekly.Checked);
            Assert.False(daily.Checked);
        }

        [Fact]
        public void CheckBoxClickTogglesOnlyWithChangeOnClick()
        {
            var box = new RoundCheckBox("checkBoxSelected");
            int changes = 0, clicks = 0;
            box.CheckedChanged += (s, e) => changes++;
            box.Click += (s, e) => clicks++;
            // The first click checks the box under the default ChangeOnClick; once it is false, a
            // click still raises Click but leaves Checked alone, giving one change and two clicks.
            Priv.Call(box, "OnClick", EventArgs.Empty);
            Assert.True(box.Checked);
            box.ChangeOnClick = false;
            Priv.Call(box, "OnClick", EventArgs.Empty);
            Assert.True(box.Checked);
            Assert.Equal(1, changes);
            Assert.Equal(2, clicks);
        }

        [Fact]
        public void CheckedComboBoxReturnsCheckedValuesJoinedBySeparator()
        {
            var areas = new RoundCheckedComboBox { DisplayMember = "Name", ValueSeparator = ", " };
            // Each item pairs a display name with a value from 1 to 3; DisplayMember picks the
            // name for the text.
            for (int i = 1; i <= 3; i++) areas.Items.Add(new CheckedComboBoxItem("Area " + i, i));
            // With nothing checked the joined value is an empty string.
            Assert.Equal("", areas.CheckedComboBoxValueToString());
            var list = Priv.Field<CheckedListBox>(areas, "checkedListBox");
            // Checking indices 0 and 2 selects values 1 and 3, joined with the ", " separator,
            // while Text joins their names the same way.
            list.SetItemChecked(0, true);
            list.SetItemChecked(2, true);
            Assert.Equal("1, 3", areas.CheckedComboBoxValueToString());
            Assert.Equal("Area 1, Area 3", areas.Text);
        }
    }
}
