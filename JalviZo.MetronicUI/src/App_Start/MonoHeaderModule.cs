using System.Globalization;
using System.Threading;
using System.Web;

namespace JalviZo.MetronicUI.App_Start
{
    /// <summary>
    /// Hosting fix for Mono's FastCGI server, which turns HTTP_COOKIE into a header name in the
    /// request's culture: under tr-TR "COOKIE" becomes "Cookıe" and no cookie reaches the site.
    /// The headers are read once with the invariant culture before anything else reads them.
    /// </summary>
    public class MonoHeaderModule : IHttpModule
    {
        public void Init(HttpApplication context)
        {
            context.BeginRequest += (sender, e) =>
            {
                var kultur = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                try
                {
                    var request = ((HttpApplication)sender).Request;
                    _ = request.Headers.Count + request.Cookies.Count;
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = kultur;
                }
            };
        }

        public void Dispose()
        {
        }
    }
}
