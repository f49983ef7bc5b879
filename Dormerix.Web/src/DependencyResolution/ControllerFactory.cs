using System;
using System.Web.Mvc;
using System.Web.Routing;
using StructureMap;

namespace Dormerix.DependencyResolution
{
    /// <summary>
    /// Builds controllers through the container, so their constructor dependencies are filled.
    /// </summary>
    public class ControllerFactory : DefaultControllerFactory
    {
        protected override IController GetControllerInstance(RequestContext requestContext, Type controllerType)
        {
            if (controllerType == null)
                return base.GetControllerInstance(requestContext, controllerType);
            return (IController)ObjectFactory.GetInstance(controllerType);
        }
    }
}
