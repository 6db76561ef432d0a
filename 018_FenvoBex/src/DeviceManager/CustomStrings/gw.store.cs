namespace CustomStrings
{
    internal partial class gw
    {
        // The table's store, declared in no file of the tree. ahk is the cache the accessors read
        // (slots 0 … 32). The block of text that ahl would read is not in the tree either, so a
        // slot that was never filled has no text: ahl keeps the empty string in the slot and
        // returns it, decoding nothing.
        internal static string[] ahk = new string[33];

        static string ahl(int index, int offset, int length)
        {
            return ahk[index] = string.Empty;
        }
    }
}
