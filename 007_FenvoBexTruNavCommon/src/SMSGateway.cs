/*
 * Plain holder pairing a carrier and a country with a gateway string. Each property only reads and
 * writes its backing field, with no checks.
 */
namespace FenvoBex.TruNav.Common
{
    public class SMSGateway
    {
        private string _carrier;
        private string _country;
        private string _gateway;

        public string Carrier
        {
            get { return _carrier; }
            set { _carrier = value; }
        }

        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        public string Gateway
        {
            get { return _gateway; }
            set { _gateway = value; }
        }
    }
}
