// Settings of ItemsSetting: the SMS gateway address used by com._020sms.y.ISmsService.
// Set "ItemsSetting_com__020sms_y_ISmsService" in the program's config to point it elsewhere.
namespace ItemsSetting.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8888/ISmsService")]
        public string ItemsSetting_com__020sms_y_ISmsService
        {
            get
            {
                return ((string)(this["ItemsSetting_com__020sms_y_ISmsService"]));
            }
        }
    }
}
