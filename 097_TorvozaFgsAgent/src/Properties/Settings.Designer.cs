#pragma warning disable 1591

namespace Torvoza.Fgs.Agent.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/RegentWarehouse.asmx")]
        public string Torvoza_Fgs_Agent_FgsService_RegentWarehouse {
            get {
                return ((string)(this["Torvoza_Fgs_Agent_FgsService_RegentWarehouse"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/RegentModule.asmx")]
        public string Torvoza_Fgs_Agent_RegentModule_RegentModule {
            get {
                return ((string)(this["Torvoza_Fgs_Agent_RegentModule_RegentModule"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/RegentCommon.asmx")]
        public string Torvoza_Fgs_Agent_RegentCommon_RegentCommon {
            get {
                return ((string)(this["Torvoza_Fgs_Agent_RegentCommon_RegentCommon"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/RegentReport.asmx")]
        public string Torvoza_Fgs_Agent_RegentReportService_RegentReport {
            get {
                return ((string)(this["Torvoza_Fgs_Agent_RegentReportService_RegentReport"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/RegentGeneric.asmx")]
        public string Torvoza_Fgs_Agent_RegentGeneric_RegentGeneric {
            get {
                return ((string)(this["Torvoza_Fgs_Agent_RegentGeneric_RegentGeneric"]));
            }
        }
    }
}

#pragma warning restore 1591
