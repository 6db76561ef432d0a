namespace h
{
    internal partial class cb
    {
        // The table's store, declared in no file of the tree. im is the cache the accessors read
        // (slots 0 … 3157). The block of text that io would read is not in the tree either, so a
        // slot that was never filled has no text: io says so instead of decoding anything.
        internal static string[] im = new string[3158];

        static string io(int index, int offset, int length)
        {
            throw new System.InvalidOperationException("h.cb: slot " + index + " has no text in this tree.");
        }
    }
}
