using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using Xunit;

namespace IxdeNia.Tests
{
    /// <summary>
    /// Creates a fresh database file, named by the app.config connection string, from ISS_Core.sql.
    /// Test classes that use it join the "Database" collection, so they run one after another.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = Settings.ConnectionString };
            File.Delete((string)builder["Data Source"]);
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ISS_Core.sql")));
        }

        private static ConnectionStringSettings Settings
        {
            get { return ConfigurationManager.ConnectionStrings["ISS_CoreConnectionString"]; }
        }

        /// <summary>
        /// Runs SQL on the test database through the configured provider.
        /// </summary>
        public void Execute(string sql)
        {
            using (var connection = DbProviderFactories.GetFactory(Settings.ProviderName).CreateConnection())
            {
                connection.ConnectionString = Settings.ConnectionString;
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
