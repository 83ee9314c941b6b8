// Stand-in for Owin's IAppBuilder and for Hangfire's OWIN extensions (UseHangfireServer,
// UseHangfireDashboard), whose real assembly Owin.dll is not served. The server runs for real and
// stops at shutdown; the dashboard's own routes are served through System.Web by OwinHostModule.
using System;
using System.Collections.Generic;
using System.Web.Hosting;
using Hangfire;
using Hangfire.Dashboard;

namespace Owin
{
    public interface IAppBuilder
    {
        IDictionary<string, object> Properties { get; }
    }

    public class AppBuilder : IAppBuilder
    {
        public IDictionary<string, object> Properties { get; } = new Dictionary<string, object>();
    }

    public static class AppBuilderExtensions
    {
        public static IAppBuilder UseHangfireServer(this IAppBuilder app)
        {
            var server = new BackgroundJobServer();
            // Stopping is tied only to ASP.NET hosting shutdown, so when not hosted the server is
            // never disposed here. Hangfire's extension instead disposes it when the OWIN app
            // itself is disposed.
            if (HostingEnvironment.IsHosted)
                HostingEnvironment.RegisterObject(new ServerStopper(server));
            return app;
        }

        public static IAppBuilder UseHangfireDashboard(this IAppBuilder app, string pathMatch = "/hangfire", DashboardOptions options = null, JobStorage storage = null)
        {
            OwinHostModule.Dashboards.Add(new DashboardMapping(pathMatch, options ?? new DashboardOptions(), storage ?? JobStorage.Current));
            return app;
        }

        sealed class ServerStopper : IRegisteredObject
        {
            readonly BackgroundJobServer server;

            public ServerStopper(BackgroundJobServer server)
            {
                this.server = server;
            }

            public void Stop(bool immediate)
            {
                server.Dispose();
                HostingEnvironment.UnregisterObject(this);
            }
        }
    }

    public class DashboardMapping
    {
        public DashboardMapping(string pathMatch, DashboardOptions options, JobStorage storage)
        {
            PathMatch = pathMatch.TrimEnd('/');
            Options = options;
            Storage = storage;
        }

        public string PathMatch { get; }
        public DashboardOptions Options { get; }
        public JobStorage Storage { get; }
    }
}
