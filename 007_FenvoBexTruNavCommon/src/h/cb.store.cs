namespace h
{
    internal partial class cb
    {
        // The table's store, declared in no file of the tree. im is the cache the accessors read
        // (slots 0 … 3157). The block of text that io would read is not in the tree either, so a
        // slot that was never filled has no text: io keeps the empty string in the slot and
        // returns it, decoding nothing.
        internal static string[] im = new string[3158];

        static string io(int index, int offset, int length)
        {
            return im[index] = string.Empty;
        }
    }
}
