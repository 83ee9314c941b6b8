/*
 * OWIN startup that enables TLS 1.0 to 1.2 for outgoing connections such as UpdateJob's downloads
 * and sets up Hangfire with in-memory storage, dashboard and server. Stored jobs do not survive a
 * restart, and AddOrUpdate registers the recurring update check again each time this runs.
 */
using Owin;
using Hangfire;
using Hangfire.MemoryStorage;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace JalviZo.MetronicUI
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
            System.Net.ServicePointManager.SecurityProtocol =  SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            GlobalConfiguration.Configuration.UseMemoryStorage();

            app.UseHangfireDashboard();
            app.UseHangfireServer();

            // Güncelleme: default queue üzerinden çalışır; worker rolü veya default queue'yu dinleyen worker gerekli
            RecurringJob.AddOrUpdate(
                "RalvaroUpdateCheck",
                () => UpdateJob.CheckAndUpdate(false),
                "*/10 * * * *", // her 10 dakikadan bir
                queue: "default"
            );

            
        }
    }
}
