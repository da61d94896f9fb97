namespace QBBattle.Properties {
    /// <summary>
    /// Strongly typed access to the images embedded from Resources.resx.
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("QBBattle.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap story {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("story")));
            }
        }
    }
}
