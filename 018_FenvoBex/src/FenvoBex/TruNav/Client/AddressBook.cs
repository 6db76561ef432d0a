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
    }
}
