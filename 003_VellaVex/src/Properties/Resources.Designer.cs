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
        
        internal static System.Drawing.Bitmap Transd_DB_savetransd_normal {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Transd_DB_savetransd_normal"))); }
        }
        
        internal static System.Drawing.Bitmap Transd_DB_deletetransd_nomral {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Transd_DB_deletetransd_nomral"))); }
        }
        
        internal static System.Drawing.Bitmap Transd_DB_newtransd_normal {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Transd_DB_newtransd_normal"))); }
        }
        
        internal static System.Drawing.Bitmap Transducer_database {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Transducer_database"))); }
        }
    }
}
