using JalviZo.Common;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.MetronicUI.Common.TwoFactor;
using System.Web.Mvc;
using System.Web.Routing;

namespace JalviZo.MetronicUI.Common.Attributes
{
    /// <summary>
    /// Oturumda Require2FASetup işaretliyse kullanıcı 2FA (authenticator) kurulum sayfasına yönlendirilir.
    /// 2FA yöntemi "yok" olan kullanıcı için yönlendirme yapılmaz.
    /// </summary>
    public class Require2FASetupAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (filterContext.IsChildAction)
                return;

            var session = filterContext.HttpContext.Session;
            if (session == null)
                return;

            var requireFlag = session["Require2FASetup"];
            // A missing flag or a false value means no setup is needed; a non-bool value throws an
            // InvalidCastException.
            if (requireFlag == null || !(bool)requireFlag)
            {
                base.OnActionExecuting(filterContext);
                return;
            }

            // 2FA yöntemi "yok" ise kullanıcı 2FA kurulumuna yönlendirilmesin
            if (Is2FADisabledForCurrentUser())
            {
                // The flag is cleared so the check does not run again on later requests.
                session.Remove("Require2FASetup");
                base.OnActionExecuting(filterContext);
                return;
            }

            var controller = filterContext.RouteData.Values["controller"]?.ToString();
            var action = filterContext.RouteData.Values["action"]?.ToString();

            // The setup pages themselves (with the setup page's choice of e-mail OTP), and one
            // lookup endpoint, must stay reachable or the redirect would loop.
            bool isKurulumPage = (controller == "Admin" && (action == "AuthenticatorKurulum" || action == "AuthenticatorKurulumBasarili" || action == "EpostaOtpIleDevam"));
            bool isKisaTanimlarAction = (controller == "Genel" && action == "GetKisaTanimlar");

            if (isKurulumPage || isKisaTanimlarAction)
            {
                base.OnActionExecuting(filterContext);
                return;
            }

            filterContext.Result = new RedirectToRouteResult(
                new RouteValueDictionary
                {
                    { "controller", "Admin" },
                    { "action", "AuthenticatorKurulum" }
                });
        }

        /// <summary>
        /// Giriş yapmış kullanıcının effective 2FA yöntemini kontrol eder.
        /// Yöntem "yok" ise 2FA kurulumu zorunlu değildir.
        /// </summary>
        private static bool Is2FADisabledForCurrentUser()
        {
            try
            {
                var userId = Security.Current.CurrenT?.User?.Kullanici?.KullaniciId;
                // When no session user exists, the user id is taken from a numeric identity name.
                if (!userId.HasValue && System.Web.HttpContext.Current?.User?.Identity is { IsAuthenticated: true } identity
                    && int.TryParse(identity.Name, out var parsedUserId))
                {
                    userId = parsedUserId;
                }

                if (!userId.HasValue)
                {
                    return false;
                }

                var method = Effective2FAMethodHelper.GetEffective2FAMethodForUserId(userId.Value);
                return method == CiftDogrulamaYontemi.Yok;
            }
            catch
            {
                // On any error the user is treated as not exempt, so the redirect to setup still
                // happens.
                return false;
            }
        }
    }
}
