/*
 * Wi-Fi alarm server settings with value equality over all five fields and a hash code built from
 * the same fields, so equal instances hash alike and can serve as dictionary keys.
 */
#region Using Directives

using System.Net.NetworkInformation;
using EvsaNia.Vendors.DordaLia;

#endregion

namespace EvsaNia.Vendors.GE
{
    public class StateAlarmServerSettings
    {
        public bool WifiEnable;
        public string WifiServer1;
        public string WifiServer2;
        public string Gateway;
        public int WifiPort;

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            var other = obj as StateAlarmServerSettings;

            if (other == null)
            {
                return false;
            }

            return (
                           WifiEnable == other.WifiEnable &&
                           WifiServer1 == other.WifiServer1 &&
                           WifiServer2 == other.WifiServer2 &&
                           Gateway == other.Gateway &&
                           WifiPort == other.WifiPort

                   );
        }

        /// <summary>
        /// Seeds with 17 and multiplies by 31 before adding each field, so field order affects the
        /// result; the first step gives 17 × 31 = 527 plus the flag's hash. Null strings add 0, and
        /// unchecked lets overflow wrap instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + WifiEnable.GetHashCode();
                hash = hash * 31 + (WifiServer1 != null ? WifiServer1.GetHashCode() : 0);
                hash = hash * 31 + (WifiServer2 != null ? WifiServer2.GetHashCode() : 0);
                hash = hash * 31 + (Gateway != null ? Gateway.GetHashCode() : 0);
                hash = hash * 31 + WifiPort;
                return hash;
            }
        }
    }
}
