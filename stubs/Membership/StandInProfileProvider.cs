// Stand-in for SqlProfileProvider's storage (its aspnet_* stored procedures and SQL Server can't be had here):
// profile values kept in the aspnet_Profile table of the site's own database. It stays a SqlProfileProvider,
// because the code casts the provider registered as AspNetSqlProfileProvider to that type.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web.Profile;

namespace MembershipStandIn
{
    /// <summary>
    /// Reads connectionStringName and applicationName from its provider entry. Each value is kept as text, through the
    /// type converter of the property's type (string, int, Guid, DateTime ...) or else its serialized string. The row
    /// holds the names as "Name:start:length:" entries over the concatenated texts.
    /// </summary>
    public class StandInProfileProvider : SqlProfileProvider
    {
        private AspNetDatabase _db;

        public override void Initialize(string name, NameValueCollection config)
        {
            // Mono's SqlProfileProvider only reads the settings here; it opens no connection.
            base.Initialize(name, config);
            _db = new AspNetDatabase(config, ApplicationName);
        }

        public override SettingsPropertyValueCollection GetPropertyValues(SettingsContext sc, SettingsPropertyCollection properties)
        {
            Dictionary<string, string> stored = Load(_db.GetUserId((string)sc["UserName"]));
            var values = new SettingsPropertyValueCollection();
            foreach (SettingsProperty property in properties)
            {
                var value = new SettingsPropertyValue(property);
                string text;
                if (stored.TryGetValue(property.Name, out text))
                {
                    TypeConverter converter = TypeDescriptor.GetConverter(property.PropertyType);
                    if (converter.CanConvertFrom(typeof(string)))
                        value.PropertyValue = converter.ConvertFromInvariantString(text);
                    else
                        value.SerializedValue = text;
                    value.IsDirty = false;
                }
                values.Add(value);
            }
            return values;
        }

        public override void SetPropertyValues(SettingsContext sc, SettingsPropertyValueCollection properties)
        {
            var userName = (string)sc["UserName"];
            if (string.IsNullOrEmpty(userName))
                return;
            Guid userId = _db.GetUserId(userName);
            if (userId == Guid.Empty)
                userId = _db.CreateUserRow(userName, !(bool)sc["IsAuthenticated"]);
            Dictionary<string, string> stored = Load(userId);
            foreach (SettingsPropertyValue value in properties)
            {
                if (!value.IsDirty)
                    continue;
                if (value.PropertyValue == null)
                {
                    stored.Remove(value.Name);
                    continue;
                }
                TypeConverter converter = TypeDescriptor.GetConverter(value.Property.PropertyType);
                if (converter.CanConvertTo(typeof(string)) && converter.CanConvertFrom(typeof(string)))
                    stored[value.Name] = converter.ConvertToInvariantString(value.PropertyValue);
                else if (value.SerializedValue is string)
                    stored[value.Name] = (string)value.SerializedValue;
                else
                    throw new NotSupportedException("The profile property " + value.Name + " does not serialize to text.");
            }

            var names = new StringBuilder();
            var texts = new StringBuilder();
            foreach (KeyValuePair<string, string> entry in stored)
            {
                names.Append(entry.Key).Append(':').Append(texts.Length).Append(':').Append(entry.Value.Length).Append(':');
                texts.Append(entry.Value);
            }
            DateTime now = DateTime.UtcNow;
            _db.Execute("DELETE FROM aspnet_Profile WHERE UserId = @p0", userId);
            _db.Execute("INSERT INTO aspnet_Profile (UserId, PropertyNames, PropertyValuesString, PropertyValuesBinary, LastUpdatedDate) VALUES (@p0, @p1, @p2, @p3, @p4)",
                userId, names.ToString(), texts.ToString(), new byte[0], now);
            _db.Execute("UPDATE aspnet_Users SET LastActivityDate = @p0 WHERE UserId = @p1", now, userId);
        }

        /// <summary>
        /// The stored texts of a user's profile by property name; none for a user without a profile.
        /// </summary>
        private Dictionary<string, string> Load(Guid userId)
        {
            var stored = new Dictionary<string, string>();
            object[] row = _db.Query("SELECT PropertyNames, PropertyValuesString FROM aspnet_Profile WHERE UserId = @p0", userId).FirstOrDefault();
            if (row == null)
                return stored;
            string[] names = ((string)row[0]).Split(':');
            var texts = (string)row[1];
            for (int i = 0; i + 2 < names.Length; i += 3)
                stored[names[i]] = texts.Substring(int.Parse(names[i + 1]), int.Parse(names[i + 2]));
            return stored;
        }
    }
}
