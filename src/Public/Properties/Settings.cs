//------------------------------------------------------------------------------
// The program's settings: the values Public.PublicVars loads at start and saves when the user
// changes them. Settings the code assigns and saves are user-scoped; the ones it only reads are
// application-scoped. The application-scoped values are kept in the program's config file
// (App.config); the user-scoped ones start from their DefaultSettingValue and are saved in the
// user's user.config. App.config holds none of the user-scoped ones: under Mono a user-scoped
// value that the exe's config also holds is not saved.
//------------------------------------------------------------------------------

namespace Public.Properties {
    
    
    [global::System.Configuration.SettingsProvider(typeof(UserSettingsProvider))]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Built once, when the class is first used, and wrapped by
        /// ApplicationSettingsBase.Synchronized so that access from several threads is serialized;
        /// a Settings made with new elsewhere would keep its own separate cache of values.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// The first property read makes ApplicationSettingsBase ask
        /// UserSettingsProvider.GetPropertyValues for every property at once; later reads are
        /// served from that cache, and setters change only the cache until Save is called.
        /// User-scoped here is not per OS account, since the provider keeps one user.config beside
        /// the program.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Empty by default; after a set, the new text reaches disk only on Save, where it becomes
        /// the text of a setting element named defCyleniaRHPrint in user.config.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defCyleniaRHPrint {
            get {
                return ((string)(this["defCyleniaRHPrint"]));
            }
            set {
                this["defCyleniaRHPrint"] = value;
            }
        }
        
        /// <summary>
        /// Saved as text and turned back into an int on load, so the default "0" reads as 0; any
        /// integer set here round-trips the same way.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int telegramServer {
            get {
                return ((int)(this["telegramServer"]));
            }
            set {
                this["telegramServer"] = value;
            }
        }
        
        /// <summary>
        /// Defaults to "yes"; the getter returns the stored string exactly as saved, with no check
        /// that it is one of a fixed set of answers.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("yes")]
        public string multiUserWithUserPassOrNo {
            get {
                return ((string)(this["multiUserWithUserPassOrNo"]));
            }
            set {
                this["multiUserWithUserPassOrNo"] = value;
            }
        }
        
        /// <summary>
        /// A path kept as plain text; nothing in this class checks that it exists or is well
        /// formed, and it starts empty.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string staticPathForFactorConvert {
            get {
                return ((string)(this["staticPathForFactorConvert"]));
            }
            set {
                this["staticPathForFactorConvert"] = value;
            }
        }
        
        /// <summary>
        /// Int with default 0, like smsRcv and smsResponse below; values other than 0 and 1 are
        /// stored and returned unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int smsServer {
            get {
                return ((int)(this["smsServer"]));
            }
            set {
                this["smsServer"] = value;
            }
        }
        
        /// <summary>
        /// Default 0; read and saved through the same text round-trip as smsServer.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int smsRcv {
            get {
                return ((int)(this["smsRcv"]));
            }
            set {
                this["smsRcv"] = value;
            }
        }
        
        /// <summary>
        /// Kept as a string rather than a Font, so no converter parses it; whatever text was saved
        /// comes back as is.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProductsListFont {
            get {
                return ((string)(this["ProductsListFont"]));
            }
            set {
                this["ProductsListFont"] = value;
            }
        }
        
        /// <summary>
        /// Int, default 0; a change made through the setter is lost if the program ends before
        /// Save.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int smsResponse {
            get {
                return ((int)(this["smsResponse"]));
            }
            set {
                this["smsResponse"] = value;
            }
        }
        
        /// <summary>
        /// Unlike the other properties it has no DefaultSettingValueAttribute, so when user.config
        /// has no smsBuffer entry GetPropertyValues passes on a DefaultValue with no default text
        /// behind it. On Save the provider keeps the serialized form only when it is a string; any
        /// other form is written as an empty element.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Data.DataTable smsBuffer {
            get {
                return ((global::System.Data.DataTable)(this["smsBuffer"]));
            }
            set {
                this["smsBuffer"] = value;
            }
        }
        
        /// <summary>
        /// Its default is the text in the attribute above, returned until a user.config entry
        /// replaces it; the class does not limit which names may be stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Microsoft SQL Server 2005")]
        public string databaseType {
            get {
                return ((string)(this["databaseType"]));
            }
            set {
                this["databaseType"] = value;
            }
        }
        
        /// <summary>
        /// Empty until set and saved; unlike serverUserName below, which is application-scoped and
        /// read-only here, this one can be changed and saved at run time.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lySQLUserName {
            get {
                return ((string)(this["lySQLUserName"]));
            }
            set {
                this["lySQLUserName"] = value;
            }
        }
        
        /// <summary>
        /// String with empty default; any mode name is accepted, as the setter stores the value
        /// without validation.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string productSearchMode {
            get {
                return ((string)(this["productSearchMode"]));
            }
            set {
                this["productSearchMode"] = value;
            }
        }
        
        /// <summary>
        /// Set and saved like the other user-scoped strings; starts empty until a value is saved.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lySQLPassword {
            get {
                return ((string)(this["lySQLPassword"]));
            }
            set {
                this["lySQLPassword"] = value;
            }
        }
        
        /// <summary>
        /// Path text with empty default; the class does not combine it with any other path or check
        /// it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lyImagePath {
            get {
                return ((string)(this["lyImagePath"]));
            }
            set {
                this["lyImagePath"] = value;
            }
        }
        
        /// <summary>
        /// Address text, empty by default; it is separate from the host and port inside the
        /// connection-string defaults below, and setting one does not update the others.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lyServerIP {
            get {
                return ((string)(this["lyServerIP"]));
            }
            set {
                this["lyServerIP"] = value;
            }
        }
        
        /// <summary>
        /// Empty by default; stored and returned verbatim.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string customizeName {
            get {
                return ((string)(this["customizeName"]));
            }
            set {
                this["customizeName"] = value;
            }
        }
        
        /// <summary>
        /// An int rather than a bool, default 0; the provider stores whatever integer is set, so a
        /// value such as 2 survives a save and reload.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int IsServer {
            get {
                return ((int)(this["IsServer"]));
            }
            set {
                this["IsServer"] = value;
            }
        }
        
        /// <summary>
        /// Int, default 0, loaded from user.config like the other user-scoped ints.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int soorathesabAshkhasShowStatus {
            get {
                return ((int)(this["soorathesabAshkhasShowStatus"]));
            }
            set {
                this["soorathesabAshkhasShowStatus"] = value;
            }
        }
        
        /// <summary>
        /// Default 560, paired with clockTop's 262 further down; a first run, with no user.config,
        /// reads the pair as 560 and 262.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("560")]
        public int clockLeft {
            get {
                return ((int)(this["clockLeft"]));
            }
            set {
                this["clockLeft"] = value;
            }
        }
        
        /// <summary>
        /// Default connection string whose host and port match serverName's default but whose
        /// catalog is sgserver; setting serverName in App.config does not rewrite this string.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,13306;Initial Catalog=sgserver;User ID=root;Password=")]
        public string publicConStringServer {
            get {
                return ((string)(this["publicConStringServer"]));
            }
            set {
                this["publicConStringServer"] = value;
            }
        }
        
        /// <summary>
        /// Same host and port as publicConStringServer, catalog sg.mdf, the same text as
        /// publicDBName's default; the two are stored separately, so changing one leaves the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,13306;Initial Catalog=sg.mdf;User ID=root;Password=")]
        public string publicConString {
            get {
                return ((string)(this["publicConString"]));
            }
            set {
                this["publicConString"] = value;
            }
        }
        
        /// <summary>
        /// Third connection string, differing from publicConString only in its catalog, SGBack.mdf;
        /// it is saved and loaded under its own entry.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,13306;Initial Catalog=SGBack.mdf;User ID=root;Password=")]
        public string publicConStringSGBack {
            get {
                return ((string)(this["publicConStringSGBack"]));
            }
            set {
                this["publicConStringSGBack"] = value;
            }
        }
        
        /// <summary>
        /// User-scoped, so unlike the application-scoped server values it can be changed and saved;
        /// empty until then.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string serverPassword {
            get {
                return ((string)(this["serverPassword"]));
            }
            set {
                this["serverPassword"] = value;
            }
        }
        
        /// <summary>
        /// Default 262; clockLeft supplies the other value of the pair, and each is saved under its
        /// own name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("262")]
        public int clockTop {
            get {
                return ((int)(this["clockTop"]));
            }
            set {
                this["clockTop"] = value;
            }
        }
        
        /// <summary>
        /// Int, default 0; saved separately from cIDY below, so setting one does not change the
        /// other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int cIDX {
            get {
                return ((int)(this["cIDX"]));
            }
            set {
                this["cIDX"] = value;
            }
        }
        
        /// <summary>
        /// Empty by default; the application-scoped callerID values further down cannot be set
        /// here, but this one can.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string callerIDCompany {
            get {
                return ((string)(this["callerIDCompany"]));
            }
            set {
                this["callerIDCompany"] = value;
            }
        }
        
        /// <summary>
        /// Empty until set; like every user-scoped string it is written on Save as element text in
        /// user.config.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string softLock {
            get {
                return ((string)(this["softLock"]));
            }
            set {
                this["softLock"] = value;
            }
        }
        
        /// <summary>
        /// Default 0, matching cIDX; both read back as 0 on a first run.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int cIDY {
            get {
                return ((int)(this["cIDY"]));
            }
            set {
                this["cIDY"] = value;
            }
        }
        
        /// <summary>
        /// Int, default 0; a saved value replaces the default only after Save has written
        /// user.config.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int showManfiInStart {
            get {
                return ((int)(this["showManfiInStart"]));
            }
            set {
                this["showManfiInStart"] = value;
            }
        }
        
        /// <summary>
        /// User-scoped int, default 0, so it can be written at run time, unlike the
        /// application-scoped callerIDConnected below.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int hasServerConnection {
            get {
                return ((int)(this["hasServerConnection"]));
            }
            set {
                this["hasServerConnection"] = value;
            }
        }
        
        /// <summary>
        /// Empty by default; stored as a string, not a number, so any text is accepted.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultFP {
            get {
                return ((string)(this["defaultFP"]));
            }
            set {
                this["defaultFP"] = value;
            }
        }
        
        /// <summary>
        /// Default sg.mdf, the same text as the catalog in publicConString's default; neither is
        /// derived from the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sg.mdf")]
        public string publicDBName {
            get {
                return ((string)(this["publicDBName"]));
            }
            set {
                this["publicDBName"] = value;
            }
        }
        
        /// <summary>
        /// Application-scoped: no setter, and SetPropertyValues skips it, so it changes only by
        /// editing App.config; without an entry there, its default, the host and port in the
        /// attribute, is used.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1,13306")]
        public string serverName {
            get {
                return ((string)(this["serverName"]));
            }
        }
        
        /// <summary>
        /// Read-only here; App.config's entry, if any, wins over the default in the attribute.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("root")]
        public string serverUserName {
            get {
                return ((string)(this["serverUserName"]));
            }
        }
        
        /// <summary>
        /// Application-scoped string, empty unless App.config gives a value.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string lockServer {
            get {
                return ((string)(this["lockServer"]));
            }
        }
        
        /// <summary>
        /// Application-scoped int; App.config text is converted to int on load, default 0.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int checkFactorServer {
            get {
                return ((int)(this["checkFactorServer"]));
            }
        }
        
        /// <summary>
        /// Read-only int from App.config, default 0; an edit of App.config takes effect only once
        /// the values are loaded again, since they are cached after the first read.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int callerIDActive {
            get {
                return ((int)(this["callerIDActive"]));
            }
        }
        
        /// <summary>
        /// Application-scoped string with empty default, read from App.config only.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string callerIDMode {
            get {
                return ((string)(this["callerIDMode"]));
            }
        }
        
        /// <summary>
        /// Application-scoped, so the program cannot save a new value for it; default 0.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int callerIDConnected {
            get {
                return ((int)(this["callerIDConnected"]));
            }
        }
        
        /// <summary>
        /// Read-only int from App.config, default 0.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int chatLan {
            get {
                return ((int)(this["chatLan"]));
            }
        }
        
        /// <summary>
        /// User-scoped, default yes like multiUserWithUserPassOrNo; the two are separate entries
        /// and do not follow each other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("yes")]
        public string loginMethod {
            get {
                return ((string)(this["loginMethod"]));
            }
            set {
                this["loginMethod"] = value;
            }
        }
        
        /// <summary>
        /// Empty until set; the name is stored as text and not checked against any list.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string skin {
            get {
                return ((string)(this["skin"]));
            }
            set {
                this["skin"] = value;
            }
        }
        
        /// <summary>
        /// Application-scoped, default singleuser; only an App.config entry changes it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("singleuser")]
        public string multiUserOrSingleUser {
            get {
                return ((string)(this["multiUserOrSingleUser"]));
            }
        }
        
        /// <summary>
        /// Kept as a string, not a DateTime, so no date format is enforced; fpEndDate below is
        /// stored the same way.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string fpStartDate {
            get {
                return ((string)(this["fpStartDate"]));
            }
            set {
                this["fpStartDate"] = value;
            }
        }
        
        /// <summary>
        /// Empty by default; nothing here checks that it falls after fpStartDate.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string fpEndDate {
            get {
                return ((string)(this["fpEndDate"]));
            }
            set {
                this["fpEndDate"] = value;
            }
        }
        
        /// <summary>
        /// A long, default 0; saved as its decimal text and parsed back on load.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long fpCode {
            get {
                return ((long)(this["fpCode"]));
            }
            set {
                this["fpCode"] = value;
            }
        }
        
        /// <summary>
        /// Empty by default; saved alongside fpCode but not tied to it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string fpName {
            get {
                return ((string)(this["fpName"]));
            }
            set {
                this["fpName"] = value;
            }
        }
        
        /// <summary>
        /// Long, default 0; separate from the company string below, which this class does not keep
        /// in step.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long companyId {
            get {
                return ((long)(this["companyId"]));
            }
            set {
                this["companyId"] = value;
            }
        }
        
        /// <summary>
        /// Empty until set; stored and returned as given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string company {
            get {
                return ((string)(this["company"]));
            }
            set {
                this["company"] = value;
            }
        }
        
        /// <summary>
        /// A Color, saved as the text the Color type converter produces for it and parsed back by
        /// the same converter on load.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public global::System.Drawing.Color mainColor {
            get {
                return ((global::System.Drawing.Color)(this["mainColor"]));
            }
            set {
                this["mainColor"] = value;
            }
        }
    }
}
