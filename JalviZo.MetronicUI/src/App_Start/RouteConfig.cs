/*
 * Registers the URL routes: fixed single-word paths mapped to specific controller actions,
 * followed by the generic controller/action/id pattern whose defaults send an empty path to
 * Home/Login.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace JalviZo.MetronicUI
{
    /// <summary>
    /// The named routes the code redirects to, then the convention route; "/" is the sign-in page.
    /// </summary>
    public static class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps .axd handler requests out of MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // These fixed routes must stay ahead of Default because routes match in registration
            // order. Otherwise Default would read "AnaSayfa" as a controller name with action
            // Login.
            routes.MapRoute("AnaSayfa", "AnaSayfa", new { controller = "Rapor", action = "NewTheme" });
            routes.MapRoute("KullaniciGiris", "KullaniciGiris", new { controller = "Home", action = "Login" });
            routes.MapRoute("SifremiUnuttum", "SifremiUnuttum", new { controller = "Home", action = "RemindPassword" });
            routes.MapRoute("SifreSifirla", "SifreSifirla", new { controller = "Home", action = "SifreSifirla" });
            routes.MapRoute("SifreDegistir", "SifreDegistir", new { controller = "Genel", action = "SifreDegistir" });
            routes.MapRoute("Firmalar", "Firmalar", new { controller = "Genel", action = "FirmaListesi" });
            routes.MapRoute("check", "check", new { controller = "Home", action = "CheckWriteStatus" });
            routes.MapRoute("Default", "{controller}/{action}/{id}", new { controller = "Home", action = "Login", id = UrlParameter.Optional });
        }
    }
}
