namespace USB_Control_Panel.Properties
{
    using System.Drawing;

    /// <summary>
    /// A strongly typed class for looking up the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("USB_Control_Panel.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Logo
        {
            get { return (Bitmap)ResourceManager.GetObject("Logo"); }
        }

        internal static Bitmap set2
        {
            get { return (Bitmap)ResourceManager.GetObject("set2"); }
        }

        internal static Bitmap Refresh
        {
            get { return (Bitmap)ResourceManager.GetObject("Refresh"); }
        }

        internal static Bitmap help
        {
            get { return (Bitmap)ResourceManager.GetObject("help"); }
        }
    }
}
