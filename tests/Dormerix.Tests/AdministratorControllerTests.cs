using System.IO;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dormerix.DependencyResolution;
using Dormerix.Web.Controllers;
using Xunit;

namespace Dormerix.Tests
{
    /// <summary>
    /// The administrator's index, the files and the log-out redirects, through the controllers that
    /// the site's container builds.
    /// </summary>
    [Collection("Database")]
    public class AdministratorControllerTests
    {
        public AdministratorControllerTests(DatabaseFixture database)
        {
            DatabaseFixture.UseHttpContext();
        }

        private static T Controller<T>(string name, string action) where T : Controller
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            var controller = DependencyRegistrar.Resolve<T>();
            var route = new RouteData();
            route.Values["controller"] = name;
            route.Values["action"] = action;
            controller.ControllerContext = new ControllerContext(new SiteContext(), route, controller);
            return controller;
        }

        /// <summary>
        /// The request of a site whose root is the test directory, as the site's host maps paths.
        /// </summary>
        private class SiteContext : HttpContextWrapper
        {
            public SiteContext() : base(HttpContext.Current)
            {
            }

            public override HttpServerUtilityBase Server
            {
                get { return new SiteServer(); }
            }
        }

        private class SiteServer : HttpServerUtilityBase
        {
            public override string MapPath(string path)
            {
                return Path.Combine(HttpRuntime.AppDomainAppPath, path.TrimStart('~', '/'));
            }
        }

        private static void AssertGoesToAccountLogout(RedirectToRouteResult result)
        {
            Assert.Equal("Account", result.RouteValues["controller"]);
            Assert.Equal("Logout", result.RouteValues["action"]);
        }

        [Fact]
        public void Administrator_Index_shows_the_administration_of_the_application()
        {
            var result = (ViewResult)Controller<AdministratorController>("Administrator", "Index").Index();
            Assert.Equal("", result.ViewName);
            Assert.Equal("Dormerix", result.ViewData["AppName"]);
            Assert.Equal("Administration", result.ViewData["Title"]);
        }

        [Fact]
        public void Each_LogOut_goes_to_the_account_logout()
        {
            AssertGoesToAccountLogout(Controller<AdministratorController>("Administrator", "LogOut").LogOut());
            AssertGoesToAccountLogout(Controller<LogoutController>("Logout", "Index").Index());
            AssertGoesToAccountLogout(Controller<LogoutController>("Logout", "LogOut").LogOut());
            AssertGoesToAccountLogout(Controller<FilesController>("Files", "LogOut").LogOut());
            AssertGoesToAccountLogout(Controller<MembershipAdministrationController>("MembershipAdministration", "LogOut").LogOut());
        }

        [Fact]
        public void Files_Directory_shows_the_Index_view()
        {
            Assert.Equal("Index", ((ViewResult)Controller<FilesController>("Files", "Directory").Directory()).ViewName);
        }

        [Fact]
        public void Sample_Investigation_sends_the_sample_PDF_beside_the_Files_views()
        {
            var result = (FilePathResult)Controller<FilesController>("Files", "Sample_Investigation").Sample_Investigation();
            Assert.Equal("application/pdf", result.ContentType);
            Assert.EndsWith(Path.Combine("Views", "Files", "Sample_Investigation.pdf"), result.FileName);
        }

        [Fact]
        public void GetPDF_sends_the_named_file_as_a_PDF()
        {
            var result = (FilePathResult)Controller<FilesController>("Files", "GetPDF").GetPDF("Guide.pdf");
            Assert.Equal("Guide.pdf", result.FileName);
            Assert.Equal("application/pdf", result.ContentType);
        }
    }
}
