using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace Dormerix.Service
{
    // Note: For instructions on enabling IIS6 or IIS7 classic mode, 
    // visit http://go.microsoft.com/?LinkId=9394802

    public partial class MvcApplication : System.Web.HttpApplication
    {
        /// <summary>
        /// Routes are registered once at application start, before any request is handled.
        /// </summary>
        protected void Application_Start()
        {
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
