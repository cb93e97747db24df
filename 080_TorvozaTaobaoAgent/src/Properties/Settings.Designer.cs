namespace Torvoza.Taobao.Agent.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default
        {
        	get
        	{
        		return defaultInstance;
        	}
        }      
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:50804/TaobaoService.asmx")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string Torvoza_Taobao_Agent_TaobaoService_TaobaoService {
            get {
                return ((string)(this["Torvoza_Taobao_Agent_TaobaoService_TaobaoService"]));
            }
        }
    }
}
