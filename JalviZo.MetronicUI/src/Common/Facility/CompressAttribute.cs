/*
 * Compresses the response body when the client advertises deflate or gzip, by adding a
 * Content-encoding header and wrapping Response.Filter in the matching compression stream. Nothing
 * happens when headers are already sent or no Accept-Encoding header is present.
 */
#region

using System.IO.Compression;
using System.Web.Mvc;

#endregion

namespace JalviZo.MetronicUI.Common.Facility
{
    public class CompressAttribute : ActionFilterAttribute
    {
        public CompressAttribute()
        {
            // Order 0 puts this filter among the first to run when Order values are set on other
            // filters.
            Order = 0;
        }

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {

            // Response zaten yazılmışsa attribute'u çalıştırma
            if (RequestHelper.HeadersWritten(filterContext.HttpContext.Response))
            {
                return;
            }

            var acceptedEncoding = filterContext.HttpContext.Request.Headers["Accept-Encoding"];
            if (string.IsNullOrEmpty(acceptedEncoding))
            {
                return;
            }

            acceptedEncoding = acceptedEncoding.ToLowerInvariant();
            var response = filterContext.HttpContext.Response;

            // The check is a substring match and deflate is tested first, so "gzip, deflate" gets
            // deflate. Gzip is chosen only when deflate is absent.
            if (acceptedEncoding.Contains("deflate"))
            {
                response.AppendHeader("Content-encoding", "deflate");
                // The existing filter is wrapped rather than replaced, so earlier filters still
                // see the compressed output.
                response.Filter = new DeflateStream(response.Filter, CompressionMode.Compress);
                return;
            }

            if (acceptedEncoding.Contains("gzip"))
            {
                response.AppendHeader("Content-encoding", "gzip");
                response.Filter = new GZipStream(response.Filter, CompressionMode.Compress);
            }
        }
    }
}
