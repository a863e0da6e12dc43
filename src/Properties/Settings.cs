using System.Configuration;

namespace Visual_CCS.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        /// <summary>
        /// Mono's settings provider writes a setting that was never assigned as an empty value,
        /// which reads back as "" instead of its default; assigning each one before saving writes
        /// them all.
        /// </summary>
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (SettingsProperty property in this.Properties)
                this[property.Name] = this[property.Name];
        }
    }
}
