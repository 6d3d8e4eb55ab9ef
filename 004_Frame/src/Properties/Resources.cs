using System.Drawing;

namespace Frame.Properties
{
    /// <summary>
    /// The pictures Frame's windows show. Their art is not in the project, so each is a blank
    /// placeholder of the size it is shown at.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap usb
        {
            get { return new Bitmap(48, 48); }
        }

        internal static Bitmap 符合小键
        {
            get { return new Bitmap(48, 48); }
        }
    }
}
