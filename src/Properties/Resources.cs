/*
 * Reads images from the assembly's embedded resources, making one ResourceManager on first use and
 * reusing it afterwards.
 */
using System.Drawing;
using System.Resources;

namespace Launcher.Properties
{
    /// <summary>
    /// The launcher's resources (Properties/Resources.resx).
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager =>
            resourceManager ?? (resourceManager = new ResourceManager("Launcher.Properties.Resources", typeof(Resources).Assembly));

        /// <summary>
        /// Null when no resource has this name; a resource of another type makes the cast throw.
        /// </summary>
        internal static Bitmap SettingsIcon32x32 => (Bitmap)ResourceManager.GetObject("SettingsIcon32x32");
    }
}
