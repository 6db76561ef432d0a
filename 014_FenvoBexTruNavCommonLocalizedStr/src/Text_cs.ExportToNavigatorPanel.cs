/*
 * Serves localized text through read-only static properties; each one asks
 * ResourceManager.GetString for the key returned by the StringTable.Keys method of the same name,
 * with resourceCulture as the culture. Nothing is cached or changed here, so every read repeats
 * the lookup and reflects resourceCulture and the resources as they stand at that moment. Whatever
 * GetString returns, null included, goes back to the caller unchanged. Besides ResourceManager and
 * resourceCulture the getters share no state, and none depends on another, so they can be read in
 * any order. An exception from a key method or from GetString passes out of the property being
 * read.
 */
namespace FenvoBex.TruNav.Common.Localized_Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Text_cs {
        
        /// <summary>
        /// The key comes from Keys.Export_IOException and the text returns unaltered, so any
        /// formatting or placeholder filling the text needs is left to the caller.
        /// </summary>
        internal static string Export_IOException
        {
            
            // Only a get accessor is declared, so the property is read-only and any assignment to
            // it fails to compile.
            get {
                // C# evaluates ResourceManager first, then the Keys call, then resourceCulture,
                // and only then runs GetString. A throw from the key method therefore leaves this
                // getter before any resource lookup starts.
                return ResourceManager.GetString( 
                    StringTable.Keys.Export_IOException(), resourceCulture);
            }
        }

        /// <summary>
        /// This getter and Export_IOException call different key methods, so editing one resource
        /// entry leaves what the other returns untouched.
        /// </summary>
        internal static string Export_ItemType
        {
            
            get {
                // Example: read Export_ItemType, change resourceCulture, then read it again. That
                // runs two separate lookups, and the results may differ, because nothing here
                // keeps the first one.
                return ResourceManager.GetString(
                    StringTable.Keys.Export_ItemType(), resourceCulture);
            }
        }

