/*
 * Gives empty virtual versions of all four MVC action and result filter hooks, so a subclass
 * overrides only the stages it needs and inherits no-ops for the rest.
 */
using System.Web.Mvc;

namespace Dormerix.Web.Filters
{
  public abstract class BaseActionFilter : IActionFilter, IResultFilter
  {
    public virtual void OnActionExecuting(ActionExecutingContext filterContext)
    {
    }

    public virtual void OnActionExecuted(ActionExecutedContext filterContext)
    {
    }

    public virtual void OnResultExecuting(ResultExecutingContext filterContext)
    {
    }

    public virtual void OnResultExecuted(ResultExecutedContext filterContext)
    {
    }
  }
}
