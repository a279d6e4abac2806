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
        
        internal static System.Drawing.Bitmap Monitor_logo {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Monitor_logo"))); }
        }
        
        internal static System.Drawing.Bitmap start_enable {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("start_enable"))); }
        }
        
        internal static System.Drawing.Bitmap stop_enable {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stop_enable"))); }
        }
    }
}
