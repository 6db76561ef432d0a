namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Represents a ListBox item that separates display text from the associated object (for Color support)
    /// </summary>
    public class ListBoxItem
    {
        /// <summary>
        /// The text shown in the ListBox.
        /// </summary>
        public string DisplayText { get; set; }

        /// <summary>
        /// The object associated with this item (e.g. Color.Red).
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// ListBoxItem has no parameterless constructor, so both values are set at creation; either
        /// may be null, and a null DisplayText makes ToString return null.
        /// </summary>
        public ListBoxItem(string displayText, object tag)
        {
            // Stored as given, with no trimming or copying; later edits through the setter change
            // what the list shows.
            DisplayText = displayText;
            Tag = tag;
        }

        /// <summary>
        /// ToString override to ensure the ListBox always displays just the DisplayText,
        /// even if this item is mistakenly recognized as a "string" again.
        /// </summary>
        public override string ToString() => DisplayText;
    }
}
