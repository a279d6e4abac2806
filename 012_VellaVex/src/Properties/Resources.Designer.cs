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
        
        internal static System.Drawing.Bitmap Set1710_Rubrikbild {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Set1710_Rubrikbild"))); }
        }
        
        internal static System.Drawing.Bitmap slave0 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("slave0"))); }
        }
        
        internal static System.Drawing.Bitmap slave1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("slave1"))); }
        }
        
        internal static System.Drawing.Bitmap slave2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("slave2"))); }
        }
        
        internal static System.Drawing.Bitmap slave3 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("slave3"))); }
        }
        
        internal static System.Drawing.Bitmap Set1711_main {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Set1711_main"))); }
        }
    }
}
