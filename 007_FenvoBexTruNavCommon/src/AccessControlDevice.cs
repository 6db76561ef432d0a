/*
 * Base record for access control hardware, holding an id, title, owning panel and a child list
 * that callers fill in place through its getter.
 */
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    public class AccessControlDevice
    {
        private List<AccessControlDevice> _children = new List<AccessControlDevice>();

        public int Id { get; set; }
        public string Title { get; set; }
        public AccessControlPanel Panel { get; set; }

        public List<AccessControlDevice> Children
        {
            get { return _children; }
        } 

    }
}
