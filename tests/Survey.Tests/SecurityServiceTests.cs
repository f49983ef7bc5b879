using Survey.Core.Domain;
using Survey.Service;
using Xunit;

namespace Survey.Tests
{
    [Collection("Database")]
    public class SecurityServiceTests
    {
        private readonly DatabaseFixture _database;

        public SecurityServiceTests(DatabaseFixture database)
        {
            _database = database;
            database.Clear("aspnet_Users");
            foreach (var name in new[] { "Ann", "Bob" })
                Execute("INSERT INTO aspnet_Users (ApplicationId, UserName, LoweredUserName, LastActivityDate) " +
                    "SELECT ApplicationId, '" + name + "', '" + name.ToLowerInvariant() + "', '2010-01-01' FROM aspnet_Applications WHERE LoweredApplicationName = 'survey'");
        }

        private void Execute(string sql)
        {
            using (var connection = _database.Open())
            {
                var command = connection.CreateCommand();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void ChangeUsername_renames_unless_the_user_is_unknown_or_the_name_taken()
        {
            var service = new SecurityService();

            Assert.Equal(0, service.ChangeUsername("Survey", "ann", "Anne"));
            Assert.Equal(1, service.ChangeUsername("Survey", "Ann", "Anna"));
            Assert.Equal(2, service.ChangeUsername("Survey", "Bob", "ANNE"));
            Assert.Equal(1, service.ChangeUsername("Other", "Bob", "Robert"));
            Assert.Equal("Anne", new UserRepository().GetByUserName("Anne").Username);
            Assert.Null(new UserRepository().GetByUserName("Ann"));
        }
    }
}
