/*
 * Keeps the coordinator's speaker (audio output) records in step across three places: the typed
 * DataStore tables, a lazily built in-memory Speaker list, and the DataAdapter that writes to the
 * backing database. It also builds the store, adapter, settings and permissions objects when a
 * CoordinatorDataStore is constructed. Speakers are built from SpeakerRow rows: credentials go
 * through Decrypt with the speaker id, and digital outputs are deserialized from the row's
 * Settings JSON. Going the other way, GetSpeakerRow(Speaker) copies a speaker onto a row, and add
 * or update then encrypts the credentials and hands the row to the DataAdapter. Many reads and
 * writes of the table and the cached list run under a lock on the DataStore object. The remaining
 * members expose the store and adapter, report server state, hash and encode strings, and probe
 * the web service over HTTPS with a custom certificate check.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.Timers;
using System.Text;
using System.Text.Json;
using System.Windows.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using EvsaNia;
using FenvoBex.TruNav.Common.TruNavServer;
using CommunicationState = System.ServiceModel.CommunicationState;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Class to access data in TruNav system database via web service and Sqlite database.
    /// </summary>
    public partial class CoordinatorDataStore
    {
        #region === Constants ===

        /// <summary>
        /// Fixed 1 January 2000 value; it is an instance field rather than a const, although it
        /// sits in the constants region.
        /// </summary>
        DateTime defaultDateTime = new DateTime(2000, 1, 1);

        List<int> decoderFolderIdsFound = new List<int>();

        string _cspContainerName = @"Microsoft Strong Cryptographic Provider";

        int userKey = 32;       // users key for encryption

        List<int> deviceFolderIdsFound = new List<int>();

        /// <summary>
        /// Timestamp when a server request fails due to connection, timeout or communication error.
        /// Time check is needed so Coordinator does not block continuously attempting to communicate with an unavailable server in certain instances.
        /// </summary>
        DateTime _serverReportedDownTimestamp = DateTime.MinValue;

        #endregion

        #region === Dictionaries ===

        #region permissions

        /// <summary>
        /// cache of devices this permission. key = device id, value = device.
        /// </summary>
        Dictionary<int, Device> _permissionedDevices = new Dictionary<int, Device>();

        /// <summary>
        /// cache of cameras this has permission. key = device id, value = camera.
        /// </summary>
        Dictionary<int, Camera> _permissionedCameras = new Dictionary<int, Camera>();

        /// <summary>
        /// cache of accesscontrol devices this has permission. key = device id, value = accessControlerDevice.
        /// </summary>
        Dictionary<int, AccessControlPanel> _permissionedAccessControlDevices = new Dictionary<int, AccessControlPanel>();

        
        /// <summary>
        /// Cache of intrusion panels keyed by device id, following the same pattern as the other
        /// permission caches in this region.
        /// </summary>
        Dictionary<int, IntrusionPanel> _permissionedIntrusionPanelDevices = new Dictionary<int, IntrusionPanel>();

        /// <summary>
        /// cache of decoders this has permission. key = decoder id, value = decoder.
        /// </summary>
        Dictionary<int, EvsaNia.Decoder> _permissionedDecoders = new Dictionary<int, EvsaNia.Decoder>();

        /// <summary>
        /// cache of NetworkSwitches has permission. key = device id, value = NetworkSwitchDevice.
        /// </summary>
        Dictionary<int, NetworkSwitchDevice> _permissionedNetworkSwitchDevices = new Dictionary<int, NetworkSwitchDevice>();

        #endregion

        /// <summary>
        /// Users that have accessed the coordinator.
        /// </summary>
        Dictionary<string, Common.User> _users = new Dictionary<string, Common.User>();

        /// <summary>
        /// When user country code cannot be retrieved from a system then use default "US"
        /// </summary>
        string _defaultUserPhoneCountry = "US";

        #endregion

        #region === Properties ===

        /// <summary>
        /// Builds a new LogicalViewNetworkSwitch row from a port but does not add it to the table,
        /// so the caller must attach it. The row is stamped with the current local time and with
        /// UserName, which is "Nothing" when no user is logged on. The lock covers creating the row
        /// from the shared DataStore table.
        /// </summary>
        private DataStore.LogicalViewNetworkSwitchRow LogicalViewNetworkSwitchPortRowCreate(LogicalViewNetworkSwitch port)
        {
            lock (DataStore)
            {
                DataStore.LogicalViewNetworkSwitchRow dr = DataStore.LogicalViewNetworkSwitch.NewLogicalViewNetworkSwitchRow();
                dr.PortId = port.portId;
                dr.DeviceId = port.deviceId;
                dr.LogicalViewId = port.LogicalViewId;
                dr._RlmDateTime = System.DateTime.Now;
                dr._RlmUserName = this.UserName;
                return dr;
            }
        }

        #region Speakers

        /// <summary>
        /// speakers, i.e., "audio outputs".
        /// </summary>
        public List<Speaker> Speakers
        {
            // Lazily builds the cached list on first access by converting every row of the Speaker
            // table through SpeakerCreate. Later calls return the same list instance, so callers
            // that add or remove through this property change the cache directly. The cache is not
            // rebuilt when the table changes; SpeakersRefresh, SpeakerAdd and SpeakerDelete keep
            // it in step.
            get
            {
                lock (DataStore)
                {
                    if (_speakers != null)
                    {
                        return _speakers;
                    }
                    // Built inside the lock so two threads cannot both see null and create
                    // separate lists.
                    _speakers = new List<EvsaNia.Speaker>();
                    foreach (var r in DataStore.Speaker.Rows)
                    {
                        // The cast assumes every row of the Speaker table is a typed SpeakerRow.
                        Speaker d = SpeakerCreate((DataStore.SpeakerRow)r);
                        _speakers.Add(d);
                    }
                    return _speakers;
                }
            }
        }


        /// <summary>
        /// Populates folder speakers structure.
        /// </summary>
        public void SpeakersPopulate()
        {
            // populate speaker folders
            DataAdapter.SpeakerFoldersPopulate();

            // populate speakers
            DataAdapter.SpeakersPopulate();
        }

        /// <summary>
        /// Creates speaker from speaker row.
        /// </summary>
        /// <param name="row">speaker row.</param>
        /// <returns>speaker.</returns>
        public Speaker SpeakerCreate(DataStore.SpeakerRow row)
        {
            // A null row yields null rather than an empty speaker.
            if (row == null)
            {
                return null;
            }

            Speaker p = new Speaker();

            p.Id = row.Id;
            // A folder id of -1 marks a speaker with no folder; GetSpeakerRow(Speaker) writes -1
            // for the same case, so the two mappings round-trip.
            p.Folder = row.SpeakerFolderId == -1 ? null : SpeakerFolderGet(row.SpeakerFolderId);
            p.Title = row.Title;
            p.Address = row.Address;
            p.Port = row.Port;
            // The stored MAC is upper-cased, so for example "aa-bb" becomes "AA-BB" and later
            // comparisons see one letter case.
            p.MacAddress = row.MacAddress.ToUpper();
            p.Manufacturer = row.Manufacturer;
            p.FirmwareVersion = row.IsFirmwareVersionNull() ? null : row.FirmwareVersion;
            p.SerialNumber = row.IsSerialNumberNull() ? null : row.SerialNumber;
            p.Model = row.Model;
            // Credentials are decrypted together with the speaker id, the same id SpeakerAdd and
            // SpeakerUpdate pass to Encrypt, so Id must be assigned before these lines.
            p.UserName = Decrypt(p.Id, row.Username);
            p.Password = Decrypt(p.Id, row.Password);
            p.UseSSL = row.IsSslEnable;
            // A null IsActive column counts as disconnected; only a stored true marks the speaker
            // connected.
            p.IsConnected = (row.IsIsActiveNull() || !row.IsActive) ? false : true;
            p.Settings = row.IsSettingsNull() ? null : row.Settings;
            // Digital outputs are parsed from the Settings just assigned, so this line must stay
            // after the Settings assignment. With no settings the list stays null rather than
            // empty.
            p.DigitalOutputs = row.IsSettingsNull() ? null : GetDigitalOutputs(p);
            return p;
        }

        /// <summary>
        /// Creates speaker from speaker row.
        /// </summary>
        /// <param name="row">speaker row.</param>
        /// <returns>speaker.</returns>
        public Speaker SpeakerCreate(Speaker speaker, DataStore.SpeakerRow row)
        {
            // Same mapping as the single-argument overload, but it refreshes an existing speaker
            // object in place so references held elsewhere see the new values. A null speaker gets
            // a new instance.
            if (row == null)
            {
                return null;
            }

            if (speaker == null)
                speaker = new Speaker();
            speaker.Id = row.Id;
            speaker.Folder = row.SpeakerFolderId == -1 ? null : SpeakerFolderGet(row.SpeakerFolderId);
            speaker.Title = row.Title;
            speaker.Address = row.Address;
            speaker.Port = row.Port;
            speaker.MacAddress = row.MacAddress.ToUpper();
            speaker.Manufacturer = row.Manufacturer;
            speaker.FirmwareVersion = row.IsFirmwareVersionNull() ? null : row.FirmwareVersion;
            speaker.SerialNumber = row.IsSerialNumberNull() ? null : row.SerialNumber;
            speaker.Model = row.Model;
            speaker.UserName = Decrypt(speaker.Id, row.Username);
            speaker.Password = Decrypt(speaker.Id, row.Password);
            speaker.UseSSL = row.IsSslEnable;
            speaker.IsConnected = (row.IsIsActiveNull() || !row.IsActive) ? false : true;
            speaker.Settings = row.IsSettingsNull() ? null : row.Settings;
            // Rebuilding the outputs replaces the list, so DigitalOutput objects obtained earlier
            // from this speaker are no longer part of it.
            speaker.DigitalOutputs = row.IsSettingsNull() ? null : GetDigitalOutputs(speaker);
            return speaker;
        }

        /// <summary>
        /// Updates speakers from database.
        /// </summary>
        public void SpeakersRefresh()
        {
            // Clearing the table before SpeakersPopulate discards the local rows so the adapter
            // reloads them. The whole reload runs under the DataStore lock so readers never see
            // the half-cleared table.
            lock (DataStore)
            {
                DataStore.Speaker.Clear();
                DataAdapter.SpeakersPopulate();
                foreach (DataStore.SpeakerRow r in DataStore.Speaker.Rows)
                {
                    Speaker d;
                    // Existing speakers keep their object identity and only take the new title and
                    // folder; address, credentials and other fields are not refreshed on this
                    // path.
                    if (ContainsSpeaker(r.Id))
                    {
                        d = GetSpeaker(r.Id);
                        d.Title = r.Title;
                        d.Folder = SpeakerFolderGet(r.SpeakerFolderId);
                    }
                    else
                    {
                        // For a new id, SpeakerGet misses the cache and builds the speaker from
                        // the row just loaded, and the result is then appended to the cached list.
                        d = SpeakerGet(r.Id);
                        Speakers.Add(d);
                    }
                }
            }
            // Outside the lock, speakers whose rows are gone from the reloaded table are dropped
            // from the cache, and then UpdateSpeakers runs over that same cached list.
            RemoveDeletedSpeakers(Speakers);
            UpdateSpeakers(Speakers);
        }


        /// <summary>
        /// Gets speaker row with speaker id.
        /// </summary>
        /// <param name="spId">speaker id.</param>
        /// <returns>speaker row.</returns>
        public DataStore.SpeakerRow GetSpeakerRow(int spId)
        {
            // Looks the row up with a DataTable.Select filter built from the id (12 gives "Id=12")
            // and returns the first match or null. An id of -1 returns null without running a
            // query.
            lock (DataStore)
            {

                if (spId == -1)
                {
                    return null;
                }
                // Select returns an empty array when nothing matches, so in practice the length
                // check below decides the miss.
                DataRow[] c = DataStore.Speaker.Select("Id=" + spId.ToString());
                if (c == null)
                {
                    return null;
                }
                if (c.Length == 0)
                {
                    return null;
                }
                return c[0] as DataStore.SpeakerRow;
            }
        }

       

        #region speakers

        /// <summary>
        ///  Gets speaker with speaker id.
        /// </summary>
        /// <param name="speakerId">speaker id.</param>
        /// <returns>speaker.</returns>
        private Speaker GetSpeaker(int speakerId)
        {
            // Searches only the cached list and never falls back to the table, unlike the public
            // SpeakerGet.
            foreach (Speaker p in Speakers)
            {
                if (p.Id == speakerId)
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        ///  Gets speaker with speaker id.
        /// </summary>
        /// <param name="speakerId">speaker id.</param>
        /// <returns>speaker.</returns>
        public Speaker SpeakerGet(int speakerId)
        {
            // Checks the cache first. On a miss it builds a fresh speaker from the table row
            // without adding it to the cache, so repeated misses create a new object each time.
            foreach (Speaker p in Speakers)
            {
                if (p.Id == speakerId)
                {
                    return p;
                }
            }

            DataStore.SpeakerRow spRow = GetSpeakerRow(speakerId);
            if (spRow == null)
            {
                return null;
            }

            return SpeakerCreate(spRow);
        }

        /// <summary>
        ///  Gets digital output of speaker.
        /// </summary>
        /// <param name="deviceId">speaker id.</param>
        /// <param name="digitalOutputId">digital output number.</param>
        /// <returns>digital output.</returns>
        private DigitalOutput SpeakerGet(int deviceId, int digitalOutputId)
        {
            // Returns the first digital output numbered digitalOutputId on the matching cached
            // speaker. It uses the outputs already on the object and does not re-read Settings,
            // unlike GetDigitalOutput.
            foreach (Speaker p in Speakers)
            {
                if (p.Id == deviceId)
                {
                    foreach (var d in p.DigitalOutputs)
                    {
                        if(d.Number==digitalOutputId)
                            return d;
                    }
                }
            }

            return null;
        }

       
        /// <summary>
        ///  Gets speaker with speaker id.
        /// </summary>
        /// <param name="speakerId">speaker id.</param>
        /// <returns>speaker.</returns>
        public Speaker SpeakerGetById(int speakerId)
        {
            // Reads the current row first, then overwrites the cached speaker in place from it, or
            // builds a new one if it is not cached, so callers get the values as stored in the
            // table. A missing row returns null even when the speaker is still cached.
            DataStore.SpeakerRow spRow = GetSpeakerRow(speakerId);
            if (spRow == null)
            {
                return null;
            }
            Speaker speaker = this.GetSpeaker(speakerId);
            return SpeakerCreate(speaker, spRow);
        }
        /// <summary>
        /// Finds the cached speaker and resyncs its Settings and outputs from the table row when
        /// the Settings text differs, then returns the output with the given number. Outputs are
        /// rebuilt only on a change, so unchanged settings keep the existing DigitalOutput
        /// instances.
        /// </summary>
        private DigitalOutput GetDigitalOutput(int deviceId, int digitalOutputId)
        {
            if (Speakers == null)
            {
                return null;
            }
            foreach (Speaker p in Speakers)
            {
                if (p != null && p.Id == deviceId)
                { 
                    DataStore.SpeakerRow r = GetSpeakerRow(deviceId);
                    if(r==null)
                    {
                        return null;
                    }
                    // String inequality compares contents, so an unchanged JSON string skips
                    // re-parsing.
                    if (p.Settings != r.Settings)
                    {
                        p.Settings = r.Settings;
                        p.DigitalOutputs =r.IsSettingsNull() ? null : GetDigitalOutputs(p);
                    }
                    if (p.DigitalOutputs == null)
                    {
                        return null;
                    }
                    foreach (var d in p.DigitalOutputs)
                    {
                        if (d != null && d.Number==digitalOutputId)
                            return d;
                    }
                    return null;
                }
            }


            return null;
        }
        #endregion speakers
        #endregion

        #region speakers


        /// <summary>
        /// Creates speaker row from speaker.
        /// </summary>
        /// <param name="speaker">speaker.</param>
        /// <returns>speaker row.</returns>
        public DataStore.SpeakerRow GetSpeakerRow(Speaker speaker)
        {

            // Returns the existing table row for the speaker, edited in place, or a new detached
            // row when none exists, for example for an unsaved speaker with a negative id. Because
            // an existing row is edited directly, the local table sees these values at once,
            // before any DataAdapter call.
            DataStore.SpeakerRow sp = GetSpeakerRow(speaker.Id);
            lock (DataStore)
            {
                if (sp == null)
                {
                    sp = DataStore.Speaker.NewSpeakerRow();
                }
            }
            sp.Title = speaker.Title;
            // The speaker type is stored as its ToString text.
            sp.Type = speaker.Type.ToString();
            sp.Address = speaker.Address;
            sp.Port = speaker.Port;
            if (speaker.MacAddress != null)
            {
                sp.MacAddress = speaker.MacAddress.ToString();
            }
            else
            {
                // A missing MAC is written as the text of PhysicalAddress.None rather than left
                // null.
                sp.MacAddress = PhysicalAddress.None.ToString();
            }

            if (!string.IsNullOrEmpty(speaker.Manufacturer))
            {
                sp.Manufacturer = speaker.Manufacturer.ToString();
            }
            else
            {
                // A blank manufacturer, and likewise a blank model below, defaults to "Generic",
                // so neither column is written empty.
                sp.Manufacturer = "Generic";
            }

            if (!string.IsNullOrEmpty(speaker.Model))
            {
                sp.Model = speaker.Model.ToString();
            }
            else
            {
                sp.Model = "Generic";
            }

            sp.FirmwareVersion = speaker.FirmwareVersion;
            sp.SerialNumber = speaker.SerialNumber;
            // Credentials are copied as given here; SpeakerAdd and SpeakerUpdate overwrite them
            // with Encrypt output before saving.
            sp.Username = speaker.UserName;
            sp.Password = speaker.Password;
            sp.IsSslEnable = speaker.UseSSL;
            sp.Settings = speaker.Settings;
            sp._RlmDateTime = System.DateTime.Now;
            sp._RlmUserName = UserName;
            sp.IsActive = speaker.IsConnected;
            // A null folder is written as -1, which SpeakerCreate maps back to a null folder.
            if (speaker.Folder == null)
            {
                sp.SpeakerFolderId = -1;
            }
            else
            {
                sp.SpeakerFolderId = speaker.Folder.Id;
            }
            return sp;
        }

        /// <summary>
        /// Adds speaker to database.
        /// </summary>
        /// <param name="speaker">speaker.</param>
        public void SpeakerAdd(Speaker speaker)
        {
            // Order matters here. The adapter insert returns the new id, and the credentials can
            // only be encrypted with that id, so the row is saved once and then updated with the
            // encrypted username and password. Only afterwards is the row attached to the local
            // table and the speaker appended to the cache.
            DataStore.SpeakerRow row = GetSpeakerRow(speaker);
            // speaker.Id is overwritten with the id the adapter returns.
            speaker.Id = DataAdapter.SpeakerAdd(row);
            row.Username = Encrypt(speaker.Id, speaker.UserName);
            row.Password = Encrypt(speaker.Id, speaker.Password);
            DataAdapter.SpeakerUpdate(row);
            DataStore.Speaker.AcceptChanges();
            lock (DataStore)
            {
                DataStore.Speaker.AddSpeakerRow(row);

                // Adds to the backing list directly rather than through the Speakers property.
                _speakers.Add(speaker);
            }
        }

        /// <summary>
        /// Updates speaker in database.
        /// </summary>
        /// <param name="speaker">speaker.</param>
        public void SpeakerUpdate(Speaker speaker)
        {
            // A negative id means the speaker was never saved, so it is added first. Execution
            // then continues to the update below, using the id SpeakerAdd assigned.
            if (speaker.Id < 0)
            {
                SpeakerAdd(speaker);
            }
            // Credentials are re-encrypted with the current id on every update, because
            // GetSpeakerRow(Speaker) copied them onto the row as given.
            DataStore.SpeakerRow row = GetSpeakerRow(speaker);
            row.Username = Encrypt(speaker.Id, speaker.UserName);
            row.Password = Encrypt(speaker.Id, speaker.Password);
            DataAdapter.SpeakerUpdate(row);
            DataStore.Speaker.AcceptChanges();
        }

        /// <summary>
        /// Deletes speaker row from database.
        /// </summary>
        /// <param name="speaker">speaker.</param>
        public void SpeakerDelete(Speaker speaker)
        {
            // Unsaved speakers (negative id) and ids without a row are ignored. Otherwise the row
            // leaves the local table and the speaker leaves the cache before the adapter delete,
            // and notifications tied to the device id are removed last. Errors are logged with the
            // speaker title and are not rethrown.
            lock (DataStore)
            {
                try
                {
                    if (speaker.Id < 0)
                    {
                        return;
                    }
                    DataStore.SpeakerRow row = GetSpeakerRow(speaker.Id);
                    if (row == null)
                    {
                        return;
                    }
                    DataStore.Speaker.Rows.Remove(row);
                    Speakers.Remove(speaker);
                    DataAdapter.SpeakerDelete(speaker.Id);
                    DataStore.Speaker.AcceptChanges();

                    NotificationsDeleteForDevice(speaker.Id);
                }
                catch (System.Exception e)
                {
                    CoordinatorLogging.LogError(string.Format("{0} not deleted.", speaker.Title), e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Gets speakers with speakerFolder parent folder.
        /// </summary>
        /// <param name="parentFolder">parent folder.</param>
        /// <returns>collection of speakers with speakerFolder parent folder.</returns>
        public List<Speaker> SpeakersGetInFolder(SpeakerFolder parentFolder)
        {
            // Returns direct children only. A null parentFolder selects speakers with no folder;
            // otherwise it selects speakers whose folder id equals parentFolder.Id. Speakers in
            // subfolders are not included.
            lock (DataStore)
            {
                List<Speaker> speakers = new List<Speaker>();
                foreach (Speaker p in Speakers)
                {
                    if ((p.Folder == null) && (parentFolder == null))
                    {
                        speakers.Add(p);
                        continue;
                    }
                    if (p.Folder == null)
                    {
                        continue;
                    }
                    if (parentFolder == null)
                    {
                        continue;
                    }
                    if (p.Folder.Id == parentFolder.Id)
                    {
                        speakers.Add(p);
                    }
                }
                return speakers;
            }
        }

        /// <summary>
        /// Like SpeakersGetInFolder, but it walks up each speaker's folder Parent chain, so a
        /// speaker anywhere below parentFolder matches. For example, a speaker in folder 7 whose
        /// parent is folder 3 is returned for parentFolder 3 as well as for 7.
        /// </summary>
        public List<Speaker> SpeakersGetInFolderForMapConfig(SpeakerFolder parentFolder)
        {
            lock (DataStore)
            {
                List<Speaker> speakers = new List<Speaker>();
                foreach (Speaker p in Speakers)
                {
                    if ((p.Folder == null) && (parentFolder == null))
                    {
                        speakers.Add(p);
                        continue;
                    }
                    if (p.Folder == null)
                    {
                        continue;
                    }
                    if (parentFolder == null)
                    {
                        continue;
                    }
                    SpeakerFolder temp = p.Folder;
                    // The walk ends at a folder with no parent, so it depends on the Parent chain
                    // ending.
                    while (temp != null)
                    {
                        if(temp.Id == parentFolder.Id)
                        {
                            speakers.Add(p);
                            break;
                        }
                        temp = temp.Parent;
                    }

                }
                return speakers;
            }
        }

        /// <summary>
        /// Gets speakers with speakerFolder parent as their folder.
        /// </summary>
        /// <param name="parentFolder">parent folder.</param>
        /// <returns>collection of speakers with speakerFolder parent folder.</returns>
        public List<Speaker> SpeakerGetChildren(SpeakerFolder parentFolder)
        {
            // For a null parent, speakers with no folder and speakers with a negative folder id
            // both count as root level. This differs from SpeakersGetInFolder, where only a null
            // folder matches. This method does not take the DataStore lock.
            List<Speaker> speakers = new List<Speaker>();
            if (parentFolder == null)
            {
                foreach (Speaker p in Speakers)
                {
                    if ((p.Folder == null) || (p.Folder.Id < 0))
                    {
                        speakers.Add(p);
                    }
                }
                return speakers;
            }
            foreach (Speaker p in Speakers)
            {
                if (p.Folder == null)
                {
                    continue;
                }
                if (p.Folder.Id == parentFolder.Id)
                {
                    speakers.Add(p);
                }
            }
            return speakers;
        }

        /// <summary>
        /// Gets all speakers with parent folder under it
        /// </summary>
        public List<Speaker> GetAllSpeakers(SpeakerFolder parentFolder)
        {
            // Recurses through SpeakerFolderGetChildren to collect speakers from every descendant
            // folder, so subfolder speakers come before those directly in parentFolder. Any
            // exception stops the walk and returns the list gathered so far.
            List<Speaker> speakers = new List<Speaker>();
            try
            {
                foreach (SpeakerFolder d in SpeakerFolderGetChildren(parentFolder))
                {
                    speakers.AddRange(GetAllSpeakers(d));
                }
                foreach (Speaker d in Speakers)
                {
                    if (d.Folder == null)
                    {
                        continue;
                    }
                    if (d.Folder.Id == parentFolder.Id)
                    {
                        speakers.Add(d);
                    }
                }
            }
            catch (Exception)
            {

                return speakers;
            }


            return speakers;
        }

        /// <summary>
        /// Determines if speaker with specified title exists.
        /// </summary>
        /// <param name="title">title.</param>
        /// <returns>exists if true, otherwise false.</returns>
        public bool SpeakerTitleExists(string title)
        {
            // Trims both titles and ignores case, so " Lobby " matches "lobby".
            foreach (Speaker d in Speakers)
            {
                if (string.Compare(d.Title.Trim(), title.Trim(), true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if speaker with specified title exists.
        /// </summary>
        /// <param name="newtitle">title.</param>
        /// <returns>exists if true, otherwise false.</returns>
        public bool SpeakerTitleExists(Speaker speaker, string newtitle)
        {
            // Same comparison, but it skips the speaker's own entry by id, so keeping a speaker's
            // current title is not reported as a clash. A null speaker is checked against every
            // title.
            foreach (Speaker d in Speakers)
            {
                if (speaker != null)
                {
                    if (speaker.Id == d.Id)
                    {
                        continue;
                    }
                }
                if (string.Compare(newtitle.Trim(), d.Title.Trim(), true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if speaker relay with specified title exists.
        /// </summary>
        /// <param name="title">title.</param>
        /// <returns>exists if true, otherwise false.</returns>
        public bool SpeakerRelayTitleExists(Speaker speaker, string title)
        {
            // Checks titles only among this speaker's outputs; a null output list is treated as
            // empty and gives false.
            foreach (var d in speaker.DigitalOutputs ?? new List<DigitalOutput>())
            {
                if (string.Compare(d.Title.Trim(), title.Trim(), true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines if speaker with specified address exists.
        /// </summary>
        /// <param name="address">address.</param>
        /// <returns>exists if true, otherwise false.</returns>
        public bool SpeakerAddressExists(string address)
        {
            // Addresses are compared trimmed and without regard to case.
            foreach (Speaker d in Speakers)
            {
                if (string.Compare(d.Address.Trim(), address.Trim(), true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets speaker with specified address.
        /// </summary>
        /// <param name="speaker">new speaker to add.</param>
        /// <param name="address">address.</param>
        /// <returns>speaker with the address if found, otherwise null.</returns>
        public Speaker SpeakerGetByAddress(Speaker speaker, string address)
        {
            foreach (Speaker d in Speakers)
            {
                // if null then not interested in testing speaker ids
                if (speaker != null)
                {
                    if (speaker.Id == d.Id)
                    {
                        continue;
                    }
                }
                // Unlike SpeakerAddressExists, this match is exact and case-sensitive, with no
                // trimming.
                if (address == d.Address)
                {
                    return d;
                }
            }
            return null;
        }
        /// <summary>
        /// Deserializes the Settings JSON as a list of DigitalOutput and points each output's
        /// Device back at the owning speaker. A JSON null literal yields an empty list rather than
        /// null. Callers check IsSettingsNull before calling.
        /// </summary>
        public List<DigitalOutput> GetDigitalOutputs(Speaker speaker)
        {
            List<DigitalOutput> lstDO = JsonSerializer.Deserialize(speaker.Settings,typeof(List<DigitalOutput>)) as List<DigitalOutput>;
            if (lstDO == null)
                return new List<DigitalOutput>();
            foreach(var d in lstDO)
            {
                d.Device = speaker;
            }
            return lstDO;
        }

        /// <summary>
        /// Determines if speaker is in collection.
        /// </summary>
        /// <param name="Id">speaker id.</param>
        /// <returns>true if speaker is in collection, otherwise false.</returns>
        public bool ContainsSpeaker(int Id)
        {
            // Looks only at the cached list, not the table.
            foreach (Speaker d in Speakers)
            {
                if (d.Id == Id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Removes deleted speakers from Speakers collection.
        /// </summary>
        private void RemoveDeletedSpeakers(List<Speaker> newSpeakers)
        {
            // Iterates over a ToArray copy because SpeakersRefresh passes the cached list itself,
            // and removing from a list while enumerating it throws. Each speaker costs one table
            // Select through SpeakerTableContains.
            foreach (Speaker d in newSpeakers.ToArray())
            {
                if (!SpeakerTableContains(d.Id))
                {
                    Speakers.Remove(d);
                }
            }
        }

        /// <summary>
        /// Determines if speaker is in database.
        /// </summary>
        /// <param name="speakerId">speaker id.</param>
        /// <returns>true if speaker is in database, otherwise false.</returns>
        private bool SpeakerTableContains(int speakerId)
        {
            return GetSpeakerRow(speakerId) != null;
        }

        /// <summary>
        /// Updates speakers.
        /// </summary>
        /// <param name="Speaker">new speakers.</param>
        private void UpdateSpeakers(List<Speaker> Speaker)
        {
            foreach (var d in Speaker)
            {
                UpdateSpeaker(d);
            }
        }

        /// <summary>
        /// Updates speaker.
        /// </summary>
        /// <param name="newSpeaker">new speaker.</param>
        private void UpdateSpeaker(Speaker newSpeaker)
        {
            // Copies title and folder onto the cached speaker with the same id; ids not in the
            // cache are ignored. When called with the cached object itself, as SpeakersRefresh
            // does, these assignments write values back onto the same object.
            Speaker p = GetSpeaker(newSpeaker.Id);
            if (p == null)
            {
                return;
            }
            p.Title = newSpeaker.Title;
            p.Folder = newSpeaker.Folder;
            if (p.Folder != null)
            {
                p.Folder.Parent = newSpeaker.Folder.Parent;
            }
        }
        #endregion
        /// <summary>
        /// Updates database with speaker connection statuses.
        /// </summary>
        /// <param name="devices">speakers to update.</param>
        public void SpeakerUpdateConnectionStatuses(List<Speaker> devices)
        {
            // Writes each speaker's IsConnected into its row's IsActive and sends the row through
            // DataAdapter.SpeakerUpdateOutputs, skipping speakers without a row. AcceptChanges
            // runs once after the loop, under the same lock.
            lock (DataStore)
            {
                foreach (Speaker d in devices)
                {
                    DataStore.SpeakerRow row = GetSpeakerRow(d.Id);
                    if (row != null)
                    {
                        row.IsActive = d.IsConnected;
                        DataAdapter.SpeakerUpdateOutputs(d.Id, row);
                    }
                }
                DataStore.Speaker.AcceptChanges();
            }
        }

        /// <summary>
        /// Gets the connection status for a device to determine if it is in a connected or disconnected state.
        /// </summary>
        /// <param name="deviceId">id of the device.</param>
        /// <returns>the connection status of the device - if connected returns true, other returns false.</returns>
        public bool GetSpeakerConnectedStatus(int deviceId)
        {
            // Reads the table, not the cached speaker, so it reflects the last stored IsActive. An
            // unknown id returns false.
            DataStore.SpeakerRow device = GetSpeakerRow(deviceId);
            if (device == null)
            {
                return false;
            }
            return device.IsActive;
        }

        #region === Speaker Methods ===
		 /// <summary>
		 /// Null or empty input returns null. Colons are stripped and the rest is upper-cased, then
		 /// compared without regard to case against each cached speaker's MacAddress; for example
		 /// "00:1a:2b:3c:4d:5e" is compared as "001A2B3C4D5E".
		 /// </summary>
		 public Speaker SpeakerGetByMacAddress(string macAddress)
        {
            if (string.IsNullOrEmpty(macAddress))
            {
                return null;
            }

            string cleanMacAddress = macAddress.Replace(":", "").ToUpper();

            foreach (Speaker speaker in Speakers)
            {
                if (speaker.MacAddress.Equals(cleanMacAddress, StringComparison.InvariantCultureIgnoreCase))
                {
                    return speaker;
                }
            }

            return null;
        }
		
        #endregion speakers

        #region === DataStore Functions ===

        #region === Access ===
        /// <summary>
        /// This object also serves as the lock for the speaker table and cache in this class.
        /// </summary>
        public DataStore DataStore { 
            get 
            {
                return _dataStore;
            } 
        }
        #endregion

        #region === Database Adapter ===
        /// <summary>
        /// Built in CreateCoordinatorDataStore over the same DataStore and settings.
        /// </summary>
        public DataAdapter DataAdapter { 
            get 
            {
                return _dataAdapter;
            }
        }
        #endregion

        /// <summary>
        /// Property to inform 'connected' status of the web server.
        /// </summary>
        public bool IsServerPresent 
        {
            // Both get and set forward to the DataAdapter, which holds the flag.
            get 
            {
                return DataAdapter.IsServerPresent;
            }
            set 
            {
                DataAdapter.IsServerPresent = value;
            }
        }

        /// <summary>
        /// Property to inform whether we are in a consciously offline state... coordinator
        /// is connecting to a local database rather than the system database.
        /// </summary>
        public bool IsServerOffline 
        {
            // Offline means the adapter's database type is RemoteOffline.
            get
            {
                return DataAdapter.DatabaseType == DatabaseType.RemoteOffline;
            }
        }

        #endregion

        #region === Permissions ===

        #region === Coordinator Permissions ===

        public CoordinatorPermissions CoordinatorPermissions 
        {
            get 
            {
                return _coordinatorPermissions;
            }
        }

        /// <summary>
        /// CreateCoordinatorDataStore fills this with the constructing thread's dispatcher only
        /// when none has been set.
        /// </summary>
        public Dispatcher Dispatcher
        {
            get
            {
                return _dispatcher;
            }
            set
            {
                _dispatcher = value;
            }
        }

        /// <summary>
        /// This property and the two after it are plain flags; setting them has no side effect in
        /// this class.
        /// </summary>
        public bool PopulatingDevicesAndCameras
        {
            get
            {
                return _populatingDevicesAndCameras;
            }
            set
            {
                _populatingDevicesAndCameras = value;
            }
        }

        public bool PopulatingDecoders
        {
            get
            {
                return _populatingDecoders;
            }
            set
            {
                _populatingDecoders = value;
            }
        }

        public bool ImportingDevicesAndCameras
        {
            get
            {
                return _importingDevicesAndCameras;
            }
            set
            {
                _importingDevicesAndCameras = value;
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Construction runs while holding a lock on the CoordinatorDataStore Type object, so
        /// concurrent constructions run one after another.
        /// </summary>
        public CoordinatorDataStore()
        {
            lock (GetType())
            {
                CreateCoordinatorDataStore();
            }
        }

        /// <summary>
        /// Order matters here. Settings come first because the adapter takes them, and the adapter
        /// is built over the fresh DataStore. The logout timer is configured but not started, and
        /// permissions are created last, once the store and adapter exist.
        /// </summary>
        private void CreateCoordinatorDataStore()
        {
            _settings = new CoordinatorSettings(this);
            _dataStore = new DataStore();
            _dataAdapter = new DataAdapter(_dataStore, _settings);
            if (_dispatcher == null)
            {
                // Dispatcher.CurrentDispatcher returns, creating if needed, the dispatcher of the
                // calling thread, so the constructing thread becomes the dispatcher thread.
                _dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            }
            SetupCalculatedColumns();
            _timerLogoutTerminatedUsers = new System.Timers.Timer();
            // An interval of 54000 milliseconds means 54 seconds between ticks once the timer
            // runs.
            _timerLogoutTerminatedUsers.Interval = 54000d;
            _timerLogoutTerminatedUsers.Elapsed += new ElapsedEventHandler(TimerLogoutTerminatedUsers_Tick);
            _coordinatorPermissions = new CoordinatorPermissions(this);
        }

        private void SetupCalculatedColumns()
        {
            SetupCalculatedColumnnsNotificationResults();
        }

        private void SetupCalculatedColumnnsNotificationResults()
        {
        }

        public CoordinatorSettings Settings
        {
            get { return _settings; }
            set { _settings = value; }
        }

        /// <summary>
        /// Currently logged on user.
        /// </summary>
        public Common.User CurrentUser
        {
            get
            {
                return _currentUser;
            }
            // Setting a user clears CurrentUserPermissions, so permissions computed for the
            // previous user are not reused.
            set
            {
                _currentUser = value;
                CoordinatorPermissions.CurrentUserPermissions = null;
            }
        }

        /// <summary>
        /// Returns the literal "Nothing" when no user is logged on; this is the value stamped into
        /// the _RlmUserName columns.
        /// </summary>
        public string UserName
        {
            get
            {
                if (_currentUser != null)
                {
                    return _currentUser.Name;
                }
                return @"Nothing";
            }
        }

        /// <summary>
        /// Version of the assembly that contains DataAdapter, or an empty string if the assembly is
        /// not found.
        /// </summary>
        public String LocalVersion
        {
            get
            {
                Assembly assembly = Assembly.GetAssembly(typeof(DataAdapter));
                if (assembly != null)
                    return assembly.GetName().Version.ToString();
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Authenticates the client version for the user.
        /// </summary>
        public bool AuthenticateClientVersion(string userName, string clientVersion)
        {
            return DataAdapter.AuthenticateClientVersion(userName, clientVersion);
        }

        public void LoadWebServiceToken()
        {
            DataAdapter.LoadWebServiceToken();
        }

        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of the string (Encoding.Unicode), so the result
        /// differs from a UTF-8 hash of the same text. Null is hashed as the empty string, and the
        /// result is always a 20-byte SHA-1 digest.
        /// </summary>
        public byte[] GetSha1Hash(string input)
        {
            if (input == null)
            {
                input = string.Empty;
            }
            byte[] inputBytes = Encoding.Unicode.GetBytes(input);
            using (var hash = new SHA1CryptoServiceProvider())
            {
                return hash.ComputeHash(inputBytes);
            }
        }

        /// <summary>
        /// Also encodes the UTF-16 bytes, so "A" becomes the bytes 0x41 0x00 and the output "QQA=";
        /// null returns an empty string.
        /// </summary>
        public string EncodeToBase64(string input)
        {
            if (input == null)
            {
                return String.Empty;
            }
            return Convert.ToBase64String(Encoding.Unicode.GetBytes(input));
        }

        public void CompactSqliteDatabase()
        {
            DataAdapter.SqliteDatabaseCompact();
        }

        /// <summary>
        /// SecurityElement.Escape replaces &lt;, &gt;, &amp;, quote and apostrophe with XML
        /// entities.
        /// </summary>
        private string XmlEscape(string xml)
        {
            return SecurityElement.Escape(xml);
        }

        private string XmlUnescape(string escapedXml)
        {
            // Wraps the text in a wrapper element and parses it with SecurityElement.FromString;
            // the element's Text holds the content with entities turned back into characters.
            string xml = SecurityElement.FromString(@"<allyourbase>" + escapedXml + @"</allyourbase>").Text;
            return xml;
        }

        /// <summary>
        /// Tests connectivity to the server.
        /// </summary>
        /// <param name="hostName">Hostname of the server</param>
        public bool IsTruNavServerPresent(string hostName, int port, bool showError = true)
        {
            // Builds a one-off WCF channel to the web service over HTTPS, with transport security
            // and no client credentials, and calls TestConnection. Reaching the return means the
            // server answered.
            try
            {
                // Removing before adding keeps this code from registering the callback more than
                // once, however often the probe runs. The callback is process-wide, so it also
                // applies to other HTTPS requests handled through ServicePointManager.
                ServicePointManager.ServerCertificateValidationCallback -= ValidateRemoteCertificate;
                ServicePointManager.ServerCertificateValidationCallback += ValidateRemoteCertificate;

                // The first probe allows 10 seconds each for open, send and receive; after any
                // probe succeeds, later ones use 4 seconds.
                int timeout = (_isFirstServerConnectionTestCompleted) ? 4 : 10;
                
                String truNavUrl = string.Format("https://{0}:{1}/TruNavWebServices/TruNavWebService.svc", hostName, port);

                System.ServiceModel.BasicHttpBinding httpBasicBinding = new System.ServiceModel.BasicHttpBinding();
                httpBasicBinding.OpenTimeout = TimeSpan.FromSeconds(timeout);
                httpBasicBinding.ReceiveTimeout = TimeSpan.FromSeconds(timeout);
                httpBasicBinding.SendTimeout = TimeSpan.FromSeconds(timeout);
                System.ServiceModel.EndpointAddress tnwsAddress = new System.ServiceModel.EndpointAddress(truNavUrl);
                httpBasicBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                httpBasicBinding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;

                System.ServiceModel.ChannelFactory<ITruNavWebService> mycf = new System.ServiceModel.ChannelFactory<ITruNavWebService>(httpBasicBinding, tnwsAddress);
                ITruNavWebService mycfInstance = mycf.CreateChannel();
                mycfInstance.TestConnection();
                
                // Set only after a successful call, which switches later probes to the shorter
                // timeout.
                _isFirstServerConnectionTestCompleted = true;
                return true;
            }
            catch (System.ServiceModel.Security.SecurityNegotiationException ex)
            {
                // Certificate negotiation failures are logged and, when showError is true,
                // rethrown as CertificateNotFoundException so the caller can report it. Other
                // errors are only logged and yield false.
                CoordinatorLogging.LogError(string.Format("Unable to communicate with {0}:{1} as {2}", hostName, port, this.UserName), ex);
                if (showError)
                    throw new CertificateNotFoundException(ex.Message);
                return false;
            }
            catch (Exception ex)
            {
                CoordinatorLogging.LogError(string.Format("Unable to communicate with {0}:{1} as {2}", hostName, port, this.UserName), ex);
                return false;
            }
        }

        /// <summary>
        /// Certificates whose issuer equals the adapter's IssuerTruNavCA are judged by
        /// ValidateTruNavCertificate on the chain. Any other certificate passes only with no SSL
        /// policy errors, and failures are logged. The outcome is also stored in
        /// _isTrustedCertificate, so that field reflects the most recent check made through this
        /// callback.
        /// </summary>
        private bool ValidateRemoteCertificate(object sender, X509Certificate cert, X509Chain chain,
        SslPolicyErrors policyErrors)
        {
            bool isValid;

            // check to see if we have a TruNav certificate
            if (cert != null && cert.Issuer == _dataAdapter.IssuerTruNavCA)
            {
                isValid = ValidateTruNavCertificate(chain);
            }
            else
            {
                isValid = (policyErrors == SslPolicyErrors.None);
                if (!isValid)
                {
                    CoordinatorLogging.LogError(new Exception("Certificate error: " + policyErrors.ToString()));
                } 
            }

            _isTrustedCertificate = isValid;
            return isValid;
        }
    }
}
