// Stand-in for Telerik MVC's GridActionAttribute (Telerik Extensions for ASP.NET MVC are not served by
// NuGet): an AJAX request to a grid action gets the view's GridModel as JSON instead of the view, only
// the page that the request's "page" (from 1) and "size" ask for when it gives both.
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResult;
            var request = filterContext.HttpContext.Request;
            if (view == null || view.ViewData.Model == null || !request.IsAjaxRequest())
                return;
            var model = view.ViewData.Model;
            var grid = model as IGridModel;
            int page, size;
            if (grid != null && int.TryParse(request["page"], out page) && int.TryParse(request["size"], out size) && page > 0 && size > 0)
                model = grid.Page(page, size);
            filterContext.Result = new JsonResult { Data = model, JsonRequestBehavior = JsonRequestBehavior.AllowGet };
        }
    }
}
