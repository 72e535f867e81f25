//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx (written in the style of the
// ResXFileCodeGenerator output; the images are blank placeholders).
//------------------------------------------------------------------------------

namespace ELTEZO.Properties {
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    internal class Resources {
        private static ResourceManager resourceMan;

        internal Resources() {
        }

        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("ELTEZO.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap logo1282 {
            get { return (Bitmap)ResourceManager.GetObject("logo1282", Culture); }
        }

        internal static Bitmap _74 {
            get { return (Bitmap)ResourceManager.GetObject("_74", Culture); }
        }
    }
}
