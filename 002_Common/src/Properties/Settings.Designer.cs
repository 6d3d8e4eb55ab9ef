namespace Common.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance;
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        static Settings()
        {
            global::Common.Properties.Settings.defaultInstance = (global::Common.Properties.Settings)global::Common.Properties.Settings.SynchronizeSettings(new global::Common.Properties.Settings());
        }

        internal static object SynchronizeSettings(object b)
        {
            return global::System.Configuration.SettingsBase.Synchronized((global::System.Configuration.SettingsBase)b);
        }
    }
}
