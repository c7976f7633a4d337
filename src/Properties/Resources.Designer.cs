namespace MelteDex.Properties
{
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null) resourceMan = new System.Resources.ResourceManager("MelteDex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap logo { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logo"); } }
        internal static System.Drawing.Bitmap location { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("location"); } }
        internal static System.Drawing.Bitmap inet { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("inet"); } }
        internal static System.Drawing.Bitmap phone { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("phone"); } }
        internal static System.Drawing.Bitmap mail { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("mail"); } }
        internal static System.Drawing.Bitmap time { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("time"); } }
    }
}
