namespace Torvoza.Com.Agent.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://localhost:4624/RegentCommon.asmx"), DebuggerNonUserCode]
        public string Torvoza_Com_Agent_RegentCommon_RegentCommon
        {
            get
            {
                return (string) this["Torvoza_Com_Agent_RegentCommon_RegentCommon"];
            }
        }
    }
}
