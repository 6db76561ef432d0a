/*
 * Keeps a device's network identity and notification settings as plain strings and defines value
 * equality over all seven fields, so callers compare two snapshots by content rather than by
 * reference.
 */
namespace EvsaNia.Vendors.DordaLia
{
    public class StateDeviceSystemNetwork
    {
        public string DvrName;
        public string NetworkId;
        public string MacAddress;
        public string IpAddress;
        public string Ddns;
        public string EmailSetup;
        public string Recipient1IpAddress;

        #region equals and hash code methods

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }

            StateDeviceSystemNetwork network = obj as StateDeviceSystemNetwork;

            if (network == null)
            {
                return false;
            }

            // String inequality here is ordinal and case-sensitive, so "Cam1" and "cam1" differ,
            // while two nulls in the same field match.
            if (DvrName != network.DvrName ||
                NetworkId != network.NetworkId ||
                MacAddress != network.MacAddress ||
                IpAddress != network.IpAddress ||
                Ddns != network.Ddns || 
                EmailSetup != network.EmailSetup ||
                Recipient1IpAddress!=network.Recipient1IpAddress)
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
