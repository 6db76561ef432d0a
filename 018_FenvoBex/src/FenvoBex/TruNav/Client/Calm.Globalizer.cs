namespace Calm
{
    /// <summary>
    /// The numbered string table CoordinatorNavigator.DecoderScenesAndFolders logs from (decoder reboot / delete
    /// failures). The table exists nowhere in the tree and nothing here decodes: as for h.gw, a slot
    /// that was never filled has no text and reads as the empty string, kept in the slot.
    /// </summary>
    internal static class Globalizer
    {
        private static readonly string[] Strings = new string[161];

        public static string String0159
        {
            get { return Strings[159] ?? NoText(159); }
        }

        public static string String0160
        {
            get { return Strings[160] ?? NoText(160); }
        }

        private static string NoText(int index)
        {
            return Strings[index] = string.Empty;
        }
    }
}
