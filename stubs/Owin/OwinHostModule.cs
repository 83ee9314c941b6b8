// Stand-in for the OWIN host of System.Web (Microsoft.Owin.Host.SystemWeb), which is not served: runs
// the application's Startup.Configuration once and answers the Hangfire dashboard's paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Compilation;
using Hangfire;
using Hangfire.Dashboard;

namespace Owin
{
    public class OwinHostModule : IHttpModule
    {
        static readonly object kilit = new object();
        static bool basladi;

        public static List<DashboardMapping> Dashboards { get; } = new List<DashboardMapping>();

        public void Init(HttpApplication context)
        {
            lock (kilit)
            {
                if (!basladi)
                {
                    basladi = true;
                    StartupCalistir();
                }
            }
            // Dashboard requests are answered at BeginRequest, before authentication runs; the
            // Katana host runs OWIN middleware at PreHandlerExecute unless stage markers choose an
            // earlier stage.
            context.BeginRequest += (sender, e) => Karsila(((HttpApplication)sender).Context);
        }

        static void StartupCalistir()
        {
            // Takes the first type named Startup with a Configuration(IAppBuilder) method in any
            // referenced assembly, whereas the Katana host also reads the OwinStartup attribute
            // and the owin:appStartup setting.
            var startup = BuildManager.GetReferencedAssemblies().Cast<System.Reflection.Assembly>()
                .SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
                .FirstOrDefault(t => t.Name == "Startup" && t.GetMethod("Configuration", new[] { typeof(IAppBuilder) }) != null);
            if (startup != null)
                startup.GetMethod("Configuration", new[] { typeof(IAppBuilder) }).Invoke(Activator.CreateInstance(startup), new object[] { new AppBuilder() });
        }

        static void Karsila(HttpContext http)
        {
            var yol = http.Request.AppRelativeCurrentExecutionFilePath.Substring(1) + http.Request.PathInfo;
            foreach (var dashboard in Dashboards)
            {
                if (!yol.Equals(dashboard.PathMatch, StringComparison.OrdinalIgnoreCase) && !yol.StartsWith(dashboard.PathMatch + "/", StringComparison.OrdinalIgnoreCase))
                    continue;
                var altYol = yol.Substring(dashboard.PathMatch.Length);
                var context = new SystemWebDashboardContext(dashboard, new HttpContextWrapper(http), altYol.Length == 0 ? "/" : altYol);
                var bulunan = DashboardRoutes.Routes.FindDispatcher(context.Request.Path);
                if (bulunan == null)
                    http.Response.StatusCode = 404;
                else if (!dashboard.Options.Authorization.All(f => f.Authorize(context)))
                    http.Response.StatusCode = http.Request.IsAuthenticated ? 403 : 401;
                else
                {
                    context.UriMatch = bulunan.Item2;
                    // Blocks the request thread until the dispatcher finishes, where the Katana
                    // host runs its pipeline asynchronously.
                    Task.Run(() => bulunan.Item1.Dispatch(context)).GetAwaiter().GetResult();
                }
                http.ApplicationInstance.CompleteRequest();
                return;
            }
        }

        public void Dispose()
        {
        }
    }

    class SystemWebDashboardContext : DashboardContext
    {
        public SystemWebDashboardContext(DashboardMapping dashboard, HttpContextBase http, string path)
            : base(dashboard.Storage, dashboard.Options)
        {
            Request = new Istek(http.Request, path, http.Request.ApplicationPath.TrimEnd('/') + dashboard.PathMatch);
            Response = new Yanit(http.Response);
        }

        class Istek : DashboardRequest
        {
            readonly HttpRequestBase request;

            public Istek(HttpRequestBase request, string path, string pathBase)
            {
                this.request = request;
                Path = path;
                PathBase = pathBase;
            }

            public override string Method => request.HttpMethod;
            public override string Path { get; }
            public override string PathBase { get; }
            public override string LocalIpAddress => request.ServerVariables["LOCAL_ADDR"];
            public override string RemoteIpAddress => request.UserHostAddress;
            public override string GetQuery(string key) => request.QueryString[key];
            public override Task<IList<string>> GetFormValuesAsync(string key) =>
                Task.FromResult<IList<string>>(request.Form.GetValues(key) ?? new string[0]);
        }

        class Yanit : DashboardResponse
        {
            readonly HttpResponseBase response;

            public Yanit(HttpResponseBase response)
            {
                this.response = response;
            }

            public override string ContentType { get => response.ContentType; set => response.ContentType = value; }
            public override int StatusCode { get => response.StatusCode; set => response.StatusCode = value; }
            public override Stream Body => response.OutputStream;
            public override void SetExpire(DateTimeOffset? value) => response.Cache.SetExpires(value?.UtcDateTime ?? DateTime.UtcNow);
            public override Task WriteAsync(string text)
            {
                response.Write(text);
                return Task.CompletedTask;
            }
        }
    }
}
