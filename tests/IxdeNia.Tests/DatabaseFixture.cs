using Tests;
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
            TestSite.CreateDatabase("ISS_CoreConnectionString", "ISS_Core.sql");
        }

        /// <summary>
        /// Runs SQL on the test database through the configured provider.
        /// </summary>
        public void Execute(string sql)
        {
            TestSite.Execute("ISS_CoreConnectionString", sql);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
