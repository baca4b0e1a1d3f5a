namespace SAFTv320.My.Resources
{
    // Strongly typed access to Resources.resx (SAFTv320.Resources.resources).
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("SAFTv320.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap MAIS_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("MAIS_16");
            }
        }

        internal static System.Drawing.Bitmap MENOS_16
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("MENOS_16");
            }
        }
    }
}
