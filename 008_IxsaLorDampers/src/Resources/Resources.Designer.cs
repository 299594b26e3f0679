namespace IxsaLor.Resources
{
    /// <summary>
    /// Strongly-typed access to Resources.resx: the damper drawings (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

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

        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap PKIC
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("PKIC", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _2G_PKIR_manual_dimensions
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("2G_PKIR_manual_dimensions", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _2G_PKIR_servo_dimensions
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("2G_PKIR_servo_dimensions", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _2G_PKIS_servo_dimensions
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("2G_PKIS_servo_dimensions", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _3G_PKIR_dimensions_manual
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("3G_PKIR_dimensions_manual", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _3G_PKIR_dimensions_servo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("3G_PKIR_dimensions_servo", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _3G_PKIS_dimensions_manual
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("3G_PKIS_dimensions_manual", resourceCulture); }
        }

        internal static System.Drawing.Bitmap _3G_PKIS_dimensions_servo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("3G_PKIS_dimensions_servo", resourceCulture); }
        }
    }
}
