namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Texts given to controls at creation to mark how they are handled; a control created with
    /// Tag_DoNotLocalizeControl gets its localized text from its owner's code (see MarkerDoor.LocalizeControls).
    /// </summary>
    public static class ControlTags
    {
        public const string Tag_DoNotLocalizeControl = "DoNotLocalizeControl";
    }
}
