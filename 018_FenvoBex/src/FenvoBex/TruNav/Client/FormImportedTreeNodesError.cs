namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The import-error window of a saved navigator tree: the same list as for an address book
    /// import, covering every kind of node; Export raises ExportNodeErrors with the address book.
    /// </summary>
    public class FormImportedTreeNodesError : FormDevicesImportAddressBookError
    {
        public delegate void AddressBookHandler(AddressBookImportedTreeNodes addressBook);

        public event AddressBookHandler ExportNodeErrors;

        public FormImportedTreeNodesError()
        {
            Export += () =>
            {
                if (ExportNodeErrors != null)
                    ExportNodeErrors(AddressBook);
            };
        }

        public new AddressBookImportedTreeNodes AddressBook
        {
            get { return base.AddressBook as AddressBookImportedTreeNodes; }
            set { base.AddressBook = value; }
        }
    }
}
