namespace VellaVex.Properties {
    /// <summary>
    ///   Strongly typed access to the pictures of Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("VellaVex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap addilogo {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("addilogo"))); }
        }
        
        internal static System.Drawing.Bitmap VellaVex_image {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("VellaVex_image"))); }
        }
        
        internal static System.Drawing.Bitmap nav_refresh_green_32_32 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("nav_refresh_green_32_32"))); }
        }
    }
}
