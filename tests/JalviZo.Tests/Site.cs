using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;

namespace JalviZo.Tests
{
    /// <summary>
    /// The program started by start.sh (as .ci/run does): its web address and the connection
    /// strings of its SQL Server stand-in, in the form the program builds them.
    /// </summary>
    public static class Site
    {
        public static readonly string Adres = "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("WEB_PORT") ?? "8080");

        public static string Baglanti(string veritabani) =>
            "Data Source=127.0.0.1," + (Environment.GetEnvironmentVariable("SQL_PORT") ?? "1433") + ";Initial Catalog=" + veritabani + ";User ID=sa;Password=RalvaroDemo1;MultipleActiveResultSets=True;pooling=false;";

        public const string FirmaDB = "RALVARO_0001_2026";

        /// <summary>
        /// A client that keeps its cookies and does not follow redirects, as a browser's session.
        /// </summary>
        public static HttpClient Istemci() =>
            new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = new Uri(Adres) };

        public static HttpResponseMessage Gonder(this HttpClient istemci, string yol, params (string ad, string deger)[] alanlar)
        {
            var form = new List<KeyValuePair<string, string>>();
            foreach (var (ad, deger) in alanlar)
                form.Add(new KeyValuePair<string, string>(ad, deger));
            return istemci.PostAsync(yol, new FormUrlEncodedContent(form)).Result;
        }

        public static string Oku(this HttpResponseMessage yanit) => yanit.Content.ReadAsStringAsync().Result;
    }
}
