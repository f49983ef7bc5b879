/*
 * Returns the path and query of the current request's referrer, or an empty string when there is
 * no HTTP context, request or referrer.
 */
using System;
using System.Web;

namespace Dormerix.Web.Services
{
    public class UrlService : IUrlService
    {
        public string UrlReferrer
        {
            get
            {
                HttpContext context = HttpContext.Current;

                if (theUrlReferrerIsNotNull(context))
                    return context.Request.UrlReferrer.PathAndQuery;

                return String.Empty;
            }
        }

        private bool theUrlReferrerIsNotNull(HttpContext context)
        {
            return context != null && context.Request != null && context.Request.UrlReferrer != null;
        }
    }
}
