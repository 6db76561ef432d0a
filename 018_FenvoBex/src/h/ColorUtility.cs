namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// An obfuscator string table that CoordinatorViewer reads and that no file of the tree
    /// declares. Its accessors are declared in the pattern of h.gw (a cache slot, filled on a miss
    /// from a block at an offset and length); the block is not in the tree, so, as for h.gw, a slot
    /// that was never filled has no text and reads as the empty string, kept in the slot.
    /// </summary>
    internal static class ColorUtility
    {
        internal static string[] a = new string[4];

        static string b(int index, int offset, int length)
        {
            return a[index] = string.Empty;
        }

        public static global::System.String To()
        {
            return a[0] ?? b(0, 0, 7);
        }

        public static global::System.String i()
        {
            return a[1] ?? b(1, 7, 5);
        }

        public static global::System.String b6()
        {
            return a[2] ?? b(2, 12, 8);
        }

        public static global::System.String i5()
        {
            return a[3] ?? b(3, 20, 6);
        }
    }
}
