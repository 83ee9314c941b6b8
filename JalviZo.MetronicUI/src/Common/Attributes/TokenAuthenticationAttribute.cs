using Newtonsoft.Json;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.Security;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace JalviZo.MetronicUI.Common.Attributes
{
    /// <summary>
    /// Token-based authentication attribute for API endpoints
    /// </summary>
    public class TokenAuthenticationAttribute : ActionFilterAttribute
    {
        public TokenAuthenticationAttribute()
        {
            // Set high priority (lower number = higher priority) to run before other filters
            Order = -1;
        }
        /// <summary>
        /// Reads a token from the Bearer header or the "token" query value; with no token the
        /// request passes through, with an unknown, expired or failing token it is cut short with a
        /// JSON error.
        /// </summary>
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            string fullUrl = filterContext.HttpContext.Request.Url?.ToString();
            string path = filterContext.HttpContext.Request.RawUrl;
            string queryString = filterContext.HttpContext.Request.QueryString?.ToString();

            string authHeader = filterContext.HttpContext.Request.Headers["Authorization"];
            string tokenGuid = null;
            string encryptedFirmaKodu = null;
            string firmaKodu = null;

            // Try to get from Authorization header first (works for all status codes)
            if (!string.IsNullOrEmpty(authHeader) && authHeader.StartsWith("Bearer "))
            {
                // Everything after "Bearer " is kept as is, including any ".suffix" that is split
                // off below.
                tokenGuid = authHeader.Substring("Bearer ".Length);
            }
            else
            {
                // Fallback: try to get from query string (for raw URL access)
                string tokenFromQueryString = filterContext.HttpContext.Request.QueryString["token"];
                if (!string.IsNullOrEmpty(tokenFromQueryString))
                {
                    // The query value is URL-decoded here, so an encoded dot in the token is split
                    // on like a literal one.
                    tokenGuid = HttpUtility.UrlDecode(tokenFromQueryString);
                }
            }

            // If no token provided, let the request continue (will fail on [Authorize] if needed)
            if (string.IsNullOrEmpty(tokenGuid))
            {
                // No token means no sign-in here; the action still runs and any access check is
                // left to later filters.
                base.OnActionExecuting(filterContext);
                return;
            }

            // Check if token contains encrypted firma kodu (format: tokenGuid.encryptedFirmaKodu)
            if (tokenGuid.Contains("."))
            {
                // Only the first dot splits; for "g.a.b" the GUID part is "g" and "a.b" goes to
                // decryption.
                int dotIndex = tokenGuid.IndexOf('.');
                encryptedFirmaKodu = tokenGuid.Substring(dotIndex + 1);
                tokenGuid = tokenGuid.Substring(0, dotIndex);

                // Decrypt firma kodu if present
                if (!string.IsNullOrEmpty(encryptedFirmaKodu))
                {
                    try
                    {
                        // A decryption failure is swallowed, so a bad suffix falls back to the
                        // firm code stored on the token.
                        firmaKodu = Encrypt.Cryptography.SifreCoz(encryptedFirmaKodu);
                    }
                    catch (Exception)
                    {
                        // If decryption fails, continue without a firma kodu
                        firmaKodu = null;
                    }
                }
            }

            try
            {
                using (var context = new ORKAGENELTANIMEntities(Common.Facility.Ayarlar.ConnectionStringOlustur(Common.Facility.VERITABANIADI.ORKAGENELTANIMCONTEXT)))
                {
                    // Compares the stored GUID as text, so the token must match its string form
                    // exactly, case included.
                    var tokenEntity = context.WEB_TOKEN.FirstOrDefault(t => t.WT_GUID.ToString() == tokenGuid);

                    // Validate token
                    if (tokenEntity == null)
                    {
                        // Return error response directly for invalid tokens
                        if (!Facility.RequestHelper.HeadersWritten(filterContext.HttpContext.Response))
                        {
                            // Setting Result stops the action from running; the headers check
                            // avoids writing a status after the response has started.
                            filterContext.Result = new ContentResult
                            {
                                Content = JsonConvert.SerializeObject(new { Data = (object)null, Success = false, Message = "Geçersiz token" }),
                                ContentType = "application/json"
                            };
                            filterContext.HttpContext.Response.StatusCode = 401;
                        }
                        return; // Stop processing, don't call base.OnActionExecuting
                    }

                    // Tokens live 30 days from creation, measured in local server time; one
                    // created at 10:00 on day 0 fails after 10:00 on day 30.
                    if (tokenEntity.WT_OlusturmaTarihi.AddDays(30) < DateTime.Now)
                    {
                        // Return error response directly for expired tokens
                        if (!Facility.RequestHelper.HeadersWritten(filterContext.HttpContext.Response))
                        {
                            filterContext.Result = new ContentResult
                            {
                                Content = JsonConvert.SerializeObject(new { Data = (object)null, Success = false, Message = "Token süresi dolmuş" }),
                                ContentType = "application/json"
                            };
                            filterContext.HttpContext.Response.StatusCode = 401;
                        }
                        return; // Stop processing, don't call base.OnActionExecuting
                    }

                    // Authenticate user associated with token
                    if (tokenEntity.WT_UserID.HasValue)
                    {
                        var kullanici = context.WEB_KULLANICI.FirstOrDefault(u => u.KullaniciId == tokenEntity.WT_UserID.Value);
                        // A token with no user, or with a user that no longer exists, passes
                        // through without signing anyone in.
                        if (kullanici != null)
                        {
                            // Get current security instance
                            var curr = Current.CurrenT;
                            var user = new User();

                            // Use encrypted firma kodu from token if available, otherwise use token's stored firma kodu
                            if (string.IsNullOrEmpty(firmaKodu))
                            {
                                // The decrypted firm code wins over the one stored on the token.
                                firmaKodu = tokenEntity.WT_Url;
                            }

                            // Set up user connection and basic info
                            curr.GetConnectionString(user, "");
                            user.Kullanici = kullanici;
                            user.GenelTanim = context.WEB_GENELTANIM.FirstOrDefault();

                            // Load user project list
                            if (user.ProjeKullanilacak)
                                user.KullaniciProjeListesi = kullanici.WEB_KULLANICIPROJE.ToList();

                            // Load IK settings
                            var ikAyarlar = context.WEB_AYARLAR.FirstOrDefault(a => a.AyarAktif && a.AyarKodu == (int)JalviZo.Common.AyarTurleri.TemelAyarlar);
                            // Without an active settings row with code 1, IKAyarlar keeps its
                            // default; a row that fails to load gives fresh defaults.
                            if (ikAyarlar != null)
                                user.IKAyarlar = JalviZo.Common.IKAyarlar.Load(ikAyarlar.AyarData) ?? new JalviZo.Common.IKAyarlar();

                            // Load user roles and pages
                            foreach (var rol in kullanici.WEB_KULLANICIROL)
                            {
                                // Roles and pages are added once per role, so a page shared by two
                                // roles appears twice in Sayfalar.
                                user.thisUserRol.Add(rol.WEB_ROL);
                                foreach (var sayfa in rol.WEB_ROL.WEB_ROL_SAYFA.Where(s => s.WEB_SAYFA.Aktif == true))
                                {
                                    user.Sayfalar.Add(sayfa.WEB_SAYFA);
                                }
                            }

                            // Store in session
                            var session = HttpContext.Current?.Session;
                            if (session != null)
                                session["Sayfalar"] = user.Sayfalar;

                            // Prepare firm list
                            curr.FirmaListesiniHazirla(user);

                            // Set active firm if firma kodu is provided
                            if (!string.IsNullOrEmpty(firmaKodu))
                            {
                                // A firm code that matches no listed database leaves AktifFirma
                                // null and the session connections unchanged.
                                user.AktifFirma = user.FirmaListesi?.FirstOrDefault(s => s._VERITABANIADI == firmaKodu);

                                if (user.AktifFirma != null)
                                {
                                    // Load firm and user specific information
                                    curr.FirmaveKullaniciBilgileriniYukle(user);

                                    // Set session variables to match LoginController pattern
                                    if (session != null)
                                    {
                                        // Empty connection strings never overwrite the session
                                        // values.
                                        if (!string.IsNullOrEmpty(user.AktifDBConnection))
                                            session["Current_SessionDB"] = user.AktifDBConnection;
                                        if (!string.IsNullOrEmpty(user.GENELTANIMConnection))
                                            session["Current_SessionGT"] = user.GENELTANIMConnection;
                                    }
                                }
                            }
                            else
                            {
                                // If no firm provided, use current session values (set by LoginController)
                                user.GENELTANIMConnection = session?["Current_SessionGT"]?.ToString() ?? user.GENELTANIMConnection;
                                // Without a firm code, connections already in the session take
                                // precedence over the ones set up above.
                                user.AktifDBConnection = session?["Current_SessionDB"]?.ToString() ?? user.AktifDBConnection;
                            }

                            // Set user as current user
                            curr.User = user;
                            // Unlike the reads above, this session access is not null-guarded.
                            HttpContext.Current.Session["Current_User"] = user;

                            // After all session variables are set, authenticate the user BEFORE controller is initialized
                            // This ensures claims are available when Controller.OnAuthorization() runs
                            var roleIds = new System.Collections.Generic.List<int>();
                            foreach (var rol in kullanici.WEB_KULLANICIROL)
                            {
                                // Roles without a RolKodu add no role id to the sign-in.
                                if (rol.WEB_ROL?.RolKodu.HasValue == true)
                                {
                                    roleIds.Add(rol.WEB_ROL.RolKodu.Value);
                                }
                            }

                            if (!Facility.RequestHelper.HeadersWritten(filterContext.HttpContext.Response))
                            {
                                // Runs after the session is filled so the sign-in happens before
                                // the controller's own authorization runs.
                                Authentication.Authenticate(kullanici.KullaniciId, beniHatirla: true, roller: roleIds);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Return error response for exceptions during token processing
                if (!Facility.RequestHelper.HeadersWritten(filterContext.HttpContext.Response))
                {
                    filterContext.Result = new ContentResult
                    {
                        Content = JsonConvert.SerializeObject(new { Data = (object)null, Success = false, Message = "Token doğrulama hatası" }),
                        ContentType = "application/json"
                    };
                    // Any exception while checking the token gives a 500 with a JSON body rather
                    // than letting the action run.
                    filterContext.HttpContext.Response.StatusCode = 500;
                }
                return; // Stop processing, don't call base.OnActionExecuting
            }

            base.OnActionExecuting(filterContext);
        }
    }
}
