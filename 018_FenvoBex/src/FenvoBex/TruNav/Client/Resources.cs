namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The client's resources under the name FenvoBex.TruNav.Client.Resources, which parts of the
    /// client use beside Properties.Resources: the same images, sounds and texts, and the fixed
    /// texts as Resources.Strings.
    /// </summary>
    internal class Resources : Properties.Resources
    {
        private Resources()
        {
        }

        internal class Strings : FenvoBex.TruNav.Strings
        {
            private Strings()
            {
            }
        }
    }
}
