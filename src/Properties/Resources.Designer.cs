namespace Lunar_Caledar_hair_clippers.Properties
{
    /// <summary>
    /// A strongly-typed resource class for Resources.resx, with the member the form uses.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan = new global::System.Resources.ResourceManager("Lunar_Caledar_hair_clippers.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// The help button's image (a blank placeholder).
        /// </summary>
        internal static global::System.Drawing.Bitmap help
        {
            get
            {
                return ((global::System.Drawing.Bitmap)(resourceMan.GetObject("help")));
            }
        }
    }
}
