/*
 * Holds a device's reported identity, capabilities and display settings, mostly as nullable enums,
 * integers and strings so unreported values stay null, and defines equality over a subset of them.
 * Equals first requires the same runtime type, then compares thirteen fields in turn and stops at
 * the first difference.
 */
using System;

namespace EvsaNia.Vendors.DordaLia
{
    public class StateDeviceSystemSettings
    {
        public Tvr20Enums.DvrType? DvrType;
        public Tvr20Enums.Model? Model;
        public Tvr20Enums.Codec? Codec;
        public Tvr20Enums.TelevisionEncoding? TelevisionEncoding;

        public DateTime? CurrentTime;
        public Tvr20Enums.TimeFormat? TimeFormat;
        public Tvr20Enums.DateFormat? DateFormat;

        public int? FramerateMaximumInCif;
        public int? FrameRateMaximumInQcif;

        public int? NumberOfChannels;
        public int? NumberOfAudioInputChannels;

        public Tvr20Enums.Language? Language;

        public int? NumberOfAudioOutputChannels;

        public string FirmwareVersion;
        public string ModelName;
        /// <summary>
        /// Starts as empty rather than null, so a fresh instance equals one whose serial number is
        /// "" but not one whose serial number was set to null.
        /// </summary>
        public string SerialNumber = string.Empty;
        public Tvr20Enums.VideoStandardType? VideoStandardType;
        public string CodecVersion;

        public bool Fan1Installed;

        #region equals and hash code methods

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            StateDeviceSystemSettings settings = obj as StateDeviceSystemSettings;

            if (settings == null)
            {
                return false;
            }

            // DvrType, CurrentTime, the three channel counts and Fan1Installed are not compared,
            // so two snapshots differing only in clock time or channel count still count as equal.
            if (Model != settings.Model ||
                Codec != settings.Codec ||
                TelevisionEncoding != settings.TelevisionEncoding ||
                TimeFormat != settings.TimeFormat ||
                DateFormat != settings.DateFormat ||
                FramerateMaximumInCif != settings.FramerateMaximumInCif ||
                FrameRateMaximumInQcif != settings.FrameRateMaximumInQcif ||
                Language != settings.Language ||
                FirmwareVersion != settings.FirmwareVersion ||
                ModelName != settings.ModelName ||
                VideoStandardType != settings.VideoStandardType ||
                CodecVersion != settings.CodecVersion ||
                SerialNumber != settings.SerialNumber)
            {
                return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion
    }
}
