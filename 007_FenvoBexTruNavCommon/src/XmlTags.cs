namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Markup pieces of the door marker's XML. FromXml reads the children by position (name,
    /// center, state, default state, parent id, id), so ToXml writes them in that order; the
    /// element name selects the marker type when a map is loaded.
    /// </summary>
    internal static class XmlTags
    {
        public const string Node_Marker = "<MarkerDoor>";
        public const string Node_MarkerEnd = "</MarkerDoor>";
        // The panel marker writes its own element, so a saved map reloads it as a panel (Markers.GetMarker).
        public const string Node_MarkerAccessControlPanel = "<MarkerAccessControlPanel>";
        public const string Node_MarkerAccessControlPanelEnd = "</MarkerAccessControlPanel>";
        public const string Text_MarkerName = "<Text>{0}</Text>";
        public const string Node_MarkerNormalizedX = "x";
        public const string Node_MarkerNormalizedY = "y";
        public const string Node_MarkerCenter = "<Center x=\"{0}\" y=\"{1}\" />";
        public const string Node_MarkerState = "<State>{0}</State>";
        public const string Text_MarkerDefaultState = "<DefaultState>{0}</DefaultState>";
        public const string Node_MarkerParentId = "<ParentId>{0}</ParentId>";
        public const string Node_MarkerId = "<Id>{0}</Id>";
    }
}
