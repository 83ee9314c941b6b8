/*
 * Redirects a signed-in user who has no active company to the route named "Firmalar". Child
 * actions, AJAX requests, actions marked with FirmaSecimiKontrolEtmeAttribute and token-carrying
 * requests pass through unchecked.
 */
#region

using JalviZo.MetronicUI.Common.Security;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

#endregion

namespace JalviZo.MetronicUI.Common.Facility
{
    /// <summary>
    ///     Seçili bir firma bulunmamaktaysa seçim sayfasına yönlendirir.
    /// </summary>
    public class CheckFirmaSecildimiAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            var actionDescriptor = filterContext.ActionDescriptor;
            if (filterContext.IsChildAction)
            {
                return;
            }

            if (filterContext.HttpContext.Request.IsAjaxRequest())
            {
                return;
            }

            // FirmaSecimiKontrolEtmeAttribute does nothing itself and only acts as a marker. The
            // true argument also finds it when inherited.
            if (actionDescriptor.IsDefined(typeof(FirmaSecimiKontrolEtmeAttribute), true))
            {
                return;
            }

            var authHeader = filterContext.HttpContext.Request.Headers["Authorization"];
            bool isBearerToken = !string.IsNullOrEmpty(authHeader) && authHeader.StartsWith("Bearer ");
            
            var queryToken = filterContext.HttpContext.Request.QueryString["token"];
            bool isFileToken = !string.IsNullOrEmpty(queryToken);

            // A Bearer header or any non-empty "token" query value skips the check.
            if (isBearerToken || isFileToken)
            {
                return;
            }

            var httpContext = new HttpContextWrapper(System.Web.HttpContext.Current);
            var user = Current.CurrenT?.User;

            // A null user passes as well, so only a signed-in user whose AktifFirma is null is
            // redirected.
            if (user != null && user.AktifFirma == null)
            {
                filterContext.Result = new RedirectToRouteResult("Firmalar", new RouteValueDictionary());
            }

            // Setting Result above short-circuits the action. The base call does not undo the
            // redirect.
            base.OnActionExecuting(filterContext);
        }
    }

    public class FirmaSecimiKontrolEtmeAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {

        }
    }
}
