#pragma warning disable 1591

namespace Torvoza.Kingshop.Agent.Properties {
    
    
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/RegentCommon.asmx")]
        public string Torvoza_Kingshop_Agent_RegentCommon_RegentCommon {
            get {
                return ((string)(this["Torvoza_Kingshop_Agent_RegentCommon_RegentCommon"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/Kingshop.asmx")]
        public string Torvoza_Kingshop_Agent_RegentKingshop_Kingshop {
            get {
                return ((string)(this["Torvoza_Kingshop_Agent_RegentKingshop_Kingshop"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/RegentReport.asmx")]
        public string Torvoza_Kingshop_Agent_RegentReport_RegentReport {
            get {
                return ((string)(this["Torvoza_Kingshop_Agent_RegentReport_RegentReport"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/RegentWarehouse.asmx")]
        public string Torvoza_Kingshop_Agent_TalviNo_RegentWarehouse {
            get {
                return ((string)(this["Torvoza_Kingshop_Agent_TalviNo_RegentWarehouse"]));
            }
        }
    }
}

#pragma warning restore 1591
