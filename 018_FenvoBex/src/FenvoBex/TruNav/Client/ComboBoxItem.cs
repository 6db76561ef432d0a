namespace FenvoBex.TruNav.Client
{
    /// <summary>A list entry that shows Text and carries the object it stands for in Key.</summary>
    public class ComboBoxItem
    {
        public ComboBoxItem(object key, string text)
        {
            Key = key;
            Text = text;
        }

        public object Key { get; set; }
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
