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
        
        internal static System.Drawing.Bitmap Rubrikbild_analog_output {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Rubrikbild_analog_output"))); }
        }
    }
}
