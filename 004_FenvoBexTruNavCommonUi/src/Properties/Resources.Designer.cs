namespace FenvoBex.TruNav.CommonUi.Properties
{
    using System.Drawing;

    /// <summary>
    /// Strongly typed access to the images in Resources.resx (embedded as
    /// FenvoBex.TruNav.CommonUi.Properties.Resources.resources).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("FenvoBex.TruNav.CommonUi.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static Bitmap close => (Bitmap)ResourceManager.GetObject("close", resourceCulture);

        internal static Bitmap drop_down_arrow => (Bitmap)ResourceManager.GetObject("drop_down_arrow", resourceCulture);

        internal static Bitmap search => (Bitmap)ResourceManager.GetObject("search", resourceCulture);
    }
}
