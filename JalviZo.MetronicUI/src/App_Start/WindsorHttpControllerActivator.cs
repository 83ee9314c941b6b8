/*
 * Builds each MVC controller by resolving its type from DependencyContainer; a null resolution
 * becomes an HTTP 404 rather than a missing controller.
 */
using JalviZo.Core;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace JalviZo.MetronicUI.App_Start
{
    public class WindsorHttpControllerActivator : IControllerActivator
    {
        public IController Create(System.Web.Routing.RequestContext requestContext, Type controllerType)
        {
            object controllerObject = DependencyContainer.Resolve(controllerType);
            if (controllerObject == null)
            {
                throw new HttpException(404, "Oluşturulamadı" + controllerType.Name);
            }
            // The as cast returns null if the resolved object does not implement IController.
            return controllerObject as IController;
        }
    }
}
