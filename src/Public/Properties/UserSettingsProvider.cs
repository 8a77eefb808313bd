/*
 * Loads and saves the Settings values for ApplicationSettingsBase: GetPropertyValues fills each
 * property from user.config, from App.config's applicationSettings section or from its default,
 * depending on scope, and SetPropertyValues rewrites only the user-scoped entries in that one XML
 * file. Each call reads the file afresh, so no state is kept between calls.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Public.Properties
{
    /// <summary>
    /// Keeps the user-scoped settings in a file beside the program's config file
    /// (&lt;program&gt;.user.config), and reads the application-scoped ones from the config file.
    /// A setting never saved has its default. (Mono's own provider writes every untouched setting
    /// back empty, so a second start lost the connection strings.)
    /// </summary>
    public sealed class UserSettingsProvider : SettingsProvider
    {
        private static string FilePath
        {
            // ChangeExtension swaps the final .config, so a config file App.exe.config gives
            // App.exe.user.config, one file shared by every OS account that runs the program.
            get { return Path.ChangeExtension(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, ".user.config"); }
        }

        public override string ApplicationName { get; set; }

        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name ?? "UserSettingsProvider", config);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext context, SettingsPropertyCollection collection)
        {
            XElement saved = File.Exists(FilePath) ? XElement.Load(FilePath) : new XElement("settings");
            ClientSettingsSection appSection = ConfigurationManager.GetSection("applicationSettings/" + typeof(Settings).FullName) as ClientSettingsSection;
            SettingsPropertyValueCollection values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in collection)
            {
                SettingsPropertyValue value = new SettingsPropertyValue(property);
                // With a duplicated name the first element wins; SetPropertyValues removes all
                // copies before adding one.
                XElement user = saved.Elements("setting").FirstOrDefault(e => (string)e.Attribute("name") == property.Name);
                SettingElement app = appSection == null ? null : appSection.Settings.Get(property.Name);
                // Example: a user-scoped clockLeft absent from the file takes its default 560, and
                // an App.config entry for it would be ignored.
                if (IsUserScoped(property) && user != null)
                    value.SerializedValue = user.Value;
                else if (!IsUserScoped(property) && app != null)
                    value.SerializedValue = app.Value.ValueXml.InnerText;
                else
                    value.SerializedValue = property.DefaultValue;
                // Marked clean so a freshly loaded value does not count as changed.
                value.IsDirty = false;
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext context, SettingsPropertyValueCollection collection)
        {
            XElement saved = File.Exists(FilePath) ? XElement.Load(FilePath) : new XElement("settings");
            foreach (SettingsPropertyValue value in collection)
            {
                if (!IsUserScoped(value.Property))
                    continue;
                saved.Elements("setting").Where(e => (string)e.Attribute("name") == value.Name).Remove();
                saved.Add(new XElement("setting", new XAttribute("name", value.Name), value.SerializedValue as string ?? ""));
            }
            // The whole document is written back, keeping entries for names not in this
            // collection.
            saved.Save(FilePath);
        }

        private static bool IsUserScoped(SettingsProperty property)
        {
            return property.Attributes.Contains(typeof(UserScopedSettingAttribute));
        }
    }
}
