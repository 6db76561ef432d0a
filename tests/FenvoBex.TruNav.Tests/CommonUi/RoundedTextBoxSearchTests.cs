/*
 * Checks that the search box raises TextChanged as its text changes and that clicking its icon
 * clears the text.
 */
using System;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;
using Xunit;

namespace FenvoBex.TruNav.Tests.CommonUi
{
    public class RoundedTextBoxSearchTests
    {
        [Fact]
        public void TypingRaisesTextChangedAndTheIconClearsTheSearch()
        {
            var search = new RoundedTextBoxSearch("textBoxSearch");
            var seen = new System.Collections.Generic.List<string>();
            // The handler casts the sender to TextBox, so the event must arrive with a TextBox as
            // sender.
            search.TextChanged += (s, e) => seen.Add(((TextBox)s).Text);
            search.Text = "lobby";
            var icon = Priv.Field<PictureBox>(search, "pictureBoxIcon");
            // Clicking the icon clears the text, which raises TextChanged a second time with an
            // empty string.
            Priv.Call(icon, "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "lobby", "" }, seen);
            Assert.Equal("", search.Text);
        }
    }
}
