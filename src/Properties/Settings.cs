/*
 * Exposes application settings through one shared, synchronized instance: a read-only,
 * application-scoped web service address and three read-write, user-scoped strings that each
 * default to empty. Every property reads and writes through the base class's string-keyed indexer,
 * so each key must match its setting name exactly.
 */
namespace mineZo.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Built once when the type initializes; Synchronized wraps the instance so concurrent
        /// threads lock around value access.
        /// </summary>
        private static Settings defaultInstance = ((Settings) global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Application scope makes this read-only at run time, hence no setter; WebServiceUrl marks
        /// it as an endpoint address setting.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSetting, global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.DefaultSettingValue("http://www.bulk-messenger.example/webservis/service.php"), global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string mineZo_BralaRexWS_BralaRex_com___WebService
        {
            get
            {
                return (string) this["mineZo_BralaRexWS_BralaRex_com___WebService"];
            }
        }

        /// <summary>
        /// User-scoped values assigned here last past the process only after Save is called on the
        /// settings instance.
        /// </summary>
        [global::System.Configuration.UserScopedSetting, global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.DefaultSettingValue("")]
        public string kad
        {
            get
            {
                return (string) this["kad"];
            }
            set
            {
                this["kad"] = value;
            }
        }

        [global::System.Configuration.UserScopedSetting, global::System.Configuration.DefaultSettingValue(""), global::System.Diagnostics.DebuggerNonUserCode]
        public string kno
        {
            get
            {
                return (string) this["kno"];
            }
            set
            {
                this["kno"] = value;
            }
        }

        [global::System.Configuration.UserScopedSetting, global::System.Diagnostics.DebuggerNonUserCode, global::System.Configuration.DefaultSettingValue("")]
        public string sifre
        {
            get
            {
                return (string) this["sifre"];
            }
            set
            {
                this["sifre"] = value;
            }
        }
    }
}
