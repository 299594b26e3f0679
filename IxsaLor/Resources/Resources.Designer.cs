namespace IxsaLor.Resources
{
    /// <summary>
    /// Strongly-typed access to Resources.resx: the damper drawings (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("IxsaLor.Resources.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap PKIC
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PKIC"); }
        }

        internal static System.Drawing.Bitmap _2G_PKIR_manual_dimensions
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("2G_PKIR_manual_dimensions"); }
        }

        internal static System.Drawing.Bitmap _2G_PKIR_servo_dimensions
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("2G_PKIR_servo_dimensions"); }
        }

        internal static System.Drawing.Bitmap _2G_PKIS_servo_dimensions
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("2G_PKIS_servo_dimensions"); }
        }

        internal static System.Drawing.Bitmap _3G_PKIR_dimensions_manual
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("3G_PKIR_dimensions_manual"); }
        }

        internal static System.Drawing.Bitmap _3G_PKIR_dimensions_servo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("3G_PKIR_dimensions_servo"); }
        }

        internal static System.Drawing.Bitmap _3G_PKIS_dimensions_manual
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("3G_PKIS_dimensions_manual"); }
        }

        internal static System.Drawing.Bitmap _3G_PKIS_dimensions_servo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("3G_PKIS_dimensions_servo"); }
        }
    }
}
