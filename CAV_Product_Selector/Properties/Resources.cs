/*
 * Gives typed access to the program's two bitmaps through one resource manager, created on first
 * use and then shared by both properties.
 */
namespace CAV_Product_Selector.Properties
{
    /// <summary>
    /// Strongly-typed access to Properties/Resources.resx (the window background and the logo).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The manager is built on the first read and reused for every later lookup.
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("CAV_Product_Selector.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap bld_bakgrund
        {
            // GetObject returns object, so the cast needs the entry to be stored as a bitmap.
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("bld_bakgrund"); }
        }

        internal static global::System.Drawing.Bitmap logo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo"); }
        }
    }
}
