using System.Collections.Generic;
using System.Drawing;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Person details
    /// </summary>
    public class AccessPanelPerson
    {
        /// <summary>
        /// Person Id
        /// </summary>
        public int Id;
        /// <summary>
        /// Person First name
        /// </summary>
        public string FirstName;
        /// <summary>
        /// Person Last name
        /// </summary>
        public string LastName;
        /// <summary>
        /// Person Middle name
        /// </summary>
        public string MiddleName;
        /// <summary>
        /// Person image
        /// </summary>
        public System.Drawing.Bitmap Picture;
        /// <summary>
        /// Person credentials
        /// </summary>
        public List<AccessPanelCredential> Credentials = new List<AccessPanelCredential>();

        /// <summary>
        /// Set only by the constructor and exposed read-only. The Credentials list starts empty
        /// rather than null, so callers can add to it without checking.
        /// </summary>
        private object _tag;
        /// <summary>
        /// Gets the tag object
        /// </summary>
        public object Tag { get { return _tag; } }
        /// <summary>
        /// Constructor Access Panel person
        /// </summary>
        public AccessPanelPerson(object tagObject)
        {
            _tag = tagObject;
        }
    }
}
