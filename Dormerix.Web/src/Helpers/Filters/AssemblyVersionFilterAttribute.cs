/*
 * MVC action filter that, before each action runs, gets the version string from an
 * IAssemblyVersion service and stores it in the controller's ViewData under the AssemblyVersion
 * key. The parameterless constructor, used when the attribute is applied declaratively, resolves
 * the service through DependencyRegistrar; the other constructor takes the service directly.
 */
using System.Web.Mvc;
using Dormerix.DependencyResolution;
using Dormerix.Infrastructure.UI.Services;

namespace Dormerix.Web.Helpers.Filters
{
    public class AssemblyVersionFilterAttribute : ActionFilterAttribute
    {
        public const string AssemblyVersion = "AssemblyVersion";

        private IAssemblyVersion _assemblyVersion;

        public AssemblyVersionFilterAttribute()
            : this(DependencyRegistrar.Resolve<IAssemblyVersion>())
        {
        }

        public AssemblyVersionFilterAttribute(IAssemblyVersion assemblyVersionService)
        {
            _assemblyVersion = assemblyVersionService;
        }


        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var version = _assemblyVersion.GetAssemblyVersion();
            AddTheVersionToTheViewData(filterContext, version);
        }


        private void AddTheVersionToTheViewData(ActionExecutingContext filterContext, string version)
        {
            // ViewData.Add throws ArgumentException when the key is already present, so the filter
            // can add this entry only once per controller's ViewData.
            filterContext.Controller.ViewData.Add(AssemblyVersion, version);
        }

    }
}
