/*
 * Builds a help dialog whose rows are link labels. Clicking a link raises the matching event, and
 * whoever subscribed opens the document. The custom help row exists only when the server settings
 * hold a non-empty link; it is captioned with the custom title, or with the link itself if no
 * title is set.
 */
using System;
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Help window: links to the user guide, the server's custom help entry (shown only when the
    /// server has one) and the licence agreement. Each link raises its event; CoordinatorMain opens
    /// the document.
    /// </summary>
    public class FormHelp : Form
    {
        /// <summary>
        /// Parameterless handler type shared by all three events.
        /// </summary>
        public delegate void UniversalHandler();

        public event UniversalHandler ShowHelp;
        public event UniversalHandler ShowCustomHelp;
        public event UniversalHandler ShowEula;

        public FormHelp()
        {
            var grid = DialogLayout.Begin(this, CoordinatorText.GetText(TextId.FormHelp_Help), 360);
            DialogLayout.Row(grid, null, new Label { Text = CoordinatorText.GetText(TextId.FormHelp_LabelHelpInstructions), AutoSize = true });
            // The event is read when the link is clicked, so handlers attached after construction
            // still run; with no handler, the click does nothing.
            AddLink(grid, CoordinatorText.GetText(TextId.FormHelp_LinkLabelLaunchHelp), () => ShowHelp?.Invoke());

            string customTitle = Builder.CoordinatorDataStore.Settings.Server.Business.CustomHelpTitle;
            string customLink = Builder.CoordinatorDataStore.Settings.Server.Business.CustomHelpLink;
            if (!string.IsNullOrEmpty(customLink))
                AddLink(grid, string.IsNullOrEmpty(customTitle) ? customLink : customTitle, () => ShowCustomHelp?.Invoke());

            AddLink(grid, CoordinatorText.GetText(TextId.FormHelp_Eula), () => ShowEula?.Invoke());
            var close = new Button { Text = CoordinatorText.GetText(TextId.Common_Close), DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right };
            DialogLayout.Row(grid, null, close).Anchor = AnchorStyles.Right;
            CancelButton = close;
        }

        /// <summary>
        /// Adds one row holding a link label that runs the given action on each click.
        /// </summary>
        private static void AddLink(TableLayoutPanel grid, string text, Action action)
        {
            var link = new LinkLabel { Text = text, AutoSize = true };
            link.LinkClicked += (s, e) => action();
            DialogLayout.Row(grid, null, link);
        }
    }
}
