using System;
using System.Collections.Specialized;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Security;
using Dormerix.DependencyResolution;

namespace Dormerix.Tests
{
    /// <summary>
    /// A request to the site, as its host hands one to a controller.
    /// </summary>
    public static class Site
    {
        /// <summary>
        /// A controller of the site's container for a request by that user (anonymous when null), in
        /// the roles the role provider gives, with the verb, posted form, referrer and query string;
        /// as in the site, the container builds it during the request. The response is written to
        /// the given writer.
        /// </summary>
        public static T Controller<T>(string userName, NameValueCollection form = null, string method = "POST",
            string referrer = null, string query = "", TextWriter response = null) where T : Controller
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", query), new HttpResponse(response ?? TextWriter.Null))
            {
                User = new RolePrincipal(new GenericIdentity(userName ?? ""))
            };
            var controller = DependencyRegistrar.Resolve<T>();
            var route = new RouteData();
            route.Values["action"] = "Test";
            controller.ControllerContext = new ControllerContext(new Context(method, form ?? new NameValueCollection(), referrer), route, controller);
            return controller;
        }

        /// <summary>
        /// The current request, seen with the given verb, posted form and referrer, in a site whose
        /// root is the test directory, as the site's host maps paths.
        /// </summary>
        private class Context : HttpContextWrapper
        {
            private readonly HttpRequestBase _request;

            public Context(string method, NameValueCollection form, string referrer)
                : base(HttpContext.Current)
            {
                _request = new Request(HttpContext.Current.Request, method, form, referrer);
            }

            public override HttpRequestBase Request { get { return _request; } }
            public override HttpServerUtilityBase Server { get { return new Server(); } }
        }

        private class Request : HttpRequestWrapper
        {
            private readonly string _method, _referrer;
            private readonly NameValueCollection _form;

            public Request(HttpRequest request, string method, NameValueCollection form, string referrer)
                : base(request)
            {
                _method = method;
                _form = form;
                _referrer = referrer;
            }

            public override string HttpMethod { get { return _method; } }
            public override NameValueCollection Form { get { return _form; } }
            public override Uri UrlReferrer { get { return _referrer == null ? null : new Uri(_referrer); } }
        }

        private class Server : HttpServerUtilityWrapper
        {
            public Server() : base(HttpContext.Current.Server)
            {
            }

            public override string MapPath(string path)
            {
                return Path.Combine(HttpRuntime.AppDomainAppPath, path.TrimStart('~', '/'));
            }
        }
    }
}
