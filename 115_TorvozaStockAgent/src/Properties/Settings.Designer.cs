#pragma warning disable 1591

namespace Torvoza.Stock.Agent.Properties {
    
    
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:4624/RegentStock.asmx")]
        public string Torvoza_Stock_Agent_StockService_RegentStock {
            get {
                return ((string)(this["Torvoza_Stock_Agent_StockService_RegentStock"]));
            }
        }
    }
}

#pragma warning restore 1591
