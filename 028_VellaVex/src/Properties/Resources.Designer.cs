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
        
        internal static System.Drawing.Bitmap Calibration_Animation4_h140px {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Calibration_Animation4_h140px"))); }
        }
        
        internal static System.Drawing.Bitmap Transd_DB_show_info {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Transd_DB_show_info"))); }
        }
        
        internal static System.Drawing.Bitmap calibration {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("calibration"))); }
        }
        
        internal static System.Drawing.Bitmap recording {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("recording"))); }
        }
        
        internal static System.Drawing.Bitmap start_enable {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("start_enable"))); }
        }
        
        internal static System.Drawing.Bitmap stop_enable {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("stop_enable"))); }
        }
    }
}
