/*
 * Checks that ChangeUsername returns 1 for a user that does not exist, whether the application
 * name is "Survey" or another one.
 */
using Survey.Service;
using Xunit;

namespace Survey.Tests
{
    [Collection("Database")]
    public class SecurityServiceTests
    {
        [Fact]
        public void ChangeUsername_of_an_unknown_user_or_application_gives_1()
        {
            var service = new SecurityService();

            Assert.Equal(1, service.ChangeUsername("Survey", "nobody", "somebody"));
            Assert.Equal(1, service.ChangeUsername("Other", "nobody", "somebody"));
        }
    }
}
