namespace calculator.Properties
{
    /// <summary>
    /// Strongly-typed access to the images in Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("calculator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bgSphere
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bgSphere"))); }
        }

        internal static System.Drawing.Bitmap Torus1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Torus1"))); }
        }
    }
}
