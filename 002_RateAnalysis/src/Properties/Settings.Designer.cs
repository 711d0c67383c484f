namespace RateAnalysis.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Rate Analysis")]
        public string App_Name {
            get {
                return ((string)(this["App_Name"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Password=<password>;Persist Security Info=True;User ID=sa;Initial Catalog=PBM;Data Source=127.0.0.1,14330")]
        public string PBM_Connection {
            get {
                return ((string)(this["PBM_Connection"]));
            }
        }
    }
}
