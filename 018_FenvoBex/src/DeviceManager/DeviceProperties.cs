/*
 * Declares the value sets the device layer works with: recorder models, video encodings, app
 * features, discovery border shapes, device kinds and device capabilities, plus one byte-layout
 * struct for an SNMPv3 user. Apart from the capability flags, every enum here numbers its members
 * from 0 in declaration order, so reordering or inserting a member changes the numbers that stored
 * or compared values carry. The struct's arrays are marshalled inline with fixed sizes.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using DeviceManager.Discovery.Dtos;

namespace DeviceManager
{
    /// <summary>
    /// Enum containing various recorder types
    /// This enum will be used to set limits in camera license selection
    /// </summary>
    /// 
    public enum RecorderType
    {
        /// <summary>
        /// Garnofen10 is 0 and Navr is 36. The same-named enum in FenvoBex.TruNav.StorageCalculator
        /// has ten members numbered differently: Garnofen21 is 8 here but 1 there, so converting
        /// between the two by number lands on a different model.
        /// </summary>
        Garnofen10,
        Garnofen10s,
        Garnofen10c,
        Garnofen11,
        Garnofen11s,
        Garnofen12c,
        Garnofen12s,
        Garnofen12,
        Garnofen21,
        Garnofen21s,
        Garnofen21p,
        Garnofen50,
        Tvr12Hd,
        Tvr12cHd,
        Tvr44Hd,
        Garnofen70,
        Garnofen22,
        Garnofen22s,
        Garnofen22p,
        Garnofen23,
        Garnofen23s,
        Garnofen23p,
        Tvr15Hd,
        Tvr15cHd,
        Tvr15dHd,
        Tvr45Hd,
        Tvr30,
        Tvr31,
        Garnofen71,
        Tvr46,
        Tvr16,
        Tvr16c,
        Tvr17,
        Tvr17c,
        Tvr18,
        Tvr18c,
        Navr
    }

    /// <summary>
    /// Denotes the encoding type
    /// </summary>
    public enum EncodingType
    {
        H265,
        H264
    }

    /// <summary>
    /// Contains all APPS Features
    /// </summary>
    public enum AppsFeature
    {
        Activate,
        ChangeIP,
        StorageCalculator,
        UpdateFirmwareManual,
        BackupDevice,
        RestoreDevice,
        UploadCameraInformation,
        CheckForUpdates,
        RecorderWizard,
        ResetPassword,
        DeviceDiscovery,
        PasswordChange,
        Help,
        AddToNavigator,
        DateTime
    }
    #region Discovery Borders

    /// <summary>
    /// Describes border shape used for Discovery
    /// </summary>
    public enum BorderShapes
    {
        Rectangle,
        RoundRectangle
    }

    /// <summary>
    /// Stuct for DVR SNMPv3 Seclevel
    /// </summary>
    [Serializable]
    public struct NET_DVR_SNMPv3_USER
    {
        /// <summary>
        /// Every field is a byte or a byte array, so there is no padding: 32 + 1 + 1 + 1 + 5 + 16 +
        /// 16 gives 72 bytes, with each array copied into an inline slot of its SizeConst length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] UserName;
        public byte SecLevel;
        public byte Authtype;
        public byte Privtype;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5)]
        public byte[] byRes;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Authpass;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] Privpass;
    }


    #endregion

    /// <summary>
    /// Enum used to describe types of devices.
    /// </summary>
    public enum DeviceType
    {
        All,
        Camera,
        Encoder,
        Decoder,
        Recorder,
        TruPortal,
        IFS,
        Intrusion,
        Keypad,
        IpSpeaker,
        Other
    }
    
    #region Enums - MBIT

    /// <summary>
    /// Each capability is one bit, from 0x02 up to 0x100, and no member takes 0x01; a device with
    /// ChangeIp and Reboot holds 0x02 | 0x80 = 0x82, while None (0) means no bit is set.
    /// </summary>
    [Flags]
    public enum DeviceCapabilities
    {
        None = 0x00,
        ChangeIp = 0x02,
        ChangePassword = 0x04,
        FirmwareUpgrade = 0x08,
        PasswordReset = 0x10,
        ConfigUpload = 0x20,
        IpCameraSettingsUpload = 0x40,
        Reboot = 0x80,
        SetDateTime = 0x100,
    }

    #endregion
}
