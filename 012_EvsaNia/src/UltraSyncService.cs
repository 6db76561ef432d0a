using System;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;

namespace EvsaNia
{
    /// <summary>
    /// Provides methods relating to UltraSync(tm). 
    /// </summary>
    public class UltraSyncService
    {
        /// <summary>
        /// Performs Ultra Sync action async.
        /// </summary>
        public async Task<UltraSyncCertData> ProcessUltraSyncActionAsync(UltraSyncConfig config, ActionType actionType)
        {
            // A null config returns null without a network call, so callers must handle null as a
            // result.
            if (config == null)
            {
                return null;
            }

            try
            {
                var ultraSyncCertData = await UltraSyncHttp.ExecuteUltraSyncActionAsync(config, actionType).ConfigureAwait(false);

                // A result counts as usable only when it has a fingerprint; otherwise an error box
                // is shown, and the result is still returned, possibly null.
                if (ultraSyncCertData != null && ultraSyncCertData.Fingerprint != null)
                {

                    // The registered event fires for every action except Verify.
                    if (actionType != ActionType.Verify) // Verify action reload this screen. It does not need to be check.
                    {
                        FireUltraSyncRegistered(config, ultraSyncCertData);
                    }
                }
                else 
                {
                    // MessageBox is called after ConfigureAwait(false), so it can run off the user
                    // interface thread.
                    MessageBox.Show(string.Format(CoordinatorText.GetText(TextId.UltraSyncDevice_EmptyCertsMessage)),
                                string.Format(CoordinatorText.GetText(TextId.CommonUltraSync)), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return ultraSyncCertData;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged with its original stack trace, so callers
                // see every failure from the HTTP call.
                throw;
            }

        }

        public string UltraSyncDeviceAddressGet(string ultraSyncSid, string ultraSyncServer)
        {
            return UltraSyncHttp.UltraSyncDeviceAddress(ultraSyncSid, ultraSyncServer);
        }

        /// <summary>
        /// Event handler delegate.
        /// </summary>
        public delegate void UltraSyncRegisterHandler(UltraSyncConfig UltraSyncConfig, UltraSyncCertData ultraSyncCertData);

        /// <summary>
        /// Occurs when UltraSyncRegistered.
        /// </summary>
        public event UltraSyncRegisterHandler UltraSyncRegistered;

        private void FireUltraSyncRegistered(UltraSyncConfig UltraSyncConfig, UltraSyncCertData ultraSyncCertData)
        {
            // Without this check, raising the event with no subscribers would throw a
            // NullReferenceException.
            if (UltraSyncRegistered == null)
            {
                return;
            }

            UltraSyncRegistered(UltraSyncConfig, ultraSyncCertData);
        }
    }
}
