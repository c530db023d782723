namespace TaltaVel.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>The program's images (Properties/Resources.resx).</summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("TaltaVel.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static Bitmap C
        {
            get { return (Bitmap)ResourceManager.GetObject("C"); }
        }
    }
}
