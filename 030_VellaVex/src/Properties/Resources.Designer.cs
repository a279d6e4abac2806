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
        
        internal static System.Drawing.Bitmap Stecker1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stecker1"))); }
        }
        
        internal static System.Drawing.Bitmap Stecker2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stecker2"))); }
        }
        
        internal static System.Drawing.Bitmap Stecker3 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stecker3"))); }
        }
        
        internal static System.Drawing.Bitmap Stecker4 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stecker4"))); }
        }
        
        internal static System.Drawing.Bitmap Stecker5 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Stecker5"))); }
        }
        
        internal static System.Drawing.Bitmap channel_30x1_description {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("channel_30x1_description"))); }
        }
        
        internal static System.Drawing.Bitmap data_format {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("data_format"))); }
        }
        
        internal static System.Drawing.Bitmap Monitor_clock {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Monitor_clock"))); }
        }
        
        internal static System.Drawing.Bitmap Folie_3011_VellaVex_Monitor3 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Folie_3011_VellaVex_Monitor3"))); }
        }
    }
}
