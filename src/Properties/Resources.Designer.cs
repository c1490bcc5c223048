namespace Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties
{
    /// <summary>
    /// Strongly-typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("Garredex.Utilities.PerformancePoint.PPSCMD_GUI.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Garredex_Watermark
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Garredex_Watermark"))); }
        }
    }
}
