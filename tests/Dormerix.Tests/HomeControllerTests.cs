/*
 * Checks the home page actions on a HomeController that the dependency container resolves, reading
 * the view name and view data of each result. Unlike the other test classes here, it joins no
 * collection and sets up no request.
 */
using System.Web.Mvc;
using Dormerix.DependencyResolution;
using Dormerix.Web.Controllers;
using Xunit;

namespace Dormerix.Tests
{
    /// <summary>
    /// The home pages, through the HomeController that the site's container builds.
    /// </summary>
    public class HomeControllerTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own controller from the
        /// container.
        /// </summary>
        private readonly HomeController _controller = DependencyRegistrar.Resolve<HomeController>();

        [Fact]
        public void Index_welcomes_in_the_Index_view()
        {
            var result = Assert.IsType<ViewResult>(_controller.Index());
            Assert.Equal("", result.ViewName);
            Assert.Equal("Welcome!", result.ViewData["Message"]);
        }

        [Fact]
        public void Dormerix_shows_the_Disclaimer_view()
        {
            var result = Assert.IsType<ViewResult>(_controller.Dormerix());
            Assert.Equal("Disclaimer", result.ViewName);
        }

        [Fact]
        public void About_shows_the_About_view()
        {
            var result = Assert.IsType<ViewResult>(_controller.About());
            Assert.Equal("", result.ViewName);
        }
    }
}
