using System;
using System.Collections;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Reflection;
using System.Web;
using Xunit;

namespace Survey.Tests
{
    /// <summary>
    /// Creates a fresh database file, named by the app.config connection string, from Survey.sql.
    /// Test classes that use it join the "Database" collection, so they run one after another.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = Settings.ConnectionString };
            File.Delete((string)builder["Data Source"]);
            using (var connection = Open())
            {
                var command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Survey.sql"));
                command.ExecuteNonQuery();
            }
        }

        private static ConnectionStringSettings Settings
        {
            get { return ConfigurationManager.ConnectionStrings["SurveyConnectionString"]; }
        }

        /// <summary>
        /// Opens a connection to the test database through the configured provider.
        /// </summary>
        public DbConnection Open()
        {
            var connection = DbProviderFactories.GetFactory(Settings.ProviderName).CreateConnection();
            connection.ConnectionString = Settings.ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Empties a table, so that each test starts from known rows.
        /// </summary>
        public void Clear(string table)
        {
            using (var connection = Open())
            {
                var command = connection.CreateCommand();
                command.CommandText = "DELETE FROM " + table;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gives the current thread a request, as code that reads HttpContext.Current needs, with an
        /// empty ASP.NET cache, so no list cached by an earlier test is served. Mono's
        /// System.Web (the Cache too) reads config as a hosted site's, so the test directory is made
        /// the site's root; HttpRuntime's start takes over ConfigurationManager as well, so the
        /// test's own config system (app.config) is put back after it.
        /// </summary>
        public static void UseHttpContext()
        {
            AppDomain.CurrentDomain.SetData(".appPath", AppDomain.CurrentDomain.BaseDirectory);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            var field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            var configSystem = field.GetValue(null);
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            foreach (DictionaryEntry entry in HttpRuntime.Cache)
                HttpRuntime.Cache.Remove((string)entry.Key);
            field.SetValue(null, configSystem);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
