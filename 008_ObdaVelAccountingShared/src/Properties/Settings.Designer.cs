namespace ObdaVel.Accounting.Shared.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.10,15632;Initial Catalog=ERPSystem;Persist Security Inf" +
            "o=True;User ID=devERPSystem")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string ERPSystemConnectionString {
            get {
                return ((string)(this["ERPSystemConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERPSystem;Persist Security Info=True;Us" +
            "er ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ERPSystemConnectionString1 {
            get {
                return ((string)(this["ERPSystemConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERP_SystemTest;Persist Security Info=Tru" +
            "e;User ID=sa")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string ERP_SystemTestConnectionString {
            get {
                return ((string)(this["ERP_SystemTestConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERPSystemCompact;Persist Security Info=" +
            "True;User ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string ERPSystemCompactConnectionString {
            get {
                return ((string)(this["ERPSystemCompactConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.10,15632;Initial Catalog=ERPTax;Persist Security Info=Tru" +
            "e;User ID=ERPTaxUserLogin;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string ERPTaxConnectionString {
            get {
                return ((string)(this["ERPTaxConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERPSystemCompact;Persist Security Info=" +
            "True;User ID=sa")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string ERPSystemCompactConnectionString1 {
            get {
                return ((string)(this["ERPSystemCompactConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERPSystem_Blank;Persist Security Inf" +
            "o=True;User ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ERPSystem_BlankConnectionString {
            get {
                return ((string)(this["ERPSystem_BlankConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERP_Taget;Persist Security Info=True;U" +
            "ser ID=sa")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string ERP_TagetConnectionString {
            get {
                return ((string)(this["ERP_TagetConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERP_Taget;Persist Security Info=True;U" +
            "ser ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ERP_TagetConnectionString1 {
            get {
                return ((string)(this["ERP_TagetConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERP_Convert;Persist Security Info=True" +
            ";User ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ERP_ConvertConnectionString {
            get {
                return ((string)(this["ERP_ConvertConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERP_Test;Persist Security Info=True;Us" +
            "er ID=sa")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string ERP_TestConnectionString {
            get {
                return ((string)(this["ERP_TestConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=ERP_Test;Persist Security Info=True;Us" +
            "er ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ERP_TestConnectionString1 {
            get {
                return ((string)(this["ERP_TestConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=BriroRix;User ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string BriroRixConnectionString {
            get {
                return ((string)(this["BriroRixConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=BriroRix_New;Persist Security Info=True" +
            ";User ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string BriroRix_NewConnectionString {
            get {
                return ((string)(this["BriroRix_NewConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=BriroRix;Persist Security Info=True;Us" +
            "er ID=sa")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string BriroRixConnectionString1 {
            get {
                return ((string)(this["BriroRixConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=ERP;Integrated Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string ERPConnectionString {
            get {
                return ((string)(this["ERPConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=BriroRixTemp;User ID=sa")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string BriroRixTempConnectionString {
            get {
                return ((string)(this["BriroRixTempConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=192.168.5.180;Initial Catalog=BriroRix;Persist Security Info=True;Us" +
            "er ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string BriroRixConnectionString2 {
            get {
                return ((string)(this["BriroRixConnectionString2"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=TQSERP;Integrated Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQSERPConnectionString {
            get {
                return ((string)(this["TQSERPConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc1.example\\DEVSQL;Initial Catalog=TQSERP;Persist Security Info=" +
            "True;User ID=sa")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TQSERPConnectionString1 {
            get {
                return ((string)(this["TQSERPConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc1.example;Initial Catalog=TQSERP2012_Care;Persist Security Info=T" +
            "rue;User ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQSERP2012_CareConnectionString {
            get {
                return ((string)(this["TQSERP2012_CareConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.11;Initial Catalog=TQDeveloper;Persist Security Info=Tr" +
            "ue;User ID=dev")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TQDeveloperConnectionString {
            get {
                return ((string)(this["TQDeveloperConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=TQSERP2012_Care;Persist S" +
            "ecurity Info=True;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQSERP2012_CareConnectionString1 {
            get {
                return ((string)(this["TQSERP2012_CareConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=TQSERP2012_Care;Persist S" +
            "ecurity Info=True;User ID=admin;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQSERP2012_CareConnectionString2 {
            get {
                return ((string)(this["TQSERP2012_CareConnectionString2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.11;Initial Catalog=TQDeveloper;User ID=dev")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString1 {
            get {
                return ((string)(this["TQDeveloperConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.11;Initial Catalog=TQDeveloper;Persist Security Info=Tr" +
            "ue;User ID=dev;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString2 {
            get {
                return ((string)(this["TQDeveloperConnectionString2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=TQDeveloper;Persist Securi" +
            "ty Info=True;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString3 {
            get {
                return ((string)(this["TQDeveloperConnectionString3"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=TQDeveloper;Persist Securi" +
            "ty Info=True;User ID=admin;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString4 {
            get {
                return ((string)(this["TQDeveloperConnectionString4"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.12,1500\\SQL2008;Initial Catalog=TQDeveloper;Persist Secu" +
            "rity Info=True;User ID=appuser;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString5 {
            get {
                return ((string)(this["TQDeveloperConnectionString5"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.12,1500\\SQL2008;Initial Catalog=TQDeveloper;Persist Secu" +
            "rity Info=True;User ID=appuser")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString6 {
            get {
                return ((string)(this["TQDeveloperConnectionString6"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.12,1500;Initial Catalog=TQDeveloper;Persist Security Info" +
            "=True;User ID=appuser;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString7 {
            get {
                return ((string)(this["TQDeveloperConnectionString7"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=TalneFen;Persist Secur" +
            "ity Info=True;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TalneFenConnectionString {
            get {
                return ((string)(this["TalneFenConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.13;Initial Catalog=TQTalneFen;User ID=appuser")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQTalneFenConnectionString {
            get {
                return ((string)(this["TQTalneFenConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=TQBrilaRia;Persist Secur" +
            "ity Info=True;User ID=admin;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQBrilaRiaConnectionString {
            get {
                return ((string)(this["TQBrilaRiaConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=TQDeveloper;User ID=admin" +
            "")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString8 {
            get {
                return ((string)(this["TQDeveloperConnectionString8"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.12,1500\\SQL2008;Initial Catalog=TQDeveloper;User ID=admi" +
            "n")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString9 {
            get {
                return ((string)(this["TQDeveloperConnectionString9"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.12,1500;Initial Catalog=TQDeveloper;Persist Security Info" +
            "=True;User ID=appuser;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQDeveloperConnectionString10 {
            get {
                return ((string)(this["TQDeveloperConnectionString10"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=CyprinusPH;User ID=admin" +
            "")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string CyprinusPHConnectionString {
            get {
                return ((string)(this["CyprinusPHConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=CyprinusPH;Persist Secur" +
            "ity Info=True;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string CyprinusPHConnectionString1 {
            get {
                return ((string)(this["CyprinusPHConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbserver.example\\SQL2008;Initial Catalog=CyprinusPH;User ID=appuser")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string CyprinusPHConnectionString2 {
            get {
                return ((string)(this["CyprinusPHConnectionString2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=CyprinusPH_FIFO;Persist" +
            " Security Info=True;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string CyprinusPH_FIFOConnectionString {
            get {
                return ((string)(this["CyprinusPH_FIFOConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQLEXPRESS;Initial Catalog=CyprinusPH_HTTax;User ID=" +
            "admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string CyprinusPH_HTTaxConnectionString {
            get {
                return ((string)(this["CyprinusPH_HTTaxConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQL2008;Initial Catalog=CyprinusMiriZo;User ID=admin" +
            "")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string CyprinusMiriZoConnectionString {
            get {
                return ((string)(this["CyprinusMiriZoConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQL2008;Initial Catalog=CyprinusMiriZo;Persist Secu" +
            "rity Info=True;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string CyprinusMiriZoConnectionString1 {
            get {
                return ((string)(this["CyprinusMiriZoConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devlaptop2.example\\SQL2008;Initial Catalog=Cyprinus_Garvevia;Persist Secu" +
            "rity Info=True;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string Cyprinus_GarveviaConnectionString {
            get {
                return ((string)(this["Cyprinus_GarveviaConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc1.example;Initial Catalog=Cyprinus_Garvevia;Persist Security Info=T" +
            "rue;User ID=sa")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string Cyprinus_GarveviaConnectionString1 {
            get {
                return ((string)(this["Cyprinus_GarveviaConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=devpc1.example;Initial Catalog=Cyprinus_Garvevia;Persist Security Info=T" +
            "rue;User ID=sa;Password=<password>")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string Cyprinus_GarveviaConnectionString2 {
            get {
                return ((string)(this["Cyprinus_GarveviaConnectionString2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=officepc.example\\SQL2008;Initial Catalog=TQTalneFen;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQTalneFenConnectionString1 {
            get {
                return ((string)(this["TQTalneFenConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=officepc.example\\SQL2008;Initial Catalog=TQTaxTalneFen;User ID=admin" +
            "")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQTaxTalneFenConnectionString {
            get {
                return ((string)(this["TQTaxTalneFenConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=officepc.example\\SQL2008;Initial Catalog=TQTalneFen;Persist Security " +
            "Info=True;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string TQTalneFenConnectionString2 {
            get {
                return ((string)(this["TQTalneFenConnectionString2"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.14,1500;Initial Catalog=Iphone;Persist Security Info=True;" +
            "User ID=IPhone_stn")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string IphoneConnectionString {
            get {
                return ((string)(this["IphoneConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=officepc.example\\SQL2008;Initial Catalog=Iphone;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string IphoneConnectionString1 {
            get {
                return ((string)(this["IphoneConnectionString1"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=LanraTecMobile;Integrated Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string LanraTecMobileConnectionString {
            get {
                return ((string)(this["LanraTecMobileConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=Cyprinus_AV;Integrated Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string Cyprinus_AVConnectionString {
            get {
                return ((string)(this["Cyprinus_AVConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=DBOnline;Integrated Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string DBOnlineConnectionString {
            get {
                return ((string)(this["DBOnlineConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=Online_hotro@company.example;Integrated" +
            " Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string Online_hotro_jalratra_com_vnConnectionString {
            get {
                return ((string)(this["Online_hotro_jalratra_com_vnConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=Online_staff1@company.example;Integrated Secu" +
            "rity=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string Online_norlenia_jalratra_vnConnectionString {
            get {
                return ((string)(this["Online_norlenia_jalratra_vnConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=Online_client1@mail.example;Integr" +
            "ated Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string Online_solnenix_gmail_comConnectionString {
            get {
                return ((string)(this["Online_solnenix_gmail_comConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=203.0.113.12,1500;Initial Catalog=LinkWeb;User ID=appuser")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string LinkWebConnectionString {
            get {
                return ((string)(this["LinkWebConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=Online_quadetec;User ID=admin")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string Online_quadetecConnectionString {
            get {
                return ((string)(this["Online_quadetecConnectionString"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=localhost;Initial Catalog=Online_client2@mail.example;Integra" +
            "ted Security=True")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string Online_hoang_alvira_gmail_comConnectionString {
            get {
                return ((string)(this["Online_hoang_alvira_gmail_comConnectionString"]));
            }
        }
    }
}
