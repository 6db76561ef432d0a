using System;
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Person Credentials
    /// </summary>
    public class AccessPanelCredential
    {
        /// <summary>
        /// Credential Id
        /// </summary>
        public int Id;
        /// <summary>
        /// Credential card number
        /// </summary>
        public string Cardnumber;
        /// <summary>
        /// Credential person id
        /// </summary>
        public int PersonId;
        /// <summary>
        /// Sets or gets access groups for person .
        /// </summary>
        public List<Int32> AccessGroups = new List<int>();

        /// <summary>
        /// Set only by the constructor and exposed read-only, so the owner's object stays with the
        /// credential it was built with.
        /// </summary>
        private object _tag;
        /// <summary>
        /// Gets the tag object
        /// </summary>
        public object Tag { get { return _tag; } }
        /// <summary>
        /// Constructor Access Panel Credential
        /// </summary>
        /// <param name="tagObject"></param>
        public AccessPanelCredential(object tagObject)
        {
            _tag = tagObject;
        }
    }
}
