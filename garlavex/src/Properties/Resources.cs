namespace garlavex.Properties
{
    /// <summary>
    /// The program's resources (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("garlavex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The receiver maker's flasher program, sent ahead of a full image. It cannot be had: the file is a blank placeholder.
        /// </summary>
        internal static byte[] SQI_Flasher
        {
            get { return (byte[])ResourceManager.GetObject("SQI_Flasher"); }
        }
    }
}
