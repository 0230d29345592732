//------------------------------------------------------------------------------
// Viết tay theo dạng tệp Settings.Designer.cs: các thiết lập của chương trình, đọc từ
// mục applicationSettings của app.config (VELBEVIK.exe.config).
//------------------------------------------------------------------------------

namespace VELBEVIK.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps a single Settings object so it can be used from several threads, and
        /// Default always returns that one wrapper, so every reader shares one set of loaded
        /// values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Being application-scoped, this setting has only a getter; when the config file has no
        /// entry for it, the DefaultSettingValue text is returned.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://customs-portal.example/service.asmx")]
        public string VELBEVIK_NORLELIOServiceHD_Service {
            get {
                // The indexer key must match the setting's name exactly, or the lookup throws.
                return ((string)(this["VELBEVIK_NORLELIOServiceHD_Service"]));
            }
        }
    }
}
