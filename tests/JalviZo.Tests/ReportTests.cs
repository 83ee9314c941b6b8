/*
 * Drives the payroll PDF and report designer endpoints of the running site over HTTP and checks
 * the PDFs as plain text. Token signs in through the JSON login with a summed captcha, then picks
 * the demo company, and returns the company-bound token that Pdf passes as a query parameter on a
 * fresh client. Metin turns the response bytes back into text so the assertions can look for
 * names, amounts and titles. The watermark test rewrites a shared settings row and restores it in
 * a finally block. The designer test saves layouts that later PDFs of the same form pick up.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using JalviZo.MetronicUI.Controllers;
using JalviZo.Repository;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// Payroll PDFs and the report designer/viewer on the reporting stand-in.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Record stamp of the employee every report here is asked for; swapping its last group for
        /// ...099 gives a record the program cannot find.
        /// </summary>
        const string Ahmet = "20000000-0000-4000-8000-000000000001";
        /// <summary>
        /// Text the program writes on a payroll PDF when the period is not locked and the display
        /// setting asks for it.
        /// </summary>
        const string Filigran = "Onaysızdır. Bilgi niteliğindedir.";

        /// <summary>
        /// A mobile token with the demo company in it: LoginJson, then FirmaSecJson with that token.
        /// </summary>
        static string Token()
        {
            // The whole sign-in runs on one client, so any cookie the captcha call sets is sent
            // back with LoginJson.
            var istemci = Site.Istemci();
            var captcha = istemci.GetAsync("/Home/GetLoginCaptchaJson").Result.Oku();
            // The captcha JSON holds two numbers under "a" and "b"; every such match is summed, so
            // a=3 and b=4 gives the answer "7".
            var toplam = Regex.Matches(captcha, @"""[ab]"":(\d+)").Cast<Match>().Sum(m => int.Parse(m.Groups[1].Value));
            var giris = istemci.Gonder("/Home/LoginJson", ("userName", Site.Yonetici), ("Password", Site.YoneticiSifre),
                ("captchaToken", Regex.Match(captcha, @"""captchaToken"":""(\w+)""").Groups[1].Value), ("captchaAnswer", toplam.ToString())).Oku();
            // FirmaSecJson needs the first token as a Bearer header and answers with a new token
            // that carries the chosen company.
            var istek = new HttpRequestMessage(HttpMethod.Post, "/Genel/FirmaSecJson") { Content = new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>("FirmaKodu", Site.FirmaDB) }) };
            istek.Headers.Add("Authorization", "Bearer " + Regex.Match(giris, @"""token"":""([^""]+)""").Groups[1].Value);
            // Sent from a new client, so only the Bearer header identifies the caller.
            return Regex.Match(Site.Istemci().SendAsync(istek).Result.Oku(), @"""token"":""([^""]+)""").Groups[1].Value;
        }

        /// <summary>
        /// Report/ResultAsPdf from a fresh caller (no session), and the text of the PDF (Metin): the stand-in
        /// writes plain text streams, with ĞğİıŞş as the codes 128..133 of its font.
        /// </summary>
        static (HttpResponseMessage yanit, string metin) Pdf(string token, string kayit, string donem, int tip)
        {
            // The token is escaped because it can hold characters that would break the query
            // string.
            var yanit = Site.Istemci().GetAsync("/Report/ResultAsPdf?isegiriscikis_kayitdamga=" + kayit + "&Donem=" + donem + "&raporTip=" + tip + "&token=" + Uri.EscapeDataString(token)).Result;
            return (yanit, Metin(yanit));
        }

        /// <summary>
        /// Bytes 128 to 133 index into "ĞğİıŞş", so 130 becomes 'İ' and 131 'ı'; every other byte
        /// is cast straight to a char, so ASCII such as 0x49 stays 'I'.
        /// </summary>
        static string Metin(HttpResponseMessage yanit) =>
            new string(yanit.Content.ReadAsByteArrayAsync().Result.Select(b => b >= 128 && b < 134 ? "ĞğİıŞş"[b - 128] : (char)b).ToArray());

        [Fact]
        public void ResultAsPdf_GivesThePayrollOfTheEmployeeForThePeriod()
        {
            var token = Token();
            // Each tuple is a report type, the file name prefix expected in both
            // Content-Disposition and the PDF title, and a text that must appear in that report's
            // body.
            foreach (var (tip, ad, sorgu) in new[] { ((int)RaporTipleri.PERSONEL_BORDRO_DOKUMU, "BORD_", "PUB_ISEGIRISCIKIS_Pusula"), ((int)RaporTipleri.PERSONEL_PUSULA_DOKUMU, "HESAPPUSULA_", "PUB_ISEGIRISCIKIS_BordroIcmali"), ((int)RaporTipleri.PERSONEL_DATEV_DOKUMU, "BORDKUM_", "kumulatifvergimatrahi") })
            {
                var (yanit, metin) = Pdf(token, Ahmet, "01.01.2026", tip);
                Assert.Equal("application/pdf", yanit.Content.Headers.ContentType.MediaType);
                // The header values are joined because GetValues can return several parts.
                Assert.StartsWith("inline; filename=" + ad + "Ahmet_", string.Join("", yanit.Content.Headers.GetValues("Content-Disposition")));
                Assert.StartsWith("%PDF-", metin);
                Assert.Contains("(" + ad + "Ahmet_Yılmaz_11111111110_01-2026)", metin);
                Assert.Contains(sorgu, metin);
                Assert.Contains("Ahmet | Yılmaz", metin);
                // The amount is written with a comma decimal separator, as the PDF prints it.
                Assert.Contains("| 64341,90", metin);
            }

            // A record that does not exist does not produce a PDF; the caller is redirected to the
            // home page.
            var yok = Pdf(token, "20000000-0000-4000-8000-000000000099", "01.01.2026", (int)RaporTipleri.PERSONEL_BORDRO_DOKUMU).yanit;
            Assert.Equal(HttpStatusCode.Found, yok.StatusCode);
            Assert.Equal("/AnaSayfa", yok.Yer());
        }

        [Fact]
        public void ResultAsPdf_MarksAnUnlockedPeriodAsUnapprovedWhenTheSettingSaysSo()
        {
            var token = Token();
            // Only the period differs between these two calls, so the watermark depends on the
            // period's lock state and the display setting.
            Assert.DoesNotContain(Filigran, Pdf(token, Ahmet, "01.01.2026", (int)RaporTipleri.PERSONEL_BORDRO_DOKUMU).metin);   // branch 1, January: locked
            Assert.Contains("(" + Filigran + ")", Pdf(token, Ahmet, "01.02.2026", (int)RaporTipleri.PERSONEL_BORDRO_DOKUMU).metin);   // February: no lock, setting 1

            // the same check from a host that is not Turkish: February is still not locked
            ProfilPanoTests.Oturumla(new JalviZo.MetronicUI.Common.Security.User());
            // BordroKilitliMi is called directly under the invariant culture, so a
            // culture-dependent date or number conversion would show up as a wrong lock result.
            var kultur = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assert.False(new PUB_ISEGIRISCIKISRepository(Site.Baglanti(Site.FirmaDB), Site.Baglanti("ORKAGENELTANIM")).BordroKilitliMi("1", new DateTime(2026, 2, 1)));
            }
            finally
            {
                // Restored in finally so later tests on this thread keep the original culture even
                // if the assertion fails.
                CultureInfo.CurrentCulture = kultur;
            }

            using (var baglanti = new SqlConnection(Site.Baglanti("ORKAGENELTANIM")))
            {
                baglanti.Open();
                // The settings are kept as one JSON text in this row; the test edits that text
                // instead of a column.
                var ayar = new SqlCommand("SELECT AyarData FROM WEB_AYARLAR WHERE AyarKodu = 1", baglanti).ExecuteScalar().ToString();
                var degistir = new SqlCommand("UPDATE WEB_AYARLAR SET AyarData = @d WHERE AyarKodu = 1", baglanti);
                // If the fragment with value 1 is missing, Replace leaves the text unchanged and
                // the watermark assertion below fails.
                degistir.Parameters.AddWithValue("@d", ayar.Replace("\"BordroGoruntulemeYontemi\":1", "\"BordroGoruntulemeYontemi\":0"));
                try
                {
                    degistir.ExecuteNonQuery();
                    var (yanit, metin) = Pdf(token, Ahmet, "01.02.2026", (int)RaporTipleri.PERSONEL_BORDRO_DOKUMU);
                    Assert.Equal("application/pdf", yanit.Content.Headers.ContentType.MediaType);
                    Assert.DoesNotContain(Filigran, metin);
                }
                finally
                {
                    // The original JSON is written back even when the assertions fail, because
                    // other tests rely on the setting being 1.
                    degistir.Parameters["@d"].Value = ayar;
                    degistir.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void Designer_GetsAPreparedPayrollReportAndSavesItsLayout()
        {
            // Preparing a report stores it in the session and redirects to the designer.
            const string hazirla = "/Report/Personel_Raporu_Hazirla?isegiriscikis_kayitdamga=" + Ahmet + "&Donem=01.01.2026&raporTip=3";
            var yonetici = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            Assert.Equal("/Report/Designer", yonetici.GetAsync(hazirla).Result.Yer());
            // The redirect above does not mean the caller may open the designer; without the
            // RaporTasarim role it goes home.
            Assert.Equal("/AnaSayfa", yonetici.GetAsync("/Report/Designer").Result.Yer());   // no RaporTasarim role

            var tasarimci = Site.Oturum("elif.sahin@demo.example", "Rapor2026");
            // An unknown employee record stops the preparation and sends this user home as well.
            Assert.Equal("/AnaSayfa", tasarimci.GetAsync(hazirla.Replace("-000000000001", "-000000000099")).Result.Yer());
            Assert.Equal("/Report/Designer", tasarimci.GetAsync(hazirla).Result.Yer());
            // a PDF that names its employee, period and type is that report, not the one prepared in the session
            var pusula = tasarimci.GetAsync("/Report/ResultAsPdf?isegiriscikis_kayitdamga=" + Ahmet + "&Donem=01.01.2026&raporTip=" + (int)RaporTipleri.PERSONEL_PUSULA_DOKUMU).Result;
            Assert.StartsWith("inline; filename=HESAPPUSULA_Ahmet_", string.Join("", pusula.Content.Headers.GetValues("Content-Disposition")));
            Assert.Contains("action=\"/Report/ReportDesignerSaveLayout\"", tasarimci.GetAsync("/Report/Designer").Result.Oku());
            var token = Token();
            // The saved design "<ikinci tasarim />" is 18 bytes in UTF-8 (7 + 1 + 8 + 1 + 1),
            // which is the length the PDF reports for the layout in use.
            const string ikinci = "<ikinci tasarim />", satir = "Tasarım: 18 bayt";
            // Before any save, the bordro PDF shows no layout line, so the later match can only
            // come from the saved design.
            Assert.DoesNotContain(satir, Pdf(token, Ahmet, "01.01.2026", (int)RaporTipleri.PERSONEL_BORDRO_DOKUMU).metin);
            foreach (var tasarim in new[] { "<ilk />", ikinci })
                Assert.Equal("Başarı ile kaydedildi", tasarimci.Gonder("/Report/ReportDesignerSaveLayout", ("Design", Convert.ToBase64String(Encoding.UTF8.GetBytes(tasarim)))).Oku());
            // Two saves for one form leave a single row, so the second save replaces the first
            // instead of adding to it.
            Assert.Equal(1, Convert.ToInt32(Site.Sql("SELECT COUNT(*) FROM GNL_FASTREPORTLAR WHERE formadi = @p0", "PERSONEL_BORDRO_DOKUMU")));
            // The token caller has no designer session, yet its PDF uses the saved layout of that
            // form.
            Assert.Contains("(" + satir + ")", Pdf(token, Ahmet, "01.01.2026", (int)RaporTipleri.PERSONEL_BORDRO_DOKUMU).metin);

            Assert.Contains("href=\"/Report/PartialDocumentViewer\"", tasarimci.GetAsync("/Report/Viewer").Result.Oku());
            // The viewer renders the prepared report with the same saved layout.
            Assert.Contains(satir, tasarimci.GetAsync("/Report/PartialDocumentViewer").Result.Oku());
            var disari = tasarimci.GetAsync("/Report/PartialDocumentViewerExport").Result;
            Assert.Equal("application/pdf", disari.Content.Headers.ContentType.MediaType);
            Assert.Contains("Ahmet | Yılmaz", Metin(disari));
            // The export is a PDF of the employee prepared in the designer session, with the same
            // name and amount as the direct PDF.
            Assert.Contains("| 64341,90", Metin(disari));
        }
    }
}
