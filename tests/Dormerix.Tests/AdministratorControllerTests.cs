using System.IO;
using System.Web.Mvc;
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

        private static void AssertGoesToAccountLogout(RedirectToRouteResult result)
        {
            Assert.Equal("Account", result.RouteValues["controller"]);
            Assert.Equal("Logout", result.RouteValues["action"]);
        }

        [Fact]
        public void Administrator_Index_shows_the_administration_of_the_application()
        {
            var result = (ViewResult)Site.Controller<AdministratorController>(null).Index();
            Assert.Equal("", result.ViewName);
            Assert.Equal("Dormerix", result.ViewData["AppName"]);
            Assert.Equal("Administration", result.ViewData["Title"]);
        }

        /// <summary>
        /// The "Log off" links of the dashboard, the administrator's and the membership
        /// administration's index pages, and the Logout address; the other LogOut actions, which no
        /// page links, are the same one-line redirect.
        /// </summary>
        [Fact]
        public void Each_LogOut_goes_to_the_account_logout()
        {
            AssertGoesToAccountLogout(Site.Controller<HomeController>(null).LogOut());
            AssertGoesToAccountLogout(Site.Controller<AdministratorController>(null).LogOut());
            AssertGoesToAccountLogout(Site.Controller<MembershipAdministrationController>(null).LogOut());
            AssertGoesToAccountLogout(Site.Controller<LogoutController>(null).Index());
        }

        [Fact]
        public void Files_Directory_shows_the_Index_view()
        {
            Assert.Equal("Index", ((ViewResult)Site.Controller<FilesController>(null).Directory()).ViewName);
        }

        [Fact]
        public void Sample_Investigation_sends_the_sample_PDF_beside_the_Files_views()
        {
            var result = (FilePathResult)Site.Controller<FilesController>(null).Sample_Investigation();
            Assert.Equal("application/pdf", result.ContentType);
            Assert.EndsWith(Path.Combine("Views", "Files", "Sample_Investigation.pdf"), result.FileName);
        }

        [Fact]
        public void GetPDF_sends_the_named_file_of_the_Files_views_as_a_PDF()
        {
            // The name that the Files page links.
            var result = (FilePathResult)Site.Controller<FilesController>(null).GetPDF("Views/Files/Sample_Investigation.pdf");
            Assert.Equal(Path.Combine(System.Web.HttpRuntime.AppDomainAppPath, "Views", "Files", "Sample_Investigation.pdf"), result.FileName);
            Assert.Equal("application/pdf", result.ContentType);
        }
    }
}
