/*
 * Enumerates disk properties, statuses and types; DiskStatus and DiskType use explicit numbers
 * with gaps, and DiskType.Unknown is -1.
 */
using System;
using System.ComponentModel;

namespace DeviceManager.Discovery.Dtos
{
    public enum DiskProperty
    {
        Redundancy,
        Readonly,
        [Description("R/W")]
        ReadorWrite,
        Unknown
    }

    public enum DiskStatus
    {
        Normal,
        Unformatted,
        Abnormal,
        Smartfailed,
        Mismatch,
        Idle,
        NotOnline,
        /// <summary>
        /// Reparing is 10, so Formating is 11; NotExist is 14 and Unknown 15, leaving 7 to 9, 12
        /// and 13 without names.
        /// </summary>
        Reparing = 10,
        Formating,
        NotExist = 14,
        Unknown
    }

    public enum DiskType
    {
        Local = 1,
        NAS = 4,
        IPSAN = 5,
        eSATA = 7,
        Array = 6,
        Unknown = -1
    }
}
