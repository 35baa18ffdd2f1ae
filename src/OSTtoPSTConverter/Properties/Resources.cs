/*
 * Reads bitmaps by name from the assembly's embedded resources through one shared ResourceManager;
 * each property fetches and casts its bitmap on every call.
 */
namespace OSTtoPSTConverter.Properties
{
    using System.Drawing;
    using System.Resources;

    internal static class Resources
    {
        private static readonly ResourceManager Manager = new ResourceManager("OSTtoPSTConverter.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap icon
        {
            get { return (Bitmap)Manager.GetObject("icon"); }
        }

        internal static Bitmap Button_Stop_icon
        {
            get { return (Bitmap)Manager.GetObject("Button_Stop_icon"); }
        }
    }
}
