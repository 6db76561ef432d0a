/*
 * These classes pair an EvsaNia object (map, website, access control panel, logical view,
 * intrusion panel, network switch, decoder, people count view, speaker, parking zone, or a folder
 * of one of these) with an error message string. Each constructor takes exactly the object and the
 * message and stores both without checking them, so either can be null. Extra public fields, such
 * as id strings and id collections, are left to the caller to set after construction. All fields
 * are public and writable, so any holder of an instance can replace them later.
 */
using System.Collections.Generic;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    #region Address Book Map Structures 
    /// <summary>
    /// Structure to hold Map imports
    /// </summary>
    public class AddressBookMapInfo
    {
        public Map MapImport;
        public string ErrorMessage;

        /// <summary>
        /// Takes the map and message as given, with no null or empty checks, so a caller can build
        /// an instance with a null map when only the message matters.
        /// </summary>
        public AddressBookMapInfo(Map map, string errorMessage)
        {
            this.MapImport = map;
            this.ErrorMessage = errorMessage;
        }
    }

    /// <summary>
    /// Structutre to hold map folders
    /// </summary>
    public class AddressBookMapFolderInfo
    {
        public MapFolder MapFolder;
        public string ErrorMessage;

        /// <summary>
        /// Stores both arguments without validation, as the map constructor does.
        /// </summary>
        public AddressBookMapFolderInfo(MapFolder mFolder,
                                                  string errorMessage)
        {
            this.MapFolder = mFolder;
            this.ErrorMessage = errorMessage;
        }
    }
    #endregion

    #region Address Book Website Structures
    /// <summary>
    /// Structure to hold website
    /// </summary>
    public class AddressBookWebsiteInfo
    {
        /// <summary>
        /// Lower-case public field, unlike most object fields here, so code reading it must use
        /// this exact spelling.
        /// </summary>
        public Website website;
        public string ErrorMessage;

        public AddressBookWebsiteInfo(Website web, string errorMessage)
        {
            this.website = web;
            this.ErrorMessage = errorMessage;
        }
    }

    /// <summary>
    /// Structure to hold website folders
    /// </summary>
    public class AddressBookWebsiteFolderInfo
    {
        public WebsiteFolder websiteFolder;
        public string ErrorMessage;

        /// <summary>
        /// Both arguments are stored as passed, so a null folder or message is accepted.
        /// </summary>
        public AddressBookWebsiteFolderInfo(WebsiteFolder webFolder, string errorMessage)
        {
            this.websiteFolder = webFolder;
            this.ErrorMessage = errorMessage;
        }
    }

    #endregion

    #region Address Book Access Control Panel Structures 
    /// <summary>
    /// Structure to hold Access Control Panel imports
    /// </summary>
    public class AddressBookAccessControlPanelInfo
    {
        public AccessControlPanel ControlPanel;
        public string ErrorMessage;
        /// <summary>
        /// The constructor never sets this field, so it reads as string.Empty until a caller
        /// assigns it, and a reader can test for empty without a null check.
        /// </summary>
        public string AccessControlPanelId = string.Empty;

        /// <summary>
        /// Sets only the panel and message, leaving AccessControlPanelId at its empty default.
        /// </summary>
        public AddressBookAccessControlPanelInfo(AccessControlPanel panel, string errorMessage)
        {
            this.ControlPanel = panel;
            this.ErrorMessage = errorMessage;
        }

    }

    /// <summary>
    /// Structure to hodl Access control panel folders
    /// </summary>
    public class AddressBookAccessControlPanelFolderInfo
    {
        public AccessControlPanelFolder ControlPanelFolder;
        public string ErrorMessage;

        public AddressBookAccessControlPanelFolderInfo(AccessControlPanelFolder panelFolder,
                                                    string errorMessage)
        {
            this.ControlPanelFolder = panelFolder;
            this.ErrorMessage = errorMessage;
        }
    }
    #endregion

    #region Address Book Logical View Structures
    /// <summary>
    /// class to hold logical view imports
    /// </summary>
    public class AddressBookLogicalViewInfo
    {
        public LogicalView View;
        public string ErrorMessage;
        /// <summary>
        /// This is the only collection the constructor fills. It holds the caller's List&lt;int&gt;
        /// reference, so items the caller adds or removes after construction show up here too.
        /// </summary>
        public List<int> CameraIdList;
        /// <summary>
        /// This and the four dictionaries below have no initializer and are not set by the
        /// constructor, so each stays null until assigned. For example, IntrusionAreaIdList[5]
        /// throws NullReferenceException while the field is null, and KeyNotFoundException if it is
        /// assigned but has no key 5. Use TryGetValue, or check for null first.
        /// </summary>
        public Dictionary<int, List<int>> IntrusionAreaIdList;
        public Dictionary<int, List<int>> SceneViewIdList;
        public Dictionary<int, List<int>> NetworkSwitchPortIdList;
        public Dictionary<int, List<int>> AccessControlDoorIdList;
        public Dictionary<int, List<int>> DigitalOutputIdList;

        /// <summary>
        /// Fills View, ErrorMessage and CameraIdList only. The dictionary fields must be set
        /// separately by whoever builds the instance.
        /// </summary>
        public AddressBookLogicalViewInfo(LogicalView view, List<int> cameraIds,
                                          string errorMessage)
        {
            this.View = view;
            this.ErrorMessage = errorMessage;
            this.CameraIdList = cameraIds;
        }
    }

    /// <summary>
    /// Structure to hold logical view folders
    /// </summary>
    public class AddressBookLogicalViewFolderInfo
    {
        public LogicalViewFolder ViewFolder;
        public string ErrorMessage;

        /// <summary>
        /// Stores the folder and message without validation.
        /// </summary>
        public AddressBookLogicalViewFolderInfo(LogicalViewFolder viewFolder,
                                                        string errorMessage)
        {
            this.ViewFolder = viewFolder;
            this.ErrorMessage = errorMessage;
        }
    }
    #endregion

    #region Address Book Intrusion Panel Structures
    /// <summary>
    /// Structure to hold Intruison Panel imports
    /// </summary>
    public class AddressBookIntrusionPanelInfo
    {
        public IntrusionPanel IntrusionPanel;
        public string ErrorMessage;
        /// <summary>
        /// Starts as string.Empty and is not touched by the constructor, so it only gets a value
        /// when a caller writes it after construction.
        /// </summary>
        public string IntrusionPanelId = string.Empty;

        public AddressBookIntrusionPanelInfo(IntrusionPanel panel, string errorMessage)
        {
            this.IntrusionPanel = panel;
            this.ErrorMessage = errorMessage;
        }
    }

    /// <summary>
    /// Structure to hold intrusion panel folder imports
    /// </summary>
    public class AddressBookIntrusionPanelFolderInfo
    {
        public IntrusionPanelFolder IntrusionPanelFolder;
        public string ErrorMessage;

        /// <summary>
        /// Sets only the folder and message.
        /// </summary>
        public AddressBookIntrusionPanelFolderInfo(IntrusionPanelFolder panelFolder, string errorMessage)
        {
            this.IntrusionPanelFolder = panelFolder;
            this.ErrorMessage = errorMessage;
        }
    }
    #endregion 

    #region Address Book Network Switch Structures
    /// <summary>
    /// Structure to hold network switch imports
    /// </summary>
    public class AddressBookNetworkSwitchDeviceInfo
    {
        public NetworkSwitchDevice NetworkDevice;
        public string ErrorMessage;
        /// <summary>
        /// Empty until assigned after construction, following the same pattern as the other id
        /// fields in this file.
        /// </summary>
        public string NetworkSwitchDeviceId = string.Empty;

        public AddressBookNetworkSwitchDeviceInfo(NetworkSwitchDevice device, string errorMessage)
        {
            this.NetworkDevice = device;
            this.ErrorMessage = errorMessage;
        }
    }

    /// <summary>
    /// Structure to hold network switch folders
    /// </summary>
    public class AddressBookNetworkSwitchFolderInfo
    {
        public NetworkSwitchDeviceFolder NetworkSwitchFolder;
        public string ErrorMessage;

        /// <summary>
        /// Stores the folder and message as given.
        /// </summary>
        public AddressBookNetworkSwitchFolderInfo(NetworkSwitchDeviceFolder sFolder,
                                                  string errorMessage)
        {
            this.NetworkSwitchFolder = sFolder;
            this.ErrorMessage = errorMessage;
        }
    }
    #endregion

    #region Address Book Decoder Structures
    /// <summary>
    /// Stores a decoder 
    /// </summary>
    public class  AddressBookDecoderInfo
    {
        /// <summary>
        /// Fully qualified to bind to the type in EvsaNia rather than any other type named
        /// Decoder in scope.
        /// </summary>
        public EvsaNia.Decoder DecoderImport;
        public string ErrorMessage;
        /// <summary>
        /// Starts as string.Empty. The constructor leaves it alone, so it must be assigned
        /// separately if needed.
        /// </summary>
        public string DecoderId = string.Empty;

        public AddressBookDecoderInfo(EvsaNia.Decoder decoder, string errorMessage)
        {
            this.DecoderImport = decoder;
            this.ErrorMessage = errorMessage;
        }
    }

    /// <summary>
    /// Stores a decoder folder 
    /// </summary>
    public class AddressBookDecoderFolderInfo
    {
        public DecoderFolder DecoderFolder;
        public string ErrorMessage;

        /// <summary>
        /// Takes the folder and message without checks.
        /// </summary>
        public AddressBookDecoderFolderInfo(DecoderFolder decoderFolder, string errorMessage)
        {
            this.DecoderFolder = decoderFolder;
            this.ErrorMessage = errorMessage;
        }
    }
    #endregion

    #region Address Book People Count View Structures
    /// <summary>
    /// Stores a People Count View 
    /// </summary>
    public class AddressBookPeopleCountViewInfo
    {
        public PeopleCountView PeopleCountView;
        /// <summary>
        /// Here the camera ids are held as a single string, not the List&lt;int&gt; used for
        /// logical views. It has no initializer and no constructor assignment, so it is null until
        /// set, and string operations on it need a null check first.
        /// </summary>
        public string cameraIdList;
        public string ErrorMessage;
        /// <summary>
        /// Initialized to string.Empty, whereas cameraIdList above starts as null, so the two
        /// fields need different emptiness checks.
        /// </summary>
        public string ViewId = string.Empty;
        /// <summary>
        /// Sets only the view and message, leaving cameraIdList null and ViewId empty.
        /// </summary>
        public AddressBookPeopleCountViewInfo(PeopleCountView peopleCountView, string errorMessage)
        {
            this.PeopleCountView = peopleCountView;
            this.ErrorMessage = errorMessage;
        }
    }

    /// <summary>
    /// Stores a People Count View folder 
    /// </summary>
    public class AddressBookPeopleCountViewFolderInfo
    {
        public PeopleCountViewFolder PeopleCountViewFolder;
        
        public string ErrorMessage;

        /// <summary>
        /// Stores the folder and message without validation.
        /// </summary>
        public AddressBookPeopleCountViewFolderInfo(PeopleCountViewFolder pcFolder, string errorMessage)
        {
            this.PeopleCountViewFolder = pcFolder;
            this.ErrorMessage = errorMessage;
        }
    }
    #endregion

    #region Address Book Speaker Structures
    /// <summary>
    /// Stores a Speaker information
    /// </summary>
    public class AddressBookSpeakerInfo
    {
        /// <summary>
        /// Fully qualified so the EvsaNia type is used even if another Speaker type is in
        /// scope.
        /// </summary>
        public EvsaNia.Speaker Speaker;
        public string ErrorMessage;
        /// <summary>
        /// Empty until a caller assigns it after construction.
        /// </summary>
        public string SpeakerId = string.Empty;

        public AddressBookSpeakerInfo(EvsaNia.Speaker speaker, string errorMessage)
        {
            this.Speaker = speaker;
            this.ErrorMessage = errorMessage;
        }
    }

    /// <summary>
    /// Stores a speaker folder 
    /// </summary>
    public class AddressBookSpeakerFolderInfo
    {
        /// <summary>
        /// Written with the EvsaNia prefix, like the Speaker field above.
        /// </summary>
        public EvsaNia.SpeakerFolder SpeakerFolder;
        public string ErrorMessage;

        /// <summary>
        /// Takes the folder and message as passed.
        /// </summary>
        public AddressBookSpeakerFolderInfo(EvsaNia.SpeakerFolder spFolder, string errorMessage)
        {
            this.SpeakerFolder = spFolder;
            this.ErrorMessage = errorMessage;
        }
    }
    #endregion

    #region Address Book ParkingZone Structures
    /// <summary>
    /// Stores a ParkingZone 
    /// </summary>
    public class AddressBookParkingZoneInfo
    {
        public ParkingZone ParkingZone;
        /// <summary>
        /// A string with no initializer that the constructor does not set, so it is null until
        /// assigned, as with cameraIdList on people count views.
        /// </summary>
        public string parkingCameraIdList;
        public string ErrorMessage;
        /// <summary>
        /// Starts as string.Empty rather than null, unlike parkingCameraIdList.
        /// </summary>
        public string ViewId = string.Empty;
        /// <summary>
        /// Fills only ParkingZone and ErrorMessage, so parkingCameraIdList stays null and ViewId
        /// stays empty until a caller sets them.
        /// </summary>
        public AddressBookParkingZoneInfo(ParkingZone parkingZone, string errorMessage)
        {
            this.ParkingZone = parkingZone;
            this.ErrorMessage = errorMessage;
        }
    }
    #endregion
}
