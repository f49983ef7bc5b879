using System.Data.Common;
using Tests;
using Xunit;

namespace Dormerix.Tests
{
    /// <summary>
    /// Creates a fresh database file, named by the app.config connection string, from Dormerix.sql.
    /// Test classes that use it join the "Database" collection, so they run one after another.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            TestSite.CreateDatabase("DormerixConnectionString", "Dormerix.sql");
        }

        /// <summary>
        /// Opens a connection to the test database through the configured provider.
        /// </summary>
        public DbConnection Open()
        {
            return TestSite.Open("DormerixConnectionString");
        }

        /// <summary>
        /// Empties a table, so that each test starts from known rows.
        /// </summary>
        public void Clear(string table)
        {
            TestSite.Execute("DormerixConnectionString", "DELETE FROM " + table);
        }

        /// <summary>
        /// Gives the current thread a request of the site, with an empty ASP.NET cache.
        /// </summary>
        public static void UseHttpContext()
        {
            TestSite.UseHttpContext(null, typeof(DatabaseFixture).Assembly);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}

/// <summary>
/// The profile type that Mono's build of the site generates from Web.config's profile section.
/// </summary>
public class ProfileCommon : Dormerix.Web.ProfileCommon
{
}
