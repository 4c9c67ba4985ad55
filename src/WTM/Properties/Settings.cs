namespace WTM.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += new System.Configuration.SettingsSavingEventHandler(this.Settings_SettingsSaving);
        }

        /// <summary>
        /// Mono's settings provider writes an empty value for a setting that still has its default,
        /// and reads it back empty on the next start. Setting each value to itself makes it write
        /// the value.
        /// </summary>
        private void Settings_SettingsSaving(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (System.Configuration.SettingsProperty property in this.Properties)
            {
                this[property.Name] = this[property.Name];
            }
        }
    }
}
