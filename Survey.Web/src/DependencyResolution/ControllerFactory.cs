using System;
using System.Web.Mvc;
using System.Web.Routing;
using StructureMap;

namespace Survey.DependencyResolution
{
    /// <summary>
    /// Builds controllers through the StructureMap container, so their constructor dependencies
    /// come from the registrations.
    /// </summary>
    public class ControllerFactory : DefaultControllerFactory
    {
        protected override IController GetControllerInstance(RequestContext requestContext, Type controllerType)
        {
            // An unknown controller name gives no type; the base answers it with a 404.
            if (controllerType == null)
                return base.GetControllerInstance(requestContext, controllerType);
            return (IController)ObjectFactory.GetInstance(controllerType);
        }
    }
}
