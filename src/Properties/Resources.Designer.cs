// Strongly typed access to Properties/Resources.resx (the images the designers use).
namespace P88_FK.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("P88_FK.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap application_double => (Bitmap)ResourceManager.GetObject("application_double", Culture);
        internal static Bitmap Print => (Bitmap)ResourceManager.GetObject("Print", Culture);
        internal static Bitmap warehouse => (Bitmap)ResourceManager.GetObject("warehouse", Culture);
    }
}
