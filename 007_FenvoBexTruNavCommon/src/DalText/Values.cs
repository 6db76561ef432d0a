namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Result-set source names and messages read by DataAdapter.NotificationPermissionsAndPtzSequences.cs.
    /// </summary>
    internal static class Values
    {
        public static class XmlNode
        {
            // Source names of the result sets of a query, in order.
            public const string Group = "Table";
            public const string PtzSequences = "Table";
            public const string PtzSequencePresets = "Table1";
            public const string PtzPresets = "Table2";

            /// <summary>Name the group memberships of a user are read under.</summary>
            public const string GroupUserMemberOf = "GroupUserMemberOf";
        }

        public static class String
        {
            public const string DuplicateSequenceNameWarningMessage = "A sequence with this name already exists for this camera.";
        }
    }
}
