namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Base of the address-book files the client imports and exports: the file they work on.
    /// </summary>
    public class AddressBook
    {
        public AddressBook(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; private set; }

        /// <summary>
        /// The files have no quoting: commas and line breaks in a value become spaces so they cannot split it.
        /// </summary>
        protected static string Clean(string value)
        {
            return (value ?? string.Empty).Replace(",", " ").Replace("\r", " ").Replace("\n", " ");
        }
    }
}
