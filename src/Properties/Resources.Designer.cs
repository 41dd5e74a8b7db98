namespace Languages.Properties
{
    /// <summary>
    /// Strongly typed access to the flag images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager _ResourceManager;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (_ResourceManager == null)
                {
                    _ResourceManager = new global::System.Resources.ResourceManager("Languages.Properties.Resources", typeof(Resources).Assembly);
                }
                return _ResourceManager;
            }
        }

        internal static global::System.Drawing.Bitmap English22
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("English22"); }
        }

        internal static global::System.Drawing.Bitmap Shqip22
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Shqip22"); }
        }
    }
}
