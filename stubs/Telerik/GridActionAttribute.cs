// Stand-in for Telerik MVC's GridActionAttribute (Telerik Extensions for ASP.NET MVC are not served by
// NuGet): an AJAX request to a grid action gets the view's GridModel as JSON instead of the view.
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResult;
            if (view == null || view.ViewData.Model == null || !filterContext.HttpContext.Request.IsAjaxRequest())
                return;
            filterContext.Result = new JsonResult { Data = view.ViewData.Model, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
    }
}
