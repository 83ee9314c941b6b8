using System;
using System.Collections.Generic;
using System.Net;
using System.Data.SqlClient;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;

// The tests share one started program and its data, so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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
        public static HttpClient Istemci()
        {
            var istemci = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = new Uri(Adres) };
            // Each client counts as its own caller for the sign-in failure limit (per forwarded address).
            istemci.DefaultRequestHeaders.Add("X-Forwarded-For", "127.0." + rastgele.Next(1, 255) + "." + rastgele.Next(1, 255));
            return istemci;
        }

        static readonly Random rastgele = new Random();

        public static HttpResponseMessage Gonder(this HttpClient istemci, string yol, params (string ad, string deger)[] alanlar)
        {
            var form = new List<KeyValuePair<string, string>>();
            foreach (var (ad, deger) in alanlar)
                form.Add(new KeyValuePair<string, string>(ad, deger));
            return istemci.PostAsync(yol, new FormUrlEncodedContent(form)).Result;
        }

        public static string Oku(this HttpResponseMessage yanit) => yanit.Content.ReadAsStringAsync().Result;

        /// <summary>
        /// The "J" of a RalvaroResult answer.
        /// </summary>
        public static Newtonsoft.Json.Linq.JToken J(this HttpResponseMessage yanit) => Newtonsoft.Json.Linq.JObject.Parse(yanit.Oku())["J"];

        /// <summary>
        /// The path a redirect sends to, without its query.
        /// </summary>
        public static string Yer(this HttpResponseMessage yanit) => yanit.Headers.Location?.OriginalString.Split('?')[0].Replace(Adres, "");

        /// <summary>
        /// Signs in on the sign-in page as a user would, answering its captcha question; returns the
        /// answer to the sign-in form's POST.
        /// </summary>
        public static HttpResponseMessage GirisYap(this HttpClient istemci, string eposta, string sifre)
        {
            var sayfa = istemci.GetAsync("/KullaniciGiris").Result.Oku();
            var token = Regex.Match(sayfa, @"name=""captchaToken"" value=""([0-9a-f]+)""").Groups[1].Value;
            var soru = Regex.Match(sayfa, @"(\d+) \+ (\d+) =");
            var cevap = int.Parse(soru.Groups[1].Value) + int.Parse(soru.Groups[2].Value);
            return istemci.Gonder("/Home/Login", ("userName", eposta), ("Password", sifre), ("captchaToken", token), ("captchaAnswer", cevap.ToString()));
        }

        /// <summary>
        /// A signed-in client with the demo company chosen (through the company list and FirmaSec,
        /// as the company page does).
        /// </summary>
        public static HttpClient Oturum(string eposta, string sifre)
        {
            var istemci = Istemci();
            istemci.GirisYap(eposta, sifre);
            var liste = istemci.GetAsync("/Genel/Firma_Listesini_Getir").Result.Oku();
            var kod = Regex.Match(liste, @"""VeritabaniKod"":""([^""]+)""").Groups[1].Value;
            istemci.GetAsync("/Genel/FirmaSec/" + kod).Wait();
            return istemci;
        }

        /// <summary>
        /// Runs one statement on ORKAGENELTANIM and gives the first column: each value is a ("@ad", value)
        /// pair or, positionally, @p0, @p1 ...
        /// </summary>
        public static object Sql(string sorgu, params object[] degerler)
        {
            using (var baglanti = new SqlConnection(Baglanti("ORKAGENELTANIM")))
            {
                baglanti.Open();
                var komut = new SqlCommand(sorgu, baglanti);
                for (int i = 0; i < degerler.Length; i++)
                {
                    if (degerler[i] is ITuple cift && cift.Length == 2 && cift[0] is string ad)
                        komut.Parameters.AddWithValue(ad, cift[1] ?? DBNull.Value);
                    else
                        komut.Parameters.AddWithValue("@p" + i, degerler[i] ?? DBNull.Value);
                }
                return komut.ExecuteScalar();
            }
        }

        public const string Yonetici = "ahmet.yilmaz@demo.example", YoneticiSifre = "Yonetici2026";
        public const string Personel = "ayse.demir@demo.example", PersonelSifre = "Personel2026";
        public const string Mudur = "mehmet.kaya@demo.example", MudurSifre = "Mudur2026";
    }
}
