/*
 * Groups three text system settings and gives them value equality, so two instances with the same
 * strings compare equal and hash alike, as used by hashed collections or change checks.
 */
using System.Windows.Forms;

namespace EvsaNia.Vendors.GE
{
    public class SystemSettings
    {
        public string VideoStandard;
        public string DaylightRegion;
        public string AudioLevel;

        public override bool Equals(object obj)
        {
            // The exact-type check means a subclass instance never equals a SystemSettings,
            // keeping Equals symmetric.
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var otherState = obj as SystemSettings;
            if (otherState == null)
            {
                return false;
            }

            // String == compares ordinally and treats two nulls as equal.
            return (VideoStandard == otherState.VideoStandard &&
                    DaylightRegion == otherState.DaylightRegion &&
                    AudioLevel == otherState.AudioLevel);
        }

        public override int GetHashCode()
        {
            // Unchecked lets the 17/31 multiply-add wrap on overflow instead of throwing; with all
            // three fields null the result is 17*31*31*31 = 506447.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (VideoStandard == null ? 0 : VideoStandard.GetHashCode());
                hash = hash * 31 + (DaylightRegion == null ? 0 : DaylightRegion.GetHashCode());
                hash = hash * 31 + (AudioLevel == null ? 0 : AudioLevel.GetHashCode());
                return hash;
            }
        }


    }
}
