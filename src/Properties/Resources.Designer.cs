namespace BRIRETO.Properties
{
    /// <summary>
    /// Classe di risorse fortemente tipizzata per Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("BRIRETO.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap sfondo00073
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("sfondo00073"))); }
        }
    }
}
