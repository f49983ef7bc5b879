/*
 * Lets an action method declare a model-to-DTO mapping as an attribute. After the action runs, it
 * builds a new AutoMappedToModelFilter with its two types and passes it the context.
 */
using System;
using System.Web.Mvc;

namespace Dormerix.Web.Helpers.Filters
{
  /// <summary>
  /// Several mappings may sit on one action. Each one sets the view model in turn, so the last to
  /// run decides it.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
  public class AutoMappedToModelFilterAttribute : ActionFilterAttribute
  {
    private readonly Type _modelType;
    private readonly Type _dtoType;

    public AutoMappedToModelFilterAttribute(Type modelType, Type dtoType)
    {
      _modelType = modelType;
      _dtoType = dtoType;
    }

    public override void OnActionExecuted(ActionExecutedContext filterContext)
    {
      var filter = new AutoMappedToModelFilter(ModelType, DtoType);
      filter.OnActionExecuted(filterContext);
    }

    public Type ModelType
    {
      get { return _modelType; }
    }

    public Type DtoType
    {
      get { return _dtoType; }
    }
  }
}
