/*
 * Serves a web client from the coordinator state that Builder keeps in static fields: localized UI
 * strings, devices with their cameras, people-count nodes, login sessions and decryption of an
 * encoded password. People-count requests share one pipeline: fetch records from the data store,
 * mark each with HasPermission through CheckUserPermission, then GetActiveRecordsOrderbyId keeps
 * only enabled, web-visible records and sorts them by Title. Builder.Build must have run first,
 * because every method reads Builder.CoordinatorDataStore or Builder.CoordinatorSettings.
 * CheckUserPermission also sets CurrentUser on that shared data store, so a permission check
 * changes state that other callers see.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting;
using System.Security.Cryptography;
using System.Text;
using EvsaNia;
using FenvoBex.TruNav.Common;
using FenvoBex.TruNav.Common.Dtos.Web;
using Device = FenvoBex.TruNav.Common.Dtos.Web.Device;
using DeviceType = FenvoBex.TruNav.Common.Dtos.Web.DeviceType;

namespace FenvoBex.TruNav.Server
{
    public class CoordinatorRestService
    {
        public Dictionary<string, string> GetLocalizedStrings()
        {
            // Machine settings are reloaded before the text tables are initialized, so a language
            // changed since the last call is picked up by this request.
            Builder.CoordinatorSettings.RefreshMachineSettings();
            CoordinatorText.Initialize(Builder.CoordinatorSettings.Machine.SelectedLanguageCode); //Refresh all localized string values

            // Keys are TextId enum names, so the client looks strings up by enum name. The
            // ErrorSession key takes its text from LocalisedErrorSession, a different id. A
            // collection initializer calls Add, which throws on a duplicate key, so each TextId
            // may appear only once.
            var dictionary = new Dictionary<string, string>
            {
                { TextId.ErrorSession.ToString(), CoordinatorText.GetText(TextId.LocalisedErrorSession) },
                { TextId.ErrorFailedToSaveData.ToString(), CoordinatorText.GetText(TextId.ErrorFailedToSaveData) },
                { TextId.AccessDenied.ToString(), CoordinatorText.GetText(TextId.AccessDenied) },
                { TextId.ErrorEnterIdForNode.ToString(), CoordinatorText.GetText(TextId.ErrorEnterIdForNode) },
                { TextId.TitleTextViewer.ToString(), CoordinatorText.GetText(TextId.TitleTextViewer) },
                { TextId.LabelDisplayWxCustomUnitTempUnits.ToString(), CoordinatorText.GetText(TextId.LabelDisplayWxCustomUnitTempUnits) },
                { TextId.LabelDisplayWxCustomUnitWindSpeedUnits.ToString(), CoordinatorText.GetText(TextId.LabelDisplayWxCustomUnitWindSpeedUnits) },
                { TextId.LabelDisplayBarometricPressureUnit.ToString(), CoordinatorText.GetText(TextId.LabelDisplayBarometricPressureUnit) },
                { TextId.LabelDisplayRainfallUnit.ToString(), CoordinatorText.GetText(TextId.LabelDisplayRainfallUnit) },
                { TextId.LabelDisplayWxCustomUnitFormattingFaren.ToString(), CoordinatorText.GetText(TextId.LabelDisplayWxCustomUnitFormattingFaren) },
                { TextId.LabelDisplayWxCustomUnitFormattingCelsius.ToString(), CoordinatorText.GetText(TextId.LabelDisplayWxCustomUnitFormattingCelsius) },
                { TextId.LabelDisplayWxCustomUnitFormattingFeetPerSec.ToString(), CoordinatorText.GetText(TextId.LabelDisplayWxCustomUnitFormattingFeetPerSec) },
                { TextId.LabelDisplayWxCustomUnitFormattingMeterPerSec.ToString(), CoordinatorText.GetText(TextId.LabelDisplayWxCustomUnitFormattingMeterPerSec) },
                { TextId.LabelDisplayWxCustomUnitFormattingMilesPerHourShort.ToString(), CoordinatorText.GetText(TextId.LabelDisplayWxCustomUnitFormattingMilesPerHourShort) },
                { TextId.LabelDisplayWxCustomUnitFormattingKilometerPerHour.ToString(), CoordinatorText.GetText(TextId.LabelDisplayWxCustomUnitFormattingKilometerPerHour) },
                { TextId.LabelDisplayBarometricPressureUnitInHg.ToString(), CoordinatorText.GetText(TextId.LabelDisplayBarometricPressureUnitInHg) },
                { TextId.LabelDisplayBarometricPressureUnitMmHg.ToString(), CoordinatorText.GetText(TextId.LabelDisplayBarometricPressureUnitMmHg) },
                { TextId.LabelDisplayBarometricPressureUnitHpa.ToString(), CoordinatorText.GetText(TextId.LabelDisplayBarometricPressureUnitHpa) },
                { TextId.LabelDisplayBarometricPressureUnitMb.ToString(), CoordinatorText.GetText(TextId.LabelDisplayBarometricPressureUnitMb) },
                { TextId.LabelDisplayRainfallUnitInches.ToString(), CoordinatorText.GetText(TextId.LabelDisplayRainfallUnitInches) },
                { TextId.LabelDisplayRainfallUnitMm.ToString(), CoordinatorText.GetText(TextId.LabelDisplayRainfallUnitMm) }
            };

            return dictionary;
        }

        /// <summary>
        /// Writes HasPermission onto each item of the given list in place and returns nothing. If
        /// no user has this id, the items keep whatever HasPermission they already had.
        /// </summary>
        public void CheckUserPermission(int userId, List<PeopleCountData> peopleCountData)
        {
            User objUser = Builder.CoordinatorDataStore.UserGet(userId);
            List<PeopleCountViewFolder> peopleCountViewFolders = null;

            if (objUser != null)
            {
                Builder.CoordinatorDataStore.CurrentUser = objUser;
                bool isPeopleFolderExist = false;
                // This first list still holds every permission type, so the folder test below sees
                // all of the user's permissions before any filtering.
                var permissions = Builder.CoordinatorDataStore.UserPermissionsGetByUserId(objUser.Id);

                //Get all people count view folders
                if (permissions.FirstOrDefault(p => p.DirectoryNodeTypeCode == DirectoryNodeType.PeopleCountViewFolder.ToString()) != null)
                {
                    // Folders are loaded only when some permission targets a people-count view
                    // folder, so FolderPermissionCheck always gets a list when it is called.
                    peopleCountViewFolders = Builder.CoordinatorDataStore.GetPeopleCountViewFolders();
                    isPeopleFolderExist = true;
                }

                foreach (var peopleCount in peopleCountData)
                {
                    // Keeps only ViewInstalled and ViewLive permissions. It runs inside the loop,
                    // but after the first pass the list is already filtered, so later passes
                    // return the same entries.
                    permissions = permissions.Where(p => p.PermissionCode == PermissionCodeEnum.ViewInstalled.ToString() || p.PermissionCode == PermissionCodeEnum.ViewLive.ToString()).ToList();

                    if (permissions == null || permissions.Count == 0)
                    {
                        peopleCount.HasPermission = false;
                        continue;
                    }

                    // A folder id of -1 marks an item that sits in no view folder, so it skips the
                    // folder walk and falls through to the device and per-item checks.
                    if (isPeopleFolderExist && peopleCount.PeopleCountViewFolderId != -1)
                    {
                        FolderPermissionCheck(peopleCount, peopleCountViewFolders, peopleCount.PeopleCountViewFolderId, permissions);
                        continue;
                    }

                    // Any Device-type view permission grants access to every item, whatever its
                    // id.
                    if (permissions.FirstOrDefault(p => p.DirectoryNodeTypeCode == DirectoryNodeType.Device.ToString()) != null)
                    {
                        peopleCount.HasPermission = true;
                        continue;
                    }

                    // Grants access only when a PeopleCountData permission names this item's own
                    // id.
                    if (permissions.FirstOrDefault(p => p.DirectoryNodeTypeCode == DirectoryNodeType.PeopleCountData.ToString() && p.DirectoryNodeId == peopleCount.Id) != null)
                    {
                        peopleCount.HasPermission = true;
                        continue;
                    }

                    peopleCount.HasPermission = false;
                }
            }
        }

        /// <summary>
        /// Walks from the item's folder up through its parents until a folder-level permission
        /// matches. Example: item in folder 7, whose parent is 3, whose parent has FolderId 0; a
        /// permission on folder 3 fails at 7, recurses to 3 and grants access. With no match on 7
        /// or 3, the walk ends at the parent id 0 and denies access.
        /// </summary>
        private void FolderPermissionCheck(PeopleCountData peopleCount, List<PeopleCountViewFolder> peopleCountViewFolders, int folderId, List<UserPermission> permissions)
        {
            PeopleCountViewFolder parentFolder = peopleCountViewFolders.FirstOrDefault(f => f.FolderId == folderId);
            if (permissions.FirstOrDefault(p => p.DirectoryNodeTypeCode == DirectoryNodeType.PeopleCountViewFolder.ToString() && p.DirectoryNodeId == parentFolder.FolderId) != null)
            {
                peopleCount.HasPermission = true;
                return;
            }

            // A parent FolderId of 0 marks the top of the folder tree, which stops the recursion.
            if (parentFolder.Parent.FolderId != 0)
            {
                FolderPermissionCheck(peopleCount, peopleCountViewFolders, parentFolder.Parent.FolderId, permissions);
            }
            else
            {
                peopleCount.HasPermission = false;
            }
        }

        /// <summary>
        /// Builds one web DTO per data-store device and gathers into its Cameras list the direct
        /// cameras plus those nested under encoders, panoramic, multi-view and thermal groupings.
        /// The result holds every device in the store.
        /// </summary>
        public List<Device> GetDevices(int userId)
        {
            var devices = new List<Device>();

            // Get the underlying devices, cameras & encoders directly from the camera manager
            foreach (var dev in Builder.CoordinatorDataStore.Devices)
            {
                // Get the websocket device - we are going to extend this with additional info
                var device = ConvertFromHalDevice(dev);

                foreach (var camera in dev.Cameras)
                {
                    device.Cameras.Add(ConvertFromHalCamera(camera));
                }

                foreach (var encoder in dev.Encoders)
                {
                    foreach (var camera in encoder.Cameras)
                    {
                        device.Cameras.Add(ConvertFromHalCamera(camera));
                    }
                }

                foreach (var panoramicCamera in dev.PanoramicCameras)
                {
                    foreach (var camera in panoramicCamera.Cameras)
                    {
                        device.Cameras.Add(ConvertFromHalCamera(camera));
                    }
                }

                foreach (var multiviewCamera in dev.MultiViewCameras)
                {
                    foreach (var camera in multiviewCamera.Cameras)
                    {
                        device.Cameras.Add(ConvertFromHalCamera(camera));
                    }
                }

                foreach (var thermalCamera in dev.ThermalCameras)
                {
                    foreach (var camera in thermalCamera.Cameras)
                    {
                        device.Cameras.Add(ConvertFromHalCamera(camera));
                    }
                }

                devices.Add(device);
            }

            return devices;
        }

        /// <summary>
        /// Copies the connection fields one to one. Type is not stored on the source device and is
        /// derived from its model string.
        /// </summary>
        private Device ConvertFromHalDevice(EvsaNia.Device d)
        {
            var device = new Device()
            {
                Id = d.Id,
                Address = d.Address,
                HttpPort = d.HttpPort,
                Password = d.Password,
                Username = d.UserName,
                Title = d.Title,
                Model = d.Model,
                Type = GetTypeFromModel(d.Model),
                ParrentId = d.ParentFolderId
            };
            return device;
        }
        
        /// <summary>
        /// ParrentId comes from the camera's Parent object, so each camera passed in needs a
        /// parent.
        /// </summary>
        private TruNav.Common.Dtos.Web.Camera ConvertFromHalCamera(EvsaNia.Camera c)
        {
         var camera = new Common.Dtos.Web.Camera
            {
                Address = c.Address,
                Title = c.Title,
                Id = c.Id,
                Model = c.Model,
                MacAddress = c.MacAddress,
                IsIpCamera = c.IsIpCamera,
                IsPtzCamera = c.PtzEnabled,
             ParrentId = c.Parent.Id
            };
            return camera;
        }

        /// <summary>
        /// Checks run in order, and the first matching prefix wins. Example: a model starting with
        /// "Multiview" fails the first test and returns Multi_View. Any model matching no prefix
        /// returns Device.
        /// </summary>
        private DeviceType GetTypeFromModel(string model)
        {
            if (model.StartsWith("Pancam") || model.StartsWith("Keystone"))
                return DeviceType.Panoramic_Camera;
         
            if (model.StartsWith("Multiview"))
                return DeviceType.Multi_View;

            if (model.StartsWith("Kodak"))
                return DeviceType.Thermal;

            return DeviceType.Device;
        }

        /// <summary>
        /// Loads records for this user, marks permissions, drops those without permission, then
        /// filters out hidden or disabled ones and sorts them by Title.
        /// </summary>
        public List<PeopleCountData> GetWebpageDisplayEnablePeopleCount(int userId)
        {
            List<PeopleCountData> peopleCountData = Builder.CoordinatorDataStore.GetPeopleCountData(userId);
            CheckUserPermission(userId, peopleCountData);
            peopleCountData = peopleCountData.Where(p => p.HasPermission).ToList();
            return GetActiveRecordsOrderbyId(peopleCountData);
        }

        public List<PeopleCountData> GetPeopleCountNodesByIds(List<int> PeopleCountDataIds)
        {
            // Loads records with argument 0 and keeps those whose Id is in the given list. Ids not
            // found are skipped silently, and no permission check runs here.
            var peopleCountData = Builder.CoordinatorDataStore.GetPeopleCountData(0);
            peopleCountData = peopleCountData.Where(p => PeopleCountDataIds.Any(idlist => p.Id == idlist)).ToList();
            return GetActiveRecordsOrderbyId(peopleCountData);
        }

        /// <summary>
        /// Returns null when the id is missing, disabled or not enabled for web display.
        /// </summary>
        public PeopleCountData GetPeopleCountNodeById(int PeopleCountDataId)
        {
            var peopleCountData = Builder.CoordinatorDataStore.GetPeopleCountData(0);
            var newPeopleCountData = peopleCountData.Where(p => p.WebpageDisplayEnabled && !p.Disabled).ToList();
            return newPeopleCountData.FirstOrDefault(p => p.Id == PeopleCountDataId);
        }

        /// <summary>
        /// Filters records before checking permissions, so only nodes that could be shown are
        /// checked and counted. Returns 0 when the store has no records.
        /// </summary>
        public int GetWebpageDisplayEnablePeopleNodesCount(int userId)
        {
            List<PeopleCountData> peopleCountData = Builder.CoordinatorDataStore.GetPeopleCountData(0);
            if (peopleCountData == null || peopleCountData.Count == 0)
            {
                return 0;
            }

            peopleCountData = peopleCountData.Where(p => p.WebpageDisplayEnabled && !p.Disabled).ToList();
            if (peopleCountData == null)
            {
                return 0;
            }

            CheckUserPermission(userId, peopleCountData);
            peopleCountData = peopleCountData.Where(p => p.HasPermission).ToList();
            return peopleCountData.Count();
        }

        public List<PeopleCountPollingData> GetPeopleCountDataPolling(List<int> PeopleCountDataIds)
        {
            List<PeopleCountPollingData> peopleCountData = Builder.CoordinatorDataStore.GetPeopleCountPollingData(PeopleCountDataIds);
            // No permission check happens here; callers pass ids that were presumably filtered
            // earlier.
            return GetActiveRecordsOrderbyId(peopleCountData);
        }

        /// <summary>
        /// Wraps the single id in a list so it can reuse the list query. Returns null when the
        /// record is missing, disabled or hidden from the web page.
        /// </summary>
        public PeopleCountPollingData GetPeopleCountDataPolling(int PeopleCountDataId)
        {
            List<int> PeopleCountDataIds = new List<int>();
            PeopleCountDataIds.Add(PeopleCountDataId);
            List<PeopleCountPollingData> peopleCountData = Builder.CoordinatorDataStore.GetPeopleCountPollingData(PeopleCountDataIds);
            peopleCountData = peopleCountData.Where(p => p.WebpageDisplayEnabled && !p.Disabled).ToList();
            if (peopleCountData == null || peopleCountData.Count == 0)
            {
                return null;
            }

            return peopleCountData.FirstOrDefault();
        }

        /// <summary>
        /// Both overloads do the same work: null in gives null out; otherwise disabled or non-web
        /// records are dropped and the rest are sorted by Title in ascending order.
        /// </summary>
        private List<PeopleCountPollingData> GetActiveRecordsOrderbyId(List<PeopleCountPollingData> peopleCountData)
        {
            if (peopleCountData != null)
            {
                peopleCountData = peopleCountData.Where(p => p.WebpageDisplayEnabled && !p.Disabled).ToList();
            }
            else
            {
                return null;
            }

            if (peopleCountData != null)
            {
                peopleCountData = peopleCountData.OrderBy(p => p.Title).ToList();
            }
            else
            {
                return null;
            }

            return peopleCountData;
        }

        private List<PeopleCountData> GetActiveRecordsOrderbyId(List<PeopleCountData> peopleCountData)
        {
            if (peopleCountData != null)
            {
                peopleCountData = peopleCountData.Where(p => p.WebpageDisplayEnabled && !p.Disabled).ToList();
            }
            else
            {
                return null;
            }

            if (peopleCountData != null)
            {
                peopleCountData = peopleCountData.OrderBy(p => p.Title).ToList();
            }
            else
            {
                return null;
            }

            return peopleCountData;
        }

        /// <summary>
        /// The username is lowercased before authentication, so login names match regardless of
        /// case. Any exception from the calls maps to UserId -1 with an empty SessionId, the same
        /// shape as a refused login.
        /// </summary>
        public Session UserAuthenticate(string username, string password)
        {
            var result = new Session();
            int userId = -1;
            try
            {
                Builder.CoordinatorDataStore.UserAuthenticate(username.ToLower(), password, out userId);

                var passwordState = Builder.CoordinatorDataStore.UserGetTempPasswordStatus(userId, UserStatusField.TempPasswordState);
                // An account in the temporary-password state gets no session, even after
                // authenticating with its password.
                if(passwordState)
                {
                    result.UserId = -1;
                    result.SessionId = string.Empty;
                    return result;
                }

                // A GUID with its hyphens removed gives a 32-character hex session id.
                var sessionid = Guid.NewGuid().ToString().Replace("-", string.Empty);
                result.SessionId = sessionid;
                result.UserId = userId;
                // Uses local time, so any idle-timeout comparison against this value must also use
                // DateTime.Now.
                result.LastAccessTime = DateTime.Now;
            }
            catch
            {
                result.UserId = -1;
                result.SessionId = string.Empty;
            }

            return result;
        }

        /// <summary>
        /// Key and IV are the UTF-8 bytes of the stored credential strings. The input is treated as
        /// Base64 in which '+' may arrive as a single quote. Any failure in these steps is logged
        /// as a warning and yields an empty string.
        /// </summary>
        public string Decrypt(string hashPassword)
        {
            try
            {
                var KeyBytes = Encoding.UTF8.GetBytes(CredentialsSettings.GetCredentialData.EncryptKeyBytes);
                var EncryptIV = Encoding.UTF8.GetBytes(CredentialsSettings.GetCredentialData.EncryptIV);

                //Replace a single quote with +.
                hashPassword = hashPassword.Replace('\'', '+');

                // The system by design does not end on a byte level (4 bytes)
                // being multiples of 4 could be 0, 4, 8, etc.  So multiple 
                // the original ending in not divisible evenly by 4, insert filler.
                if ((hashPassword.Length % 4) > 0)
                {
                    // Pads with '=' up to the next multiple of 4. Example: a 22-character input
                    // has 22 % 4 = 2, so it is padded to 22 + 4 - 2 = 24 characters.
                    hashPassword = hashPassword.PadRight(hashPassword.Length + 4 - (hashPassword.Length % 4), '=');
                }

                //Convert hash to bytes
                byte[] hash = Convert.FromBase64String(hashPassword);

                //Decrypt hash, get back original plaintext
                return DecryptStringFromBytes(hash, KeyBytes, EncryptIV);
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogWarning(string.Concat("Decrypt()", ex.Message));
                return string.Empty;
            }
        }

        private string DecryptStringFromBytes(byte[] cipherText, byte[] key, byte[] iv)
        {
            string plainText = null;
            // RijndaelManaged defaults to a 128-bit block, CBC mode and PKCS7 padding, so the
            // encrypting side must use the same settings. Assigning a key or IV of the wrong
            // length throws here, outside the inner try, and Decrypt's catch handles it.
            using (RijndaelManaged rijAlg = new RijndaelManaged())
            {
                rijAlg.Key = key;
                rijAlg.IV = iv;

                ICryptoTransform decryptor = rijAlg.CreateDecryptor(rijAlg.Key, rijAlg.IV);
                try
                {
                    using (System.IO.MemoryStream msDecrypt = new System.IO.MemoryStream(cipherText))
                    {
                        using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                        {
                            using (System.IO.StreamReader srDecrypt = new System.IO.StreamReader(csDecrypt))
                            {
                                // StreamReader decodes the plaintext bytes as UTF-8 by default. A
                                // padding or stream error during reading is caught below and turns
                                // into an empty string.
                                plainText = srDecrypt.ReadToEnd();
                            }
                        }
                    }
                }
                catch
                {
                    plainText = string.Empty;
                }
            }

            return plainText;
        }
    }
}
