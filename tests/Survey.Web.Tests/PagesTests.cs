/*
 * Checks the home, administrator, files and logout controllers resolved from the site's container,
 * invoking each action through SiteFixture either anonymously or as a named user with roles. The
 * tests cover where Dashboard sends each role, and how filters turn a wrong role into
 * HttpUnauthorizedResult or send an anonymous caller to the logon page. They also check which file
 * names GetPDF will serve.
 */
using System.Collections.Specialized;
using System.Web.Mvc;
using Survey.Core.Domain.Model;
using Survey.DependencyResolution;
using Survey.Service;
using Survey.Web.Controllers;
using Xunit;

namespace Survey.Web.Tests
{
    /// <summary>
    /// Home, administrator, files and logout, through the controllers that the site's container
    /// builds, with the role checks their filters make.
    /// </summary>
    [Collection("Site")]
    public class PagesTests
    {
        public PagesTests()
        {
            SiteFixture.UseHttpContext(null);
        }

        private static ActionResult Get(Controller controller, string action, string user, params string[] roles)
        {
            // A null user makes the request anonymous; otherwise the request runs as the named
            // user with the given roles.
            return SiteFixture.Invoke(controller, action, user == null ? null : SiteFixture.User(user, roles));
        }

        [Fact]
        public void Home_Index_welcomes()
        {
            var result = Assert.IsType<ViewResult>(Get(DependencyRegistrar.Resolve<HomeController>(), "Index", null));
            Assert.Equal("Welcome!", result.ViewData["Message"]);
        }

        [Fact]
        public void Dashboard_sends_an_Administrator_to_the_user_list()
        {
            // The action route value holds a relative path to another controller's action, not a
            // bare action name.
            SiteFixture.CreateUser("boss");
            var result = Assert.IsType<RedirectToRouteResult>(Get(DependencyRegistrar.Resolve<HomeController>(), "Dashboard", "boss", "Administrator"));
            Assert.Equal("../MembershipAdministration/ListUsers", result.RouteValues["action"]);
        }

        [Fact]
        public void Dashboard_sends_a_ViewSurveysForAll_user_to_the_summary_of_submitted_surveys()
        {
            SiteFixture.CreateUser("viewer");
            var result = Assert.IsType<RedirectToRouteResult>(Get(DependencyRegistrar.Resolve<HomeController>(), "Dashboard", "viewer", "ViewSurveysForAll"));
            Assert.Equal("../ParticipantEvaluation/ViewSummaryOfSubmitted", result.RouteValues["action"]);
        }

        [Fact]
        public void Dashboard_warns_a_Local_User_of_a_read_only_jurisdiction()
        {
            // The jurisdiction is saved first so that the profile can point at its Id.
            var jurisdiction = new Jurisdiction { Code = "Audit", Description = "View only", IsReadOnly = true };
            DependencyRegistrar.Resolve<IJurisdictionService>().Save(jurisdiction);
            SiteFixture.CreateUser("local", profile => profile.JurisdictionId = jurisdiction.Id);

            var result = Assert.IsType<ViewResult>(Get(DependencyRegistrar.Resolve<HomeController>(), "Dashboard", "local", "Local_User"));

            // Messages is one string that must contain the warning, and the model is the profile
            // of the calling user.
            Assert.Contains("Your account is improperly configured.", (string)result.ViewData["Messages"]);
            Assert.Equal("local", ((ProfileCommon)result.Model).UserName);
        }

        [Fact]
        public void Administrator_Index_is_for_administrators_only()
        {
            // An Administrator gets the page with its Title and AppName view data.
            var result = Assert.IsType<ViewResult>(Get(DependencyRegistrar.Resolve<AdministratorController>(), "Index", "boss", "Administrator"));
            Assert.Equal("Administration", result.ViewData["Title"]);
            Assert.Equal("Survey", result.ViewData["AppName"]);

            // A ViewSurveysForAll user is refused with HttpUnauthorizedResult rather than a
            // redirect.
            Assert.IsType<HttpUnauthorizedResult>(Get(DependencyRegistrar.Resolve<AdministratorController>(), "Index", "viewer", "ViewSurveysForAll"));
        }

        [Fact]
        public void Files_Directory_and_the_sample_show_their_views()
        {
            // Directory renders the view named Index. The sample action renders a view named after
            // its PDF file.
            Assert.Equal("Index", Assert.IsType<ViewResult>(Get(DependencyRegistrar.Resolve<FilesController>(), "Directory", null)).ViewName);
            Assert.Equal("Sample_Investigation.pdf",
                Assert.IsType<ViewResult>(Get(DependencyRegistrar.Resolve<FilesController>(), "Sample_Investigation", null)).ViewName);
        }

        [Fact]
        public void Files_GetPDF_sends_an_anonymous_user_to_log_on()
        {
            // An anonymous GetPDF is sent to the logon page with a ReturnUrl, not given
            // HttpUnauthorizedResult.
            var result = Assert.IsType<RedirectResult>(Get(DependencyRegistrar.Resolve<FilesController>(), "GetPDF", null));
            Assert.StartsWith("/Account/Logon?ReturnUrl=", result.Url);
        }

        [Fact]
        public void Files_GetPDF_serves_a_file_of_Content_Files_and_no_other()
        {
            var files = DependencyRegistrar.Resolve<FilesController>();
            // A path under Content/Files is served as a FilePathResult, while "Web.config" yields
            // HttpNotFoundResult.
            Assert.IsType<FilePathResult>(SiteFixture.Invoke(files, "GetPDF", SiteFixture.User("boss"), "GET",
                new NameValueCollection { { "fileName", "Content/Files/Sample_Investigation.pdf" } }));
            Assert.IsType<HttpNotFoundResult>(SiteFixture.Invoke(files, "GetPDF", SiteFixture.User("boss"), "GET",
                new NameValueCollection { { "fileName", "Web.config" } }));
        }

        [Fact]
        public void Logout_hands_on_to_the_account_logout()
        {
            // Logout does no work itself and redirects to the Logout action of the Account
            // controller.
            var result = Assert.IsType<RedirectToRouteResult>(Get(DependencyRegistrar.Resolve<LogoutController>(), "Index", "boss"));
            Assert.Equal("Logout", result.RouteValues["action"]);
            Assert.Equal("Account", result.RouteValues["controller"]);
        }
    }
}
