/*
 * Runs a NavTime control on a shown Form under a chosen culture, sets NavDateTime, then checks the
 * displayed text and the time read back. InCulture restores the thread culture and disposes the
 * form even when an assert fails. "en-US" gives a 12-hour display with AM/PM, and the invariant
 * culture "" gives 24-hour. Private handlers are called by name to act out clicks and keys.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using FenvoBex.TruNav.CommonUi;
using Xunit;

namespace FenvoBex.TruNav.Tests.CommonUi
{
    public class NavTimeTests
    {
        private static void InCulture(string name, Action<NavTime, Form> body)
        {
            var old = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
            var form = new Form();
            try
            {
                var time = new NavTime();
                form.Controls.Add(time);
                form.Show();
                body(time, form);
            }
            finally
            {
                form.Dispose();
                // The culture is restored in finally so later tests on this thread see the culture
                // they started with.
                Thread.CurrentThread.CurrentCulture = old;
            }
        }

        [Fact]
        public void TwelveHourCultureShowsPmAndReadsBackTheSameTime()
        {
            InCulture("en-US", (time, form) =>
            {
                time.NavDateTime = new DateTime(2024, 5, 1, 14, 30, 15);
                // Hour 14 is shown as 02 with PM, and reading it back turns it into 14 again.
                Assert.Equal("02:30:15 PM", time.GetTimeString);
                Assert.Equal(new TimeSpan(14, 30, 15), time.NavDateTime.TimeOfDay);
            });
        }

        [Fact]
        public void TwelveHourCultureReadsTwelveAmAsMidnight()
        {
            InCulture("en-US", (time, form) =>
            {
                time.NavDateTime = new DateTime(2024, 5, 1, 0, 30, 15);
                // Hour 0 is shown as 12 AM and must read back as hour 0, not 12.
                Assert.Equal("12:30:15 AM", time.GetTimeString);
                Assert.Equal(new TimeSpan(0, 30, 15), time.NavDateTime.TimeOfDay);
            });
        }

        [Fact]
        public void TwentyFourHourCultureKeepsHoursAndUpWrapsAtTheLimit()
        {
            // The empty name is the invariant culture, which shows 24-hour time.
            InCulture("", (time, form) =>
            {
                time.NavDateTime = new DateTime(2024, 5, 1, 23, 59, 7);
                Assert.Equal("23:59:07", time.GetTimeString);
                // Clicking the hours box chooses which field the Up button changes.
                Priv.Call(time, "textBoxHours_Click", time, EventArgs.Empty);
                Priv.Call(time, "navBitmapButtonUp_Click", time, EventArgs.Empty);
                // Up from 23 wraps the hour to 00 and leaves the minutes and seconds untouched.
                Assert.Equal("00:59:07", time.GetTimeString);
                Priv.Call(time, "textBoxSeconds_Click", time, EventArgs.Empty);
                // With seconds selected, the Down key takes 07 to 06, while the hour stays at 0
                // from the wrap.
                Priv.Call(time, "AdjustTheTimeByKey", (int)Keys.Down);
                Assert.Equal(new TimeSpan(0, 59, 6), time.NavDateTime.TimeOfDay);
            });
        }

        [Fact]
        public void TypedHourOverTheLimitLosesItsLastDigit()
        {
            InCulture("", (time, form) =>
            {
                var hours = Priv.Field<TextBox>(time, "textBoxHours");
                hours.Text = "25";
                // "25" is over the 23-hour limit, so on key-up the last typed digit is dropped,
                // leaving "2".
                Priv.Call(time, "textBoxHours_KeyUp", hours, new KeyEventArgs(Keys.D5));
                Assert.Equal("2", hours.Text);
            });
        }
    }
}
