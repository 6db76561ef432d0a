/*
 * Shows a modal settings dialog for the logged-in user and, when it closes with OK after the
 * challenge question and answer or the password changed, encrypts the new values, stores them
 * through the data store, then logs the user out if the password changed.
 */
using FenvoBex.TruNav.Common;
using System.Windows.Forms;

namespace FenvoBex.TruNav.Client
{
    public class CoordinatorUserSettings
    {
        public void UserSettingsShow()
        {
            var user = Builder.CoordinatorLogin.User;

            using (var settingsForm = new FormUserSettings(user))
            {
                if (settingsForm.ShowDialog() != DialogResult.OK) return;
                // Returns early when nothing changed, so no update is written.
                if (!settingsForm.IsChallengeQAChanged && !settingsForm.IsPasswordChanged) return;
                if (settingsForm.IsChallengeQAChanged)
                {
                    user.ChallengeQuestion = settingsForm.ChallengeQuestion;
                    // The answer is encrypted with the user's Id, unlike the password below.
                    user.ChallengeAnswer = Builder.CoordinatorDataStore.Encrypt(user.Id, settingsForm.ChallengeAnswer);
                }
                if (settingsForm.IsPasswordChanged)
                {
                    user.Password = Builder.CoordinatorDataStore.Encrypt(settingsForm.NewPassword);
                    user.PasswordHash = Builder.CoordinatorDataStore.GetSha1Hash(settingsForm.NewPassword);
                    // Blanks the saved auto-login user name, password and machine name and saves
                    // the settings.
                    ClearUserAutoLoginDetails();
                }

                Builder.CoordinatorDataStore.UserUpdateAuthentication(user);

                // Logout follows the stored update, so the new password is persisted before the
                // session ends.
                if (settingsForm.IsPasswordChanged)
                {
                    Builder.CoordinatorLogin.Logout();
                }
             }
        }


        private void ClearUserAutoLoginDetails()
        {
            DeviceManager.Properties.Settings.Default.UserName = string.Empty;
            DeviceManager.Properties.Settings.Default.Password = string.Empty;
            DeviceManager.Properties.Settings.Default.MachineName = string.Empty;
            DeviceManager.Properties.Settings.Default.Save();
        }
    }
}
