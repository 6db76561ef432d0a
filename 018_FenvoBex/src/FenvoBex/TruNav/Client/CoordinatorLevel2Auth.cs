/*
 * Decides whether the signed-in non-admin user must pass a second authentication step, from two
 * server-level permission checks read through the shared Builder state, and records what the modal
 * Level 2 dialog returns. Load acts only when a current user exists, and ShowAuthentication keeps
 * the chosen operation and session flag only when the dialog is accepted.
 */
using System.Windows.Forms;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public class CoordinatorLevel2Auth
    {
        public Level2AuthOperation Level2AuthOperation;
        public bool IsLevel2AuthRequired;
        public bool IsLevel2AuthProvided = false;
        public bool IsSessionEnabled = false;

        public void Load()
        {
            // With no current user, or for an admin below, the method returns before
            // IsLevel2AuthRequired is written, so it keeps its earlier value (false on a new
            // instance).
            if(Builder.CoordinatorDataStore.CurrentUser == null)
            {
                return;
            }
            
            if(Builder.CoordinatorDataStore.CurrentUser.IsAdmin)
            {
                return;
            }
            switch (Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(Common.DirectoryNodeType.Server, 0, Common.PermissionCodeEnum.EnforceLevel2AuthOnNfz),
                Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(Common.DirectoryNodeType.Server, 0, Common.PermissionCodeEnum.EnforceLevel2AuthOnRadarBypass))
            {
                // Only the pair of site-level permission checks is tested; both granted sets the
                // flag to true.
                case (true, true):
                    IsLevel2AuthRequired = true;
                    break;

                // Either permission alone also requires the step: (true, false) matches the first
                // pattern and (false, true) the second.
                case (true, _):
                case (_, true):
                    IsLevel2AuthRequired = true;
                    break;

                // Without either enforce permission, the flag is set to false.
                default:
                    IsLevel2AuthRequired = false;
                    return;
            }
        }

        public void ShowAuthentication(Level2AuthOperation operationType)
        {
            // The using block disposes the form once the modal dialog has closed.
            using (FormLevel2Auth form = new FormLevel2Auth(operationType))
            {
                DialogResult result = form.ShowDialog();
                if(result == DialogResult.OK)
                {
                    Level2AuthOperation = form.Level2AuthOperations;
                    IsSessionEnabled = form.IsSessionEnabled;
                }
                else
                {
                    // Any result other than OK, such as Cancel, clears the session flag and resets
                    // the operation to None.
                    IsSessionEnabled = false;
                    Level2AuthOperation = Level2AuthOperation.None;
                }
            }
        }
    }
}
