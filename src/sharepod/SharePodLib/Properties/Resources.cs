using System.Drawing;

namespace SharePodLib.Properties
{
    // The library's art. The logo is a blank 416x85 placeholder PNG, embedded in the assembly.
    internal static class Resources
    {
        /// <summary>
        /// The type initializer throws if the "logo.png" resource is missing.
        /// </summary>
        internal static readonly Image logo = Image.FromStream(typeof(Resources).Assembly.GetManifestResourceStream("logo.png"));
    }
}
