/*
 * Application settings holding the address of the MSX-E302x web service, read through one shared
 * instance.
 */
namespace VellaVex.Properties {
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized returns a thread-synchronized wrapper, and Default hands out this single
        /// instance.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The setting is application scoped and has no setter, so it is read from the
        /// application's configuration, falling back to the default value when the configuration
        /// has none.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:80")]
        public string WF_MSXE_30x1Monitoring_MX302xWeb_MSXE302x {
            get {
                return ((string)(this["WF_MSXE_30x1Monitoring_MX302xWeb_MSXE302x"]));
            }
        }
    }
}