        /// <summary>
        /// This getter shares the IOException suffix with Export_IOException but calls its own key
        /// method. Callers choose between the two texts by which property they read, and nothing
        /// here picks one for them.
        /// </summary>
        internal static string Export_LocalRecording_IOException
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Export_LocalRecording_IOException(), resourceCulture);
            }
        }

        /// <summary>
        /// Being static and internal, this is readable from anywhere in the assembly without an
        /// instance of Text_cs and is invisible outside it.
        /// </summary>
        internal static string Export_VideoClip
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Export_VideoClip(), resourceCulture);
            }
        }

        /// <summary>
        /// The resource is found by the string the Keys method returns, not by the property name.
        /// Renaming this property alone leaves the resource that is read unchanged.
        /// </summary>
        internal static string ExportVideo_NoMatchingClipsFound
        {
            
            get {
                // The reference from GetString is returned with no null check, so whatever
                // GetString yields for a key it cannot find is what the caller receives.
                return ResourceManager.GetString(
                    StringTable.Keys.ExportVideo_NoMatchingClipsFound(), resourceCulture);
            }
        }

        /// <summary>
        /// Despite the Exception suffix, this getter only returns text; it builds and throws
        /// nothing itself.
        /// </summary>
        internal static string Firmware_InvalidFirmwareException
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Firmware_InvalidFirmwareException(), resourceCulture);
            }
        }

        /// <summary>
        /// The FirmwareUpload_ prefix here and the FirmwareUploadDialog_ prefix on the following
        /// getters are only parts of identifiers; no lookup falls back from one family to the
        /// other.
        /// </summary>
        internal static string FirmwareUpload_VersionDidNotChange
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FirmwareUpload_VersionDidNotChange(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins seven FirmwareUploadDialog_ getters. They need no read order among them,
        /// because none uses another's result.
        /// </summary>
        internal static string FirmwareUploadDialog_Description
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FirmwareUploadDialog_Description(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_UploadFirmware and Navigator_BulkFirmwareUpload further down each read their
        /// own key. If their wording should match this one, that must be kept consistent in the
        /// resource entries, not here.
        /// </summary>
        internal static string FirmwareUploadDialog_FirmwareUpload
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FirmwareUploadDialog_FirmwareUpload(), resourceCulture);
            }
        }

        /// <summary>
        /// The getter takes no argument, so it returns one fixed text per culture and cannot be
        /// steered to another key at run time.
        /// </summary>
        internal static string FirmwareUploadDialog_HideFolders
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FirmwareUploadDialog_HideFolders(), resourceCulture);
            }
        }

        /// <summary>
        /// This and FirmwareUploadDialog_MissingFirmware are independent lookups, so a caller that
        /// uses both makes two GetString calls.
        /// </summary>
        internal static string FirmwareUploadDialog_MissingDestinationDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FirmwareUploadDialog_MissingDestinationDevice(), resourceCulture);
            }
        }

        internal static string FirmwareUploadDialog_MissingFirmware
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FirmwareUploadDialog_MissingFirmware(), resourceCulture);
            }
        }

        /// <summary>
        /// The getter only supplies text; it inspects no path or share itself.
        /// </summary>
        internal static string FirmwareUploadDialog_NetworkShareNotSupported
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FirmwareUploadDialog_NetworkShareNotSupported(), resourceCulture);
            }
        }

        /// <summary>
        /// Reading it costs a full resource lookup each time, so a caller that needs the text
        /// repeatedly in a tight loop may hold on to the returned string.
        /// </summary>
        internal static string FirmwareUploadDialog_UploadNow
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FirmwareUploadDialog_UploadNow(), resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter here, it passes resourceCulture on each read, so the text follows that
        /// value as it is when read rather than at startup.
        /// </summary>
        internal static string FolderPicker_FolderLocationLabel
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FolderPicker_FolderLocationLabel(), resourceCulture);
            }
        }

        /// <summary>
        /// The property and its key method have identical names. Renaming the Keys method breaks
        /// this line at compile time until both are changed together, along with every caller.
        /// </summary>
        internal static string ForceTransferMessgeDialog_Message
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.ForceTransferMessgeDialog_Message(), resourceCulture);
            }
        }

        /// <summary>
        /// The key passed to GetString is whatever this Keys method returns, so it need not spell
        /// out this long property name.
        /// </summary>
        internal static string FormNotifier_DataGridViewColumnNotificationAcknowledge
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FormNotifier_DataGridViewColumnNotificationAcknowledge(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins seven FormTitle_ getters. Each reads one whole key; no title is assembled
        /// from pieces here.
        /// </summary>
        internal static string FormTitle_CameraProperties
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FormTitle_CameraProperties(), resourceCulture);
            }
        }

        /// <summary>
        /// This is a different key from FormTitle_ServerProperties below, so the two titles can
        /// differ in any culture even though the names overlap.
        /// </summary>
        internal static string FormTitle_ClientServerProperties
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FormTitle_ClientServerProperties(), resourceCulture);
            }
        }

        /// <summary>
        /// Like the rest of the group, the returned string goes straight to the caller, with no
        /// trimming, casing or defaulting applied here.
        /// </summary>
        internal static string FormTitle_DeviceProperties
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FormTitle_DeviceProperties(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_GroupProperties uses a different key method, so changing one of the two
        /// entries does not change the other.
        /// </summary>
        internal static string FormTitle_GroupProperties
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FormTitle_GroupProperties(), resourceCulture);
            }
        }

        /// <summary>
        /// Three getters carry ImportAddressBook in their names: this one,
        /// ImportAddressBook_AddressBookTypeLable and Navigator_ImportAddressBook. Each reads its
        /// own key.
        /// </summary>
        internal static string FormTitle_ImportAddressBook
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FormTitle_ImportAddressBook(), resourceCulture);
            }
        }

        /// <summary>
        /// It is evaluated when read, not when the class loads, so a resource or culture change
        /// before the read is picked up.
        /// </summary>
        internal static string FormTitle_ServerProperties
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FormTitle_ServerProperties(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_UserProperties is a separate lookup with its own key, so the two strings are
        /// kept apart.
        /// </summary>
        internal static string FormTitle_UserProperties
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.FormTitle_UserProperties(), resourceCulture);
            }
        }

        /// <summary>
        /// Callers and the key method both use this exact Fotm_ name. The lookup matches on the
        /// key's value, and prefixes create no grouping between getters.
        /// </summary>
        internal static string Fotm_Title_SendTestEmail
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Fotm_Title_SendTestEmail(), resourceCulture);
            }
        }

        /// <summary>
        /// It returns the text for this key only; it reads no logging level and applies no logging.
        /// </summary>
        internal static string Foundation_AppLogUnhandledLevel
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Foundation_AppLogUnhandledLevel(), resourceCulture);
            }
        }

        /// <summary>
        /// The getter works like every other here, keyed by Keys.RalroLin. Its place among the
        /// surrounding names has no effect, since each lookup goes by key and not by member order.
        /// </summary>
        internal static string RalroLin
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.RalroLin(), resourceCulture);
            }
        }

        /// <summary>
        /// GetConfigurationTask_InProgress and GetConfigurationTask_ParseData are separate reads. A
        /// caller switching between them per step triggers a fresh lookup each time.
        /// </summary>
        internal static string GetConfigurationTask_InProgress
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GetConfigurationTask_InProgress(), resourceCulture);
            }
        }

        /// <summary>
        /// It is independent of MainContainer_GettingConfiguration further down, although the names
        /// are alike; each has its own key method.
        /// </summary>
        internal static string GetConfigurationTask_ParseData
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GetConfigurationTask_ParseData(), resourceCulture);
            }
        }

        /// <summary>
        /// It only supplies text; raising, catching or reporting events happens nowhere in this
        /// getter.
        /// </summary>
        internal static string GlobalEventManager_ErrorRasingEvent
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GlobalEventManager_ErrorRasingEvent(), resourceCulture);
            }
        }

        /// <summary>
        /// Like the getter before it, it holds no reference to event state; the returned string
        /// depends only on the key and resourceCulture.
        /// </summary>
        internal static string GlobalEventManager_EventsNotUnsubscribed
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GlobalEventManager_EventsNotUnsubscribed(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins seventeen GroupMgmtTab_ getters, each with one fixed key. None takes an
        /// argument, so none can pick its text from a group or user passed in.
        /// </summary>
        internal static string GroupMgmtTab_Add
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_Add(), resourceCulture);
            }
        }

        /// <summary>
        /// Add and AddAll use separate keys, so the text for each can differ per culture
        /// independently of the other.
        /// </summary>
        internal static string GroupMgmtTab_AddAll
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_AddAll(), resourceCulture);
            }
        }

        /// <summary>
        /// It returns text only; it resets no account and asks for no confirmation itself.
        /// </summary>
        internal static string GroupMgmtTab_AskResetAccount
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_AskResetAccount(), resourceCulture);
            }
        }

        /// <summary>
        /// Because nothing is cached, a caller that shows this text after resourceCulture changes
        /// gets the text for the new culture.
        /// </summary>
        internal static string GroupMgmtTab_AskSave
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_AskSave(), resourceCulture);
            }
        }

        /// <summary>
        /// It returns a string; no deletion or confirmation logic is run here.
        /// </summary>
        internal static string GroupMgmtTab_ConfirmDelete
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_ConfirmDelete(), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_Editing
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_Editing(), resourceCulture);
            }
        }

        /// <summary>
        /// It is looked up fresh on every read, like the other group getters; reading it twice in a
        /// row performs two GetString calls.
        /// </summary>
        internal static string GroupMgmtTab_GroupManagement
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_GroupManagement(), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_GroupMember
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_GroupMember(), resourceCulture);
            }
        }

        /// <summary>
        /// It is a separate key from MessageBox_GroupNameCantBeBlank further down, so the two are
        /// maintained independently.
        /// </summary>
        internal static string GroupMgmtTab_GroupName
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_GroupName(), resourceCulture);
            }
        }

        /// <summary>
        /// Despite its Exception suffix, this getter returns text only; it checks no names for
        /// uniqueness and throws nothing of its own.
        /// </summary>
        internal static string GroupMgmtTab_GroupNameIsNotUniqueException
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_GroupNameIsNotUniqueException(), resourceCulture);
            }
        }

        /// <summary>
        /// Priority and PriorityOverride read different keys, so the two texts can diverge even
        /// though one name contains the other.
        /// </summary>
        internal static string GroupMgmtTab_Priority
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_Priority(), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_PriorityOverride
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_PriorityOverride(), resourceCulture);
            }
        }

        /// <summary>
        /// Remove and RemoveAll mirror Add and AddAll above: four independent keys.
        /// </summary>
        internal static string GroupMgmtTab_Remove
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_Remove(), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_RemoveAll
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_RemoveAll(), resourceCulture);
            }
        }

        /// <summary>
        /// The getter performs no save; it returns whatever the resources hold under this key.
        /// </summary>
        internal static string GroupMgmtTab_SaveSuccess
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_SaveSuccess(), resourceCulture);
            }
        }

        /// <summary>
        /// UnableToResetAccount and UnableToSendResetEmail are separate lookups, so a caller
        /// reporting both failures reads two keys.
        /// </summary>
        internal static string GroupMgmtTab_UnableToResetAccount
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_UnableToResetAccount(), resourceCulture);
            }
        }

        internal static string GroupMgmtTab_UnableToSendResetEmail
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.GroupMgmtTab_UnableToSendResetEmail(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins twenty HalString_ getters whose suffixes are used as they stand. Each reads
        /// exactly its own key, and their order in the class has no effect on any lookup.
        /// </summary>
        internal static string HalString_127b
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_127b(), resourceCulture);
            }
        }

        internal static string HalString_128i
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_128i(), resourceCulture);
            }
        }

        /// <summary>
        /// Suffixes that differ by one character, as with 146r and 147k, still mean fully separate
        /// keys; no lookup matches by prefix.
        /// </summary>
        internal static string HalString_146r
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_146r(), resourceCulture);
            }
        }

        internal static string HalString_147k
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_147k(), resourceCulture);
            }
        }

        /// <summary>
        /// The numeric suffix is part of the identifier only; it is not parsed or used as a number
        /// anywhere in this getter.
        /// </summary>
        internal static string HalString_571
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_571(), resourceCulture);
            }
        }

        internal static string HalString_dsr
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_dsr(), resourceCulture);
            }
        }

        internal static string HalString_dvmre
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_dvmre(), resourceCulture);
            }
        }

        /// <summary>
        /// For this code, HalString_dvmre and HalString_dvmre_cs_cd are unrelated: the shared part
        /// of the names creates no fallback from one key to the other.
        /// </summary>
        internal static string HalString_dvmre_cs_cd
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_dvmre_cs_cd(), resourceCulture);
            }
        }

        internal static string HalString_dvse
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_dvse(), resourceCulture);
            }
        }

        /// <summary>
        /// The getter holds no literal text; whatever the resources store under the key from this
        /// Keys method is returned.
        /// </summary>
        internal static string HalString_orchidnvr
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_orchidnvr(), resourceCulture);
            }
        }

        internal static string HalString_reversetcp
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_reversetcp(), resourceCulture);
            }
        }

        /// <summary>
        /// HalString_reversetcp, HalString_tcpiframe and this getter each read their own key; none
        /// is built by joining the others.
        /// </summary>
        internal static string HalString_reversetcpiframe
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_reversetcpiframe(), resourceCulture);
            }
        }

        /// <summary>
        /// Each HalString_ getter reads ResourceManager anew on every call, so the same read
        /// returns the culture's current text each time.
        /// </summary>
        internal static string HalString_storesafe
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_storesafe(), resourceCulture);
            }
        }

        internal static string HalString_symdec1
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_symdec1(), resourceCulture);
            }
        }

        /// <summary>
        /// This getter sits between symdec1 and symdec4 in text order. Since every getter names its
        /// key directly, reordering the members changes nothing at run time.
        /// </summary>
        internal static string HalString_symdec16
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_symdec16(), resourceCulture);
            }
        }

        internal static string HalString_symdec4
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_symdec4(), resourceCulture);
            }
        }

        internal static string HalString_symsafe
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_symsafe(), resourceCulture);
            }
        }

        internal static string HalString_tcpiframe
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_tcpiframe(), resourceCulture);
            }
        }

        /// <summary>
        /// It is read the same way as its neighbours; the key method, not the suffix text, decides
        /// which resource entry comes back.
        /// </summary>
        internal static string HalString_udp
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_udp(), resourceCulture);
            }
        }

        internal static string HalString_wavelet
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HalString_wavelet(), resourceCulture);
            }
        }

        /// <summary>
        /// It only returns text; it checks for no installed software and starts nothing.
        /// </summary>
        internal static string HelpTabPage_AcrobatReaderNotInstalledException
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HelpTabPage_AcrobatReaderNotInstalledException(), resourceCulture);
            }
        }

        /// <summary>
        /// HelpTabPage_CustomerSupport and HelpTabPage_CustomerSupportPhone are separate keys, so
        /// the two strings can be edited independently.
        /// </summary>
        internal static string HelpTabPage_CustomerSupport
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HelpTabPage_CustomerSupport(), resourceCulture);
            }
        }

        /// <summary>
        /// No contact details are written in this code; the string comes entirely from the resource
        /// entry under this key.
        /// </summary>
        internal static string HelpTabPage_CustomerSupportPhone
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HelpTabPage_CustomerSupportPhone(), resourceCulture);
            }
        }

        internal static string HelpTabPage_Help
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HelpTabPage_Help(), resourceCulture);
            }
        }

        /// <summary>
        /// HelpTabPage_International and HelpTabPage_InternationalPhone follow the same split into
        /// two keys as the customer support pair above.
        /// </summary>
        internal static string HelpTabPage_International
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HelpTabPage_International(), resourceCulture);
            }
        }

        internal static string HelpTabPage_InternationalPhone
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HelpTabPage_InternationalPhone(), resourceCulture);
            }
        }

        internal static string HelpTabPage_LaunchHelp
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HelpTabPage_LaunchHelp(), resourceCulture);
            }
        }

        /// <summary>
        /// HelpTabPage_LaunchHelp and HelpTabPage_LaunchHelpException are two keys; reading one
        /// never reads the other, and this getter launches nothing.
        /// </summary>
        internal static string HelpTabPage_LaunchHelpException
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.HelpTabPage_LaunchHelpException(), resourceCulture);
            }
        }

        /// <summary>
        /// Callers and the key method must use this exact name, because the name is the only link
        /// between this property and its key method.
        /// </summary>
        internal static string ImportAddressBook_AddressBookTypeLable
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.ImportAddressBook_AddressBookTypeLable(), resourceCulture);
            }
        }

        /// <summary>
        /// This is one of four IntervalTypeEnum_ getters: Days, Hours, Minutes and Seconds. None
        /// takes an argument, so turning an interval unit into text means choosing one of these
        /// properties.
        /// </summary>
        internal static string IntervalTypeEnum_Days
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.IntervalTypeEnum_Days(), resourceCulture);
            }
        }

        internal static string IntervalTypeEnum_Hours
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.IntervalTypeEnum_Hours(), resourceCulture);
            }
        }

        internal static string IntervalTypeEnum_Minutes
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.IntervalTypeEnum_Minutes(), resourceCulture);
            }
        }

        /// <summary>
        /// Like the other three units, the text depends only on the key and resourceCulture, not on
        /// any interval value.
        /// </summary>
        internal static string IntervalTypeEnum_Seconds
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.IntervalTypeEnum_Seconds(), resourceCulture);
            }
        }

        /// <summary>
        /// The digits in the name belong to the identifier only; the lookup uses whatever key this
        /// Keys method returns.
        /// </summary>
        internal static string Invalid_D105_Configuration_For_Tvr60
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Invalid_D105_Configuration_For_Tvr60(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins eleven LanguageEnum_ getters. All of them use the same resourceCulture, and
        /// none passes the culture of the language it names.
        /// </summary>
        internal static string LanguageEnum_Chinese_Simplified
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_Chinese_Simplified(), resourceCulture);
            }
        }

        /// <summary>
        /// LanguageEnum_Chinese_Simplified and this getter read separate keys, so the two variants
        /// are told apart by which property is read.
        /// </summary>
        internal static string LanguageEnum_Chinese_Traditional
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_Chinese_Traditional(), resourceCulture);
            }
        }

        internal static string LanguageEnum_Dutch
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_Dutch(), resourceCulture);
            }
        }

        /// <summary>
        /// Reading this returns the entry for resourceCulture, the same as its neighbours; the
        /// getter does not switch to that language's own culture.
        /// </summary>
        internal static string LanguageEnum_English
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_English(), resourceCulture);
            }
        }

        internal static string LanguageEnum_French
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_French(), resourceCulture);
            }
        }

        internal static string LanguageEnum_German
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_German(), resourceCulture);
            }
        }

        internal static string LanguageEnum_Italian
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_Italian(), resourceCulture);
            }
        }

        internal static string LanguageEnum_Polish
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_Polish(), resourceCulture);
            }
        }

        /// <summary>
        /// Like the rest of the group, it takes no argument, so a caller holding a language value
        /// chooses the matching property itself.
        /// </summary>
        internal static string LanguageEnum_Russian
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_Russian(), resourceCulture);
            }
        }

        internal static string LanguageEnum_Spanish
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_Spanish(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the last of the eleven LanguageEnum_ getters; their order here carries no
        /// meaning for lookups.
        /// </summary>
        internal static string LanguageEnum_Turkish
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LanguageEnum_Turkish(), resourceCulture);
            }
        }

        /// <summary>
        /// The getter returns text only; it reads no playback speed and sets none.
        /// </summary>
        internal static string LegacyPlaybackSpeedAdjuster
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LegacyPlaybackSpeedAdjuster(), resourceCulture);
            }
        }

        /// <summary>
        /// It is separate from Export_LocalRecording_IOException above; each reads its own key, so
        /// one message can change without touching the other.
        /// </summary>
        internal static string LocalRecordingError
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LocalRecordingError(), resourceCulture);
            }
        }

        /// <summary>
        /// There are five getters, ID1 to ID5, each with a fixed key. No method here maps a
        /// question number to a property, so a caller holding the number 3 must pick
        /// Login_ChallengeQuestionID3 itself.
        /// </summary>
        internal static string Login_ChallengeQuestionID1
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Login_ChallengeQuestionID1(), resourceCulture);
            }
        }

        internal static string Login_ChallengeQuestionID2
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Login_ChallengeQuestionID2(), resourceCulture);
            }
        }

        internal static string Login_ChallengeQuestionID3
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Login_ChallengeQuestionID3(), resourceCulture);
            }
        }

        /// <summary>
        /// As with the other IDs, the digit is part of the name only; nothing here checks or
        /// computes it.
        /// </summary>
        internal static string Login_ChallengeQuestionID4
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Login_ChallengeQuestionID4(), resourceCulture);
            }
        }

        internal static string Login_ChallengeQuestionID5
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Login_ChallengeQuestionID5(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins thirteen LoginForm_ getters. They keep no login state; each returns one
        /// looked-up string per read.
        /// </summary>
        internal static string LoginForm_AccountLocked
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_AccountLocked(), resourceCulture);
            }
        }

        /// <summary>
        /// LoginForm_CheckingClientVersion and LoginForm_CheckingCredentials are independent keys,
        /// so each progress text is looked up on its own.
        /// </summary>
        internal static string LoginForm_CheckingClientVersion
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_CheckingClientVersion(), resourceCulture);
            }
        }

        internal static string LoginForm_CheckingCredentials
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_CheckingCredentials(), resourceCulture);
            }
        }

        /// <summary>
        /// Each read goes to ResourceManager anew, so a caller that updates progress text often
        /// pays for a lookup on each update.
        /// </summary>
        internal static string LoginForm_ConnectingPleaseWait
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_ConnectingPleaseWait(), resourceCulture);
            }
        }

        internal static string LoginForm_ConnectionDetails
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_ConnectionDetails(), resourceCulture);
            }
        }

        internal static string LoginForm_Forgot
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_Forgot(), resourceCulture);
            }
        }

        /// <summary>
        /// LoginForm_IncompatibleClientVersion and LoginForm_VersionIsOld are two keys; which
        /// applies is decided by whoever reads them, not here.
        /// </summary>
        internal static string LoginForm_IncompatibleClientVersion
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_IncompatibleClientVersion(), resourceCulture);
            }
        }

        internal static string LoginForm_Login
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_Login(), resourceCulture);
            }
        }

        /// <summary>
        /// LoginForm_LoginError and LoginForm_LoginErrorXAttemptsRemaining are separate entries, so
        /// neither is built from the other.
        /// </summary>
        internal static string LoginForm_LoginError
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_LoginError(), resourceCulture);
            }
        }

        /// <summary>
        /// The text returns unformatted. If the stored text holds a placeholder for a count, the
        /// caller fills it in, since this getter takes no number.
        /// </summary>
        internal static string LoginForm_LoginErrorXAttemptsRemaining
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_LoginErrorXAttemptsRemaining(), resourceCulture);
            }
        }

        /// <summary>
        /// The getter checks no permissions; it only returns this key's string for resourceCulture.
        /// </summary>
        internal static string LoginForm_NoPermission
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_NoPermission(), resourceCulture);
            }
        }

        internal static string LoginForm_SavingSettings
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_SavingSettings(), resourceCulture);
            }
        }

        /// <summary>
        /// Because nothing is cached, if resourceCulture changes between two reads, the second read
        /// returns the text for the new culture.
        /// </summary>
        internal static string LoginForm_VersionIsOld
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginForm_VersionIsOld(), resourceCulture);
            }
        }

        /// <summary>
        /// Complexity levels map to separate getters: High, Low and Medium for passwords. The level
        /// is chosen by which property is read, not by an argument.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelHigh
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginManager_InsufficientPasswordComplexityLevelHigh(), resourceCulture);
            }
        }

        /// <summary>
        /// It evaluates nothing about a password; the text for this level comes only from its own
        /// key.
        /// </summary>
        internal static string LoginManager_InsufficientPasswordComplexityLevelLow
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginManager_InsufficientPasswordComplexityLevelLow(), resourceCulture);
            }
        }

        internal static string LoginManager_InsufficientPasswordComplexityLevelMedium
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginManager_InsufficientPasswordComplexityLevelMedium(), resourceCulture);
            }
        }

        /// <summary>
        /// The username getters follow the same pattern as the password ones: one key per level,
        /// and the level is chosen by property.
        /// </summary>
        internal static string LoginManager_InsufficientUsernameComplexityLevelHigh
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginManager_InsufficientUsernameComplexityLevelHigh(), resourceCulture);
            }
        }

        /// <summary>
        /// C# identifiers are case-sensitive, so callers and the key method must use this exact
        /// casing for the name to resolve.
        /// </summary>
        internal static string LoginManager_InsufficientusernameComplexityLevelLow
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.LoginManager_InsufficientusernameComplexityLevelLow(), resourceCulture);
            }
        }

        /// <summary>
        /// The name is used as it stands; the getter only returns the text stored under this key.
        /// </summary>
        internal static string MachineSettings_CPUCop
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MachineSettings_CPUCop(), resourceCulture);
            }
        }

        /// <summary>
        /// It reads no CPU measurement and sets no limit; the string comes only from the resources.
        /// </summary>
        internal static string MachineSettings_MaxCPUUsage
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MachineSettings_MaxCPUUsage(), resourceCulture);
            }
        }

        /// <summary>
        /// MainContainer_ConfigurationLoading and MainContainer_GettingConfiguration read different
        /// keys, so the two status texts are maintained separately.
        /// </summary>
        internal static string MainContainer_ConfigurationLoading
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainContainer_ConfigurationLoading(), resourceCulture);
            }
        }

        internal static string MainContainer_GettingConfiguration
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainContainer_GettingConfiguration(), resourceCulture);
            }
        }

        /// <summary>
        /// MainStatusBar_ getters include flat names and MachineSettings_ or UserSettings_
        /// sub-prefixes. The underscores are only part of the names; no nested lookup happens.
        /// </summary>
        internal static string MainStatusBar_CPU
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_CPU(), resourceCulture);
            }
        }

        internal static string MainStatusBar_Logout
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_Logout(), resourceCulture);
            }
        }

        internal static string MainStatusBar_MachineSettings_Text
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_MachineSettings_Text(), resourceCulture);
            }
        }

        /// <summary>
        /// The getter returns text only; no rendering setting is read or changed here.
        /// </summary>
        internal static string MainStatusBar_MachineSettings_UsePixelShader
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_MachineSettings_UsePixelShader(), resourceCulture);
            }
        }

        internal static string MainStatusBar_Network
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_Network(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins a run of MainStatusBar_UserSettings_ getters, each reading one key, with no
        /// user data involved in the result.
        /// </summary>
        internal static string MainStatusBar_UserSettings_AspectRatio
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_UserSettings_AspectRatio(), resourceCulture);
            }
        }

        /// <summary>
        /// MainStatusBar_UserSettings_FirstName and MainStatusBar_UserSettings_LastName return
        /// fixed text for the culture; no user's name is read here.
        /// </summary>
        internal static string MainStatusBar_UserSettings_FirstName
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_UserSettings_FirstName(), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_LastName
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_UserSettings_LastName(), resourceCulture);
            }
        }

        /// <summary>
        /// MainStatusBar_UserSettings_Notifier_Sound and MainStatusBar_UserSettings_Preview_Sound
        /// are separate keys, so each text can change on its own.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Notifier_Sound
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_UserSettings_Notifier_Sound(), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_Phone
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_UserSettings_Phone(), resourceCulture);
            }
        }

        /// <summary>
        /// It is independent of MainStatusBar_UserSettings_Phone; the extension text is not derived
        /// from it.
        /// </summary>
        internal static string MainStatusBar_UserSettings_Phone_Ext
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_UserSettings_Phone_Ext(), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_Preview_Sound
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_UserSettings_Preview_Sound(), resourceCulture);
            }
        }

        internal static string MainStatusBar_UserSettings_Text
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_UserSettings_Text(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the last of the UserSettings_ getters; like the others, it depends only on its
        /// key and resourceCulture.
        /// </summary>
        internal static string MainStatusBar_UserSettings_UserProfileInfo
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MainStatusBar_UserSettings_UserProfileInfo(), resourceCulture);
            }
        }

        /// <summary>
        /// MatchingTextDialog_FindMatching and MatchingTextDialog_FindMatchingText are two entries,
        /// so one name containing the other does not link their texts.
        /// </summary>
        internal static string MatchingTextDialog_FindMatching
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MatchingTextDialog_FindMatching(), resourceCulture);
            }
        }

        internal static string MatchingTextDialog_FindMatchingText
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MatchingTextDialog_FindMatchingText(), resourceCulture);
            }
        }

        /// <summary>
        /// It returns text only; no search text is checked here.
        /// </summary>
        internal static string MatchingTextDialog_MissingMatchingText
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MatchingTextDialog_MissingMatchingText(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins eleven MaxConnectionsReachedDialog_ getters. They carry no connection count
        /// or state; each read returns one looked-up string.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_ConnectionManager
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_ConnectionManager(), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_DeniedRequest
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_DeniedRequest(), resourceCulture);
            }
        }

        /// <summary>
        /// MaxConnectionsReachedDialog_Force and MaxConnectionsReachedDialog_ForcingConnection are
        /// separate keys, as are MaxConnectionsReachedDialog_Request and
        /// MaxConnectionsReachedDialog_RequestingConnection below.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Force
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_Force(), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_ForcingConnection
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_ForcingConnection(), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_Header
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_Header(), resourceCulture);
            }
        }

        /// <summary>
        /// MaxConnectionsReachedDialog_Message and MaxConnectionsReachedDialog_MessageLog read
        /// different keys, so text meant for one use can differ from text meant for the other.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_Message
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_Message(), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_MessageLog
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_MessageLog(), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_PleaseSelectAConnection
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_PleaseSelectAConnection(), resourceCulture);
            }
        }

        /// <summary>
        /// Reading it triggers no waiting; it returns this key's text at once after the lookup.
        /// </summary>
        internal static string MaxConnectionsReachedDialog_PleaseWait
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_PleaseWait(), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_Request
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_Request(), resourceCulture);
            }
        }

        internal static string MaxConnectionsReachedDialog_RequestingConnection
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedDialog_RequestingConnection(), resourceCulture);
            }
        }

        /// <summary>
        /// The name has no Dialog_ part, and the key method is separate from the dialog group
        /// above, so the two are maintained apart.
        /// </summary>
        internal static string MaxConnectionsReachedTransferNotAllowed
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxConnectionsReachedTransferNotAllowed(), resourceCulture);
            }
        }

        /// <summary>
        /// Despite the Exception part of the name, it returns a string and throws nothing of its
        /// own.
        /// </summary>
        internal static string MaxDeviceConnectionsReachedException_Text
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MaxDeviceConnectionsReachedException_Text(), resourceCulture);
            }
        }

        /// <summary>
        /// MessageBox_Abort and MessageBox_Retry further down are separate keys; neither is taken
        /// from a system message box.
        /// </summary>
        internal static string MessageBox_Abort
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_Abort(), resourceCulture);
            }
        }

        /// <summary>
        /// It returns text; this getter checks no name for blankness.
        /// </summary>
        internal static string MessageBox_DeviceNameCantBeBlank
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_DeviceNameCantBeBlank(), resourceCulture);
            }
        }

        /// <summary>
        /// MessageBox_DeviceTitleAlreadyExists and MessageBox_FolderTitleAlreadyExists read their
        /// own keys, and no uniqueness test runs here.
        /// </summary>
        internal static string MessageBox_DeviceTitleAlreadyExists
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_DeviceTitleAlreadyExists(), resourceCulture);
            }
        }

        internal static string MessageBox_FolderNameCantBeBlank
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_FolderNameCantBeBlank(), resourceCulture);
            }
        }

        internal static string MessageBox_FolderTitleAlreadyExists
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_FolderTitleAlreadyExists(), resourceCulture);
            }
        }

        internal static string MessageBox_GroupNameCantBeBlank
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_GroupNameCantBeBlank(), resourceCulture);
            }
        }

        /// <summary>
        /// MessageBox_InvalidDeviceName and MessageBox_InvalidFolderName are independent lookups,
        /// so the two messages can differ per culture.
        /// </summary>
        internal static string MessageBox_InvalidDeviceName
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_InvalidDeviceName(), resourceCulture);
            }
        }

        internal static string MessageBox_InvalidFolderName
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_InvalidFolderName(), resourceCulture);
            }
        }

        internal static string MessageBox_Retry
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_Retry(), resourceCulture);
            }
        }

        /// <summary>
        /// Like the other blank-name messages, this one is a fixed entry; no name is passed in or
        /// examined.
        /// </summary>
        internal static string MessageBox_UserNameCantBeBlank
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBox_UserNameCantBeBlank(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins three MessageBoxCaption_ getters. They are separate keys from the
        /// MessageBox_ texts above, so captions and bodies are looked up apart.
        /// </summary>
        internal static string MessageBoxCaption_DeviceError
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBoxCaption_DeviceError(), resourceCulture);
            }
        }

        internal static string MessageBoxCaption_Error
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBoxCaption_Error(), resourceCulture);
            }
        }

        /// <summary>
        /// It returns the caption text only; pairing it with a message body is left to the caller.
        /// </summary>
        internal static string MessageBoxCaption_NameNotUnique
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.MessageBoxCaption_NameNotUnique(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins thirty-six Navigator_ getters. They take no arguments and share only
        /// ResourceManager and resourceCulture, so they can be read in any order.
        /// </summary>
        internal static string Navigator_AddDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_AddDevice(), resourceCulture);
            }
        }

        internal static string Navigator_AddFolder
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_AddFolder(), resourceCulture);
            }
        }

        internal static string Navigator_AddGroup
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_AddGroup(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_AddIpCameras and Navigator_AddDevice read different keys, and the same holds
        /// for the Delete pairs further down.
        /// </summary>
        internal static string Navigator_AddIpCameras
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_AddIpCameras(), resourceCulture);
            }
        }

        internal static string Navigator_AddUser
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_AddUser(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_BulkConfiguration and Navigator_BulkFirmwareUpload are separate entries; the
        /// shared Bulk part of their names links nothing.
        /// </summary>
        internal static string Navigator_BulkConfiguration
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_BulkConfiguration(), resourceCulture);
            }
        }

        internal static string Navigator_BulkFirmwareUpload
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_BulkFirmwareUpload(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_ConfigureCamera and Navigator_ConfigureDevice each look up their own key, so
        /// one can change without touching the other.
        /// </summary>
        internal static string Navigator_ConfigureCamera
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_ConfigureCamera(), resourceCulture);
            }
        }

        internal static string Navigator_ConfigureDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_ConfigureDevice(), resourceCulture);
            }
        }

        internal static string Navigator_Connect
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_Connect(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_DatabaseBackup and Navigator_DatabaseRestore return text only; no database
        /// work is done in either getter.
        /// </summary>
        internal static string Navigator_DatabaseBackup
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_DatabaseBackup(), resourceCulture);
            }
        }

        internal static string Navigator_DatabaseRestore
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_DatabaseRestore(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins the Delete getters, one per item kind, each with its own key; none is built
        /// by adding an item name to a shared word.
        /// </summary>
        internal static string Navigator_DeleteCamera
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_DeleteCamera(), resourceCulture);
            }
        }

        internal static string Navigator_DeleteDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_DeleteDevice(), resourceCulture);
            }
        }

        internal static string Navigator_DeleteFolder
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_DeleteFolder(), resourceCulture);
            }
        }

        internal static string Navigator_DeleteGroup
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_DeleteGroup(), resourceCulture);
            }
        }

        internal static string Navigator_DeleteIpCameras
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_DeleteIpCameras(), resourceCulture);
            }
        }

        internal static string Navigator_DeleteUser
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_DeleteUser(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_GroupProperties differs from FormTitle_GroupProperties above; the key method
        /// decides which entry is read.
        /// </summary>
        internal static string Navigator_GroupProperties
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_GroupProperties(), resourceCulture);
            }
        }

        internal static string Navigator_ImportAddressBook
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_ImportAddressBook(), resourceCulture);
            }
        }

        /// <summary>
        /// It reads no setting about deactivated users; only the text for this key comes back.
        /// </summary>
        internal static string Navigator_IncludeDeactivatedUsers
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_IncludeDeactivatedUsers(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_Properties has a key separate from Navigator_GroupProperties and
        /// Navigator_UserProperties, so the general entry is not a fallback for the others.
        /// </summary>
        internal static string Navigator_Properties
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_Properties(), resourceCulture);
            }
        }

        /// <summary>
        /// It is separate from NavigatorPanel_RebootPrompt below; reading this getter reboots
        /// nothing.
        /// </summary>
        internal static string Navigator_RebootDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_RebootDevice(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins the Rename getters, one per item kind; each resolves its own key without
        /// sharing text with the Delete or Add ones.
        /// </summary>
        internal static string Navigator_RenameCamera
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_RenameCamera(), resourceCulture);
            }
        }

        internal static string Navigator_RenameDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_RenameDevice(), resourceCulture);
            }
        }

        internal static string Navigator_RenameFolder
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_RenameFolder(), resourceCulture);
            }
        }

        internal static string Navigator_RenameGroup
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_RenameGroup(), resourceCulture);
            }
        }

        internal static string Navigator_RenameUser
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_RenameUser(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_RepairDevice and NavigatorPanel_RepairingDevice at the end are two keys; this
        /// one performs no repair.
        /// </summary>
        internal static string Navigator_RepairDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_RepairDevice(), resourceCulture);
            }
        }

        /// <summary>
        /// Navigator_RunDiskAnalysis and Navigator_RunHealthDiagnostics return text only; no
        /// analysis starts from either.
        /// </summary>
        internal static string Navigator_RunDiskAnalysis
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_RunDiskAnalysis(), resourceCulture);
            }
        }

        internal static string Navigator_RunHealthDiagnostics
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_RunHealthDiagnostics(), resourceCulture);
            }
        }

        /// <summary>
        /// It returns text only; no search runs in this getter.
        /// </summary>
        internal static string Navigator_Search
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_Search(), resourceCulture);
            }
        }

        internal static string Navigator_ShowUserList
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_ShowUserList(), resourceCulture);
            }
        }

        internal static string Navigator_Tasks
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_Tasks(), resourceCulture);
            }
        }

        /// <summary>
        /// It is independent of the FirmwareUploadDialog_ getters above, even where the wording may
        /// overlap.
        /// </summary>
        internal static string Navigator_UploadFirmware
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_UploadFirmware(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the last Navigator_ getter; like the rest, it is read fresh with resourceCulture
        /// on every access.
        /// </summary>
        internal static string Navigator_UserProperties
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.Navigator_UserProperties(), resourceCulture);
            }
        }

        /// <summary>
        /// This begins fourteen NavigatorPanel_ getters. Each returns one fixed entry, and none
        /// takes a device or item to name in its text.
        /// </summary>
        internal static string NavigatorPanel_AnalyzingDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_AnalyzingDevice(), resourceCulture);
            }
        }

        /// <summary>
        /// NavigatorPanel_CameraDeletion and NavigatorPanel_DeviceDeletion are separate keys, and
        /// neither deletes anything.
        /// </summary>
        internal static string NavigatorPanel_CameraDeletion
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_CameraDeletion(), resourceCulture);
            }
        }

        internal static string NavigatorPanel_CheckingAvailableDevices
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_CheckingAvailableDevices(), resourceCulture);
            }
        }

        /// <summary>
        /// NavigatorPanel_ConnectionErrorAddressOrPort and NavigatorPanel_ConnectionErrorCaption
        /// read different keys, so body and caption are fetched with two lookups.
        /// </summary>
        internal static string NavigatorPanel_ConnectionErrorAddressOrPort
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_ConnectionErrorAddressOrPort(), resourceCulture);
            }
        }

        internal static string NavigatorPanel_ConnectionErrorCaption
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_ConnectionErrorCaption(), resourceCulture);
            }
        }

        /// <summary>
        /// NavigatorPanel_DeleteDevicePrompt, NavigatorPanel_DeletingDevice and
        /// NavigatorPanel_ErrorWhileDeletingDevice are three independent entries; nothing here ties
        /// them into a sequence.
        /// </summary>
        internal static string NavigatorPanel_DeleteDevicePrompt
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_DeleteDevicePrompt(), resourceCulture);
            }
        }

        internal static string NavigatorPanel_DeletingDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_DeletingDevice(), resourceCulture);
            }
        }

        internal static string NavigatorPanel_DeviceDeletion
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_DeviceDeletion(), resourceCulture);
            }
        }

        /// <summary>
        /// NavigatorPanel_DeviceReconnecting and NavigatorPanel_ReconnectingToDevice are distinct
        /// keys despite similar names, so callers must pick the property that matches the entry
        /// they want.
        /// </summary>
        internal static string NavigatorPanel_DeviceReconnecting
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_DeviceReconnecting(), resourceCulture);
            }
        }

        internal static string NavigatorPanel_ErrorWhileDeletingDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_ErrorWhileDeletingDevice(), resourceCulture);
            }
        }

        /// <summary>
        /// It checks no favorite names; uniqueness is not tested in this getter.
        /// </summary>
        internal static string NavigatorPanel_FavoriteNotRenamedBecauseNotUnique
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_FavoriteNotRenamedBecauseNotUnique(), resourceCulture);
            }
        }

        /// <summary>
        /// It returns the prompt text only; the getter asks nothing and reboots nothing.
        /// </summary>
        internal static string NavigatorPanel_RebootPrompt
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_RebootPrompt(), resourceCulture);
            }
        }

        internal static string NavigatorPanel_ReconnectingToDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_ReconnectingToDevice(), resourceCulture);
            }
        }

        /// <summary>
        /// This is the last getter. Any new one needs a Keys method of the same name to exist
        /// before this getter shape compiles.
        /// </summary>
        internal static string NavigatorPanel_RepairingDevice
        {
            
            get {
                return ResourceManager.GetString(
                    StringTable.Keys.NavigatorPanel_RepairingDevice(), resourceCulture);
            }
        }
    }
}
