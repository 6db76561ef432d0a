/*
 * Decides whether a relay output node in the navigator tree gets its context menu, and sets up the
 * menu's rename item. The speaker comes either from the parent node's tag or, under a logical
 * view, from the relay on the node itself.
 */
using System.Windows.Forms;

using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class CoordinatorNavigator
    {
        #region KSX141 Mass Notification

        private bool ConfigureSpeakerOutput(TreeNode node)
        {
            if (node.Parent == null)
                return false;

            if (node.Parent.Tag == null)
                return false;

            Speaker speaker = null;

            LogicalView logicalView = null;

            // A parent tagged with anything other than Speaker or LogicalView leaves speaker null,
            // so no menu is shown.
            if (node.Parent.Tag is Speaker)
                speaker = (Speaker)node.Parent.Tag;
            else if (node.Parent.Tag is LogicalView)
            {
                logicalView = node.Parent.Tag as LogicalView;
                speaker = GetSpeakerOutputFromLogicalViewNode(node);
            }

            if (speaker == null)
                return false;

            bool rename = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.Speaker_Relay_Rename);
            bool edit = Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Speaker, speaker.Id, PermissionCodeEnum.Speaker_Relay_Edit);
            
            // Enabling uses the edit permission, not the rename one, and also requires the server
            // to be online; under logical views the item is hidden.
            _navigator.speakerToolStripMenuItemSpeakerRelayRename.Enabled = edit && !Builder.CoordinatorDataStore.IsServerOffline;
            _navigator.speakerToolStripMenuItemSpeakerRelayRename.Visible = logicalView == null;
            
            // The menu is allowed when either permission is held, even if the rename item ends up
            // disabled.
            return (edit | rename);
        }

        private Speaker GetSpeakerOutputFromLogicalViewNode(TreeNode node)
        {
            if (node == null || node.Parent == null || node.Parent.Tag == null)
                return null;
            
            // Yields null when the node's tag is not a DigitalOutput or its device is not a
            // Speaker.
            DigitalOutput relay = node.Tag as DigitalOutput;

            if (relay == null)
                return null;
            else
                return relay.Device as Speaker;
        }

        #endregion // KSX141 Mass Notification
    }
}
