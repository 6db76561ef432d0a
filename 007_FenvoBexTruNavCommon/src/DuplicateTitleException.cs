using System;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// An item with the same title already exists in the same folder.
    /// </summary>
    public class DuplicateTitleException : Exception
    {
        public DuplicateTitleException()
            : base("An item with this title already exists here.")
        {
        }

        public DuplicateTitleException(Exception innerException)
            : base("An item with this title already exists here.", innerException)
        {
        }
    }
}
