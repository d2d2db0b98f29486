namespace PhotoBatch.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx: the About tab's picture and the Buy Now icon.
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
                    resourceMan = new global::System.Resources.ResourceManager("PhotoBatch.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap batchdate
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("batchdate")));
            }
        }

        internal static global::System.Drawing.Bitmap cart
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cart")));
            }
        }
    }
}
