namespace FenvoBex.TruNav.Common
{
    // Obfuscator string table read by Shape.cs. Neither its accessors nor its store are in any file of
    // the tree; they are declared here in the pattern of the other tables (h.cb): each accessor reads its
    // slot of the cache and falls back to the store, which holds no text in this tree: the slot keeps and
    // returns the empty string.
    internal static class resourceInfo
    {
        static readonly string[] cache = new string[8];

        static string load(int index)
        {
            return cache[index] = string.Empty;
        }

        internal static string brw => cache[0] ?? load(0);
        internal static string brx => cache[1] ?? load(1);
        internal static string bry => cache[2] ?? load(2);
        internal static string brz => cache[3] ?? load(3);
        internal static string brc => cache[4] ?? load(4);
        internal static string qs => cache[5] ?? load(5);
        internal static string brd => cache[6] ?? load(6);
        internal static string bsa => cache[7] ?? load(7);
    }
}
