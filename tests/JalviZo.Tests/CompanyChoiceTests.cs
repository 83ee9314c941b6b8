/*
 * Checks through HTTP calls to the running site how a signed-in user chooses a company, branch,
 * project and payroll period, and what each choice changes in later answers. Browser-style clients
 * keep the session in cookies, while the app-style client from Uygulama carries only a bearer
 * token, so its choice comes back as a new token. The last two tests skip HTTP: they build a
 * request context with a session by hand and call Current.CurrenT.FirmaListesiniHazirla directly
 * against the SQL databases reached through Site.Baglanti.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.SessionState;
using Castle.MicroKernel.Registration;
using JalviZo.Common;
using JalviZo.Core;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.Repository;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// Company, branch, project and period choice through the started program, and the
    /// automatic company choice of Current.FirmaListesiniHazirla.
    /// </summary>
    public class CompanyChoiceTests
    {

        /// <summary>
        /// Opens the company page as coming from the given page and follows its link to the company.
        /// </summary>
        static HttpResponseMessage FirmaSayfasindanSec(HttpClient istemci, string geldigiYer)
        {
            // The Referrer header names the page the user came from, and the later assertions
            // expect the choice to lead back there.
            var istek = new HttpRequestMessage(HttpMethod.Get, "/Firmalar");
            istek.Headers.Referrer = new Uri(Site.Adres + geldigiYer);
            var sayfa = istemci.SendAsync(istek).Result.Oku();
            Assert.Contains("DEMO RALVARO A.Ş.", sayfa);
            // Takes the first FirmaSec link on the page; the href is HTML-encoded, so it is
            // decoded before being requested.
            var baglanti = Regex.Match(sayfa, @"href=""(/Genel/FirmaSec/[^""]+)""").Groups[1].Value;
            return istemci.GetAsync(HttpUtility.HtmlDecode(baglanti)).Result;
        }

        [Fact]
        public void TheCompanyPageListsTheCompanyAndItsLinkChoosesItAndReturns()
        {
            var istemci = Site.Istemci();
            istemci.GirisYap(Site.Yonetici, Site.YoneticiSifre);
            // A manager with no company chosen who asks for the general definitions page is
            // expected to be sent to the company page.
            Assert.Equal("/Firmalar", istemci.GetAsync("/Genel/GenelTanimlar").Result.Yer());

            // Coming from the sign-in page the choice goes on to the home page, otherwise back.
            Assert.Equal("/AnaSayfa", FirmaSayfasindanSec(istemci, "/KullaniciGiris").Yer());
            Assert.Equal("/Genel/GenelTanimlar", FirmaSayfasindanSec(istemci, "/Genel/GenelTanimlar").Yer());
            // Once a company is chosen the same page answers 200 instead of sending the user
            // elsewhere.
            Assert.Equal(200, (int)istemci.GetAsync("/Genel/GenelTanimlar").Result.StatusCode);
        }

        [Fact]
        public void TheAppChoosesTheCompanyAndGetsATokenThatCarriesIt()
        {
            var istemci = Site.Istemci();
            // The captcha carries two numbers a and b, and the expected answer is their sum; for
            // example a = 3 and b = 4 gives "7".
            var captcha = JObject.Parse(istemci.GetAsync("/Home/GetLoginCaptchaJson").Result.Oku())["oData"];
            var giris = JObject.Parse(istemci.Gonder("/Home/LoginJson", ("userName", Site.Yonetici), ("Password", Site.YoneticiSifre),
                ("captchaToken", (string)captcha["captchaToken"]), ("captchaAnswer", ((int)captcha["a"] + (int)captcha["b"]).ToString())).Oku());
            // This first token is issued before any company is chosen.
            var uygulama = Uygulama((string)giris["oData"]["token"]);

            var secim = Site.J(uygulama.Gonder("/Genel/FirmaSecJson", ("FirmaKodu", Site.FirmaDB)));
            Assert.Equal("Firma başarıyla seçildi", (string)secim["message"]);
            var token = (string)secim["token"];
            // The text after the first '.' of the new token is encrypted, and decrypting it must
            // give the chosen database name, so the token itself carries the choice.
            Assert.Equal(Site.FirmaDB, JalviZo.MetronicUI.Common.Encrypt.Cryptography.SifreCoz(token.Substring(token.IndexOf('.') + 1)));

            Assert.Equal("DEMO", (string)Site.J(Uygulama(token).GetAsync("/Genel/Firma_Bilgilerini_Getir").Result)["_FIRMAKISAKOD"]);
            // The old token still has no company, so company details are refused and the expected
            // path is the sign-in page.
            Assert.Equal("/KullaniciGiris", uygulama.GetAsync("/Genel/Firma_Bilgilerini_Getir").Result.Yer());
        }

        /// <summary>
        /// A caller of the app's kind: no cookies, the token in the Authorization header.
        /// </summary>
        static HttpClient Uygulama(string token)
        {
            // Cookies are off so that nothing but the Authorization header identifies the caller,
            // and redirects are not followed so that tests can read where a response points.
            var istemci = new HttpClient(new HttpClientHandler { UseCookies = false, AllowAutoRedirect = false }) { BaseAddress = new Uri(Site.Adres) };
            istemci.DefaultRequestHeaders.Add("Authorization", "Bearer " + token);
            return istemci;
        }

        [Fact]
        public void AnUnknownCompanyCodeGetsItsOwnMessage()
        {
            // This code matches no company in the list, so the answer must report failure with the
            // not-found message.
            var yanit = JObject.Parse(Site.Oturum(Site.Personel, Site.PersonelSifre).Gonder("/Genel/FirmaSecJson", ("FirmaKodu", "RALVARO_0009_2026")).Oku());
            Assert.False((bool)yanit["success"]);
            Assert.Equal("Firma bulunamadı", (string)yanit["message"]);
        }

        [Fact]
        public void APersonWhoLeftTheCompanyCannotChooseIt()
        {
            // Employee 4 left on 2026-01-31, so her company list is empty.
            var istemci = Site.Istemci();
            // The user made here is a personnel-role account tied to the TC number of the employee
            // who has left.
            istemci.GirisYap(SignInTests.KullaniciOlustur(null, rol: SystemRole.Personel, tckimliknr: "44444444440"), SignInTests.Sifre);
            istemci.DefaultRequestHeaders.Add("X-Requested-With", "XMLHttpRequest");
            // The encrypted name can hold '/' and '\', which would break the URL path, so they are
            // swapped for "__" and "---" before it goes into the route.
            var kod = JalviZo.MetronicUI.Common.Encrypt.Cryptography.Sifrele(Site.FirmaDB).Replace("\\", "---").Replace("/", "__");
            istemci.GetAsync("/Genel/FirmaSec/" + kod).Wait();
            // Following the link must not choose anything, so company details stay null.
            Assert.Equal(JTokenType.Null, Site.J(istemci.GetAsync("/Genel/Firma_Bilgilerini_Getir").Result).Type);
            Assert.Equal("Firma bulunamadı", (string)JObject.Parse(istemci.Gonder("/Genel/FirmaSecJson", ("FirmaKodu", Site.FirmaDB)).Oku())["message"]);
        }

        [Fact]
        public void BranchesComeWithTheirHeadCountAndTheChoiceIsKeptOrCleared()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var subeler = Site.J(istemci.GetAsync("/Genel/GetSubeler").Result)["list"];
            // MERKEZ is expected to count three staff and ANKARA two, in the seeded data.
            Assert.Equal(3, (int)subeler.Single(s => (string)s["subekisaadi"] == "MERKEZ")["personel_sayi"]);
            Assert.Equal(2, (int)subeler.Single(s => (string)s["subekisaadi"] == "ANKARA")["personel_sayi"]);
            Assert.Equal(2, Site.J(istemci.GetAsync("/Genel/TumSubeler").Result).Count());

            Assert.Equal("ANKARA", (string)Site.J(istemci.Gonder("/Genel/SubeSec", ("subeID", "2")))["_SUBEKISAADI"]);
            Assert.Equal(2, (int)Site.J(istemci.GetAsync("/Genel/GetSubeler").Result)["subeID"]["_ID"]);
            Assert.Contains("<option value=\"2\" selected=\"selected\">ANKARA</option>", istemci.GetAsync("/Genel/PartialSubeListesi").Result.Oku());

            // Posting SubeSec with no subeID clears the choice, and the answer is null.
            Assert.Equal(JTokenType.Null, Site.J(istemci.Gonder("/Genel/SubeSec")).Type);
            Assert.Equal(JTokenType.Null, Site.J(istemci.GetAsync("/Genel/GetSubeler").Result)["subeID"].Type);
        }

        [Fact]
        public void ATimekeeperChoosesOnlyHerOwnBranch()
        {
            // Employee 2 works in branch 1 (MERKEZ).
            var puantaj = Site.Oturum(SignInTests.KullaniciOlustur(null, rol: SystemRole.Puantaj, tckimliknr: "22222222220"), SignInTests.Sifre);
            Assert.Equal("MERKEZ", (string)Site.J(puantaj.GetAsync("/Genel/GetSubeler").Result)["list"].Single()["subekisaadi"]);
            // Branch 2 is not this timekeeper's branch, so the request is ignored and no branch is
            // left chosen.
            puantaj.Gonder("/Genel/SubeSec", ("subeID", "2"));
            Assert.Equal(JTokenType.Null, Site.J(puantaj.GetAsync("/Genel/GetSubeler").Result)["subeID"].Type);
            Assert.Equal("MERKEZ", (string)Site.J(puantaj.Gonder("/Genel/SubeSec", ("subeID", "1")))["_SUBEKISAADI"]);
        }

        [Fact]
        public void ProjectsComeWithTheStaffOfThePeriodAndTheChoiceIsKept()
        {
            var istemci = Site.Oturum(Site.Personel, Site.PersonelSifre);
            var projeler = Site.J(istemci.GetAsync("/Grup/GetProjeler").Result)["Projeler"];
            // Both projects count three staff each in the default period.
            Assert.Equal(new[] { 1, 2 }, projeler.Select(p => (int)p["_KOD"]));
            Assert.Equal(new[] { 3, 3 }, projeler.Select(p => (int)p["_SAYIM"]));
            Assert.Equal(2, Site.J(istemci.Gonder("/Grup/GrupBilgileriniVer", ("TabloAdi", "GRP_PROJEHIZMET"))).Count());

            // GrupSec takes the group's ID and table name and returns the chosen row, whose
            // description is asserted.
            Assert.Equal("Yazılım Projesi", (string)Site.J(istemci.Gonder("/Grup/GrupSec", ("IDgrup", "2"), ("GrupAdi", "GRP_PROJEHIZMET")))["_ACIKLAMA"]);
            Assert.Equal(2, (int)Site.J(istemci.GetAsync("/Grup/GetProjeler").Result)["AktifProje"]["_KOD"]);
            Assert.Contains("<option value=\"2\" selected=\"selected\">", istemci.GetAsync("/Grup/PartialGruplar").Result.Oku());
        }

        [Fact]
        public void ThePeriodChoiceScopesTheHeadCounts()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            // With no choice made, the period defaults to the first day of the current month,
            // written as dd.MM.yyyy.
            Assert.Contains("name=\"donem\" value=\"01." + DateTime.Now.ToString("MM.yyyy") + "\"", istemci.GetAsync("/Admin/Partial_DonemSecimi").Result.Oku());

            // Employee 4 left on 2026-01-31, so she still counts in January 2026.
            Assert.Equal("01.01.2026", (string)Site.J(istemci.Gonder("/Genel/Donem", ("donem", "01.01.2026"))));
            // In the chosen period project 1 still counts three staff, because the employee who
            // left later is still counted there.
            Assert.Equal(3, (int)Site.J(istemci.GetAsync("/Grup/GetProjeler").Result)["Projeler"].Single(p => (int)p["_KOD"] == 1)["_SAYIM"]);
            // Branch 2 counts three instead of two, for the same reason.
            Assert.Equal(3, (int)Site.J(istemci.GetAsync("/Genel/GetSubeler").Result)["list"].Single(s => (int)s["ID"] == 2)["personel_sayi"]);
            Assert.Contains("<option value=\"01.01.2026\" selected=\"selected\">", istemci.GetAsync("/Admin/Partial_BordroDonemSecimi").Result.Oku());
        }

        [Fact]
        public void CompanyDetailsAreTheRowOfTheChosenCompany()
        {
            var yonetici = Site.Istemci();
            yonetici.GirisYap(Site.Yonetici, Site.YoneticiSifre);
            yonetici.DefaultRequestHeaders.Add("X-Requested-With", "XMLHttpRequest");
            // A manager who has chosen no company gets null company details.
            Assert.Equal(JTokenType.Null, Site.J(yonetici.GetAsync("/Genel/Firma_Bilgilerini_Getir").Result).Type);

            // The employee's company is chosen at sign-in.
            var personel = Site.Istemci();
            personel.GirisYap(Site.Personel, Site.PersonelSifre);
            var firma = Site.J(personel.GetAsync("/Genel/Firma_Bilgilerini_Getir").Result);
            Assert.Equal(Site.FirmaDB, (string)firma["_VERITABANIADI"]);
            Assert.Equal("DEMO", (string)firma["_FIRMAKISAKOD"]);
        }

        /// <summary>
        /// Runs FirmaListesiniHazirla for an employee with the given TC number inside a request
        /// context of its own, with the stand-in's databases.
        /// </summary>
        static (User kullanici, object hata) FirmaListesiniHazirla(string tckimliknr)
        {
            // Registers the repository only once per test run, so a second call in the same run
            // does not register it again.
            if (!DependencyContainer.WindsorContainer.Kernel.HasComponent(typeof(GNL_FIRMATANIMRepository)))
                DependencyContainer.WindsorContainer.Register(Component.For<GNL_FIRMATANIMRepository>().LifestyleTransient());
            // log4net reads its settings once, which fails inside a request context made by hand.
            new JalviZo.Common.Logging.Logger();
            // HttpContext.Current is static, so this hand-made context with its in-process session
            // is what Current reads while FirmaListesiniHazirla runs.
            HttpContext.Current = new HttpContext(new HttpRequest("", Site.Adres + "/", ""), new HttpResponse(new StringWriter()));
            SessionStateUtility.AddHttpSessionStateToContext(HttpContext.Current, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 10, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));

            // The user points at the demo company database and the general definitions database,
            // and holds only the personnel role.
            var kullanici = new User { Kullanici = new WEB_KULLANICI { tckimliknr = tckimliknr }, AktifDBConnection = Site.Baglanti(Site.FirmaDB), GENELTANIMConnection = Site.Baglanti("ORKAGENELTANIM") };
            kullanici.thisUserRol.Add(new WEB_ROL { RolKodu = (int)SystemRole.Personel });
            try
            {
                HttpContext.Current.Session["Current_User"] = kullanici;
                // Ensures Current.CurrenT.User comes from the session entry just set, since
                // FirmaListesiniHazirla is run on that user.
                Assert.Same(kullanici, Current.CurrenT.User);
                Current.CurrenT.FirmaListesiniHazirla(kullanici);
                // Any message the method leaves under "Error" in the session is returned so that
                // tests can assert on it.
                return (kullanici, HttpContext.Current.Session["Error"]);
            }
            finally
            {
                // Clears the static context so later tests do not run inside this hand-made
                // request.
                HttpContext.Current = null;
            }
        }

        [Fact]
        public void FirmaListesiniHazirla_ChoosesTheOneCompanyOfTheCurrentYear()
        {
            // A second web company of another year in which employee 2 works too (its database is
            // made from the same demo script).
            int yil = DateTime.Now.Year == 2026 ? 2025 : DateTime.Now.Year;
            var veritabani = "RALVARO_0002_" + yil;
            using (var baglanti = new SqlConnection(Site.Baglanti("ORKAGENELTANIM")))
            {
                baglanti.Open();
                // Adds a second web company (usage type 1) whose database name and year come from
                // yil.
                var ekle = new SqlCommand("INSERT INTO GNL_FIRMATANIM (jalvizo_kullanim_tipi, veritabaniadi, unvan1, firmnmbr, firmyear) VALUES (1, @v, N'İKİNCİ FİRMA', 2, @y)", baglanti);
                ekle.Parameters.AddWithValue("@v", veritabani);
                ekle.Parameters.AddWithValue("@y", yil);
                ekle.ExecuteNonQuery();
                try
                {
                    var (kullanici, hata) = FirmaListesiniHazirla("22222222220");
                    Assert.Null(hata);
                    // The list must hold both companies, and the chosen one must be the company of
                    // the current year.
                    Assert.Equal(2, kullanici.FirmaListesi.Count);
                    Assert.Equal(DateTime.Now.Year, kullanici.AktifFirma?._FIRMYEAR);
                }
                finally
                {
                    // Runs whether or not the assertions pass, so the added company row is removed
                    // and other tests see the table unchanged.
                    var sil = new SqlCommand("DELETE FROM GNL_FIRMATANIM WHERE veritabaniadi = @v", baglanti);
                    sil.Parameters.AddWithValue("@v", veritabani);
                    sil.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void FirmaListesiniHazirla_ShutsOutAPersonWhoLeftEveryCompany()
        {
            var (kullanici, hata) = FirmaListesiniHazirla("44444444440");
            // Someone who has left every company gets the error message, an empty list and no
            // company chosen.
            Assert.Equal("İşten çıkmış Personel Sisteme giriş yapamaz", hata);
            Assert.Empty(kullanici.FirmaListesi);
            Assert.Null(kullanici.AktifFirma);
        }
    }
}
