namespace Galaxy.Client.NORVANIX.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("Data Source=10.5.5.10;Initial Catalog=dbGalaxy_NORVANIX;User ID=sa"), SpecialSetting(SpecialSetting.ConnectionString)]
        public string dbGalaxy_NORVANIXConnectionString
        {
            get
            {
                return (string) this["dbGalaxy_NORVANIXConnectionString"];
            }
        }

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("Data Source=192.168.168.81;Initial Catalog=dbGalaxy_NORVANIX;User ID=sa"), SpecialSetting(SpecialSetting.ConnectionString)]
        public string dbGalaxy_NORVANIXConnectionString1
        {
            get
            {
                return (string) this["dbGalaxy_NORVANIXConnectionString1"];
            }
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }
    }
}
