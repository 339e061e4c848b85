// Met de hand geschreven in de vorm van een door Visual Studio gegenereerde Settings.Designer.cs.
// De standaardwaarden wijzen naar deze machine; de applicatie kan ze overschrijven in de sectie
// applicationSettings/RenteNix.Properties.Settings van haar .config.

namespace RenteNix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/pczoeker/pcserver.php")]
        public string RenteNix_pczoeker_pcserver {
            get {
                return ((string)(this["RenteNix_pczoeker_pcserver"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8080/smtp2go/logsmtp2go.php")]
        public string RenteNix_smtp2go_smtp2go {
            get {
                return ((string)(this["RenteNix_smtp2go_smtp2go"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Encrypted_File_Path {
            get {
                return ((string)(this["Encrypted_File_Path"]));
            }
        }
    }
}
