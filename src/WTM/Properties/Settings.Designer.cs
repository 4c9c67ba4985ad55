namespace WTM.Properties
{
    /// <summary>
    /// Användarinställningar. Standardvärdena står i attributen och i app.config; ändrade värden
    /// sparas per användare av Save().
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>"sv" eller "en".</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sv")]
        public string Language
        {
            get { return ((string)(this["Language"])); }
            set { this["Language"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool StartBig
        {
            get { return ((bool)(this["StartBig"])); }
            set { this["StartBig"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool StartMini
        {
            get { return ((bool)(this["StartMini"])); }
            set { this["StartMini"] = value; }
        }

        /// <summary>Sant tills inställningarna har sparats första gången.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool FirstInstalled
        {
            get { return ((bool)(this["FirstInstalled"])); }
            set { this["FirstInstalled"] = value; }
        }

        /// <summary>Filändelser i formen ".sldprt", gemener.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection FileExtensions
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["FileExtensions"])); }
            set { this["FileExtensions"] = value; }
        }

        /// <summary>Namnen på de program som ska tidtas, som i programlistan.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" />")]
        public global::System.Collections.Specialized.StringCollection Program
        {
            get { return ((global::System.Collections.Specialized.StringCollection)(this["Program"])); }
            set { this["Program"] = value; }
        }

        /// <summary>År 1 betyder att inget startdatum är valt.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime DateFrom
        {
            get { return ((global::System.DateTime)(this["DateFrom"])); }
            set { this["DateFrom"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9999-12-31")]
        public global::System.DateTime DateTo
        {
            get { return ((global::System.DateTime)(this["DateTo"])); }
            set { this["DateTo"] = value; }
        }

        /// <summary>Minuter utan inmatning innan tidtagningen pausar.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int PausTime
        {
            get { return ((int)(this["PausTime"])); }
            set { this["PausTime"] = value; }
        }

        /// <summary>Timlön, används av DocumentBL.calculateSalary.</summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int Salary
        {
            get { return ((int)(this["Salary"])); }
            set { this["Salary"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CalculateMoney
        {
            get { return ((bool)(this["CalculateMoney"])); }
            set { this["CalculateMoney"] = value; }
        }
    }
}
