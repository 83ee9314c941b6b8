using System;
using System.Runtime.CompilerServices;
using System.Web;

namespace JalviZo.MetronicUI.Common.Facility;
/// <summary>
/// HTTP isteğinin mobil (Bearer token) veya web (cookie) olduğunu ayırt eder.
/// Mobil client isterleri Authorization: Bearer ile gelir.
/// </summary>
public static class RequestHelper
{
/// <summary>
/// Authorization header'ı Bearer ile başlıyorsa mobil isteğidir.
/// </summary>
public static bool IsMobileRequest(HttpRequestBase? request)
{
    if (request == null) return false;
    string? auth = request.Headers["Authorization"];
    // The match is case-sensitive and needs "Bearer" followed by a space.
    return !string.IsNullOrEmpty(auth) && auth.StartsWith("Bearer ");
}

/// <summary>
/// HttpContextBase üzerinden kontrol için overload.
/// </summary>
public static bool IsMobileRequest(HttpContextBase? httpContext)
{
    if (httpContext?.Request == null) return false;
    return IsMobileRequest(httpContext.Request);
}

/// <summary>
/// Response.HeadersWritten; Mono's System.Web lacks it or leaves it unimplemented, and there it counts as false.
/// </summary>
public static bool HeadersWritten(HttpResponseBase response)
{
    try { return HeadersWrittenOku(response); }
    catch (Exception ex) when (ex is MissingMethodException || ex is NotImplementedException) { return false; }
}

[MethodImpl(MethodImplOptions.NoInlining)]
private static bool HeadersWrittenOku(HttpResponseBase response) => response.HeadersWritten;
}
