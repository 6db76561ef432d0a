/*
 * Drives the numeric up-down controls as typing would, through their private text box, save step
 * and key handler, and checks the stored value and the key filter.
 */
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;
using Xunit;

namespace FenvoBex.TruNav.Tests.CommonUi
{
    public class RectNumericUpDownTests
    {
        [Fact]
        public void TypedValueIsSavedAndOutOfRangeTextSnapsToTheNearerLimit()
        {
            var upDown = new RoundNumericUpDown { Minimum = 10, Maximum = 100 };
            var text = Priv.Field<TextBox>(upDown, "textBox");
            text.Text = "42";
            // SaveValue parses the inner text box into Value; 42 lies within 10 to 100 and is kept
            // as it is.
            Priv.Call(upDown, "SaveValue");
            Assert.Equal(42m, upDown.Value);
            // 500 is above Maximum, so the value becomes 100 and the text is rewritten to match;
            // the 3 below then lies under Minimum and becomes 10.
            text.Text = "500";
            Priv.Call(upDown, "SaveValue");
            Assert.Equal(100m, upDown.Value);
            Assert.Equal("100", text.Text);
            text.Text = "3";
            Priv.Call(upDown, "SaveValue");
            Assert.Equal(10m, upDown.Value);
        }

        [Fact]
        public void KeyFilterAdmitsTheDecimalPointOnlyWithDecimalPlaces()
        {
            var upDown = new RectNumericUpDown();
            var dot = new KeyPressEventArgs('.');
            // A key event whose Handled comes back true is rejected, so with no decimal places the
            // point is refused.
            Priv.Call(upDown, "textBox_KeyPress", upDown, dot);
            Assert.True(dot.Handled);
            upDown.DecimalPlaces = 2;
            upDown.Maximum = 100;
            dot = new KeyPressEventArgs('.');
            Priv.Call(upDown, "textBox_KeyPress", upDown, dot);
            Assert.False(dot.Handled);
            // 6 is the length of "100.00", the Maximum written with the two decimal places.
            Assert.Equal(6, Priv.Field<TextBox>(upDown, "textBox").MaxLength);
        }
    }
}
