namespace DXApplication1.Properties
{
    /// <summary>
    /// The images of Resources.resx (blank placeholders).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("DXApplication1.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap icons8_update_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icons8_update_16"); }
        }

        internal static System.Drawing.Bitmap icons8_report_16
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("icons8_report_16"); }
        }

        internal static System.Drawing.Bitmap refresh_16px
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("refresh_16px"); }
        }
    }
}
