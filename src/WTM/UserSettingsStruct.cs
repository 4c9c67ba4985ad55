using System.Collections.Generic;

namespace WTM
{
    /// <summary>
    /// Inställningarna som UserSettings håller utöver Properties.Settings.
    /// </summary>
    public struct UserSettingsStruct
    {
        public List<string> File_extensions;
        public List<string> Programs;
        public List<string> ProgramTitles;
        public bool Autostart;
        public bool autostartBig;
        public bool autostartMini;
    }
}
