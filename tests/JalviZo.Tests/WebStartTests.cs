/*
 * Checks the started program from outside: the sign-in page and its captcha, signing in and
 * choosing the company, the redirect for anonymous callers, the cross-origin answer, the Hangfire
 * dashboard and the schema record in ORKAGENELTANIM. Each test makes a fresh Site client, so no
 * cookie carries over.
 */
using System.Data.SqlClient;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// The program as start.sh brings it up.
    /// </summary>
    public class WebStartTests
    {
        [Fact]
        public void SignInPageShowsTheFormAndACaptchaQuestion()
        {
            var sayfa = Site.Istemci().GetAsync("/KullaniciGiris").Result;
            Assert.Equal(200, (int)sayfa.StatusCode);
            var html = sayfa.Oku();
            Assert.Contains("name=\"userName\"", html);
            Assert.Contains("name=\"Password\"", html);
            // A token of 32 lowercase hex digits and an "a + b =" question: the shapes GirisYap
            // parses.
            Assert.Matches(new Regex(@"name=""captchaToken"" value=""[0-9a-f]{32}"""), html);
            Assert.Matches(new Regex(@"\d+ \+ \d+ ="), html);
        }

        [Fact]
        public void AnAdministratorSignsInAndChoosesTheCompany()
        {
            var istemci = Site.Istemci();
            var giris = istemci.GirisYap(Site.Yonetici, Site.YoneticiSifre);
            // A good sign-in is a redirect to /AnaSayfa; Yer strips the host and any query.
            Assert.Equal("/AnaSayfa", giris.Yer());
            var liste = istemci.GetAsync("/Genel/Firma_Listesini_Getir").Result;
            // The company's database code sits under VeritabaniKodu, while the code for FirmaSec
            // is read from a separate VeritabaniKod member.
            Assert.Contains("\"VeritabaniKodu\":\"" + Site.FirmaDB + "\"", liste.Oku());
            var kod = Regex.Match(liste.Oku(), @"""VeritabaniKod"":""([^""]+)""").Groups[1].Value;
            var secim = istemci.GetAsync("/Genel/FirmaSec/" + kod).Result;
            Assert.Equal("/AnaSayfa", secim.Yer());
        }

        [Fact]
        public void AnonymousPagesOfTheSiteSendToTheSignIn()
        {
            var yanit = Site.Istemci().GetAsync("/AnaSayfa").Result;
            Assert.Equal(302, (int)yanit.StatusCode);
            // An anonymous caller gets a 302 to the site root.
            Assert.Equal("/", yanit.Yer());
        }

        [Fact]
        public void AForeignSitesRequestGetsNoCrossOriginAnswer()
        {
            var istek = new HttpRequestMessage(HttpMethod.Get, "/KullaniciGiris");
            istek.Headers.Add("Origin", "http://baska.example");
            // Passes only if the header is absent, whatever the status code.
            Assert.False(Site.Istemci().SendAsync(istek).Result.Headers.Contains("Access-Control-Allow-Origin"));
        }

        [Fact]
        public void HangfireDashboardListsTheUpdateJob()
        {
            var sayfa = Site.Istemci().GetAsync("/hangfire/recurring").Result;
            Assert.Equal(200, (int)sayfa.StatusCode);
            // Reached without signing in, the dashboard must answer 200 and name the recurring
            // job.
            Assert.Contains("RalvaroUpdateCheck", sayfa.Oku());
        }

        [Fact]
        public void SchemaScriptsCreatedTheProgramsTablesOnce()
        {
            using (var baglanti = new SqlConnection(Site.Baglanti("ORKAGENELTANIM")))
            {
                baglanti.Open();
                // One row for the script name shows it ran once; WEB_ROL must hold exactly one row
                // with RolKodu 1.
                Assert.Equal(1, (int)new SqlCommand("SELECT COUNT(*) FROM RalvaroSchemaVersion WHERE ScriptName = '001_WEB_TABLOLARI.sql'", baglanti).ExecuteScalar());
                Assert.Equal(1, (int)new SqlCommand("SELECT COUNT(*) FROM WEB_ROL WHERE RolKodu = 1", baglanti).ExecuteScalar());
            }
        }
    }
}
