using Tests;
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
            TestSite.CreateDatabase("SurveyConnectionString", "Survey.sql");
        }

        /// <summary>
        /// Empties a table, so that each test starts from known rows.
        /// </summary>
        public void Clear(string table)
        {
            TestSite.Execute("SurveyConnectionString", "DELETE FROM " + table);
        }

        /// <summary>
        /// Gives the current thread a request, with an empty ASP.NET cache.
        /// </summary>
        public static void UseHttpContext()
        {
            TestSite.UseHttpContext(null, null);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
