using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using JalviZo.Common.Contracts;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// Payroll PDFs (L1) and the report designer/viewer (L2) on the reporting stand-in.
    /// </summary>
    public class ReportTests
    {
        const string Ahmet = "20000000-0000-4000-8000-000000000001";
        const string Filigran = "Onaysızdır. Bilgi niteliğindedir.";

        /// <summary>
        /// A mobile token with the demo company in it: LoginJson, then FirmaSecJson with that token.
        /// </summary>
        static string Token()
        {
            var istemci = Site.Istemci();
            var captcha = istemci.GetAsync("/Home/GetLoginCaptchaJson").Result.Oku();
            var toplam = Regex.Matches(captcha, @"""[ab]"":(\d+)").Cast<Match>().Sum(m => int.Parse(m.Groups[1].Value));
            var giris = istemci.Gonder("/Home/LoginJson", ("userName", Site.Yonetici), ("Password", Site.YoneticiSifre),
                ("captchaToken", Regex.Match(captcha, @"""captchaToken"":""(\w+)""").Groups[1].Value), ("captchaAnswer", toplam.ToString())).Oku();
            var istek = new HttpRequestMessage(HttpMethod.Post, "/Genel/FirmaSecJson") { Content = new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>("FirmaKodu", Site.FirmaDB) }) };
            istek.Headers.Add("Authorization", "Bearer " + Regex.Match(giris, @"""token"":""([^""]+)""").Groups[1].Value);
            return Regex.Match(Site.Istemci().SendAsync(istek).Result.Oku(), @"""token"":""([^""]+)""").Groups[1].Value;
        }

        /// <summary>
        /// Report/ResultAsPdf from a fresh caller (no session), and the text of the PDF: the stand-in writes
        /// plain text streams, with ĞğİıŞş as the codes 128..133 of its font.
        /// </summary>
        static (HttpResponseMessage yanit, string metin) Pdf(string token, string kayit, string donem, int tip)
        {
            var yanit = Site.Istemci().GetAsync("/Report/ResultAsPdf?isegiriscikis_kayitdamga=" + kayit + "&Donem=" + donem + "&raporTip=" + tip + "&token=" + Uri.EscapeDataString(token)).Result;
            var metin = new string(yanit.Content.ReadAsByteArrayAsync().Result.Select(b => b >= 128 && b < 134 ? "ĞğİıŞş"[b - 128] : (char)b).ToArray());
            return (yanit, metin);
        }

        [Fact]
        public void ResultAsPdf_GivesThePayrollOfTheEmployeeForThePeriod()
        {
            var token = Token();
            foreach (var (tip, ad, sorgu) in new[] { (3, "BORD_", "PUB_ISEGIRISCIKIS_Pusula"), (2, "HESAPPUSULA_", "PUB_ISEGIRISCIKIS_BordroIcmali"), (8, "BORDKUM_", "kumulatifvergimatrahi") })
            {
                var (yanit, metin) = Pdf(token, Ahmet, "01.01.2026", tip);
                Assert.Equal("application/pdf", yanit.Content.Headers.ContentType.MediaType);
                Assert.StartsWith("inline; filename=" + ad + "Ahmet_", string.Join("", yanit.Content.Headers.GetValues("Content-Disposition")));
                Assert.StartsWith("%PDF-", metin);
                Assert.Contains("(" + ad + "Ahmet_Yılmaz_11111111110_01-2026)", metin);
                Assert.Contains(sorgu, metin);
                Assert.Contains("Ahmet | Yılmaz", metin);
                Assert.Contains("| 64341,90", metin);
            }

            var yok = Pdf(token, "20000000-0000-4000-8000-000000000099", "01.01.2026", 3).yanit;
            Assert.Equal(HttpStatusCode.Found, yok.StatusCode);
            Assert.Equal("/AnaSayfa", yok.Yer());
        }

        [Fact]
        public void ResultAsPdf_MarksAnUnlockedPeriodAsUnapprovedWhenTheSettingSaysSo()
        {
            var token = Token();
            Assert.DoesNotContain(Filigran, Pdf(token, Ahmet, "01.01.2026", 3).metin);   // branch 1, January: locked
            Assert.Contains("(" + Filigran + ")", Pdf(token, Ahmet, "01.02.2026", 3).metin);   // February: no lock, setting 1

            using (var baglanti = new SqlConnection(Site.Baglanti("ORKAGENELTANIM")))
            {
                baglanti.Open();
                var ayar = new SqlCommand("SELECT AyarData FROM WEB_AYARLAR WHERE AyarKodu = 1", baglanti).ExecuteScalar().ToString();
                var degistir = new SqlCommand("UPDATE WEB_AYARLAR SET AyarData = @d WHERE AyarKodu = 1", baglanti);
                degistir.Parameters.AddWithValue("@d", ayar.Replace("\"BordroGoruntulemeYontemi\":1", "\"BordroGoruntulemeYontemi\":0"));
                try
                {
                    degistir.ExecuteNonQuery();
                    var (yanit, metin) = Pdf(token, Ahmet, "01.02.2026", 3);
                    Assert.Equal("application/pdf", yanit.Content.Headers.ContentType.MediaType);
                    Assert.DoesNotContain(Filigran, metin);
                }
                finally
                {
                    degistir.Parameters["@d"].Value = ayar;
                    degistir.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void DesignerAndViewer_WithoutAPreparedReport()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var kaydet = istemci.Gonder("/Report/ReportDesignerSaveLayout", ("Design", Convert.ToBase64String(Encoding.UTF8.GetBytes("<XtraReportsLayoutSerializer />"))));
            Assert.Equal("Hata var...", kaydet.Oku());
            Assert.Contains("/Report/PartialDocumentViewerExport", istemci.GetAsync("/Report/Viewer").Result.Oku());
            foreach (var eylem in new[] { "Designer", "PartialDocumentViewer", "PartialDocumentViewerExport" })
                Assert.Equal("/AnaSayfa", istemci.GetAsync("/Report/" + eylem).Result.Yer());
        }

        [Fact]
        public void SavingALayoutReplacesTheOneStoredUnderThatFormName()
        {
            // The queries ReportDesignerSaveLayout runs with a prepared report (no code in the program prepares
            // one), with the values GNL_FASTREPORTLARRepository passes, on a form name of the test's own.
            var gt = new RalvaroBaseRepository(Site.Baglanti("ORKAGENELTANIM"), Site.Baglanti("ORKAGENELTANIM"));
            var sorgu = new DbHelper();
            const string form = "TEST_13_FORM";
            string sil = sorgu.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Custom, "GNL_FASTREPORTLAR_FormAdindanSil", new List<string> { form });
            try
            {
                foreach (var tasarim in new[] { "<ilk />", "<ikinci />" })
                {
                    gt.SorguCalistir(sil);
                    Assert.True(gt.SorguCalistir(sorgu.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Insert, new List<string>
                        { "", "1", "1", "10", null, form, form, "WEB İK - " + form, Convert.ToBase64String(Encoding.UTF8.GetBytes(tasarim)), Guid.NewGuid().ToString(), null, "14.12.2026 10:00:00" })));
                }
                var kayitlar = gt.DoldurGT(sorgu.QueryCommand("GNL_FASTREPORTLAR", CommandTypes.Custom, "GNL_FASTREPORTLAR_FormAdindanBul", new List<string> { form }));
                Assert.Equal("<ikinci />", Encoding.UTF8.GetString((byte[])kayitlar.Rows.Cast<System.Data.DataRow>().Single()["veritabani_dosya"]));
                Assert.Equal("WEB İK - " + form, kayitlar.Rows[0]["aciklama"]);
            }
            finally
            {
                gt.SorguCalistir(sil);
            }
        }
    }
}
