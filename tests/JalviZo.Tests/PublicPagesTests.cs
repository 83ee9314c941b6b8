/*
 * Drives the running site over HTTP and checks the anonymous endpoints by their exact response
 * text, status code and redirect target. Each test takes its own client from Site.Istemci, so
 * state from one test does not carry into another.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// The anonymous pages: the mail test, the error and not-found pages and the public pages.
    /// </summary>
    public class PublicPagesTests
    {
        [Fact]
        public void TheMailTestDeliversThroughSmtpFiveTimesPerCaller()
        {
            var istemci = Site.Istemci();
            // The Guid slice gives each run its own address, and a successful reply echoes that
            // address back after the pipe.
            var adres = "eposta.testi." + Guid.NewGuid().ToString("N").Substring(0, 8) + "@demo.example";
            // All five sends in a row must succeed, and the sixth request below must be refused,
            // so the limit is exactly five. With a limit of four the loop's last pass would fail,
            // and with six the refusal check would fail.
            for (int i = 0; i < 5; i++)
                Assert.Equal("EPosta başarı ile gönderildi. | " + adres, istemci.GetAsync("/Home/EpostaTest?Adres=" + adres).Result.Oku());
            Assert.Equal("Bu IP için test limiti doldu (5).", istemci.GetAsync("/Home/EpostaTest?Adres=" + adres).Result.Oku());
        }

        [Fact]
        public void ErrorPagesShowAndAnUnhandledErrorSendsToTheSignIn()
        {
            var istemci = Site.Istemci();
            Assert.Contains("<h1>Sayfa bulunamadı</h1>", istemci.GetAsync("/Home/NotFound").Result.Oku());
            Assert.Contains("<h1>Bir hata oluştu</h1>", istemci.GetAsync("/Home/ErrorPage").Result.Oku());
            // A path that matches no page does not get the not-found page. It gets a 302 to the
            // sign-in page.
            var yok = istemci.GetAsync("/BoyleBir/SayfaYok").Result;
            Assert.Equal(302, (int)yok.StatusCode);
            Assert.Equal("/KullaniciGiris", yok.Yer());
        }

        [Fact]
        public void PublicPagesAnswerAndGetDataGivesItsThreeAmounts()
        {
            var istemci = Site.Istemci();
            Assert.Contains("<h1>Ralvaro İK</h1>", istemci.GetAsync("/Public/Index").Result.Oku());
            Assert.Contains("<h1>Hata</h1>", istemci.GetAsync("/Public/Hata").Result.Oku());
            Assert.Contains("name=\"data\"", istemci.GetAsync("/Public/Test").Result.Oku());
            var gonderim = istemci.Gonder("/Public/PostData", ("data", "deneme"));
            Assert.Equal(200, (int)gonderim.StatusCode);
            Assert.Equal("", gonderim.Oku());

            var veri = istemci.GetAsync("/Public/GetData").Result.Oku();
            // Collects every number after "amount": in order of appearance. The sequence must
            // match exactly, so an added, missing or reordered amount fails the test.
            Assert.Equal(new[] { "1150.19", "250.25", "1251149.50" }, Regex.Matches(veri, @"""amount"":([0-9.]+)").Cast<Match>().Select(m => m.Groups[1].Value));
            // The body must end with the success flag as its last property, which also means there
            // is nothing after it.
            Assert.EndsWith(",\"Success\":true}", veri);
        }
    }
}
