using System.Linq;

using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Imports address book entries from a TruNav file.
    /// </summary>
    public class AddressBookTruNav : AddressBookImportRalroLin
    {
        #region --------------- Public Methods -------------------------

        /// <summary>
        /// Constructor accepting a file path to import.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        public AddressBookTruNav(string filePath)
            : base(filePath)
        {
        }
 
        #endregion
    }
}
