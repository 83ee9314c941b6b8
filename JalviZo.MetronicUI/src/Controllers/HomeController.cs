/*
 * Handles sign-in for both browser forms and a JSON API: arithmetic captchas, per-IP attempt
 * counting, credential lookup, two-factor verification and setup, password-expiry checks,
 * forgot-password links, sign-out and a few plain pages. Browser actions answer with redirects and
 * TempData["_Hata"] texts. The Json actions wrap every answer in RalvaroResult, so callers always
 * get oData, oSonuc, oHataMesaji and oCatch. Login and LoginJson run the same chain: a single-use
 * captcha from the cache, the IP counter, FindUserByCredentials, then a two-factor helper. That
 * helper hands off to CiftDogrulama or VerifyTwoFactorJson through a pending token kept by the
 * injected TwoFactorService. Short-lived values (captcha sums, attempt counts, reset tokens) live
 * in the two CacheProvider fields under fixed key prefixes, while db is read and saved in place
 * for last-login times, mobile WEB_TOKEN rows and new passwords.
 */
using Newtonsoft.Json;
using JalviZo.Common;
using JalviZo.DAL;
using JalviZo.DTO;
using JalviZo.MetronicUI.Common.Encrypt;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Common.Mail;
using JalviZo.MetronicUI.Common.Security;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace JalviZo.MetronicUI.Controllers
{
    /// <summary>
    /// ASP.NET MVC builds a new controller for each request, so anything one request leaves for a
    /// later one has to sit in the cache fields, Session, TempData, the database or
    /// TwoFactorService, never in plain instance fields.
    /// </summary>
    public class HomeController : Controller
    {
        private readonly Common.TwoFactor.TwoFactorService _twoFactorService;

        /// <summary>
        /// The service must come from the dependency resolver; a null argument throws at
        /// construction, so no action can run without it.
        /// </summary>
        public HomeController(Common.TwoFactor.TwoFactorService twoFactorService)
        {
            _twoFactorService = twoFactorService ?? throw new ArgumentNullException(nameof(twoFactorService));
        }
        /// <summary>
        /// Each controller instance opens its own context from the connection string that Ayarlar
        /// builds for VERITABANIADI.ORKAGENELTANIMCONTEXT. Every query and SaveChanges in this
        /// class goes through it, so an entity loaded in an action is tracked and saved by the same
        /// context.
        /// </summary>
        private ORKAGENELTANIMEntities db =
                new ORKAGENELTANIMEntities(
                    Ayarlar.ConnectionStringOlustur(VERITABANIADI.ORKAGENELTANIMCONTEXT));
        Current c = Current.CurrenT;
        /// <summary>
        /// Holds the per-IP attempt counters and also the password-reset tokens. Remind, RemindJson
        /// and both SifreSifirla actions must keep using this same field for the reset keys, or
        /// SifreSifirla will not find what Remind stored.
        /// </summary>
        private readonly JalviZo.Common.Caching.CacheProvider _rateLimitCache = new JalviZo.Common.Caching.CacheProvider();
        /// <summary>
        /// Holds the captcha sums for the web login, the forgot-password form and the mobile login,
        /// each under its own key prefix.
        /// </summary>
        private readonly JalviZo.Common.Caching.CacheProvider _cache = new JalviZo.Common.Caching.CacheProvider();
        /// <summary>
        /// Expiry passed to the cache every time IncrementRateLimit writes a counter; the block in
        /// IsRateLimitExceeded lasts while that entry exists.
        /// </summary>
        private const int RateLimitWindowSeconds = 900; // 15 dakika
        private const string PwdResetCachePrefix = "pwd_reset_";
        /// <summary>
        /// Reset links stop working once the cache no longer holds the entry; SifreSifirla checks
        /// for the entry on both GET and POST.
        /// </summary>
        private const int PwdResetExpireSeconds = 3600; // 1 saat
        /// <summary>
        /// Mobile captchas are stored under the MobileCaptcha: prefix with this longer lifetime;
        /// web captchas use WebCaptchaExpireSeconds.
        /// </summary>
        private const int MobileCaptchaExpireSeconds = 480; // 8 dakika
        private const int WebCaptchaExpireSeconds = 300; // 5 dakika
        /// <summary>
        /// Because the forgot-password captcha has its own prefix, a token issued by the login form
        /// is never found by ValidateWebSifremiUnuttumCaptcha, and the reverse holds as well.
        /// </summary>
        private const string WebCaptchaSifremiUnuttumPrefix = "WebCaptchaSifremiUnuttum:";

        /// <summary>Parola zorunlu değişim tarihi sabit. Bu tarihten önce şifresini değiştirmiş olanlar şifre değiştirmeye yönlendirilir.</summary>
        private static readonly DateTime PasswordZorunluTarih = new DateTime(2026, 2, 5);

        /// <summary>
        /// Şifre sıfırlama linki için base URL. Öncelik:
        /// 1. Lisans SiteUrl (Config).
        /// 2. Tanımlı değilse şu anki HTTP isteğinin adresi (şema + host + port).
        /// </summary>
        private string GetBaseUrlForResetLink()
        {
            // A null setting becomes an empty string, and trailing slashes are trimmed, so
            // appending "/SifreSifirla?token=..." never produces a double slash.
            var siteUrl = (JalviZo.MetronicUI.Common.Facility.Ayarlar.Ayar.Lisans.SiteUrl ?? "").Trim().TrimEnd('/');
            if (!string.IsNullOrWhiteSpace(siteUrl))
                return siteUrl;

            try
            {
                if (Request?.Url != null)
                {
                    var authority = Request.Url.GetLeftPart(UriPartial.Authority);
                    if (!string.IsNullOrWhiteSpace(authority))
                        return authority.TrimEnd('/');
                }
            }
            catch { }

            // Reached only when both sources fail; siteUrl is then empty, so the caller ends up
            // with a link that starts with /SifreSifirla.
            return siteUrl;
        }

        public ActionResult Index()
        {
            // Index only forwards the browser to /AnaSayfa.
            Response.Redirect("/AnaSayfa");
            return View();
        }

        /// <summary>
        /// ContentResult JSON dönüş — diğer controller'lardaki RalvaroResult ile aynı format.
        /// </summary>
        private ContentResult RalvaroResult(object oData, bool oSonuc = true, string oHataMesaji = null, Exception oCatch = null)
        {
            // Wraps any payload in the four-field envelope used by every Json action here.
            // ReferenceLoopHandling.Ignore lets entity graphs with back-references serialize
            // instead of throwing, and DateFormatString makes DateTime values print as dd.MM.yyyy.
            // When an exception is passed, oCatch carries the exception object itself.
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(
                new { oData, oSonuc, oHataMesaji, oCatch },
                Newtonsoft.Json.Formatting.None,
                new Newtonsoft.Json.JsonSerializerSettings { ReferenceLoopHandling = Newtonsoft.Json.ReferenceLoopHandling.Ignore, DateFormatHandling = Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat, DateFormatString = "dd.MM.yyyy" });
            // Returned as Content rather than JsonResult, so the Json.NET settings above apply and
            // HttpGet callers such as GetLoginCaptchaJson are not refused.
            return Content(json, "application/json");
        }

        /// <summary>6 haneli doğrulama kodu e-posta olarak gönderilir. Şablon: _mail_tema_2fa_kod.html (yoksa mail_tema_2fa_kod.html).</summary>
        private void SendTwoFactorCodeEmail(WEB_KULLANICI userDTO, string emailCode)
        {
            // The underscore-prefixed template wins when present; if neither file exists, the body
            // falls back to a one-line text holding the code.
            var path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "_mail_tema_2fa_kod.html");
            if (!System.IO.File.Exists(path))
                path = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "mail_tema_2fa_kod.html");
            // $AdSoyad gets GirisAdi, or Eposta when GirisAdi is null, and $Kod gets the code
            // passed in.
            var body = System.IO.File.Exists(path)
                ? System.IO.File.ReadAllText(path).Replace("$AdSoyad", userDTO.GirisAdi ?? userDTO.Eposta).Replace("$Kod", emailCode)
                : "Doğrulama kodunuz: " + emailCode;
            var mailer = new MailWorker();
            // Mail settings are read from Ayarlar.Ayar.Mail on every call. Convert.ToInt32 on Port
            // throws when the text is not a number, and that exception propagates to the calling
            // action.
            mailer.Init(Ayarlar.Ayar.Mail.Smtp, Convert.ToInt32(Ayarlar.Ayar.Mail.Port), Ayarlar.Ayar.Mail.Adres, Ayarlar.Ayar.Mail.Sifre, Ayarlar.Ayar.Mail.SSL, useDefaultCredentials: true);
            mailer.SendMail(new[] { userDTO.Eposta }, Ayarlar.Ayar.Mail.Adres, Ayarlar.Ayar.Mail.GondericiAdi, body, "Ralvaro İK - Çift Aşamalı Doğrulama Kodu", true);
        }

        [HttpGet]
        public ContentResult EpostaTest(string Adres)
        {
            try
            {
                var ayar = Ayarlar.Ayar;

                if (string.IsNullOrWhiteSpace(Adres))
                    Adres = ayar.Mail.Adres;

                // Only emptiness is tested here; the trimmed, lowercased text is not written back
                // into Adres.
                if (string.IsNullOrWhiteSpace((Adres ?? "").Trim().ToLowerInvariant()))
                    return Content("E-posta adresi boş.");

                // client ip bazlı sınır: 5 deneme
                var clientIp = GetClientIp();
                // The counter key is built per client IP in the same _rateLimitCache as the login
                // counters, but with its own prefix, so test mails and logins are counted
                // separately.
                var rateKey = "epostatest:" + clientIp;
                const int epostaTestMaxCount = 5;

                // With a limit of 5, requests from an IP are refused once five counted sends exist
                // and the entry has not yet expired.
                if (IsRateLimitExceeded(rateKey, epostaTestMaxCount))
                    return Content("Bu IP için test limiti doldu (" + epostaTestMaxCount + ").");

                var mailer = new MailWorker();
                mailer.Init(
                    ayar.Mail.Smtp,
                    Convert.ToInt32(ayar.Mail.Port),
                    ayar.Mail.Adres,
                    ayar.Mail.Sifre,
                    ayar.Mail.SSL,
                    useDefaultCredentials: true
                );

                // The fallback call is async. GetAwaiter().GetResult() blocks the request thread
                // until it finishes and rethrows its first exception unwrapped, and the catch
                // below turns that exception into text.
                var fallbackResult = mailer
                    .SendMailOnceRalvaroApiFallbackInfo(
                        new[] { Adres },
                        ayar.Mail.Adres,
                        ayar.Mail.GondericiAdi,
                        "Deneme",
                        "Deneme",
                        isBodyHtml: true
                    )
                    .GetAwaiter()
                    .GetResult();

                if (!fallbackResult.Success)
                {
                    // Blank error messages are replaced by generic ones. When the API path was
                    // also tried, the SMTP and API messages are joined with a pipe; otherwise only
                    // the SMTP message is returned.
                    var smtpErrorForUi = string.IsNullOrWhiteSpace(fallbackResult.SmtpErrorMessage)
                        ? "SMTP hatası."
                        : fallbackResult.SmtpErrorMessage;

                    if (fallbackResult.UsedApi)
                    {
                        var apiErrorForUi = string.IsNullOrWhiteSpace(fallbackResult.ApiErrorMessage)
                            ? "API hatası."
                            : fallbackResult.ApiErrorMessage;
                        return Content("SMTP: " + smtpErrorForUi + " | API: " + apiErrorForUi);
                    }

                    return Content(smtpErrorForUi);
                }

                // A send that succeeded through the API after an SMTP error is reported with the
                // SMTP message and returns before the counter increment.
                if (fallbackResult.UsedApi && !string.IsNullOrWhiteSpace(fallbackResult.SmtpErrorMessage))
                    return Content("SMTP hatası: " + fallbackResult.SmtpErrorMessage + " — Ralvaro'dan yollandı.");

                // Only a send that succeeded without that fallback note reaches this increment, so
                // failed or fallback sends do not use up the IP's five.
                IncrementRateLimit(rateKey);
            }
            catch (Exception ex)
            {
                // The text from ex.toJSON becomes the whole response body.
                return Content(ex.toJSON());
            }
            return Content("EPosta başarı ile gönderildi. | " + Adres);
        }

        [HttpGet]
        public ActionResult Login()
        {
            // Zaten giriş yapmış kullanıcıyı login sayfasına alma — ana sayfaya yönlendir
            if (this.User.Identity?.IsAuthenticated == true || c.User != null)
                return RedirectToRoute("AnaSayfa", RalvaroDefaults.Version);

            // Captcha: iki sayı (1-15) üret, seçenekler için kullanılacak
            var r = new Random();
            // Next(1, 16) has an exclusive upper bound, so a and b are 1–15 and the stored sum is
            // 2–30; for example, a=7 and b=9 store 16.
            int a = r.Next(1, 16);
            int b = r.Next(1, 16);
            // Captcha: token ile sunucuda toplamı sakla, 5 dk geçerli (web form)
            var webToken = Guid.NewGuid().ToString("N");
            // Only the sum is kept on the server, under a fresh 32-hex-character GUID token
            // (format N). The view gets the token and both operands, and ValidateWebLoginCaptcha
            // later compares the posted answer with this stored sum.
            _cache.Set("WebCaptcha:" + webToken, a + b, WebCaptchaExpireSeconds);
            ViewBag.CaptchaToken = webToken;
            ViewBag.CaptchaA = a;
            ViewBag.CaptchaB = b;
            return View();
        }

        [HttpPost]
        public void LoginWithToken(string Token, string Url)
        {
            // Any existing sign-in is ended first, so an unknown token leaves the browser signed
            // out, with no redirect and an empty response.
            Authentication.Signout();
            // Token is matched against the text form of WT_GUID; the tokens handed to mobile
            // clients are guid.ToString() of that same GUID.
            WEB_TOKEN tokenKaydi = db.WEB_TOKEN.FirstOrDefault(s => s.WT_GUID.ToString() == Token);
            if (tokenKaydi != null)
            {
                // Tokens last 30 days from WT_OlusturmaTarihi: a row created at 10:00 on day 0 is
                // refused from just after 10:00 on day 30.
                if (tokenKaydi.WT_OlusturmaTarihi.AddDays(30) < DateTime.Now)
                {
                    TempData["Message"] = "Token Oturumun geçerlilik süresi dolmuş.";
                    Response.Redirect("/Home/Error");
                }
                else
                {
                    // Signs in with remember-me and an empty role list, then follows WT_Url when
                    // the row has one and otherwise goes to /AnaSayfa.
                    Authentication.Authenticate(tokenKaydi.WEB_KULLANICI.KullaniciId, beniHatirla: true, roller: new List<int>());
                    if (!String.IsNullOrEmpty(tokenKaydi.WT_Url))
                        Response.Redirect(tokenKaydi.WT_Url);
                    else
                        Response.Redirect("/AnaSayfa");
                }
            }
        }

        // -------------------------------------------------------
        // PRIVATE HELPERS — Login işlemi sadeleştirme
        // -------------------------------------------------------

        /// <summary>Captcha tekil kullanım: cache'den al, sil, hatalıysa hata action döndür. Başarılıysa null.</summary>
        private ActionResult ValidateWebLoginCaptcha(string captchaToken, string captchaAnswer)
        {
            if (string.IsNullOrWhiteSpace(captchaToken))
            {
                TempData["_Hata"] = "Güvenlik kodu oturumu bulunamadı. Lütfen sayfayı yenileyip tekrar deneyin.";
                return RedirectToRoute("KullaniciGiris");
            }
            // Whitespace around the posted token is ignored, matching how the view echoes it back.
            var key = "WebCaptcha:" + captchaToken.Trim();
            // A missing key covers an unknown token, one past its 300-second lifetime and one
            // already used; all three get the same expiry message.
            if (!_cache.IsExists(key))
            {
                TempData["_Hata"] = "Güvenlik kodu süresi doldu (5 dakika). Lütfen sayfayı yenileyip tekrar deneyin.";
                return RedirectToRoute("KullaniciGiris");
            }
            var expectedSum = _cache.Get<int>(key);
            // The entry is removed before the answer is compared, so each token allows exactly one
            // try, and a wrong answer needs a page reload to get a new captcha.
            _cache.Remove(key); // tekil kullanım
            // The answer must parse as an int after trimming; with a stored 16, " 16 " is accepted
            // but "16.0" is not.
            if (string.IsNullOrWhiteSpace(captchaAnswer) || !int.TryParse(captchaAnswer.Trim(), out int answerSum) || answerSum != expectedSum)
            {
                TempData["_Hata"] = "Güvenlik doğrulaması (CAPTCHA) hatalı. Lütfen sayfayı yenileyip tekrar deneyin.";
                return RedirectToRoute("KullaniciGiris");
            }
            // Null tells the caller to continue; any other result is the redirect to send back
            // unchanged.
            return null;
        }
        /// <summary>Şifremi Unuttum (Remind) sayfası için captcha doğrulama</summary>
        private ActionResult ValidateWebSifremiUnuttumCaptcha(string captchaToken, string captchaAnswer, string mail)
        {
            if (string.IsNullOrWhiteSpace(captchaToken))
            {
                TempData["_Hata"] = "Güvenlik kodu oturumu bulunamadı. Lütfen sayfayı yenileyip tekrar deneyin.";
                return RedirectToRoute("SifremiUnuttum", new { mail = mail });
            }
            // This is the same single-use check as ValidateWebLoginCaptcha but under
            // WebCaptchaSifremiUnuttumPrefix. Every failure passes mail into the SifremiUnuttum
            // route so the form can be refilled.
            var key = WebCaptchaSifremiUnuttumPrefix + captchaToken.Trim();
            if (!_cache.IsExists(key))
            {
                TempData["_Hata"] = "Güvenlik kodu süresi doldu (5 dakika). Lütfen sayfayı yenileyip tekrar deneyin.";
                return RedirectToRoute("SifremiUnuttum", new { mail = mail });
            }
            var expectedSum = _cache.Get<int>(key);
            // Removed before the comparison, so a wrong answer also spends the token.
            _cache.Remove(key);
            if (string.IsNullOrWhiteSpace(captchaAnswer) || !int.TryParse(captchaAnswer.Trim(), out int answerSum) || answerSum != expectedSum)
            {
                TempData["_Hata"] = "Güvenlik doğrulaması (CAPTCHA) hatalı. Lütfen sayfayı yenileyip tekrar deneyin.";
                return RedirectToRoute("SifremiUnuttum", new { mail = mail });
            }
            return null;
        }

        /// <summary>Eposta + şifreli hali ile kullanıcı arar. Bulunamazsa null.</summary>
        private WEB_KULLANICI FindUserByCredentials(string userName, string password)
        {
            // The password is run through Cryptography.Sifrele, and the result is compared with
            // the stored Sifre inside the query. Login therefore matches only when Sifrele gives
            // the same output it gave when Sifre was saved. The Eposta match follows the
            // database's comparison rules.
            var sifre = Cryptography.Sifrele(password);
            return db.WEB_KULLANICI.FirstOrDefault(z => z.Eposta == userName && z.Sifre == sifre);
        }

        /// <summary>Parola süresi dolmuşsa şifre değiştirme sayfasına yönlendir. Süresi dolmamışsa null.</summary>
        private ActionResult RedirectIfPasswordExpired(WEB_KULLANICI user)
        {
            // A null change date counts as one year before today. Only date parts are compared, so
            // a change made on PasswordZorunluTarih itself passes, and anything earlier redirects.
            if (user == null) return null;
            if ((user.sonSifreDegistirmeTarihi ?? DateTime.Now.AddYears(-1)).Date >= PasswordZorunluTarih.Date)
                return null;
            return RedirectToRoute("SifreDegistir");
        }

        /// <summary>2FA aktifse pending token oluşturur ve yönlendirme döndürür. Değilse null.</summary>
        private ActionResult RedirectFor2FAIfNeeded(WEB_KULLANICI user)
        {
            // The active TemelAyarlar row is read on every login; with no such row, a default
            // IKAyarlar decides the method.
            var ayaridaoku = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif == true && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);
            var ikaAyar = ayaridaoku != null ? IKAyarlar.Load(ayaridaoku.AyarData) : new IKAyarlar();
            var method = Common.TwoFactor.Effective2FAMethodHelper.GetEffective2FAMethod(user, ikaAyar);
            // The chosen method is recorded in TwoFactorSettingsCache for this user before any
            // branching, including when it is Yok.
            Common.TwoFactor.TwoFactorSettingsCache.SetEffectiveMethod(user.KullaniciId, method);
            if (method == CiftDogrulamaYontemi.Yok)
            {
                // Clears a Require2FASetup flag that an earlier authenticator-setup redirect may
                // have left in this session.
                Session.Remove("Require2FASetup");
                return null;
            }

            var grupIds = new List<int>();

            // Authenticator seçili ama kullanıcının AuthSecretKey'i yok → kurulum için yönlendir
            if (method == CiftDogrulamaYontemi.GoogleAuthenticator && string.IsNullOrWhiteSpace(user.AuthSecretKey))
            {
                // Without AuthSecretKey no TOTP code can be checked. The user is therefore signed
                // in fully and sent to the setup page, with Require2FASetup set in Session first.
                Authentication.Authenticate(user.KullaniciId, beniHatirla: true, roller: grupIds);
                Session["Require2FASetup"] = true;
                return RedirectToAction("AuthenticatorKurulum", "Admin");
            }

            // CreatePending returns one value and, through out, otpToken. The returned value is
            // what gets mailed as the code for the e-mail method, while otpToken goes into the
            // CiftDogrulama URL and identifies the pending entry from then on.
            var pendingToken = _twoFactorService.CreatePending(user.KullaniciId, user.Eposta, method, out var otpToken);
            if (method == CiftDogrulamaYontemi.Eposta && !string.IsNullOrEmpty(pendingToken))
                SendTwoFactorCodeEmail(user, pendingToken);
            return RedirectToAction("CiftDogrulama", "Home", new { token = otpToken });
        }

        // -------------------------------------------------------
        // LOGIN ACTION
        // -------------------------------------------------------

        [HttpPost]
        public ActionResult Login(string userName, string Password, string captchaToken, string captchaAnswer)
        {
            // 0) Captcha: önce cache + boş kontrolü, başarılıysa CAPTCHA tekil (delete), hatalıysa yönlendir
            var captchaResult = ValidateWebLoginCaptcha(captchaToken, captchaAnswer);
            // The captcha is checked and consumed before the IP counter, so a request that is then
            // rate-limited has still used up its captcha token.
            if (captchaResult != null) return captchaResult;

            // 1) Brute-force koruması (IP başına 5 deneme / 15 dakika)
            var clientIp = GetClientIp();
            var bruteForceKey = "login:" + clientIp;
            // Five recorded failures block further tries from this IP until the counter entry
            // expires; a blocked request adds no count of its own.
            if (IsRateLimitExceeded(bruteForceKey, 5))
            {
                TempData["_Hata"] = "Çok fazla giriş denemesi yapıldı. Lütfen daha sonra tekrar deneyin.";
                return RedirectToRoute("KullaniciGiris");
            }

            // 2) Kimlik doğrulama
            var user = FindUserByCredentials(userName, Password);
            if (user == null)
            {
                // Only wrong credentials raise the counter. For example, four failures followed by
                // a success are cleared by ResetRateLimit below, and the next failure starts again
                // at 1.
                IncrementRateLimit(bruteForceKey);
                TempData["_Hata"] = "Kullanıcı Adı veya Parola Hatalı";
                return RedirectToRoute("KullaniciGiris");
            }
            ResetRateLimit(bruteForceKey);

            // 3) 2FA aktifse doğrulama ekranına
            var twoFaResult = RedirectFor2FAIfNeeded(user);
            // When a two-factor redirect comes back, the steps below do not run in this request;
            // the CiftDogrulama POST then writes the last-login time and signs the user in.
            if (twoFaResult != null) return twoFaResult;

            // 4) Parola süresi dolmuşsa şifre değiştirme sayfasına (2FA sonrası)
            var pwdResult = RedirectIfPasswordExpired(user);
            if (pwdResult != null)
            {
                // An expired password still counts as a login: the last-login time is saved and
                // the user is signed in before being sent to SifreDegistir.
                user.SonGirisTarihi = DateTime.Now;
                // Only SonGirisTarihi is marked modified, so SaveChanges writes just that column
                // for this user.
                db.Entry(user).Property(u => u.SonGirisTarihi).IsModified = true;
                db.SaveChanges();
                Authentication.Authenticate(user.KullaniciId, beniHatirla: true, roller: new List<int>());
                return pwdResult;
            }

            // 5) Normal giriş
            user.SonGirisTarihi = DateTime.Now;
            db.Entry(user).Property(u => u.SonGirisTarihi).IsModified = true;
            db.SaveChanges();
            Authentication.Authenticate(user.KullaniciId, beniHatirla: true, roller: new List<int>());
            // Personel is decided from the first role only; users with that role land on
            // ProfiliGor, everyone else on the home route.
            var isPersonel = user.WEB_KULLANICIROL.FirstOrDefault()?.WEB_ROL?.RolKodu == (int)SystemRole.Personel;
            if (isPersonel)
                return RedirectToAction("ProfiliGor", "Admin");
            return RedirectToRoute("AnaSayfa", RalvaroDefaults.Version);
        }

        // -------------------------------------------------------
        // LOGIN CAPTCHA PRIVATE HELPERS
        // -------------------------------------------------------

        /// <summary>GET: Mobil giriş sayfası için captcha üretir (8 dakika geçerli, mobil prefix).</summary>
        [HttpGet]
        public ContentResult GetLoginCaptchaJson()
        {
            try
            {
                // These are the same 1–15 operands as the web form. The client receives the token
                // plus a and b, and must send back both the token and their sum to LoginJson.
                var r = new Random();
                int a = r.Next(1, 16);
                int b = r.Next(1, 16);
                var token = Guid.NewGuid().ToString("N");
                var cacheKey = "MobileCaptcha:" + token;
                _cache.Set(cacheKey, a + b, MobileCaptchaExpireSeconds);
                return RalvaroResult(new { captchaToken = token, a, b }, true, null, null);
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        /// <summary>Mobil captcha doğrulaması. Geçersizse (token/cevap boşsa dahil) error ContentResult, geçerliyse null.</summary>
        private ContentResult ValidateMobileLoginCaptcha(string captchaToken, string captchaAnswer)
        {
            // Unlike the web check, a blank token or answer is refused before the cache is
            // touched, so it does not consume the token.
            if (string.IsNullOrWhiteSpace(captchaToken) || string.IsNullOrWhiteSpace(captchaAnswer))
                return RalvaroResult(null, false, "Güvenlik kodu giriniz.");
            var key = "MobileCaptcha:" + captchaToken.Trim();
            if (!_cache.IsExists(key))
                return RalvaroResult(null, false, "Güvenlik kodu süresi doldu. Lütfen sayfayı yenileyip tekrar deneyin.");
            var expectedSum = _cache.Get<int>(key);
            // After this removal the token is spent whether or not the answer is right.
            _cache.Remove(key); // tekil kullanım
            if (!int.TryParse(captchaAnswer.Trim(), out int answerSum) || answerSum != expectedSum)
                return RalvaroResult(null, false, "Güvenlik kodu hatalı. Lütfen tekrar deneyin.");
            return null;
        }

        // -------------------------------------------------------
        // LOGIN JSON PRIVATE HELPERS
        // -------------------------------------------------------

        private static bool IsPasswordExpiredForLogin(WEB_KULLANICI user)
        {
            // Same rule as RedirectIfPasswordExpired, in boolean form: a null date means one year
            // ago, and true means the change date falls before PasswordZorunluTarih by date.
            if (user == null) return false;
            return (user.sonSifreDegistirmeTarihi ?? DateTime.Now.AddYears(-1)).Date < PasswordZorunluTarih.Date;
        }

        private bool IsPasswordChangeRequiredByInterval(WEB_KULLANICI user, IKAyarlar ikAyarlar)
        {
            // Intervals under 15 days switch the rule off, so a setting of 0 or 14 never forces a
            // change.
            if (user == null || ikAyarlar == null || ikAyarlar.SifreDegisimAraligi < 15) return false;
            // A user with no recorded change date is always asked to change.
            if (!user.sonSifreDegistirmeTarihi.HasValue) return true;
            // With an interval of 30 and a last change on day 0, the threshold is day 30. A change
            // is required from day 31, because day 30 is not before day 30.
            return user.sonSifreDegistirmeTarihi.Value.AddDays(ikAyarlar.SifreDegisimAraligi).Date < DateTime.Now.Date;
        }

        /// <summary>2FA gerekiyorsa doğrulama veya kurulum yanıtı döndürür. Değilse null.</summary>
        private ContentResult GetMobile2FAResponseIfNeeded(WEB_KULLANICI user)
        {
            // Mirrors RedirectFor2FAIfNeeded but answers in JSON and never signs the user in.
            var ayaridaoku = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif == true && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);
            var ikAyar = ayaridaoku != null ? IKAyarlar.Load(ayaridaoku.AyarData) : null;
            var ikAyarlar = ikAyar ?? new IKAyarlar();
            var method = Common.TwoFactor.Effective2FAMethodHelper.GetEffective2FAMethod(user, ikAyarlar);
            Common.TwoFactor.TwoFactorSettingsCache.SetEffectiveMethod(user.KullaniciId, method);
            if (method == CiftDogrulamaYontemi.Yok)
            {
                Session.Remove("Require2FASetup");
                return null;
            }

            // Mobil: Authenticator seçili ama AuthSecretKey yok → setup token ile kurulum akışı
            if (method == CiftDogrulamaYontemi.GoogleAuthenticator && string.IsNullOrWhiteSpace(user.AuthSecretKey))
            {
                // The setup path issues a mobile setup token instead of a browser session, and
                // only that token is accepted by GetTwoFactorSetupJson and
                // CompleteTwoFactorSetupJson.
                var setupToken = _twoFactorService.CreateMobileSetupToken(user.KullaniciId);
                // oSonuc is true although no login happened; RequireMobileSetup and setupToken are
                // what set this reply apart from a finished login.
                return RalvaroResult(new
                {
                    RequireMobileSetup = true,
                    success = true,
                    setupToken,
                    message = "OTP (Authenticator) kurulumu yapmanız gerekiyor. Kurulumu tamamladıktan sonra tekrar giriş yapabilirsiniz."
                }, true, null, null);
            }

            // Same pending-token step as the web flow: the returned value is mailed for the e-mail
            // method, and otpToken goes back to the client.
            var pendingToken = _twoFactorService.CreatePending(user.KullaniciId, user.Eposta, method, out var otpToken);
            if (method == CiftDogrulamaYontemi.Eposta && !string.IsNullOrEmpty(pendingToken))
                SendTwoFactorCodeEmail(user, pendingToken);
            // success and error are both true, and an otpToken is present but no login token. The
            // client returns otpToken to VerifyTwoFactorJson or Send2FAEmailCodeJson, and
            // otpMethod is the enum's integer value.
            return RalvaroResult(new
            {
                success = true,
                error = true,
                otpToken,
                otpMethod = (int)method,
                message = method == CiftDogrulamaYontemi.Eposta
                    ? "E-posta adresinize gönderilen 6 haneli kodu giriniz."
                    : "Authenticator uygulamanızdaki 6 haneli kodu giriniz."
            }, true, null, null);
        }

        /// <summary>Kullanıcı için token kaydedilir, başarı response döndürülür.</summary>
        private ContentResult BuildMobileLoginSuccessResponse(WEB_KULLANICI user, bool passwordChangeRequired)
        {
            // The same GUID serves as the WEB_TOKEN key and as the returned token string, so
            // LoginWithToken can later find the row from what the client holds.
            var guid = Guid.NewGuid();
            user.SonGirisTarihi = DateTime.Now;
            db.Entry(user).Property(u => u.SonGirisTarihi).IsModified = true;
            db.WEB_TOKEN.Add(new WEB_TOKEN
            {
                WT_GUID = guid,
                WT_UserID = user.KullaniciId,
                WT_Eposta = user.Eposta,
                WT_OlusturmaTarihi = DateTime.Now,
                WT_Token = guid.ToString()
            });
            // One SaveChanges stores both the last-login time and the new token row.
            db.SaveChanges();

            var kullaniciRol = user.WEB_KULLANICIROL.FirstOrDefault();
            var yetkiNesneListesi = new List<object>();
            // Permissions are built only when the first role has a RolId; otherwise yetkiler is an
            // empty list.
            if (kullaniciRol?.RolId != null)
            {
                var rolId = kullaniciRol.RolId.Value;
                // The RIGHT JOIN returns every WEB_YETKI_SISTEMI row, with the WEB_ROLYETKI
                // columns filled only where this role holds that permission.
                var rows = eMethod.DynamicSqlQuery(db.Database, $"SELECT * FROM WEB_ROLYETKI RR WITH(NOLOCK) RIGHT JOIN WEB_YETKI_SISTEMI SS WITH(NOLOCK) ON RR.WEB_ROLYETKI_YetkiId = SS.WEB_YETKI_SISTEMI_Index AND RR.WEB_ROLYETKI_RolID = {rolId}");
                if (rows != null)
                {
                    foreach (dynamic row in rows)
                    {
                        try
                        {
                            // aktif is true exactly when the join found a role row. A row whose
                            // columns fail to convert is skipped by the empty catch rather than
                            // failing the whole login.
                            yetkiNesneListesi.Add(new
                            {
                                YetkiId = (int?)row.WEB_YETKI_SISTEMI_Index,
                                SayfaAdi = (string)row.WEB_YETKI_SISTEMI_SayfaAdi,
                                Okuma = (bool?)row.WEB_YETKI_SISTEMI_Aktif,
                                SayfaKod = (int?)row.WEB_YETKI_SISTEMI_SayfaKodu,
                                YetkiYeri = (int?)row.WEB_YETKI_SISTEMI_YetkiYeri,
                                AltSayfa = (int?)row.WEB_YETKI_SISTEMI_AltSaayfa,
                                aktif = row.WEB_ROLYETKI_YetkiId != null
                            });
                        }
                        catch { }
                    }
                }
            }

            // Here Personel is checked across all roles, while role, roleName and groupId come
            // from the first role only.
            var isPersonel = user.WEB_KULLANICIROL.Any(r => r.WEB_ROL != null && r.WEB_ROL.RolKodu == (int)SystemRole.Personel);
            var successMessage = passwordChangeRequired
                ? "Şifrenizin değiştirilmesi gerekiyor, lütfen şifrenizi değiştiriniz."
                : "Giriş başarılı";
            // LandingPage is Profile for Personel users and Home otherwise. PasswordChangeRequired
            // only changes the flag and message; the token is still issued.
            return RalvaroResult(new
            {
                success = true,
                userId = user.KullaniciId,
                email = user.Eposta,
                userName = user.GirisAdi,
                token = guid.ToString(),
                role = kullaniciRol?.WEB_ROL?.RolKodu,
                roleName = kullaniciRol?.WEB_ROL?.RolAdi,
                groupId = kullaniciRol?.RolId,
                IsAdmin = isPersonel,
                LandingPage = isPersonel ? "Profile" : "Home",
                PasswordChangeRequired = passwordChangeRequired,
                yetkiler = yetkiNesneListesi,
                message = successMessage
            }, true, null, null);
        }

        /// <summary>Mobil giriş: captcha, brute-force, parola süresi, 2FA. Başarılı ise kullanıcı bilgisi ve token döner, değilse hata.</summary>
        [HttpPost]
        public ContentResult LoginJson(string userName, string Password, string captchaToken, string captchaAnswer)
        {
            try
            {
                // The captcha is checked before the early exit for a non-null c.User, so even that
                // reply uses up the captcha token.
                var captchaResult = ValidateMobileLoginCaptcha(captchaToken, captchaAnswer);
                if (captchaResult != null) return captchaResult;

                if (c.User != null)
                    return RalvaroResult(new { success = true, message = "Zaten giriş yapılmış" }, true, null, null);

                // 1) Brute-force
                var clientIp = GetClientIp();
                var bruteForceKey = "login:" + clientIp;
                // Uses the same login: key as the browser Login, so failures from either form
                // count together for one IP.
                if (IsRateLimitExceeded(bruteForceKey, 5))
                    return RalvaroResult(null, false, "Çok fazla giriş denemesi yapıldı. Lütfen daha sonra tekrar deneyin.");

                // 2) Kimlik doğrulama (hata = oSonuc:false döner; action 500 atmasın)
                var currentUser = FindUserByCredentials(userName, Password);
                if (currentUser == null)
                {
                    IncrementRateLimit(bruteForceKey);
                    return RalvaroResult(null, false, "Kullanıcı Adı veya Parola Hatalı");
                }
                ResetRateLimit(bruteForceKey);

                // 3) Parola süresi dolmuşsa oSonuc:false, token verme (önce şifre değiştirme)
                if (IsPasswordExpiredForLogin(currentUser))
                    return RalvaroResult(null, false, "Parolanızın süresi doldu. Şifre sıfırlama talebinde bulunun.");

                // 4) 2FA gerekiyorsa doğrulama/kurulum yanıtı
                var twoFaResult = GetMobile2FAResponseIfNeeded(currentUser);
                if (twoFaResult != null) return twoFaResult;

                // The settings row is read again here for the interval rule; a missing row gives a
                // default IKAyarlar.
                var ayaridaoku = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif == true && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);
                var ikAyar = ayaridaoku != null ? IKAyarlar.Load(ayaridaoku.AyarData) : null;
                var passwordChangeRequired = IsPasswordChangeRequiredByInterval(currentUser, ikAyar ?? new IKAyarlar());
                return BuildMobileLoginSuccessResponse(currentUser, passwordChangeRequired);
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        [HttpPost]
        public ContentResult GetTwoFactorSetupJson(string setupToken)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(setupToken))
                    return RalvaroResult(null, false, "Kurulum oturumu bulunamadı.");
                // The setup token maps to a user id inside the service. No mapping, for example
                // after CompleteTwoFactorSetupJson cleared the token, gives the session-ended
                // message.
                var userId = _twoFactorService.GetUserIdFromMobileSetupToken(setupToken);
                if (!userId.HasValue)
                    return RalvaroResult(null, false, "Kurulum oturumu sona erdi. Lütfen tekrar giriş yapıp kurulumu başlatın.");
                var userDTO = db.WEB_KULLANICI.Find(userId.Value);
                if (userDTO == null)
                    return RalvaroResult(null, false, "Kullanıcı bulunamadı.");
                // An existing setup secret is reused, so repeated calls show the same QR code and
                // manual key. A new secret is generated and stored only when none is kept yet.
                var secret = _twoFactorService.GetSetupSecret(userDTO.KullaniciId) ?? _twoFactorService.GenerateTotpSecret();
                if (_twoFactorService.GetSetupSecret(userDTO.KullaniciId) == null)
                    _twoFactorService.SetSetupSecret(userDTO.KullaniciId, secret);
                // The QR label uses Eposta, then GirisAdi, then a fixed word when both are null.
                var qrCodeUrl = _twoFactorService.GetTotpQrCodeUrl("Ralvaro İK", userDTO.Eposta ?? userDTO.GirisAdi ?? "Kullanıcı", secret);
                return RalvaroResult(new { qrCodeUrl, manualKey = secret, emailOrUserName = userDTO.Eposta ?? userDTO.GirisAdi });
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        [HttpPost]
        public ContentResult CompleteTwoFactorSetupJson(string setupToken, string code)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(setupToken))
                    return RalvaroResult(null, false, "Kurulum oturumu bulunamadı.");
                // Only presence and length are checked here: "12345" or "1234567" are refused
                // before any lookup.
                if (string.IsNullOrWhiteSpace(code) || code.Length != 6)
                    return RalvaroResult(null, false, "6 haneli doğrulama kodunu giriniz.");
                var userId = _twoFactorService.GetUserIdFromMobileSetupToken(setupToken);
                if (!userId.HasValue)
                    return RalvaroResult(null, false, "Kurulum oturumu sona erdi. Lütfen tekrar giriş yapıp kurulumu başlatın.");
                var userDTO = db.WEB_KULLANICI.Find(userId.Value);
                if (userDTO == null)
                    return RalvaroResult(null, false, "Kullanıcı bulunamadı.");
                var setupSecret = _twoFactorService.GetSetupSecret(userDTO.KullaniciId);
                if (string.IsNullOrWhiteSpace(setupSecret))
                    return RalvaroResult(null, false, "Kurulum oturumu sona erdi. Lütfen tekrar kurulum verilerini alıp deneyin.");
                // The code is checked against the pending setup secret, because this path is
                // reached only when the user has no AuthSecretKey yet.
                if (!_twoFactorService.VerifyTotpWithSecret(setupSecret, code.Trim()))
                    return RalvaroResult(null, false, "Kod hatalı veya süresi dolmuş. Lütfen uygulamadaki güncel kodu giriniz.");
                // The secret is written to the database before the service copy is set and the
                // setup state cleared. If SaveChanges throws, the setup secret and token remain,
                // and the user can retry.
                userDTO.AuthSecretKey = setupSecret;
                db.SaveChanges();
                _twoFactorService.SetAuthSecretKey(userDTO.KullaniciId, setupSecret);
                _twoFactorService.ClearSetupSecret(userDTO.KullaniciId);
                // Clearing the token makes it single-use; a later call with it gets the
                // session-ended message.
                _twoFactorService.ClearMobileSetupToken(setupToken);
                return RalvaroResult(new { success = true, message = "OTP kurulumu tamamlandı. Giriş ekranına dönüp kullanıcı adı, şifre ve uygulama kodunu ile giriş yapabilirsiniz." });
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        [HttpPost]
        public ContentResult VerifyTwoFactorJson(string twoFactorToken, string code)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(twoFactorToken) || string.IsNullOrWhiteSpace(code))
                    return RalvaroResult(null, false, "Doğrulama kodu giriniz.");
                // The pending entry decides which check to run and which user is being signed in.
                var pending = _twoFactorService.GetPending(twoFactorToken);
                if (pending == null)
                    return RalvaroResult(null, false, "Doğrulama oturumu sona erdi. Lütfen tekrar giriş yapın.");
                bool valid = false;
                if (pending.Method == CiftDogrulamaYontemi.Eposta)
                    valid = _twoFactorService.VerifyEmailCode(twoFactorToken, code.Trim());
                else if (pending.Method == CiftDogrulamaYontemi.GoogleAuthenticator)
                {
                    // For the authenticator method, an e-mailed code is tried first, so a code
                    // requested through Send2FAEmailCodeJson for this token also works; only after
                    // that is the TOTP code checked.
                    valid = _twoFactorService.VerifyEmailCode(twoFactorToken, code.Trim());
                    if (!valid)
                    {
                        // VerifyTotp gets the secret through GetAuthSecretKey, whose delegate
                        // reads AuthSecretKey from the database when the service calls it.
                        valid = _twoFactorService.VerifyTotp(pending.UserId, code.Trim(),
                            (uid) => _twoFactorService.GetAuthSecretKey(uid, (uid2) =>
                            {
                                var u = db.WEB_KULLANICI.Find(uid2);
                                return u?.AuthSecretKey;
                            }));
                    }
                }
                // Wrong codes leave the pending entry in place, so the client can try again with
                // the same otpToken.
                if (!valid)
                    return RalvaroResult(null, false, "Doğrulama kodu hatalı veya süresi dolmuş.");
                // The pending entry is cleared before the user lookup, so the token cannot be used
                // twice even when the user row is gone.
                _twoFactorService.ClearPending(twoFactorToken);
                var user = db.WEB_KULLANICI.Find(pending.UserId);
                if (user == null)
                    return RalvaroResult(null, false, "Kullanıcı bulunamadı.");
                // From here on the reply is built the same way as in
                // BuildMobileLoginSuccessResponse: a new WEB_TOKEN, the last-login time in the
                // same SaveChanges, and permissions from the first role.
                var guid = Guid.NewGuid();
                var webToken = new WEB_TOKEN { WT_GUID = guid, WT_UserID = user.KullaniciId, WT_Eposta = user.Eposta, WT_OlusturmaTarihi = DateTime.Now, WT_Token = guid.ToString() };
                user.SonGirisTarihi = DateTime.Now;
                db.Entry(user).Property(u => u.SonGirisTarihi).IsModified = true;
                db.WEB_TOKEN.Add(webToken);
                db.SaveChanges();
                var isPersonelRol = user.WEB_KULLANICIROL.Any(r => r.WEB_ROL != null && r.WEB_ROL.RolKodu == (int)SystemRole.Personel);
                var landingPage = isPersonelRol ? "Profile" : "Home";
                var kullaniciRol = user.WEB_KULLANICIROL.FirstOrDefault();
                var yetkiNesneListesi = new List<object>();
                if (kullaniciRol?.RolId != null)
                {
                    var rolId = kullaniciRol.RolId.Value;
                    var rows = eMethod.DynamicSqlQuery(db.Database, $"SELECT * FROM WEB_ROLYETKI RR WITH(NOLOCK) RIGHT JOIN WEB_YETKI_SISTEMI SS WITH(NOLOCK) ON RR.WEB_ROLYETKI_YetkiId = SS.WEB_YETKI_SISTEMI_Index AND RR.WEB_ROLYETKI_RolID = {rolId}");
                    if (rows != null)
                    {
                        foreach (dynamic row in rows)
                        {
                            try
                            {
                                yetkiNesneListesi.Add(new
                                {
                                    YetkiId = (int?)row.WEB_YETKI_SISTEMI_Index,
                                    SayfaAdi = (string)row.WEB_YETKI_SISTEMI_SayfaAdi,
                                    Okuma = (bool?)row.WEB_YETKI_SISTEMI_Aktif,
                                    SayfaKod = (int?)row.WEB_YETKI_SISTEMI_SayfaKodu,
                                    YetkiYeri = (int?)row.WEB_YETKI_SISTEMI_YetkiYeri,
                                    AltSayfa = (int?)row.WEB_YETKI_SISTEMI_AltSaayfa,
                                    aktif = row.WEB_ROLYETKI_YetkiId != null
                                });
                            }
                            catch { }
                        }
                    }
                }
                var ayaridaoku = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif == true && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);
                var ikAyar = ayaridaoku != null ? IKAyarlar.Load(ayaridaoku.AyarData) : null;
                var passwordChangeRequired = false;
                // A null ikAyar makes the comparison false. Unlike
                // IsPasswordChangeRequiredByInterval, a user with no recorded change date gets
                // false here; with a date, the same day arithmetic applies.
                if (ikAyar?.SifreDegisimAraligi >= 15 && user.sonSifreDegistirmeTarihi.HasValue)
                {
                    if (user.sonSifreDegistirmeTarihi.Value.AddDays(ikAyar.SifreDegisimAraligi).Date < DateTime.Now.Date)
                        passwordChangeRequired = true;
                }
                return RalvaroResult(new
                {
                    success = true,
                    userId = user.KullaniciId,
                    email = user.Eposta,
                    userName = user.GirisAdi,
                    token = guid.ToString(),
                    role = kullaniciRol?.WEB_ROL?.RolKodu,
                    roleName = kullaniciRol?.WEB_ROL?.RolAdi,
                    groupId = kullaniciRol?.RolId,
                    IsAdmin = isPersonelRol,
                    LandingPage = landingPage,
                    PasswordChangeRequired = passwordChangeRequired,
                    yetkiler = yetkiNesneListesi,
                    message = "Giriş başarılı"
                }, true, null, null);
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        // -------------------------------------------------------
        // ÇİFT DOĞRULAMA
        // -------------------------------------------------------
        [HttpGet]
        public ActionResult CiftDogrulama(string token)
        {
            // A non-null c.User is sent to the home route instead of the code page.
            if (c.User != null)
                return RedirectToRoute("AnaSayfa", RalvaroDefaults.Version);
            if (string.IsNullOrWhiteSpace(token))
            {
                TempData["_Hata"] = "Geçersiz doğrulama bağlantısı. Lütfen giriş sayfasından tekrar deneyin.";
                return RedirectToRoute("KullaniciGiris");
            }
            var pending = _twoFactorService.GetPending(token);
            if (pending == null)
            {
                TempData["_Hata"] = "Doğrulama oturumu sona erdi. Lütfen tekrar giriş yapın.";
                return RedirectToRoute("KullaniciGiris");
            }
            ViewBag.TwoFactorToken = token;
            // The Session flag set by Send2FAEmailCode switches the page to e-mail input, but only
            // when it holds this exact token string.
            var verifyViaEmail = Session["2FA_VerifyViaEmail"] != null && string.Equals(Session["2FA_VerifyViaEmail"].ToString(), token, StringComparison.Ordinal);
            ViewBag.Method = verifyViaEmail ? CiftDogrulamaYontemi.Eposta : pending.Method;
            // Masking keeps the first three characters and everything from '@' on, so "abcdef@x"
            // becomes "abc***@x"; names of three characters or fewer show only ***.
            ViewBag.MaskEmail = pending.UserName.Length > 3 ? pending.UserName.Substring(0, 3) + "***" + pending.UserName.Substring(pending.UserName.IndexOf('@')) : "***";
            return View();
        }

        [HttpPost]
        public ActionResult CiftDogrulama(string token, string code)
        {
            if (string.IsNullOrWhiteSpace(token))
            {
                TempData["_Hata"] = "Doğrulama oturumu bulunamadı. Lütfen giriş sayfasından tekrar başlayın.";
                return RedirectToRoute("KullaniciGiris");
            }
            if (string.IsNullOrWhiteSpace(code))
            {
                TempData["_Hata"] = "Doğrulama kodu giriniz.";
                // An empty code goes back to the same page with the token, so the pending session
                // stays usable.
                return RedirectToAction("CiftDogrulama", new { token });
            }
            var pending = _twoFactorService.GetPending(token);
            if (pending == null)
            {
                TempData["_Hata"] = "Doğrulama oturumu sona erdi. Lütfen tekrar giriş yapın.";
                return RedirectToRoute("KullaniciGiris");
            }
            bool valid = false;
            if (pending.Method == CiftDogrulamaYontemi.Eposta)
            {
                valid = _twoFactorService.VerifyEmailCode(token, code.Trim());
            }
            else if (pending.Method == CiftDogrulamaYontemi.GoogleAuthenticator)
            {
                // Same two-step check as VerifyTwoFactorJson: the e-mailed code for this token
                // first, then the TOTP code.
                valid = _twoFactorService.VerifyEmailCode(token, code.Trim());
                if (!valid)
                    valid = _twoFactorService.VerifyTotp(pending.UserId, code.Trim(), (uid) =>
                        _twoFactorService.GetAuthSecretKey(uid, (uid2) => { var u = db.WEB_KULLANICI.Find(uid2); return u?.AuthSecretKey; }));
            }
            if (!valid)
            {
                TempData["_Hata"] = "Doğrulama kodu hatalı veya süresi dolmuş.";
                return RedirectToAction("CiftDogrulama", new { token });
            }
            // The e-mail flag is removed only after success, so a failed try keeps the page in
            // e-mail mode.
            Session.Remove("2FA_VerifyViaEmail"); // Doğrulama tamamlandı, sonraki girişlerde OTP path kullanılsın
            _twoFactorService.ClearPending(token);
            var user = db.WEB_KULLANICI.Find(pending.UserId);
            // If the user row is missing, sign-in still goes ahead with pending.UserId, just
            // without the last-login update.
            if (user != null)
            {
                user.SonGirisTarihi = DateTime.Now;
                db.Entry(user).Property(u => u.SonGirisTarihi).IsModified = true;
                db.SaveChanges();
            }
            var grupIds = new List<int>();
            Authentication.Authenticate(pending.UserId, beniHatirla: true, roller: grupIds);
            if (user != null && user.WEB_KULLANICIROL?.FirstOrDefault()?.WEB_ROL?.RolKodu == (int)SystemRole.Personel)
                return RedirectToAction("ProfiliGor", "Admin");
            return RedirectToRoute("AnaSayfa", RalvaroDefaults.Version);
        }

        /// <summary>Mobil: E-postaya doğrulama kodu gönderir ve pending token aynı kalır (hibrit kullanıcı e-posta ile de doğrulayabilsin). POST body'den de token okunur.</summary>
        [HttpPost]
        public ContentResult Send2FAEmailCodeJson(string token)
        {
            try
            {
                // When binding found no token and the body is JSON, the raw body is read instead.
                // Position is reset to 0 because the framework may already have read the stream.
                if (string.IsNullOrWhiteSpace(token) && Request.ContentType != null && Request.ContentType.IndexOf("application/json", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    Request.InputStream.Position = 0;
                    using (var reader = new System.IO.StreamReader(Request.InputStream, System.Text.Encoding.UTF8))
                    {
                        var body = reader.ReadToEnd();
                        if (!string.IsNullOrWhiteSpace(body))
                        {
                            // A body like {"token":"ab12"} yields ab12; a body without that key
                            // leaves token blank, which is refused just below.
                            var parsed = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(body);
                            if (parsed != null && parsed.TryGetValue("token", out var t))
                                token = t;
                        }
                    }
                }
                if (string.IsNullOrWhiteSpace(token))
                    return RalvaroResult(null, false, "Geçersiz doğrulama oturumu.");
                var pending = _twoFactorService.GetPending(token);
                if (pending == null)
                    return RalvaroResult(null, false, "Doğrulama oturumu sona erdi. Lütfen tekrar giriş yapın.");
                var user = db.WEB_KULLANICI.Find(pending.UserId);
                if (user == null || string.IsNullOrEmpty(user.Eposta))
                    return RalvaroResult(null, false, "E-posta adresi bulunamadı.");
                // The new code is attached to the same pending token, so the client keeps using
                // its otpToken with VerifyTwoFactorJson.
                var emailCode = _twoFactorService.GenerateAndStoreEmailCode(token);
                if (string.IsNullOrEmpty(emailCode))
                    return RalvaroResult(null, false, "Kod oluşturulamadı. Lütfen tekrar deneyin.");
                SendTwoFactorCodeEmail(user, emailCode);
                return RalvaroResult(new { success = true, message = "Doğrulama kodu e-posta adresinize gönderildi." }, true, null, null);
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        [HttpGet]
        public ActionResult Send2FAEmailCode(string token)
        {
            // A non-null c.User skips the resend and goes to the home route.
            if (c.User != null)
                return RedirectToRoute("AnaSayfa", RalvaroDefaults.Version);
            if (string.IsNullOrWhiteSpace(token))
            {
                TempData["_Hata"] = "Geçersiz bağlantı.";
                return RedirectToRoute("KullaniciGiris");
            }
            var pending = _twoFactorService.GetPending(token);
            if (pending == null)
            {
                TempData["_Hata"] = "Doğrulama oturumu sona erdi. Lütfen tekrar giriş yapın.";
                return RedirectToRoute("KullaniciGiris");
            }
            var user = db.WEB_KULLANICI.Find(pending.UserId);
            if (user == null || string.IsNullOrEmpty(user.Eposta))
            {
                TempData["_Hata"] = "E-posta adresi bulunamadı.";
                return RedirectToAction("CiftDogrulama", new { token });
            }
            // When no code comes back, nothing is mailed and the Session flag is not set, but the
            // user is still returned to CiftDogrulama.
            var emailCode = _twoFactorService.GenerateAndStoreEmailCode(token);
            if (!string.IsNullOrEmpty(emailCode))
            {
                SendTwoFactorCodeEmail(user, emailCode);
                TempData["_Bilgi"] = "Doğrulama kodu e-posta adresinize gönderildi.";
                Session["2FA_VerifyViaEmail"] = token; // Bu oturum için sadece e-posta kodu kabul edilsin (OTP sayfasından gelindiğinde)
            }
            return RedirectToAction("CiftDogrulama", new { token });
        }

        // -------------------------------------------------------
        // DİĞER WEB ACTIONS
        // -------------------------------------------------------

        [HttpGet]
        public ActionResult RemindPassword(string mail = null)
        {
            // The optional mail value is passed to the view so the form can be prefilled, for
            // example after a failed captcha redirect.
            ViewBag.Mail = mail ?? "";
            var r = new Random();
            int a = r.Next(1, 16);
            int b = r.Next(1, 16);
            var token = Guid.NewGuid().ToString("N");
            // Uses its own prefix with the 300-second web lifetime; the posted token is checked by
            // ValidateWebSifremiUnuttumCaptcha.
            _cache.Set(WebCaptchaSifremiUnuttumPrefix + token, a + b, WebCaptchaExpireSeconds);
            ViewBag.CaptchaToken = token;
            ViewBag.CaptchaA = a;
            ViewBag.CaptchaB = b;
            return View();
        }

        [HttpPost]
        public ActionResult Remind(string mail, string captchaToken, string captchaAnswer)
        {
            // The captcha is checked outside the try, so its redirects carry mail in the route,
            // while later outcomes land on SifremiUnuttum without it.
            var captchaResult = ValidateWebSifremiUnuttumCaptcha(captchaToken, captchaAnswer, mail);
            if (captchaResult != null) return captchaResult;

            try
            {
                var user = db.WEB_KULLANICI.FirstOrDefault(z => z.Eposta == mail);
                if (user != null)
                {
                    var token = Guid.NewGuid().ToString("N");
                    // A fresh 32-character token maps to the user id for PwdResetExpireSeconds,
                    // and the link carries only that token.
                    _rateLimitCache.Set(PwdResetCachePrefix + token, user.KullaniciId, PwdResetExpireSeconds);
                    var resetLink = GetBaseUrlForResetLink() + "/SifreSifirla?token=" + token;
                    var themePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "_mail_tema_sifre_sifirla.html");
                    if (!System.IO.File.Exists(themePath))
                        themePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "mail_tema_sifre_sifirla.html");
                    // Unlike SendTwoFactorCodeEmail, there is no text fallback: a missing template
                    // makes ReadAllText throw, and the catch puts the exception message into
                    // TempData.
                    var templateBody = System.IO.File.ReadAllText(themePath);
                    string safeUserName = user.GirisAdi ?? "";
                    // $AdSoyad gets GirisAdi or an empty string, and $sifre_sifirla_url gets the
                    // full reset link.
                    var body = templateBody.Replace("$AdSoyad", safeUserName).Replace("$sifre_sifirla_url", resetLink);
                    string[] toAddr = new string[] { mail };
                    var mailWorker = new MailWorker();
                    mailWorker.Init(Ayarlar.Ayar.Mail.Smtp, Convert.ToInt32(Ayarlar.Ayar.Mail.Port), Ayarlar.Ayar.Mail.Adres, Ayarlar.Ayar.Mail.Sifre, Ayarlar.Ayar.Mail.SSL, useDefaultCredentials: true);
                    mailWorker.SendMail(toAddr, Ayarlar.Ayar.Mail.Adres, Ayarlar.Ayar.Mail.GondericiAdi, body, "Şifre sıfırlama", true);
                    // Success and failure texts both use the _Hata key, and the page shows
                    // whichever one was set.
                    TempData["_Hata"] = "Şifre sıfırlama bağlantısı e-posta adresinize gönderildi. Link 1 saat geçerlidir.";
                }
                else
                    TempData["_Hata"] = "E-Posta Bilgileri hatalı, Kullanıcı bulunamadı.";
            }
            catch (Exception ex)
            {
                TempData["_Hata"] = ex.Message;
            }
            return RedirectToRoute("SifremiUnuttum");
        }

        /// <summary>Mobil: Şifremi unuttum — e-posta adresine sıfırlama bağlantısı gönderir, sonucu RalvaroResult ile döner.</summary>
        [HttpPost]
        public ContentResult RemindJson(string mail)
        {
            try
            {
                // A blank mail is refused before the database is queried.
                if (string.IsNullOrWhiteSpace(mail))
                    return RalvaroResult(null, false, "E-posta adresi boş olamaz");
                var user = db.WEB_KULLANICI.FirstOrDefault(z => z.Eposta == mail);
                if (user == null)
                    return RalvaroResult(null, false, "E-Posta Bilgileri hatalı, Kullanıcı bulunamadı.");
                var token = Guid.NewGuid().ToString("N");
                // Same token, link and template steps as Remind, answered through RalvaroResult.
                // The cache entry is written before mailing, so it exists even when the send then
                // throws.
                _rateLimitCache.Set(PwdResetCachePrefix + token, user.KullaniciId, PwdResetExpireSeconds);
                var resetLink = GetBaseUrlForResetLink() + "/SifreSifirla?token=" + token;
                var themePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "_mail_tema_sifre_sifirla.html");
                if (!System.IO.File.Exists(themePath))
                    themePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "mail_tema_sifre_sifirla.html");
                string safeUserName = user.GirisAdi ?? "";
                var templateBody = System.IO.File.ReadAllText(themePath);
                var body = templateBody.Replace("$AdSoyad", safeUserName).Replace("$sifre_sifirla_url", resetLink);
                string[] toAddr = new string[] { mail };
                var mailWorker = new MailWorker();
                mailWorker.Init(Ayarlar.Ayar.Mail.Smtp, Convert.ToInt32(Ayarlar.Ayar.Mail.Port), Ayarlar.Ayar.Mail.Adres, Ayarlar.Ayar.Mail.Sifre, Ayarlar.Ayar.Mail.SSL, useDefaultCredentials: true);
                mailWorker.SendMail(toAddr, Ayarlar.Ayar.Mail.Adres, Ayarlar.Ayar.Mail.GondericiAdi, body, "Şifre sıfırlama", true);
                var retVal = new { message = "Şifre sıfırlama bağlantısı e-posta adresinize gönderildi. Link 1 saat geçerlidir." };
                return RalvaroResult(retVal, true, null, null);
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, false, ex.Message, ex);
            }
        }

        [HttpGet]
        public ActionResult SifreSifirla(string token)
        {
            if (string.IsNullOrWhiteSpace(token))
            {
                TempData["_Hata"] = "Geçersiz veya süresi dolmuş bağlantı. Lütfen Şifremi Unuttum ile tekrar talep edin.";
                return RedirectToRoute("SifremiUnuttum");
            }
            // Only existence is checked here; the entry is read and removed by the POST.
            var key = PwdResetCachePrefix + token;
            if (!_rateLimitCache.IsExists(key))
            {
                TempData["_Hata"] = "Bu bağlantının süresi dolmuş. Lütfen Şifremi Unuttum ile yeni link talep edin.";
                return RedirectToRoute("SifremiUnuttum");
            }
            // The cast to object keeps View(string) from treating the token as a view name, so the
            // token becomes the model.
            return View((object)token);
        }

        [HttpPost]
        public ActionResult SifreSifirla(string token, string yeniSifre, string yeniSifreTekrar)
        {
            if (string.IsNullOrWhiteSpace(token))
            {
                TempData["_Hata"] = "Geçersiz bağlantı.";
                return RedirectToRoute("SifremiUnuttum");
            }
            var key = PwdResetCachePrefix + token;
            // Checked again on POST, because the entry may have expired since the form was shown.
            if (!_rateLimitCache.IsExists(key))
            {
                TempData["_Hata"] = "Bu bağlantının süresi dolmuş. Lütfen Şifremi Unuttum ile yeni link talep edin.";
                return RedirectToRoute("SifremiUnuttum");
            }
            // Minimum length is 4: "abc" is refused and "abcd" accepted. Any failure here
            // redirects back with the token, which remains valid.
            if (string.IsNullOrWhiteSpace(yeniSifre) || yeniSifre.Length < 4)
            {
                TempData["_Hata"] = "Yeni şifre en az 4 karakter olmalıdır.";
                return RedirectToAction("SifreSifirla", new { token });
            }
            if (yeniSifre != yeniSifreTekrar)
            {
                TempData["_Hata"] = "Şifre tekrarı eşleşmiyor.";
                return RedirectToAction("SifreSifirla", new { token });
            }
            // The cached value is the KullaniciId stored by Remind or RemindJson.
            var userId = _rateLimitCache.Get<int>(key);
            var user = db.WEB_KULLANICI.Find(userId);
            if (user == null)
            {
                TempData["_Hata"] = "Kullanıcı bulunamadı.";
                return RedirectToRoute("SifremiUnuttum");
            }
            // Stored through Cryptography.Sifrele, the same transform FindUserByCredentials
            // applies, so the new password matches at the next login.
            user.Sifre = Cryptography.Sifrele(yeniSifre);
            db.SaveChanges();
            // Removed only after the save succeeds, which makes the link single-use.
            _rateLimitCache.Remove(key);
            TempData["_Hata"] = "Şifreniz güncellendi. Giriş yapabilirsiniz.";
            return RedirectToRoute("KullaniciGiris");
        }

        public bool LoginOut()
        {
            // These headers keep the browser from reusing a cached copy of this response.
            Response.Cache.SetExpires(DateTime.UtcNow.AddMinutes(-1));
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            Current.CurrenT.User = null; // Cache'deki kullanıcı bilgisini temizle
            Authentication.Signout();
            return true;
        }

        public void LoginOutandLogin()
        {
            Response.Cache.SetExpires(DateTime.UtcNow.AddMinutes(-1));
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetNoStore();
            Authentication.Signout();
            Current.CurrenT.User = null; // Cache'deki kullanıcı bilgisini temizle
            Response.Redirect("/KullaniciGiris");
        }

        public ActionResult ErrorPage()
        {
            return View();
        }

        /// <summary>Scheduled Job / Updater yazma izni kontrol sonucu. Tarayıcıda UTF-8 göster.</summary>
        public ActionResult CheckWriteStatus()
        {
            Response.ContentType = "text/html; charset=utf-8";
            Response.ContentEncoding = System.Text.Encoding.UTF8;
            // The model is whatever UpdateJob.LastWriteCheckResult holds when the request arrives.
            return View(UpdateJob.LastWriteCheckResult);
        }

        public ActionResult NotFound()
        {
            return View();
        }

        // ------------------------------------------------------------------
        // BRUTE-FORCE / RATE LIMIT helpers (IP başına sayaç)
        // ------------------------------------------------------------------

        private string GetClientIp()
        {
            try
            {
                // UserHostAddress is the direct peer address. When it is null or reading it
                // throws, "unknown" is used, and all such requests then share one counter, such as
                // login:unknown.
                return Request.UserHostAddress ?? "unknown";
            }
            catch { return "unknown"; }
        }

        private bool IsRateLimitExceeded(string key, int maxCount)
        {
            // A missing key counts as zero; with maxCount 5, counts 0–4 pass and 5 or more block.
            var count = _rateLimitCache.IsExists(key) ? _rateLimitCache.Get<int>(key) : 0;
            return count >= maxCount;
        }

        private void IncrementRateLimit(string key)
        {
            var count = _rateLimitCache.IsExists(key) ? _rateLimitCache.Get<int>(key) : 0;
            // Each increment writes count+1 and passes RateLimitWindowSeconds again, so the expiry
            // is given anew on every failure.
            _rateLimitCache.Set(key, count + 1, RateLimitWindowSeconds);
        }

        private void ResetRateLimit(string key)
        {
            // Removing the key returns the IP to zero; a later failure starts a new count at 1.
            if (_rateLimitCache.IsExists(key))
                _rateLimitCache.Remove(key);
        }
    }
}
