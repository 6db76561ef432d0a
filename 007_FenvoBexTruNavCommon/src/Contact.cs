/*
 * Stores a contact's name, phone and postal address as plain string properties over private
 * backing fields.
 */
namespace FenvoBex.TruNav.Common
{
    public class Contact
    {
        /// <summary>
        /// Each backing field starts as string.Empty, so a new Contact returns empty strings rather
        /// than null; the setters do no checking, so null can still be assigned later.
        /// </summary>
        private string _name = string.Empty;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _phone = string.Empty;
        public string Phone
        {
            get { return _phone; }
            set { _phone = value; }
        }

        private string _street = string.Empty;
        public string Street
        {
            get { return _street; }
            set { _street = value; }
        }

        private string _city = string.Empty;
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        private string _stateOrProvince = string.Empty;
        public string StateOrProvince
        {
            get { return _stateOrProvince; }
            set { _stateOrProvince = value; }
        }

        private string _country = string.Empty;
        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        /// <summary>
        /// PostalCode is text, so leading zeros and letters are kept as given.
        /// </summary>
        private string _postalCode = string.Empty;
        public string PostalCode
        {
            get { return _postalCode; }
            set { _postalCode = value; }
        }
    }
}
