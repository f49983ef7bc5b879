/*
 * After an action runs, looks in the controller's view data for a value stored under the model
 * type, maps it to the DTO type with AutoMapper, adds the mapped object to view data under the DTO
 * type and makes it the view model.
 */
using System;
using System.Web.Mvc;
using AutoMapper;
using Dormerix.Web.Filters;
using MvcContrib;

namespace Dormerix.Web.Helpers.Filters
{
  public class AutoMappedToModelFilter : BaseActionFilter
  {
    private readonly Type _modelType;
    private readonly Type _dtoType;

    public AutoMappedToModelFilter(Type modelType, Type dtoType)
    {
      _modelType = modelType;
      _dtoType = dtoType;
    }

    public override void OnActionExecuted(ActionExecutedContext filterContext)
    {
      object mappedModel = null;
      if (filterContext.Controller.ViewData.Contains(_modelType))
      {
        var source = filterContext.Controller.ViewData.Get(_modelType);
        // Uses the AutoMapper mapping configured between the two types, with the found value as
        // the source.
        mappedModel = Mapper.Map(source, _modelType, _dtoType);
        filterContext.Controller.ViewData.Add(mappedModel, _dtoType);
      }

      // The model is assigned even when no value was found, so in that case the view model becomes
      // null.
      filterContext.Controller.ViewData.Model = mappedModel;
    }
  }
}
