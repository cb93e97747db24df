#pragma warning disable 1591

namespace Torvoza.Report.Agent.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:9475/ReportService.asmx")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Torvoza_Report_WebService_Proxy_ReportService_ReportService {
            get {
                return ((string)(this["Torvoza_Report_WebService_Proxy_ReportService_ReportService"]));
            }
        }
    }
}

#pragma warning restore 1591
