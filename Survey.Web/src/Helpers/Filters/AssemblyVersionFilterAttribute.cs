/*
 * Before each filtered action runs, asks an IAssemblyVersion service for a version string and
 * stores it in the controller's ViewData under "AssemblyVersion".
 */
using System.Web.Mvc;
using Survey.DependencyResolution;
using Survey.Infrastructure.UI.Services;

namespace Survey.Web.Helpers.Filters
{
    public class AssemblyVersionFilterAttribute : ActionFilterAttribute
    {
        public const string AssemblyVersion = "AssemblyVersion";

        private IAssemblyVersion _assemblyVersion;

        /// <summary>
        /// Applying the attribute without arguments uses this constructor, which resolves the
        /// service from DependencyRegistrar.
        /// </summary>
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
            string versionString = _assemblyVersion.GetAssemblyVersion();
            AddTheVersionToTheViewData(filterContext, versionString);
        }

        private void AddTheVersionToTheViewData(ActionExecutingContext filterContext, string version)
        {
            // ViewData.Add throws if the key is already present, so running this filter twice in
            // one request fails the second time.
            filterContext.Controller.ViewData.Add(AssemblyVersion, version);
        }
    }
}
