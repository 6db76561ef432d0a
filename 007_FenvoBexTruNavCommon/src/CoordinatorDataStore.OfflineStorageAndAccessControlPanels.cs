/*
 * Keeps the coordinator's in-memory DataStore, its cached folder and panel object lists, and the
 * backing database in step for access control panels and their folders. It also saves the
 * DataStore to an RSA-encrypted XML file for offline use. Reads go to the lazily built lists
 * AccessControlPanelFolders and AccessControlPanels, which are filled from the DataStore tables on
 * first access. Writes go through DataAdapter first, then update the table row and the cached
 * list, then accept changes, while refresh methods clear a table, have DataAdapter repopulate it
 * and reconcile the cached objects by id. Panel credentials are XOR-scrambled per character with a
 * key stream seeded by the panel id, and certificate validation compares a chain's root with a
 * certificate from the local machine root store, caching a positive answer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Represents the data that the coordinator uses for maintaining state
    /// and communicating with other processes.
    /// </summary>
    public partial class CoordinatorDataStore
    {
        #region TruNav Trusted Certificate

        /// <summary>
        /// Returns true only when the chain's root certificate equals the stored certificate. A
        /// positive result is remembered in _isTrustedCertificate so later calls skip the store
        /// lookup, while a negative one is checked again on every call.
        /// </summary>
        bool ValidateTruNavCertificate(X509Chain chain)
        {
            if (_isTrustedCertificate)
            {
                return true; //Already cleared. no need to check again.
            }

            // OpenExistingOnly makes Open throw rather than create the store when it is absent,
            // and that exception is not caught here.
            var store = new X509Store(StoreName.Root, StoreLocation.LocalMachine);
            store.Open(OpenFlags.OpenExistingOnly);
            // The thumbprint match is tried first; passing false for validOnly means certificates
            // that fail validity checks are still returned.
            var truNavCert = store.Certificates.Find(X509FindType.FindByThumbprint, _dataAdapter.RootThumbPrint, false);
            X509Certificate storedTruNavCert = null;
            if (truNavCert.Count == 0)
            {
                // Fallback when no thumbprint matches: take the first root certificate whose
                // Issuer string equals the configured issuer name exactly.
                var certFound = false;
                foreach (var cert in store.Certificates)
                {
                    if (cert.Issuer == _dataAdapter.IssuerTruNavCA)
                    {
                        storedTruNavCert = cert;
                        certFound = true;
                        break;
                    }
                }

                if (!certFound)
                {
                    CoordinatorLogging.LogError(new Exception(Resources.CoordinatorDataStore_ValidateTruNavCertificate_Truenav_has_not_been_installed_));
                    return false;
                }
            }
            else
            {
                storedTruNavCert = truNavCert[0];

            }

            var rootCert = GetRootCertificate(chain);
            // A partial chain gives a null root, so validation fails here without logging.
            if (rootCert == null || storedTruNavCert == null) return false;
            // X509Certificate.Equals compares issuer name and serial number, so equality is
            // decided by those two fields rather than by the full certificate contents.
            _isTrustedCertificate = storedTruNavCert.Equals(rootCert);
            if (!_isTrustedCertificate)
            {
                CoordinatorLogging.LogError(new Exception(Resources.CoordinatorDataStore_ValidateTruNavCertificate_certificate_chain_is_not_signed_by_recognized_TruNav_authority));
            }
            return _isTrustedCertificate;
        }

        /// <summary>
        /// X509Chain orders elements from the end-entity certificate to the root, so the last
        /// element is the topmost certificate reached. If that element carries PartialChain status,
        /// the chain never reached a root and null is returned. An empty chain makes the index -1
        /// and throws.
        /// </summary>
        X509Certificate GetRootCertificate(X509Chain chain)
        {
            var root = chain.ChainElements[chain.ChainElements.Count - 1];
            foreach (var chainStatus in root.ChainElementStatus)
            {
                if (chainStatus.Status == X509ChainStatusFlags.PartialChain)
                {
                    return null;
                }
            }

            return root.Certificate;
        }

        #endregion

        public bool IsServiceRunningRemotely(ServiceType service)
        {
            return DataAdapter.IsServiceRunningRemotely(service);
        }

        public void AcceptChanges()
        {
            _dataStore.AcceptChanges();
        }

        #region Offline storage

        /// <summary>
        /// Both offline files live in SettingsMachine.Folder; LoadFromFile prefers the encrypted
        /// one whenever it exists.
        /// </summary>
        private string OfflineDbFilepath => Path.Combine(SettingsMachine.Folder, Resources.CoordinatorDataStore_OfflineDbFilepath_CoordinatorDataStore_OfflineDb_xml);

        private string OfflineDbEncryptedFilepath => Path.Combine(SettingsMachine.Folder, Resources.CoordinatorDataStore_OfflineDbEncryptedFilepath_CoordinatorDataStore_OfflineDb_xml_Encrypted);

        /// <summary>
        /// Loads the database from the file.
        /// </summary>
        /// <returns>true if the load was successful; otherwise false.</returns>
        public bool LoadFromFile()
        {
            // Declared outside the try so the catch can close it if a failure happens after it was
            // opened.
            XmlReader xmlReader = null;

            try
            {
                XmlDocument xmlDocument;
                // The encrypted file wins whenever it exists; if decrypting or reading it fails
                // there is no fallback to the plain file, and the method returns false.
                if (File.Exists(OfflineDbEncryptedFilepath))
                {
                    // Load the passed XML file into the document.
                    xmlDocument = new XmlDocument { XmlResolver = null };
                    xmlDocument.PreserveWhitespace = true;

                    using (var streamReader = new StreamReader(OfflineDbEncryptedFilepath))
                    {
                        var settings = new XmlReaderSettings();
                        // DTDs are prohibited and the document's XmlResolver is null, so no DTD or
                        // external resource is processed while parsing.
                        settings.DtdProcessing = DtdProcessing.Prohibit;
                        using (var key = XmlReader.Create(streamReader, settings))
                        {
                            xmlDocument.Load(key);
                        }
                    }

                    // Create the CspParameters object and set the key container name used to store the RSA key pair.
                    var cp = new CspParameters();
                    cp.KeyContainerName = _cspContainerName;

                    // load it into an RSA key
                    var rsa = new RSACryptoServiceProvider(2048, cp);
                    // xmlDocument is read right after this call, so the decrypted content must be
                    // in the document itself; the key name resource has to match the one
                    // SaveToFile passes to Encrypt.
                    XmlEncrypt.Decrypt(xmlDocument, rsa, Resources.CoordinatorDataStore_LoadFromFile_ZtbMJA2HEY6mdNNRBAmV);

                    xmlReader = new XmlNodeReader(xmlDocument);
                    // The store is cleared before loading, and constraints are switched off so
                    // rows can be read in any order without key checks; they stay off afterwards.
                    // IgnoreSchema loads data only into the existing typed tables.
                    _dataStore.Clear();
                    _dataStore.EnforceConstraints = false;
                    _dataStore.ReadXml(xmlReader, XmlReadMode.IgnoreSchema);
                    xmlReader.Close();
                    return true;
                }

                _dataStore.Clear();
                _dataStore.EnforceConstraints = false;
                // No encrypted file: the plain XML is read instead, and a missing file throws into
                // the catch below.
                _dataStore.ReadXml(OfflineDbFilepath, XmlReadMode.IgnoreSchema);
                return true;
            }
            catch
            {
                // Any failure returns false; if it happened after Clear, the DataStore is left
                // empty or only partly filled.
                if (xmlReader != null)
                    xmlReader.Close();

                return false;
            }
        }

        /// <summary>
        /// Saves the database to the file.
        /// </summary>
        public void SaveToFile()
        {
            // Works on a copy, so clearing NotificationHistory and LastActivity drops them only
            // from the saved file, not from the live store.
            var copy = _dataStore.Copy() as DataStore;

            copy.NotificationHistory.Rows.Clear();
            copy.LastActivity.Rows.Clear();

            // The plain XML is written outside the try, so a failure here reaches the caller. The
            // encrypted file is then built by reading this file back.
            copy.WriteXml(OfflineDbFilepath);

            RSACryptoServiceProvider rsaProvider = null;

            try
            {
                var xmlDocument = new XmlDocument { XmlResolver = null };
                xmlDocument.PreserveWhitespace = true;

                using (var streamReader = new StreamReader(OfflineDbFilepath))
                {
                    var settings = new XmlReaderSettings();
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    using (var key = XmlReader.Create(streamReader, settings))
                    {
                        xmlDocument.Load(key);
                    }
                }

                // Create the CspParameters object and set the key container name used to store the RSA key pair.
                var cp = new CspParameters();
                cp.KeyContainerName = _cspContainerName;

                // load it into an RSA key
                rsaProvider = new RSACryptoServiceProvider(2048, cp);
                // Encrypts the loaded document before it is saved to the encrypted path; the last
                // argument is the same key name LoadFromFile passes to Decrypt.
                XmlEncrypt.Encrypt(xmlDocument, Resources.CoordinatorDataStore_SaveToFile_, Resources.CoordinatorDataStore_SaveToFile_1, rsaProvider, Resources.CoordinatorDataStore_LoadFromFile_ZtbMJA2HEY6mdNNRBAmV);
                xmlDocument.Save(OfflineDbEncryptedFilepath);
                // The plain file is deleted only after the encrypted save succeeds. On failure the
                // error is swallowed, the plain copy stays on disk, and any older encrypted file
                // remains and is what LoadFromFile will read.
                File.Delete(OfflineDbFilepath);
            }
            catch (Exception)
            {
                // Explicitly catch exceptions here, since we can fail silently if anything goes wrong.
                // There is not much that can be done with an offline file anyway, so there is no need
                // to raise more exceptions.
                if (rsaProvider != null)
                    rsaProvider.Dispose();
            }
            finally
            {
                // Cleanup.
                if (rsaProvider != null)
                    rsaProvider.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Encrypts a string using Vigenère cipher.
        /// </summary>
        /// <param name="id">The id of the access control panel.</param>
        /// <param name="text">Text to be encrypted.</param>
        /// <returns>Encrypted text.</returns>
        public string Encrypt(int id, string text)
        {
            // Null or empty text yields an empty string, which Decrypt also returns for empty
            // input.
            if (string.IsNullOrEmpty(text)) return string.Empty;

            var cipherText = new StringBuilder();
            var split = id;
            foreach (var t in text.ToCharArray())
            {
                // Key byte is (90 + seed) % 127 and the seed grows by 3 per character; since 3 and
                // 127 share no factor, the key sequence repeats every 127 characters. Example with
                // id 5: key bytes 95, 98, 101, and so on; 'A' (65) XOR 95 gives 30.
                byte num1 = (byte)((90 + split) % 127);
                var ch = (char)((uint)t ^ num1);
                // Convert.ToByte throws OverflowException when the XOR result exceeds 255, which
                // happens for any character above 255 since the key byte only changes the low
                // seven bits. FromHex later reads the text back two hex digits per character.
                cipherText.Append(Convert.ToByte(ch).ToString(Resources.CoordinatorDataStore_Encrypt_x2));
                split += 3;
            }
            return cipherText.ToString();
        }

        /// <summary>
        /// Same scheme as the id overload but seeded with userKey, so text produced by one can be
        /// read back by the other only when the seeds are equal.
        /// </summary>
        public string Encrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;

            var cipherText = new StringBuilder();
            var split = userKey;
            foreach (var t in text.ToCharArray())
            {
                byte num1 = (byte)((90 + split) % 127);
                var ch = (char)((uint)t ^ num1);
                cipherText.Append(Convert.ToByte(ch).ToString(Resources.CoordinatorDataStore_Encrypt_x2));
                split += 3;
            }
            return cipherText.ToString();
        }

        /// <summary>
        /// Decrypts a text to string.
        /// </summary>
        /// <param name="text">Text to be decrypted.</param>
        /// <returns>Decrypted string.</returns>
        public string Decrypt(string text)
        {
            // XOR is its own inverse, so applying the same userKey-seeded key sequence to the
            // decoded characters restores the original text. Any exception, such as odd-length or
            // non-hex input in FromHex, returns an empty string.
            try
            {
                var cipherText = new StringBuilder();
                // Null or empty input becomes an empty string here, so the loop does nothing and
                // an empty string is returned.
                text = FromHex(text);
                var split = userKey;
                foreach (var t in text.ToCharArray())
                {
                    byte num1 = (byte)((90 + split) % 127);
                    var ch = (char)((uint)t ^ num1);
                    cipherText.Append(ch);
                    split += 3;
                }
                return cipherText.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Turns each pair of hex digits into one character: "1E41" becomes the characters with
        /// codes 30 and 65. An odd length makes the last Substring throw, which both Decrypt
        /// overloads catch.
        /// </summary>
        private string FromHex(string text)
        {
            if (string.IsNullOrEmpty(text)) return string.Empty;

            var cipherText = new StringBuilder();
            for (var index = 0; index < text.Length; index += 2)
            {
                var hex = Convert.ToInt32(text.Substring(index, 2), 16);
                cipherText.Append((char)hex);
            }
            return cipherText.ToString();
        }

        /// <summary>
        /// Panel-id counterpart used for stored credentials. It must receive the same id that
        /// Encrypt got; otherwise every key byte differs and garbled text comes back rather than an
        /// error.
        /// </summary>
        public string Decrypt(int id, string text)
        {
            try
            {
                var cipherText = new StringBuilder();
                text = FromHex(text);
                var split = id;
                foreach (var t in text.ToCharArray())
                {
                    byte num1 = (byte)((90 + split) % 127);
                    var ch = (char)((uint)t ^ num1);
                    cipherText.Append(ch);
                    split += 3;
                }
                return cipherText.ToString();
            }
            catch (Exception)
            {
                return string.Empty;
            }

        }

        /// <summary>
        /// Lazily built cache with one folder object per table row, filled once on first access.
        /// After that, add, delete and refresh keep it in step with the table.
        /// </summary>
        public List<AccessControlPanelFolder> AccessControlPanelFolders
        {
            get
            {
                if (_accessControlPanelFolder != null) return _accessControlPanelFolder;

                _accessControlPanelFolder = new List<AccessControlPanelFolder>();
                lock (DataStore)
                {
                    foreach (DataStore.AccessControlPanelFolderRow dataRow in DataStore.AccessControlPanelFolder.Rows)
                    {
                        // Each folder's Parent is a fresh object built from the rows, not the
                        // cached instance with the same id.
                        var folder = AccessControlPanelFolderCreate(dataRow);
                        _accessControlPanelFolder.Add(folder);
                    }
                }

                return _accessControlPanelFolder;
            }
        }

        /// <summary>
        /// A null row gives null; the parent chain is resolved recursively through
        /// AccessControlPanelFolderGet.
        /// </summary>
        public AccessControlPanelFolder AccessControlPanelFolderCreate(DataStore.AccessControlPanelFolderRow row)
        {
            if (row == null)
                return null;

            return new AccessControlPanelFolder
            {
                Id = row.AccessControlFolderId,
                Parent = row.IsParentFolderIdNull() ? null : AccessControlPanelFolderGet(row.ParentFolderId),
                Title = row.Title
            };
        }

        /// <summary>
        /// Rebuilds the folder table from DataAdapter, then reconciles the cache by id. Existing
        /// folder objects are updated in place so references held elsewhere stay valid, new ids are
        /// added, and folders whose row vanished are removed.
        /// </summary>
        private void AccessControlPanelFoldersRefreshList(List<AccessControlPanelFolder> list)
        {
            lock (DataStore)
            {
                DataStore.AccessControlPanelFolder.Clear();
                DataAdapter.AccessControlPanelFoldersPopulate();
                foreach (DataStore.AccessControlPanelFolderRow dataRow in DataStore.AccessControlPanelFolder.Rows)
                {
                    AccessControlPanelFolder f;
                    if (ContainsAccessControlPanelFolder(dataRow.AccessControlFolderId))
                    {
                        f = GetAccessControlPanelFolder(dataRow.AccessControlFolderId);
                        f.Title = dataRow.Title;
                        f.Parent = dataRow.IsParentFolderIdNull() ? null : AccessControlPanelFolderGet(dataRow.ParentFolderId);
                    }
                    else
                    {
                        f = AccessControlPanelFolderGet(dataRow.AccessControlFolderId);
                        AccessControlPanelFolders.Add(f);
                    }
                }
                RemoveDeletedAccessControlPanelFolders(AccessControlPanelFolders);
                UpdateAccessControlPanelFolders(AccessControlPanelFolders);
            }
        }

        /// <summary>
        /// Iterates over a ToArray snapshot because it removes from the cached list, which callers
        /// pass in as newFolders, while looping; removing during direct enumeration would throw.
        /// </summary>
        private void RemoveDeletedAccessControlPanelFolders(List<AccessControlPanelFolder> newFolders)
        {
            foreach (var panelFolder in newFolders.ToArray())
            {
                if (!AccessControlPanelFolderTableContains(panelFolder.Id))
                {
                    AccessControlPanelFolders.Remove(panelFolder);
                }
            }
        }

        private bool AccessControlPanelFolderTableContains(int acpFolderId)
        {
            return AccessControlPanelFolderGetRow(acpFolderId) != null;
        }

        private void UpdateAccessControlPanelFolders(List<AccessControlPanelFolder> newFolders)
        {
            foreach (var newFolder in newFolders)
            {
                UpdateAccessControlPanelFolder(newFolder);
            }
        }

        /// <summary>
        /// Copies title and parent onto the cached folder with the same id; an id no longer cached
        /// is skipped.
        /// </summary>
        private void UpdateAccessControlPanelFolder(AccessControlPanelFolder newFolder)
        {
            var f = GetAccessControlPanelFolder(newFolder.Id);
            if (f == null) return;
            f.Title = newFolder.Title;
            f.Parent = newFolder.Parent;
        }

        /// <summary>
        /// Linear scan of the cache; the first call builds the cache from the table.
        /// </summary>
        public bool ContainsAccessControlPanelFolder(int folderId)
        {
            foreach (var folder in AccessControlPanelFolders)
            {
                if (folder.Id == folderId) return true;
            }
            return false;
        }

        /// <summary>
        /// Recurses up ParentFolderId links, building a new object for every ancestor on each call.
        /// Example: folder 3 with parent 1, whose parent is null, yields 3 then 1 then null. The
        /// links must not form a cycle, or the recursion never ends; an unknown parent id leaves
        /// Parent null.
        /// </summary>
        public AccessControlPanelFolder AccessControlPanelFolderGet(int accessControlPanelFolderId)
        {
            var row = AccessControlPanelFolderGetRow(accessControlPanelFolderId);
            if (row == null) return null;

            var retValue = new AccessControlPanelFolder
            {
                Id = row.AccessControlFolderId,
                Parent = row.IsParentFolderIdNull() ? null : AccessControlPanelFolderGet(row.ParentFolderId),
                Title = row.Title
            };
            return retValue;
        }

        public DataStore.AccessControlPanelFolderRow AccessControlPanelFolderGetRow(int accessControlPanelFolderId)
        {
            // Filters with DataTable.Select using the resource filter prefix followed by the id;
            // when several rows match, the first is returned.
            var result = DataStore.AccessControlPanelFolder.Select(Resources.CoordinatorDataStore_AccessControlPanelFolderGetRow_AccessControlFolderId__ + accessControlPanelFolderId.ToString());
            if (result == null) return null;
            if (result.Length == 0) return null;
            return result[0] as DataStore.AccessControlPanelFolderRow;
        }

        private AccessControlPanelFolder GetAccessControlPanelFolder(int accessControlPanelFolderId)
        {
            foreach (var folder in AccessControlPanelFolders)
            {
                if (folder.Id == accessControlPanelFolderId) return folder;
            }
            return null;
        }

        public List<AccessControlPanelFolder> AccessControlPanelFolderGetChildren(AccessControlPanelFolder parentAccessControlPanelFolder)
        {
            // A null parent means top level. Parents are compared by Id because Parent objects are
            // separate instances from the cached folders.
            if (parentAccessControlPanelFolder == null) return AccessControlPanelFolderGetTopLevel();
            var retValue = new List<AccessControlPanelFolder>();
            foreach (var panelFolder in AccessControlPanelFolders)
            {
                if (panelFolder.Parent != null && panelFolder.Parent.Id == parentAccessControlPanelFolder.Id)
                {
                    retValue.Add(panelFolder);
                }
            }
            return retValue;
        }

        public List<AccessControlPanelFolder> AccessControlPanelFolderGetTopLevel()
        {
            var retValue = new List<AccessControlPanelFolder>();

            foreach (var panelFolder in AccessControlPanelFolders)
            {
                if (panelFolder.Parent == null)
                {
                    retValue.Add(panelFolder);
                }
            }
            return retValue;
        }

        /// <summary>
        /// The database insert runs first so its returned id can be set on acpFolder before the row
        /// joins the table and the object joins the cache. A null Parent leaves ParentFolderId
        /// unset.
        /// </summary>
        public void AccessControlPanelFolderAdd(AccessControlPanelFolder acpFolder)
        {
            lock (DataStore)
            {
                var row = DataStore.AccessControlPanelFolder.NewAccessControlPanelFolderRow();
                row.Title = acpFolder.Title;
                if (acpFolder.Parent != null)
                {
                    row.ParentFolderId = acpFolder.Parent.Id;
                }
                row._RlmDateTime = DateTime.Now;
                row._RlmUserName = UserName;
                acpFolder.Id = DataAdapter.AccessControlPanelFolderAdd(row);
                DataStore.AccessControlPanelFolder.AddAccessControlPanelFolderRow(row);
                // Marks the table's rows as unchanged so they are not seen as pending edits later.
                DataStore.AccessControlPanelFolder.AcceptChanges();
                AccessControlPanelFolders.Add(acpFolder);
            }
        }

        /// <summary>
        /// Throws when no row exists for the id; otherwise writes parent, title and user name to
        /// the row, saves it through DataAdapter and accepts the changes. The cached folder object
        /// is not touched here.
        /// </summary>
        public void AccessControlPanelFolderUpdate(AccessControlPanelFolder acpFolder)
        {
            lock (DataStore)
            {
                var row = AccessControlPanelFolderGetRow(acpFolder.Id);
                if (row == null)
                    throw new Exception(Resources.CoordinatorDataStore_AccessControlPanelFolderUpdate_This_ACP_folder_does_not_exist_);
                if (acpFolder.Parent == null)
                {
                    row.SetParentFolderIdNull();
                }
                else
                {
                    row.ParentFolderId = acpFolder.Parent.Id;
                }
                row.Title = acpFolder.Title;
                row._RlmUserName = UserName;
                DataAdapter.AccessControlPanelFolderUpdate(row);
                DataStore.AccessControlPanelFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Deletes depth first: panels in the folder, then each child folder recursively with its
        /// own panels and children, then this folder's database record, table row and cache entry.
        /// The row is looked up before recursing, so a missing folder throws before anything is
        /// deleted.
        /// </summary>
        public void AccessControlPanelFolderDelete(AccessControlPanelFolder acpFolder)
        {
            var row = AccessControlPanelFolderGetRow(acpFolder.Id);
            if (row == null)
                throw new Exception(Resources.CoordinatorDataStore_AccessControlPanelFolderUpdate_This_ACP_folder_does_not_exist_);

            // AccessControlPanelsGetInFolder returns a new list, so deleting panels while
            // iterating it does not alter the enumeration.
            foreach (var panel in AccessControlPanelsGetInFolder(acpFolder))
            {
                AccessControlPanelDelete(panel);
            }

            // The children list is also a new list, so removing subfolders from the cache during
            // recursion does not affect this loop.
            foreach (var subFolder in AccessControlPanelFolderGetChildren(acpFolder))
            {
                AccessControlPanelFolderDelete(subFolder);
            }
            lock (DataStore)
            {
                DataAdapter.AccessControlPanelFolderDelete(acpFolder.Id);
                DataStore.AccessControlPanelFolder.RemoveAccessControlPanelFolderRow(row);
                AccessControlPanelFolders.Remove(acpFolder);
                DataStore.AccessControlPanelFolder.AcceptChanges();
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison across all folders, whatever their parent.
        /// </summary>
        public bool AccessControlPanelFolderTitleExists(string title)
        {
            foreach (var f in AccessControlPanelFolders)
            {
                if (f.Title == title) return true;
            }
            return false;
        }

        /// <summary>
        /// Same reconciliation as AccessControlPanelFoldersRefreshList, followed by reapplying user
        /// permissions to all folders, devices and cameras while still holding the DataStore lock.
        /// </summary>
        public void AccessControlPanelFoldersRefresh()
        {
            lock (DataStore)
            {
                DataStore.AccessControlPanelFolder.Clear();
                DataAdapter.AccessControlPanelFoldersPopulate();
                foreach (DataStore.AccessControlPanelFolderRow dataRow in DataStore.AccessControlPanelFolder.Rows)
                {
                    AccessControlPanelFolder f;
                    if (ContainsAccessControlPanelFolder(dataRow.AccessControlFolderId))
                    {
                        f = GetAccessControlPanelFolder(dataRow.AccessControlFolderId);
                        f.Title = dataRow.Title;
                        f.Parent = dataRow.IsParentFolderIdNull() ? null : AccessControlPanelFolderGet(dataRow.ParentFolderId);
                    }
                    else
                    {
                        f = AccessControlPanelFolderGet(dataRow.AccessControlFolderId);
                        AccessControlPanelFolders.Add(f);
                    }
                }
                RemoveDeletedAccessControlPanelFolders(AccessControlPanelFolders);
                UpdateAccessControlPanelFolders(AccessControlPanelFolders);
                CoordinatorPermissions.ApplyUserPermissionsToAllFoldersDevicesAndCameras();
            }
        }


        /// <summary>
        /// Lazily built cache of panel objects, created from the panel table on first access under
        /// the DataStore lock; add, delete and refresh keep it in step afterwards.
        /// </summary>
        public List<AccessControlPanel> AccessControlPanels
        {
            get
            {
                lock (DataStore)
                {
                    if (_accessControlPanels != null) return _accessControlPanels;
                    _accessControlPanels = new List<AccessControlPanel>();

                    foreach (DataStore.AccessControlPanelRow row in DataStore.AccessControlPanel.Rows)
                    {
                        var panel = AccessControlPanelCreate(row);
                        _accessControlPanels.Add(panel);
                    }

                    return _accessControlPanels;
                }
            }
        }

        /// <summary>
        /// Cache first; an id that is not cached falls back to the table and returns a new object
        /// that is not added to the cache.
        /// </summary>
        public AccessControlPanel AccessControlPanelGet(int panelId)
        {
            foreach (var panel in AccessControlPanels)
            {
                if (panel.Id == panelId) return panel;
            }

            var row = GetAccessControlPanelRow(panelId);
            if (row == null) return null;

            return AccessControlPanelCreate(row);
        }

        /// <summary>
        /// PhysicalAddress.ToString gives uppercase hex digits with no separators, so macAddress
        /// must already be in that form to match a cached panel. The table fallback strips the
        /// resource separator and uppercases before comparing.
        /// </summary>
        public AccessControlPanel AccessControlpanelGetByMac(string macAddress)
        {
            foreach (var panel in AccessControlPanels)
            {
                if (panel.MacAddress.ToString() == macAddress) return panel;
            }
            var row = GetAccessControlPanelRow(macAddress);
            if (row == null) return null;

            return AccessControlPanelCreate(row);
        }

        /// <summary>
        /// Exact string comparison on Address; null when no cached panel matches.
        /// </summary>
        public AccessControlPanel AccessControlpanelGetByIpAddress(string ipAddress)
        {
            foreach (var panel in AccessControlPanels)
            {
                if (panel.Address == ipAddress) return panel;
            }

            foreach (var panel in AccessControlPanels)
            {
                if (panel.Address == ipAddress) return panel;
            }

            return null;
        }

        public AccessControlPanel AccessControlPanelGetByAddressOrMacAddress(string address, string macAddress)
        {
            var formattedMacAddress = macAddress;
            // Strips the characters given by the two resource strings from the MAC before
            // comparing.
            if (!string.IsNullOrEmpty(macAddress))
                formattedMacAddress = macAddress.Replace(Resources.CoordinatorDataStore_AccessControlPanelValidate_, string.Empty).Replace(Resources.CoordinatorDataStore_AccessControlpanelGetByIpAddress_, string.Empty);

            foreach (var panel in AccessControlPanels)
            {
                // && binds tighter than ||, so this reads as address match OR (case-insensitive
                // MAC match AND non-empty MAC). The length check stops an empty MAC from matching
                // panels whose MacAddress is PhysicalAddress.None, which prints as an empty
                // string. A null MAC makes Equals false, so Length is never read.
                if (panel.Address == address || panel.MacAddress.ToString().Equals(formattedMacAddress, StringComparison.InvariantCultureIgnoreCase) && formattedMacAddress.Length > 0)
                {
                    return panel;
                }
            }

            return null;
        }


        /// <summary>
        /// Searches only cached panels; null when the panel or the door is missing.
        /// </summary>
        public AccessControlDoor AccessControlDoorGet(int panelId, int doorId)
        {
            foreach (var panel in AccessControlPanels)
            {
                if (panel.Id == panelId && panel.HasDoor(doorId))
                {
                    return panel.GetDoor(doorId);
                }
            }

            return null;
        }

        public void AccessControlPanelsPopulate()
        {
            // Folder rows are loaded before panel rows.
            DataAdapter.AccessControlPanelFoldersPopulate();
            DataAdapter.AccessControlPanelsPopulate();
        }

        /// <summary>
        /// A null or negative folder id gives a placeholder folder with Id -1 and no parent instead
        /// of null. A positive id with no matching row leaves Folder null. Type is always
        /// TruPortal, whatever the row holds. Credentials are decrypted with the panel id as the
        /// key seed, so they must have been stored by Encrypt with that same id.
        /// </summary>
        public AccessControlPanel AccessControlPanelCreate(DataStore.AccessControlPanelRow row)
        {
            if (row == null) return null;

            AccessControlPanel acPanel = new AccessControlPanel();
            acPanel.Id = row.Id;
            if (row.IsAccessControlFolderIdNull() || row.AccessControlFolderId < 0)
            {
                acPanel.Folder = new AccessControlPanelFolder();
                acPanel.Folder.Id = -1;
                acPanel.Folder.Parent = null;
            }
            else
            {
                acPanel.Folder = AccessControlPanelFolderGet(row.AccessControlFolderId);
            }

            acPanel.Title = row.Title;
            acPanel.Type = AccessControlPanelType.TruPortal;
            acPanel.Address = row.Address;
            acPanel.Port = row.Port;

            try
            {
                // An empty MAC, or one that fails to parse, becomes PhysicalAddress.None.
                acPanel.MacAddress = string.IsNullOrEmpty(row.MacAddress) ? PhysicalAddress.None : PhysicalAddress.Parse(row.MacAddress.ToUpper());
            }
            catch
            {

                acPanel.MacAddress = PhysicalAddress.None;
            }

            acPanel.Manufacturer = row.Manufacturer;
            acPanel.FirmwareVersion = row.IsFirmwareVersionNull() ? null : row.FirmwareVersion;
            acPanel.SerialNumber = row.IsSerialNumberNull() ? null : row.SerialNumber;
            acPanel.Model = row.Model;
            acPanel.UserName = Decrypt(acPanel.Id, row.Username);
            acPanel.Password = Decrypt(acPanel.Id, row.Password);
            acPanel.UseSsl = row.IsSslEnable;
            // A null IsActive counts as inactive.
            acPanel.IsActive = !row.IsIsActiveNull() && row.IsActive;

            return acPanel;
        }

        public DataStore.AccessControlPanelRow GetAccessControlPanelRow(int acpId)
        {
            lock (DataStore)
            {
                // An id of -1 returns null without querying the table.
                if (acpId == -1) return null;
                var result = DataStore.AccessControlPanel.Select(Resources.CoordinatorDataStore_GetAccessControlPanelRow_Id_ + acpId.ToString());
                if (result == null) return null;
                if (result.Length == 0) return null;
                return result[0] as DataStore.AccessControlPanelRow;
            }
        }

        public DataStore.AccessControlPanelRow GetAccessControlPanelRow(string mac)
        {
            lock (DataStore)
            {
                if (string.IsNullOrEmpty(mac)) return null;
                // The lookup value is stripped of the resource separator and uppercased, and each
                // row's MacAddress is uppercased too. The match therefore ignores case but not
                // separators stored in the row, and the first matching row wins.
                var macWithNoHyphenAndUpperCase = mac.Replace(Resources.CoordinatorDataStore_AccessControlPanelValidate_, string.Empty).ToUpper();
                var result = DataStore.AccessControlPanel.Where(a => a.MacAddress.ToUpper() == macWithNoHyphenAndUpperCase).ToArray();
                if (result == null) return null;
                if (result.Length == 0) return null;
                return result[0] as DataStore.AccessControlPanelRow;
            }
        }

        /// <summary>
        /// Returns the existing table row for the panel's id, or a new detached row when there is
        /// none; either way every field is overwritten from the panel. Username and Password are
        /// copied as given, and Add and Update replace them with encrypted values before saving.
        /// Edits to an existing row happen outside the lock.
        /// </summary>
        public DataStore.AccessControlPanelRow GetAccessControlPanelRow(AccessControlPanel acPanel)
        {
            var row = GetAccessControlPanelRow(acPanel.Id);
            lock (DataStore)
            {
                if (row == null)
                    row = DataStore.AccessControlPanel.NewAccessControlPanelRow();
            }

            row.Title = acPanel.Title;
            row.Type = acPanel.Type.ToString();
            row.Address = acPanel.Address;
            row.Port = acPanel.Port;

            if (acPanel.MacAddress != null)
                row.MacAddress = acPanel.MacAddress.ToString();
            row.Manufacturer = acPanel.Manufacturer;
            row.FirmwareVersion = acPanel.FirmwareVersion;
            row.SerialNumber = acPanel.SerialNumber;
            row.Model = acPanel.Model;
            row.Username = acPanel.UserName;
            row.Password = acPanel.Password;
            row.IsSslEnable = acPanel.UseSsl;
            row.Settings = string.Empty;
            row._RlmDateTime = DateTime.Now;
            row._RlmUserName = UserName;
            row.IsActive = acPanel.IsActive;

            // A null folder is stored as -1, which AccessControlPanelCreate reads back as the
            // placeholder folder.
            if (acPanel.Folder == null)
            {
                row.AccessControlFolderId= -1;
            }
            else
            {
                row.AccessControlFolderId = acPanel.Folder.Id;
            }
            return row;
        }

        /// <summary>
        /// The id comes from the database insert, and credentials can be encrypted only once that
        /// id exists. The row is therefore inserted first and then updated after the encrypted
        /// values are set.
        /// </summary>
        public void AccessControlPanelAdd(AccessControlPanel panel)
        {
            var row = GetAccessControlPanelRow(panel);
            panel.Id = DataAdapter.AccessControlPanelAdd(row);

            row.Username = Encrypt(panel.Id, panel.UserName);
            row.Password = Encrypt(panel.Id, panel.Password);
            DataAdapter.AccessControlPanelUpdate(row);

            DataStore.AccessControlPanel.AcceptChanges();
            lock (DataStore)
            {
                DataStore.AccessControlPanel.AddAccessControlPanelRow(row);
                // The row joins the table and the panel joins the cached list only after both
                // database calls have returned.
                _accessControlPanels.Add(panel);
            }
        }

        public void AccessControlPanelUpdate(AccessControlPanel panel)
        {
            // A negative id marks a panel that was never saved, so it is added first, which
            // assigns its id. The code below then encrypts the credentials again with that id and
            // saves the row once more.
            if (panel.Id < 0)
            {
                AccessControlPanelAdd(panel);
            }
            var row = GetAccessControlPanelRow(panel);
            row.Username = Encrypt(panel.Id, panel.UserName);
            row.Password = Encrypt(panel.Id, panel.Password);
            DataAdapter.AccessControlPanelUpdate(row);
            DataStore.AccessControlPanel.AcceptChanges();
        }

        /// <summary>
        /// Negative ids and ids with no row are ignored. Otherwise it removes the table row, cache
        /// entry and database record, then the notifications tied to the panel id. Any exception is
        /// logged with the panel title and not rethrown.
        /// </summary>
        public void AccessControlPanelDelete(AccessControlPanel panel)
        {
            lock (DataStore)
            {
                try
                {
                    if (panel.Id < 0) return;
                    var panelRow = GetAccessControlPanelRow(panel.Id);
                    if (panelRow == null)
                        return;

                    DataStore.AccessControlPanel.Rows.Remove(panelRow);
                    AccessControlPanels.Remove(panel);
                    DataAdapter.AccessControlPanelDelete(panel.Id);
                    DataStore.AccessControlPanel.AcceptChanges();
                    NotificationsDeleteForDevice(panel.Id);
                    RemoveAccessPanelDoorEventNotification(panel.Id);
                }
                catch (Exception ex)
                {
                    CoordinatorLogging.LogError(string.Format(Resources.CoordinatorDataStore_AccessControlPanelDelete_Error_deleting_ACP__0, panel.Title),ex);
                }
            }
        }

        /// <summary>
        /// Matches by folder Id only, not descendants. A null parentFolder matches only panels
        /// whose Folder is null, not those carrying the -1 placeholder folder.
        /// </summary>
        public List<AccessControlPanel> AccessControlPanelsGetInFolder(AccessControlPanelFolder parentFolder)
        {
            lock (DataStore)
            {
                var retValue = new List<AccessControlPanel>();

                foreach (var panel in AccessControlPanels)
                {
                    // Add if it has it's folder property set to this folder.
                    if (panel.Folder == null && parentFolder == null)
                    {
                        retValue.Add(panel);
                    }
                    else if (panel.Folder != null && parentFolder != null && panel.Folder.Id == parentFolder.Id)
                    {
                        retValue.Add(panel);
                    }
                }
                return retValue;
            }
        }

        /// <summary>
        /// Walks each panel's folder up through its Parent links, so panels in any descendant
        /// folder are included. Example: a panel in folder 7, whose parent is 4 and grandparent 2,
        /// is found for folder 2 after checking 7, then 4, then 2.
        /// </summary>
        public List<AccessControlPanel> AccessControlPanelsGetInFolderForMapConfig(AccessControlPanelFolder parentFolder)
        {
            lock (DataStore)
            {
                var retValue = new List<AccessControlPanel>();

                foreach (var panel in AccessControlPanels)
                {
                    // Add if it has it's folder property set to this folder.
                    if (panel.Folder == null && parentFolder == null)
                    {
                        retValue.Add(panel);
                    }
                    else if (panel.Folder != null && parentFolder != null)
                    {
                        var temp = panel.Folder;
                        while (temp!=null)
                        {
                            if (temp.Id == parentFolder.Id)
                            {
                                retValue.Add(panel);
                                break;
                            }
                            temp = temp.Parent;
                        }
                    }
                }
                return retValue;
            }
        }

        /// <summary>
        /// Unlike AccessControlPanelsGetInFolder, a null parent gathers both panels with no folder
        /// and those with a negative placeholder folder id.
        /// </summary>
        public List<AccessControlPanel> AcpGetChildren(AccessControlPanelFolder parentFolder)
        {
            var retValue = new List<AccessControlPanel>();
            if (parentFolder == null)
            {
                foreach (var panel in AccessControlPanels)
                {
                    if (panel.Folder == null || panel.Folder.Id < 0)
                    {
                        retValue.Add(panel);
                    }
                }
            }
            else
            {
                foreach (var panel in AccessControlPanels)
                {
                    if (panel.Folder != null && panel.Folder.Id == parentFolder.Id)
                    {
                        retValue.Add(panel);
                    }
                }
            }
            return retValue;
        }

        /// <summary>
        /// Clears and repopulates the panel table, then reconciles the cache by id. Cached panels
        /// are updated in place, with credentials decrypted using their own id, and new ids get a
        /// panel built from the row through AccessControlPanelGet. Removing vanished panels,
        /// syncing and rebuilding the permissioned list run after the lock is released.
        /// </summary>
        public void AccessControlPanelRefresh()
        {
            lock (DataStore)
            {
                DataStore.AccessControlPanel.Clear();
                DataAdapter.AccessControlPanelsPopulate();
                foreach (DataStore.AccessControlPanelRow newRow in DataStore.AccessControlPanel.Rows)
                {
                    AccessControlPanel panel;
                    if (ContainsAccessControlPanel(newRow.Id))
                    {
                        panel = GetAccessControlPanel(newRow.Id);
                        panel.Title = newRow.Title;
                        panel.Address = newRow.Address;
                        panel.UserName = Decrypt(panel.Id, newRow.Username);
                        panel.Password = Decrypt(panel.Id, newRow.Password);
                        panel.UseSsl = newRow.IsSslEnable;
                        panel.Port = newRow.Port;
                        panel.IsActive = newRow.IsActive;
                        // Here a missing folder row, or the -1 id, leaves Folder null rather than
                        // the placeholder AccessControlPanelCreate gives.
                        panel.Folder = AccessControlPanelFolderGet(newRow.AccessControlFolderId);
                    }
                    else
                    {
                        panel = AccessControlPanelGet(newRow.Id);
                        AccessControlPanels.Add(panel);
                    }
                }
            }
            RemoveDeletedAccessControlPanels(AccessControlPanels);
            UpdateAccessControlPanels(AccessControlPanels);
            BuildListOfPermissionedAccesControlPanel();
        }

        /// <summary>
        /// Iterates over a snapshot because it removes from the same cached list that callers pass
        /// in.
        /// </summary>
        private void RemoveDeletedAccessControlPanels(List<AccessControlPanel> newAcps)
        {
            foreach (var acp in newAcps.ToArray())
            {
                if (!AccessControlPanelTableContains(acp.Id))
                {
                    AccessControlPanels.Remove(acp);
                }
            }
        }

        private bool AccessControlPanelTableContains(int acpId)
        {
            return GetAccessControlPanelRow(acpId) != null;
        }

        public bool ContainsAccessControlPanel(int acpId)
        {
            foreach (var acp in AccessControlPanels)
            {
                if (acp.Id == acpId) return true;
            }
            return false;
        }

        private void UpdateAccessControlPanels(List<AccessControlPanel> newAcps)
        {
            foreach (var newPanel in newAcps)
            {
                UpdateAccessControlPanel(newPanel);
            }
        }

        /// <summary>
        /// Copies title and folder onto the cached panel with the same id; skipped when no cached
        /// panel has that id.
        /// </summary>
        private void UpdateAccessControlPanel(AccessControlPanel newAcp)
        {
            var p = GetAccessControlPanel(newAcp.Id);
            if (p == null) return;
            p.Title = newAcp.Title;
            p.Folder = newAcp.Folder;
            if (p.Folder != null)
            {
                p.Folder.Parent = newAcp.Folder.Parent;
            }

        }

        /// <summary>
        /// Cache only, with no table fallback, unlike AccessControlPanelGet.
        /// </summary>
        public AccessControlPanel GetAccessControlPanel(int panelId)
        {
            foreach (var panel in AccessControlPanels)
            {
                if (panel.Id == panelId) return panel;
            }
            return null;
        }

        /// <summary>
        /// Matches on Address alone with an exact comparison; returns the first match or null.
        /// </summary>
        public AccessControlPanel GetAccessPanelByAddressOrMacAddress(string address)
        {
            foreach (var panel in AccessControlPanels)
            {
                if (panel.Address == address)
                {
                    return panel;
                }
            }
            return null;
        }
    }
}
