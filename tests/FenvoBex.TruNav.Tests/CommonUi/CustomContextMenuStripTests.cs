/*
 * Checks how CustomContextMenuStrip sizes its popup from its items. The height is the sum of the
 * visible items' display heights, and the width is the widest visible item's NavWidth, to which
 * narrower items are stretched. It also checks that the opening handler raises
 * CustomContextMenuOpening and still cancels the opening.
 */
using System.ComponentModel;
using FenvoBex.TruNav.CommonUi;
using Xunit;

namespace FenvoBex.TruNav.Tests.CommonUi
{
    public class CustomContextMenuStripTests
    {
        [Fact]
        public void PopupHeightSumsVisibleItemsAndWidthFollowsTheWidest()
        {
            var menu = new CustomContextMenuStrip { KeepClosed = true };
            var rename = new CustomToolStripMenuItem("menuItemRename", "Rename");
            var separator = new CustomToolStripSeparator();
            var delete = new CustomToolStripMenuItem("menuItemDelete", "Delete all selected devices");
            menu.Items.Add(rename);
            menu.Items.Add(separator);
            menu.Items.Add(delete);
            // The sizes are measured from the items themselves, so the test holds whatever font or
            // theme sets them.
            int row = rename.GetDisplay().Height, line = separator.GetDisplay().Height;
            Assert.Equal(2 * row + line, menu.popup.Height);
            Assert.Equal(delete.NavWidth, menu.popup.Width);
            // The narrower item's display is widened to the popup width.
            Assert.Equal(delete.NavWidth, rename.GetDisplay().Width);

            delete.Visible = false;
            // A hidden item drops out of both sums, so the height and width shrink to the
            // remaining items.
            Assert.Equal(row + line, menu.popup.Height);
            Assert.Equal(rename.NavWidth, menu.popup.Width);
        }

        [Fact]
        public void OpeningIsAlwaysCancelledButListenersAreTold()
        {
            var menu = new CustomContextMenuStrip { KeepClosed = true };
            bool told = false;
            menu.CustomContextMenuOpening += (s, e) => told = true;
            var args = new CancelEventArgs();
            // The handler is called directly with a fresh CancelEventArgs, whose Cancel starts out
            // false.
            Priv.Call(menu, "CustomContextMenuStrip_Opening", menu, args);
            Assert.True(told);
            Assert.True(args.Cancel);
        }
    }
}
