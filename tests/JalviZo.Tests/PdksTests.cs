/*
 * Exercises the time-clock upload over HTTP as the demo administrator, plus one direct repository
 * call. Yukle posts a device export and returns the rows that share the newest upload's
 * ortakkayitdamga. Gozden reads a date-range review and keeps only that key's rows, and Sil
 * deletes each of them in a finally block. The device-layout parsing test sends hand-built lines
 * to device 2, and the repository test builds its own request context through
 * ProfilPanoTests.Oturumla.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.Repository;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// PDKS time-clock data as the demo administrator: a device export file is uploaded, reviewed and
    /// corrected. Each test works on the rows of its own upload (one shared ortakkayitdamga) and deletes them again.
    /// </summary>
    public class PdksTests
    {
        /// <summary>
        /// Read once when the class is first used, from the Data folder next to the test assembly,
        /// and shared unchanged by every upload test.
        /// </summary>
        static readonly byte[] DemoDosya = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "pdks_demo.txt"));
        const string Ahmet = "20000000-0000-4000-8000-000000000001";

        /// <summary>
        /// The cast throws if "J" is missing or is not an array, so a malformed answer fails the
        /// test here.
        /// </summary>
        static JArray Tablo(HttpResponseMessage yanit) => (JArray)JObject.Parse(yanit.Oku())["J"];

        /// <summary>
        /// Gives one comparable line per row; an empty giriscikis leaves a trailing slash, as in
        /// "1001 Ahmet 02.03.2026 08:01:33 1/".
        /// </summary>
        static string Ozet(JToken r) => $"{r["personelkartno"]} {r["adi"]} {r["tarih"]} {r["kayitsaati"]} {r["calismaharekettipi"]}/{r["giriscikis"]}";

        /// <summary>Uploads a file for a device as the upload form does and returns the rows of this upload that
        /// PDKSYuklenenliste lists.</summary>
        static JToken[] Yukle(HttpClient istemci, string cihazId, byte[] dosya)
        {
            // The field names CihazID and dosya and the file name pdks.txt are those the upload
            // action is called with.
            var form = new MultipartFormDataContent { { new StringContent(cihazId), "CihazID" }, { new ByteArrayContent(dosya), "dosya", "pdks.txt" } };
            var yanit = istemci.PostAsync("/Admin/PDKS_Dosyayi_Upload", form).Result;
            Assert.Equal(200, (int)yanit.StatusCode);
            // A successful upload answers 200 with an empty body, so any message text fails here.
            Assert.Equal("", yanit.Oku());
            var liste = Tablo(istemci.GetAsync("/Admin/PDKSYuklenenliste").Result);
            // The row with the highest ID is taken as belonging to this upload, and its
            // ortakkayitdamga selects every row of the same upload.
            var ortak = (string)liste.OrderBy(r => (int)r["ID"]).Last()["ortakkayitdamga"];
            return liste.Where(r => (string)r["ortakkayitdamga"] == ortak).ToArray();
        }

        /// <summary>
        /// A sube or proje of -1 is sent when a test does not narrow by branch or project.
        /// Filtering by ortak then drops rows of other uploads in the same range, so counts depend
        /// only on this test's file.
        /// </summary>
        static JToken[] Gozden(HttpClient istemci, string ortak, string bas, string bit, int sube = -1, int proje = -1) =>
            Tablo(istemci.Gonder("/Admin/PDKS_Eski_Kayit_Getir", ("BaslangicTarihi", bas), ("BitisTarihi", bit), ("SubeKodu", sube.ToString()), ("ProjeKodu", proje.ToString())))
                .Where(r => (string)r["ortakkayitdamga"] == ortak).ToArray();

        /// <summary>
        /// Deletes row by row through the same action the page uses, covering all of 2026 in
        /// dd/MM/yyyy so every row of the upload is found whatever its date.
        /// </summary>
        static void Sil(HttpClient istemci, string ortak)
        {
            foreach (var r in Gozden(istemci, ortak, "01/01/2026", "31/12/2026"))
                istemci.Gonder("/Admin/PDKS_Satir_Sil", ("_KAYITDAMGA", (string)r["kayitdamga"]));
        }

        [Fact]
        public void AnExportFileIsUploadedAndEachLineListedAsARow()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            // Device 1 must exist with ';' as its separator before its file is parsed.
            Assert.Contains("\"ayrackarekteri\":\";\"", istemci.GetAsync("/Admin/PDKS_Cihazlarini_Getir").Result.Oku());
            Assert.Contains("\"_KAYITDAMGA\":\"70000000-0000-4000-8000-000000000001\"", istemci.Gonder("/Admin/PDKSCihazBilgisi", ("CihazID", "1")).Oku());
            // Called before try, so the finally block always has rows to read the shared key from.
            var satirlar = Yukle(istemci, "1", DemoDosya);
            try
            {
                // The three lines of the demo file come back in file order, with giriscikis still
                // empty after upload.
                Assert.Equal(new[] { "1001 Ahmet 02.03.2026 08:01:33 1/", "1001 Ahmet 02.03.2026 17:30:02 2/", "1003 Mehmet 03.03.2026 08:45:10 1/" }, satirlar.Select(Ozet));
                // The upload's review condition spans its earliest and latest dates, 02.03.2026 to
                // 03.03.2026, in style 103 (dd/mm/yyyy).
                Assert.Contains("OR (tarih >= CONVERT(DATETIME,'02.03.2026',103) AND tarih <=  CONVERT(DATETIME,'03.03.2026',103))", istemci.GetAsync("/Admin/PDKSYuklendi").Result.Oku());
            }
            finally { Sil(istemci, (string)satirlar[0]["ortakkayitdamga"]); }
        }

        [Fact]
        public void UploadedRowsAreReviewedByDateRangeBranchProjectAndPerson()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var ortak = (string)Yukle(istemci, "1", DemoDosya)[0]["ortakkayitdamga"];
            try
            {
                // Day and month without leading zeros are accepted, and the whole of March returns
                // all three rows.
                Assert.Equal(3, Gozden(istemci, ortak, "1/3/2026", "31/3/2026").Length);
                // A range starting on 03/03 leaves out both rows of 02.03, so the start bound
                // applies to the date alone.
                Assert.Equal(new[] { "1003 Mehmet 03.03.2026 08:45:10 1/" }, Gozden(istemci, ortak, "03/03/2026", "10/03/2026").Select(Ozet));
                // Branch 2 keeps only card 1003, and project 1 keeps the two rows of card 1001.
                Assert.Equal(new[] { "1003" }, Gozden(istemci, ortak, "01/03/2026", "31/03/2026", sube: 2).Select(r => (string)r["personelkartno"]));
                Assert.Equal(new[] { "1001", "1001" }, Gozden(istemci, ortak, "01/03/2026", "31/03/2026", proje: 1).Select(r => (string)r["personelkartno"]));
                // The per-person view for one day returns that person's punches in time order.
                var kisi = Tablo(istemci.Gonder("/Admin/PDKS_Kisi_Bilgisi", ("ortakkayitdamga", ortak), ("personelkayitdamga", Ahmet), ("Tarih", "02.03.2026")));
                Assert.Equal(new[] { "08:01:33", "17:30:02" }, kisi.Select(r => (string)r["kayitsaati"]));
            }
            finally { Sil(istemci, ortak); }
        }

        [Fact]
        public void RowsAreChangedDeletedAndAddedAndTheReviewShowsIt()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var satirlar = Yukle(istemci, "1", DemoDosya);
            var ortak = (string)satirlar[0]["ortakkayitdamga"];
            try
            {
                // The first row is moved to 08:15 and given giriscikis 1. The second row is
                // deleted, and a new evening row is added under the same ortakkayitdamga so that
                // Gozden and Sil still find it.
                Assert.Contains("Kayıt Başarılı ile düzenlendi.", istemci.Gonder("/Admin/PDKS_Satir_Guncelle", ("_KAYITDAMGA", (string)satirlar[0]["kayitdamga"]),
                    ("_TARIH", "02.03.2026"), ("_TARIH_GIRISCIKIS", "02.03.2026 08:15"), ("_GIRISCIKIS", "1")).Oku());
                Assert.Contains("Kayıt başarı ile silindi", istemci.Gonder("/Admin/PDKS_Satir_Sil", ("_KAYITDAMGA", (string)satirlar[1]["kayitdamga"])).Oku());
                Assert.Contains("\"J\":\"Başarılı\"", istemci.Gonder("/Admin/PDKS_Satir_Ekle", ("_PERSONELDAMGA", Ahmet), ("_PERSONELKARTNO", "1001"), ("_ORTAKKAYITDAMGA", ortak),
                    ("_TARIH", "02.03.2026"), ("_TARIH_GIRISCIKIS", "02.03.2026 18:05"), ("_GIRISCIKIS", "2"), ("_HAREKETSIRANO", "2")).Oku());
                // The edited time gains ":00" seconds, the added row shows movement type 1 with
                // giriscikis 2, and the deleted 17:30:02 row is gone.
                Assert.Equal(new[] { "1001 Ahmet 02.03.2026 08:15:00 1/1", "1001 Ahmet 02.03.2026 18:05:00 1/2", "1003 Mehmet 03.03.2026 08:45:10 1/" },
                    Gozden(istemci, ortak, "02/03/2026", "03/03/2026").Select(Ozet));
            }
            finally { Sil(istemci, ortak); }
        }

        [Fact]
        public void PUB_ONPUANTAJSAAT_Satir_Ekle_AddsTheRowOfThePersonToTheUpload()
        {
            // The repository is used outside a request, so a session context with an empty User is
            // built first; Dispose of ProfilPanoTests is not run for this class, so the finally
            // block clears it.
            ProfilPanoTests.Oturumla(new User());
            var kultur = CultureInfo.CurrentCulture;
            // The repository call runs under tr-TR; the previous culture is saved and restored in
            // finally.
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            // A fresh key isolates this row, so both the read-back and the cleanup match exactly
            // what was added.
            var ortak = Guid.NewGuid().ToString();
            try
            {
                var pdks = new PUB_ONPUANTAJSAATRepository(Site.Baglanti(Site.FirmaDB), Site.Baglanti("ORKAGENELTANIM"));
                pdks.PUB_ONPUANTAJSAAT_Satir_Ekle(Ahmet, "1001", ortak, new DateTime(2026, 3, 2), new DateTime(2026, 3, 2, 18, 5, 0), "2");
                // Single fails if the insert produced no row or more than one.
                var satir = pdks.Get_ONPUANTAJSeciliSatir(ortak, Ahmet, new DateTime(2026, 3, 2)).Rows.Cast<DataRow>().Single();
                Assert.Equal(("1001", 2, "18:05:00"), ((string)satir["personelkartno"], Convert.ToInt32(satir["giriscikis"]), (string)satir["kayitsaati"]));
            }
            finally
            {
                CultureInfo.CurrentCulture = kultur;
                // Clears the static context set by Oturumla so later tests in the same process do
                // not see this session.
                HttpContext.Current = null;
                using (var baglanti = new SqlConnection(Site.Baglanti(Site.FirmaDB)))
                {
                    baglanti.Open();
                    // Removes the row directly by its ortakkayitdamga, as a parameter, since it
                    // was not added through an upload.
                    var sil = new SqlCommand("DELETE FROM PUB_ONPUANTAJSAAT WHERE ortakkayitdamga = @o", baglanti);
                    sil.Parameters.AddWithValue("@o", ortak);
                    sil.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// The parsing branches of PDKS_Dosyayi_Upload, on demo device 2 (separator ',', card cut from character 2
        /// for 4, date and time in one field, movement type fixed to 2 by the layout): empty lines are skipped, a
        /// line that fails anywhere is dropped whole, positions without a layout row are ignored, and a layout
        /// position the line does not reach is left empty.
        /// </summary>
        [Fact]
        public void FileLinesAreReadByTheDeviceLayoutAndBadLinesSkipped()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            // Outcomes by line: the first is kept; the blank line is skipped; the short "7:55"
            // time drops the line; the line without a third field is kept with an empty movement
            // type; "P" is too short to cut a card from and is dropped; 31/02 is no date and is
            // dropped; the extra "fazla" field is ignored.
            var dosya = string.Join("\r\n",
                "PK1001,09/03/2026 07:55:00,X",
                "",
                "PK1002,09/03/2026 7:55,X",
                "PK1003,09/03/2026 08:10:00",
                "P,09/03/2026 08:00:00,X",
                "PK1002,31/02/2026 08:00:00,X",
                "PK1002,10/03/2026 12:00:00,X,fazla") + "\r\n";
            var satirlar = Yukle(istemci, "2", Encoding.UTF8.GetBytes(dosya));
            try
            {
                // Three rows survive, with card numbers cut out of "PK1001" to "1001".
                Assert.Equal(new[] { "1001 Ahmet 09.03.2026 07:55:00 2/", "1003 Mehmet 09.03.2026 08:10:00 /", "1002 Ayşe 10.03.2026 12:00:00 2/" }, satirlar.Select(Ozet));
                // The review range spans only the kept rows, from 09.03.2026 to 10.03.2026.
                Assert.Contains("'09.03.2026',103) AND tarih <=  CONVERT(DATETIME,'10.03.2026',103))", istemci.GetAsync("/Admin/PDKSYuklendi").Result.Oku());
            }
            finally { Sil(istemci, (string)satirlar[0]["ortakkayitdamga"]); }
        }
    }
}
