/*
 * Sets up the reporting components, routes, bundles, the dependency container and the controller
 * factory at startup, then handles the request pipeline. On each request it can redirect to the
 * permission check page, answer CORS preflight calls and redirect plain HTTP to HTTPS. After
 * authentication it rebuilds the user from the forms cookie. Unhandled errors send the browser to
 * the login page. A background write check at startup records the result that later requests read.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Principal;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using System.Web.Optimization;
using System.Web.Routing;
using System.Web.Security;
using System.Web.SessionState;
using JalviZo.Core;
using Castle.Facilities.TypedFactory;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using JalviZo.MetronicUI.App_Start;
using Castle.Core.Internal;
using DevExpress.XtraReports.Web.WebDocumentViewer;
using DevExpress.XtraReports.Configuration;
using DevExpress.XtraReports.Web.QueryBuilder;
using DevExpress.XtraReports.Web.ReportDesigner;
using DevExpress.XtraReports.Web.Extensions;
using DevExpress.XtraReports.UI;
using DevExpress.DataAccess.Wizard.Services;
using DevExpress.DataAccess.ConnectionParameters;

namespace JalviZo.MetronicUI
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            // https://docs.devexpress.com/XtraReports/401022/troubleshooting/issue-resolution/broken-web-ui-for-the-document-viewer-starting-with-version-19-2
            // Note that the static constructor is called when the WebDocumentViewerBootstrapper, QueryBuilderBootstrapper, or ReportDesignerBootstrapper object instance is created.
            // We need to set the SessionState mode prior to creating its instance.
            DevExpress.XtraReports.Web.WebDocumentViewer.Native.WebDocumentViewerBootstrapper.SessionState = System.Web.SessionState.SessionStateBehavior.Disabled;
            // The query builder and report designer keep default session behavior, while the
            // document viewer above runs with session state disabled.
            DevExpress.XtraReports.Web.QueryBuilder.Native.QueryBuilderBootstrapper.SessionState = System.Web.SessionState.SessionStateBehavior.Default;
            DevExpress.XtraReports.Web.ReportDesigner.Native.ReportDesignerBootstrapper.SessionState = System.Web.SessionState.SessionStateBehavior.Default;
            // Reports built in the user designer bind data through expressions.
            Settings.Default.UserDesignerOptions.DataBindingMode = DevExpress.XtraReports.UI.DataBindingMode.Expressions;

            DevExpress.XtraReports.Web.ReportDesigner.DefaultReportDesignerContainer.Register<ICustomQueryValidator, MyCustomValidator>();

            // Bundles are registered before routes and areas.
            JalteRex.DevExtremeBundleConfig.RegisterBundles(System.Web.Optimization.BundleTable.Bundles);

            AreaRegistration.RegisterAllAreas();
            RouteConfig.RegisterRoutes(RouteTable.Routes);

            // The container is bootstrapped before the Windsor-based activator is handed to the
            // controller factory below.
            DependencyContainer.BootStrap();

            var controllerFactory = new DefaultControllerFactory(new WindsorHttpControllerActivator());
            ControllerBuilder.Current.SetControllerFactory(controllerFactory);

            // Arka planda güncelleme/izin kontrolü: açılışı yavaşlatmasın (Task.Run).
            _ = Task.Run(() => UpdateJob.CheckWritePermissions());

            // The schema update runs in the background and is not awaited, so startup goes on
            // before it finishes and its outcome is not observed here.
            _ = Task.Run(() => Common.Database.DatabaseSchemaUpdater.RunIfEnabled());
        }

        protected void Application_PostAuthenticateRequest(Object sender, EventArgs e)
        {


            // Roles come from the forms ticket on each request, so nothing is cached between
            // requests.
            HttpCookie authCookie = HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName];
            if (authCookie != null)
            {
                // An expired ticket leaves the current user as the pipeline set it.
                FormsAuthenticationTicket authTicket = FormsAuthentication.Decrypt(authCookie.Value);
                if (authTicket != null && !authTicket.Expired)
                {
                    // UserData holds a comma-separated role list; for example "Admin,Editor" gives
                    // the roles "Admin" and "Editor".
                    var roles = authTicket.UserData.Split(',');
                    HttpContext.Current.User = new GenericPrincipal(new FormsIdentity(authTicket), roles);
                }
            }
        }

        protected void Application_Error(Object sender, EventArgs e)
        {
            // Hata durumunda login'e yönlendir
            try
            {
                var context = HttpContext.Current;

                // Request zaten baska bir yere yonlendirildiyse cikar; Mono'da bir Response.Redirect
                // (ör. ParentController'da) hata olarak da buraya gelir, yönlendirme geçerli kalır.
                if (context?.Response == null || context.Response.IsRequestBeingRedirected)
                {
                    Server.ClearError();
                    return;
                }

                // Login sayfasinda tekrar hata olursa sonsuz dongu yaratmasin
                if ((Request.Url?.AbsolutePath ?? "").ToLowerInvariant().Contains("kullanicigiris"))
                    return;

                // The error is cleared before redirecting so the default error page does not
                // replace the redirect.
                Server.ClearError();

                // Passing false does not end the response at once; CompleteRequest then skips the
                // remaining pipeline events and goes straight to the end of the request.
                Response.Redirect("~/KullaniciGiris", false);
                context.ApplicationInstance.CompleteRequest();
            }
            catch
            {
                // Yonlendirme basarisizsa hicbir sey yapma (sonsuz dongu olmasini engelle)
            }
        }


        protected void Application_BeginRequest()
        {
            try
            {
                // Yazma izni yoksa kontrol sayfası ve assets dışındaki istekleri hata sayfasına yönlendir (kontrol ve sayfa görünür kalsın)
                var checkResult = UpdateJob.LastWriteCheckResult;
                // While no check result is recorded, no request is redirected.
                if (checkResult != null && !checkResult.UpdatePossible)
                {
                    string path = (Request.Url?.AbsolutePath ?? "").ToLowerInvariant();
                    // Any path containing "check" is exempt, so "/check" and "/checkout" are both
                    // served.
                    if (!path.Contains("check"))
                    {
                        string ext = Path.GetExtension(path);
                        // A request counts as an asset either by folder or by extension, so
                        // "/bundles/site.css" passes through the ".css" test even though it is
                        // outside the listed folders.
                        bool isAsset = path.Contains("/content/") || path.Contains("/scripts/") || path.Contains("/assets/") ||
                            path.Contains("/favicon") || ext == ".css" || ext == ".js" || ext == ".ico" || ext == ".png" || ext == ".jpg" ||
                            ext == ".gif" || ext == ".woff" || ext == ".woff2" || ext == ".map";
                        if (!isAsset)
                        {
                            Response.Redirect("~/check");
                            Response.End();
                            return;
                        }
                    }
                }

                // Only an origin listed in the CorsOrigins setting (comma-separated) is answered as allowed.
                string izinliOrigin = Request.Headers["Origin"];
                if (izinliOrigin != null && !(ConfigurationManager.AppSettings["CorsOrigins"] ?? "").Split(',').Contains(izinliOrigin))
                    izinliOrigin = null;

                // A preflight request is answered here and the response ends, so routing and the
                // SSL redirect below never run for OPTIONS.
                if (Request.HttpMethod == "OPTIONS")
                {
                    Response.AddHeader("Access-Control-Allow-Origin", izinliOrigin ?? "*");
                    Response.AddHeader("Access-Control-Allow-Methods", "GET,POST,PUT,DELETE,OPTIONS");
                    Response.AddHeader("Access-Control-Allow-Headers", "Content-Type,Authorization,Accept,Origin");
                    Response.AddHeader("Access-Control-Allow-Credentials", "true");
                    Response.AddHeader("Access-Control-Max-Age", "3600");
                    Response.StatusCode = 200;
                    Response.End();
                    return;
                }

                // Non-preflight responses get CORS headers only for an allowed origin.
                if (izinliOrigin != null)
                {
                    Response.AddHeader("Access-Control-Allow-Origin", izinliOrigin);
                    Response.AddHeader("Access-Control-Allow-Credentials", "true");
                    Response.AddHeader("Access-Control-Allow-Methods", "GET,POST,PUT,DELETE,OPTIONS");
                    Response.AddHeader("Access-Control-Allow-Headers", "Content-Type,Authorization,Accept,Origin");
                }

                string myUseSSL = ConfigurationManager.AppSettings["UseSSL"];

                if (!String.IsNullOrEmpty(myUseSSL))
                {
                    bool useSSL;
                    // If the value does not parse, useSSL stays false, so the redirect is skipped.
                    Boolean.TryParse(myUseSSL, out useSSL);
                    
                    // Requests that are already secure or come from the local machine are not
                    // redirected.
                    if (useSSL && !Context.Request.IsSecureConnection && !Context.Request.IsLocal)
                    {
                        Response.Clear();
                        Response.Status = "301 Moved Permanently";
                        Response.AddHeader("Location",
                        Context.Request.Url.ToString().Insert(4, "s"));
                        Response.End();
                    }
                }
            }
            catch
            {
            }
        }

        public class MyCustomValidator : ICustomQueryValidator
        {
            public bool Validate(DataConnectionParametersBase connectionParameters, string sql, ref string message)
            {
                return true;
            }
        }
    }
}
