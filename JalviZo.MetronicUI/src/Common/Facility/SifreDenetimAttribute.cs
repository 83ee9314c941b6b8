/*
 * Forces a password change before actions run. Web requests are redirected to the "SifreDegistir"
 * route, while Bearer requests get a JSON body with HTTP 403. The change is due when the last
 * change predates a fixed cutoff, or when the HR setting gives an interval of at least 15 days and
 * that interval has passed. Child actions, AJAX requests and actions marked with
 * SifreDenetimYapmaAttribute are skipped. The file also holds that marker and AllControlClear,
 * which resets WebForms input controls.
 */
#region

using JalviZo.Common;
using JalviZo.MetronicUI.Common.Security;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

#endregion

namespace JalviZo.MetronicUI.Common.Facility
{
    /// <summary>
    ///     Şifre değiştirilmesi gerekiyorsa Şifre Yenileme Sayfasına yönlendirir.
    /// </summary>
public class SifreDenetimAttribute : ActionFilterAttribute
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

// The marker only works through this check. Its own override is empty.
if (actionDescriptor.IsDefined(typeof(SifreDenetimYapmaAttribute), true))
{
return;
}

var httpContext = new HttpContextWrapper(HttpContext.Current);
var user = Current.CurrenT.User;

bool requirePasswordChange = false;
if (user?.Kullanici != null)
{
// A null last-change date counts as DateTime.MinValue, so a user who never changed the password is
// always flagged by the cutoff. Only dates are compared, not times.
if ((user.Kullanici.sonSifreDegistirmeTarihi ?? DateTime.MinValue).Date < ZorunluDegisimTarihi.Date)
{
requirePasswordChange = true;
}
}

// Intervals under 15 days are ignored. For an interval of 30 with a last change on day D, the
// password is due on D+30: a request on D+30 passes, and one on D+31 is flagged, since the
// comparison is strict.
if (!requirePasswordChange && user != null && user.IKAyarlar != null && user.IKAyarlar.SifreDegisimAraligi >= 15)
{
if (!user.Kullanici.sonSifreDegistirmeTarihi.HasValue)
{
requirePasswordChange = true;
}
else
{
var dueDate = user.Kullanici.sonSifreDegistirmeTarihi.Value.AddDays(user.IKAyarlar.SifreDegisimAraligi).Date;
if (dueDate < DateTime.Now.Date)
{
requirePasswordChange = true;
}
}
}

// Both reasons lead to the same outcome. Only the mobile message text differs.
if (requirePasswordChange && user?.Kullanici != null)
{
    // Mobil/ JSON isteklerinde şifre değiştirmeye yönlendirme yapılmaz; frontend'in okuyabileceği yapılandırılmış cevap + HTTP 403.
    if (RequestHelper.IsMobileRequest(filterContext.HttpContext))
    {
        // When headers are already sent, no result is set, and the return below lets the action
        // run.
        if (!RequestHelper.HeadersWritten(filterContext.HttpContext.Response))
        {
            // The interval message is chosen when the setting is at least 15 days, and the cutoff
            // message otherwise. It is the same threshold as the interval check above.
            string mesaj = user.IKAyarlar?.SifreDegisimAraligi >= 15
                ? $"Şifreniz '{user.IKAyarlar.SifreDegisimAraligi}' gün arayla değiştirilmelidir. Eski şifrenizi kullanamazsınız. Yeni şifrenizin uzunluğu 5 haneden büyük olması gereklidir."
                : "Şifrenizi zorunlu değişim tarihi nedeniyle değiştirmeniz gerekiyor. Yeni şifrenizin uzunluğu 5 haneden büyük olmalıdır.";
            var payload = new ResultStatus<object, bool, string, bool>(null, false, mesaj, true);
            var settings = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                DateFormatString = "dd.MM.yyyy"
            };
            string json = JsonConvert.SerializeObject(payload, Formatting.None, settings);
            filterContext.Result = new ContentResult { Content = json, ContentType = "application/json" };
            // A 403 status lets the client tell this reply apart from a normal JSON result.
            filterContext.HttpContext.Response.StatusCode = (int)HttpStatusCode.Forbidden;
        }
        return;
    }
    filterContext.Result = new RedirectToRouteResult("SifreDegistir", new RouteValueDictionary());
    return;
}

base.OnActionExecuting(filterContext);
}

/// <summary>
/// The cutoff is compared only by its date part in the first check.
/// </summary>
private static readonly DateTime ZorunluDegisimTarihi = new DateTime(2026, 2, 5);
}

    /// <summary>
    ///     Şifre denetimine dahil etmek istemediğiniz action sınıfları için bu attribute atanır.
    /// </summary>
    public class SifreDenetimYapmaAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {

        }
    }

    /// <summary>
    ///     Textbox lerin içini temizler
    /// </summary>
    public static class AllControlClear
    {
        /// <summary>
        /// Walks the control tree recursively, emptying TextBoxes, unchecking CheckBoxes (and
        /// RadioButtons, which derive from CheckBox) and clearing DropDownList selections by
        /// setting the index to -1.
        /// </summary>
        public static void Clear(System.Web.UI.ControlCollection ctls)
        {
            foreach (System.Web.UI.Control ctl in ctls)
            {
                if (ctl is System.Web.UI.WebControls.TextBox)
                {
                    ((System.Web.UI.WebControls.TextBox) ctl).Text = string.Empty;
                }

                if (ctl is System.Web.UI.WebControls.CheckBox)
                {
                    ((System.Web.UI.WebControls.CheckBox) ctl).Checked = false;
                }

                if (ctl is System.Web.UI.WebControls.DropDownList)
                {
                    ((System.Web.UI.WebControls.DropDownList) ctl).SelectedIndex = -1;
                }

                if (ctl.HasControls())
                {
                    Clear(ctl.Controls);
                }
            }
        }
    }
}
