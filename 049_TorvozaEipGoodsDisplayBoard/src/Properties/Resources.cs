namespace Torvoza.Eip.GoodsDisplayBoard.Properties
{
    /// <summary>
    /// The board's images (Resources.resx): Run, the picture shown while a panel loads.
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("Torvoza.Eip.GoodsDisplayBoard.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }
    }
}
