namespace CaldaLio.Properties
{
    using System.Drawing;

    /// <summary>
    /// The program's images. The art is not part of the sources, so each one is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Obratec_logo
        {
            get { return new Bitmap(200, 60); }
        }

        internal static Bitmap dataCapture_logo
        {
            get { return new Bitmap(200, 60); }
        }

        internal static Bitmap DataSecurity
        {
            get { return new Bitmap(200, 60); }
        }

        internal static Bitmap DataAlert
        {
            get { return new Bitmap(200, 60); }
        }

        internal static Bitmap DB
        {
            get { return new Bitmap(48, 48); }
        }
    }
}
