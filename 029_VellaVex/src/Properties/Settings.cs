/*
 * Application-scoped settings, reached through one shared synchronized instance. They expose three
 * read-only strings marked as web service URLs. Each getter returns the configured value, or the
 * declared default when the configuration file has none.
 */
namespace VellaVex.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that concurrent reads and writes through Default are
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope gives the property a getter only. The string is read by key through
        /// the settings indexer, and the key must match the property name.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:80")]
        public string WF_MSXE3711_Monitoring_MSXE371xWeb_MSXE371x {
            get {
                return ((string)(this["WF_MSXE3711_Monitoring_MSXE371xWeb_MSXE371x"]));
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the property above, with its own key.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:80")]
        public string WF_MSXE3711_Monitoring_MXCommonWeb_MXCommon {
            get {
                return ((string)(this["WF_MSXE3711_Monitoring_MXCommonWeb_MXCommon"]));
            }
        }
        
        /// <summary>
        /// Same pattern again. The cast to string assumes the stored value is a string.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:80")]
        public string WF_MSXE3711_Monitoring_MX370xWeb_MX370x {
            get {
                return ((string)(this["WF_MSXE3711_Monitoring_MX370xWeb_MX370x"]));
            }
        }
    }
}
