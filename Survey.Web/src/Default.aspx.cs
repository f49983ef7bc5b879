/*
 * A Web Forms page that hands its request to ASP.NET MVC. It rewrites the path to the application
 * root, lets MvcHttpHandler process the request, and then restores the path the client asked for.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace  Survey.Web
{

    public class _Default : System.Web.UI.Page
    {

        public void Page_Load(object sender, EventArgs e)
        {
            string FilePathOld = Request.Path;
            // Rewriting to ApplicationPath makes MVC routing see the application root; the second
            // argument, false, leaves the client file path rebasing off.
            System.Web.HttpContext.Current.RewritePath(Request.ApplicationPath, false);
            System.Web.IHttpHandler httpHandler = new System.Web.Mvc.MvcHttpHandler();
            httpHandler.ProcessRequest(System.Web.HttpContext.Current);
            // Reset  the context to the url actually requested by the client
            System.Web.HttpContext.Current.RewritePath(FilePathOld, false);
        }
    }
}
