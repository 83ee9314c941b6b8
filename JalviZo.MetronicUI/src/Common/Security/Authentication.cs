/*
 * Issues and removes the forms-authentication login for the site. Authenticate writes the user's
 * role ids as XML and places that text in the ticket's user data next to the user id. It then
 * encrypts the ticket into the forms cookie and stretches the session timeout to the same span.
 * Signout ends the forms login and the session, then sends expired cookies so the browser drops
 * both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Principal;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;

namespace JalviZo.MetronicUI.Common.Security
{
    /// <summary>
    /// Sadece oturum açıcak kullanıcının yetki nesnelerini manupüle etmek için kullanılır.
    /// </summary>
    public class Authentication
    {
        /// <summary>
        /// 43,200 minutes is 30 × 24 × 60, that is 30 days; the same value serves as ticket
        /// lifetime, cookie expiry and session timeout, which is also counted in minutes.
        /// </summary>
        private const int OturumSuresiDakika = 43200; // 30 gün

        /// <summary>
        /// Login sonrası kullanıcı için kimlik doğrulama çerezi oluşturulur.
        /// </summary>
        /// <param name="userId">Kullanıcının id bilgisi.</param>
        /// <param name="beniHatirla">Beni hatırla seçimi.</param>
        /// <param name="roller">Kullanıcının yetki nesnesi</param>
        public static void Authenticate(int userId, bool beniHatirla, List<int> roller)
        {

            // The role ids are written as XML so they can travel as the ticket's string user data.
            var serializer = new XmlSerializer(typeof(List<int>));
            var ms = new MemoryStream();
            serializer.Serialize(ms, roller);
            ms.Close();
            // ToArray still works on a closed MemoryStream and returns every byte written, which
            // here is plain serialized XML.
            byte[] compressedBytes = ms.ToArray();
            var rolesString = System.Text.Encoding.UTF8.GetString(compressedBytes);

            // Oturum süresini her zaman 30 gün (43.200 dakika) olarak ayarla
            FormsAuthentication.Initialize();
            // The ticket always lives 30 days whatever beniHatirla says; the flag only sets the
            // ticket's persistent bit and the cookie expiry below.
            FormsAuthenticationTicket authTicket = new
                  FormsAuthenticationTicket(
                  1, // version 
                  userId.ToString(), // kullanıcı id si
                  DateTime.Now, // issue time
                  DateTime.Now.AddMinutes(OturumSuresiDakika), // expires
                  beniHatirla, // persistent 
                    rolesString);

            // Construct a cookie and add it to the cookie collection.
            HttpCookie authCookie = new
                  HttpCookie(FormsAuthentication.FormsCookieName,
                    FormsAuthentication.Encrypt(authTicket));

            authCookie.Path = FormsAuthentication.FormsCookiePath;

            // Without Expires the cookie is a browser-session cookie and vanishes when the browser
            // closes, even though the ticket inside stays valid for 30 days.
            if (beniHatirla)
                authCookie.Expires = DateTime.Now.AddMinutes(OturumSuresiDakika);

            HttpContext.Current.Response.Cookies.Add(authCookie);
            // Needs an active session on the current request; it is kept alive as long as the
            // ticket.
            HttpContext.Current.Session.Timeout = OturumSuresiDakika;


        }


        /// <summary>
        /// Oturumu kapatır.
        /// </summary>
        public static void Signout()
        {
            FormsAuthentication.SignOut();
            HttpContext.Current.Session.Clear();
            HttpContext.Current.Session.Abandon();
            // Request.Cookies.Clear only empties this request's incoming collection;
            // Response.Cookies.Clear drops cookies queued earlier in this response, which is why
            // the expiring cookies are added after it.
            HttpContext.Current.Request.Cookies.Clear();
            HttpContext.Current.Response.Cookies.Clear();

            // An empty forms cookie dated a year back makes the browser delete its stored ticket.
            HttpCookie formCookie = new HttpCookie(FormsAuthentication.FormsCookieName, "");

            formCookie.Expires = DateTime.Now.AddYears(-1);

            HttpContext.Current.Response.Cookies.Add(formCookie);

            // ASP.NET_SessionId is the default session cookie name; expiring it keeps the browser
            // from sending the abandoned session id again.
            HttpCookie sessionCookie = new HttpCookie("ASP.NET_SessionId", "");
            sessionCookie.Expires = DateTime.Now.AddYears(-1);
            HttpContext.Current.Response.Cookies.Add(sessionCookie);
        }

    }
}
