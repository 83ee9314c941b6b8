/*
 * Exercises the self-update job. The tests publish a Version.json on the update server and run the
 * job from the Hangfire dashboard, the StartUpdateJob endpoint, or UpdateJob.CheckAndUpdate
 * directly. Whether an update was applied is judged by the package's marker file appearing. GeriAl
 * must run after each of these tests, or the next one starts with a newer version served and the
 * marker already present. The other tests check the write-permission report, on /check and in an
 * AppDomain rooted at /proc, and check that DatabaseSchemaUpdater records a script only when all
 * of its batches succeed.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using JalviZo.MetronicUI;
using JalviZo.MetronicUI.Common.Database;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// The self-update against the update server stand-in (start.sh serves $RUN_DIR/updates at
    /// https://updates.example/), the write check and the schema updates.
    /// </summary>
    public class UpdateTests
    {
        /// <summary>
        /// Climbs five directories from the test binaries' folder to the folder that holds
        /// JalviZo.MetronicUI, stubs and .run.
        /// </summary>
        static readonly string Kok = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));
        /// <summary>
        /// Uses RUN_DIR when it is set, otherwise .run under Kok.
        /// </summary>
        static readonly string Sunulan = Path.Combine(Environment.GetEnvironmentVariable("RUN_DIR") ?? Path.Combine(Kok, ".run"), "updates", "Version.json");
        static readonly string SiteKlasoru = Path.Combine(Kok, "JalviZo.MetronicUI", "src");
        /// <summary>
        /// The update package adds this file, so its presence in a target folder shows an update
        /// was applied.
        /// </summary>
        const string PaketDosyasi = "RalvaroIK.Guncelleme.txt";

        /// <summary>
        /// Publishes a version on the update server stand-in.
        /// </summary>
        static void Yayinla(string surum) => File.WriteAllText(Sunulan, "{\"version\":\"" + surum + "\",\"notes\":\"test\"}");

        /// <summary>
        /// Puts the stand-in's own Version.json back and removes the update's file from the site.
        /// </summary>
        static void GeriAl()
        {
            // Overwrites the published file with the stub server's own copy.
            File.Copy(Path.Combine(Kok, "stubs", "UpdateServer", "Version.json"), Sunulan, true);
            File.Delete(Path.Combine(SiteKlasoru, PaketDosyasi));
        }

        /// <summary>
        /// An applied update may restart the site (Mono unloads it when it sees app_offline.htm go): waits until it answers.
        /// </summary>
        static void SiteninDonmesiniBekle()
        {
            // Gives an applied update time to take the site down first, so a 200 from the site
            // still running does not end the wait early.
            Thread.Sleep(3000);
            // Polls up to 120 times a second apart. On timeout it returns silently and leaves the
            // following assertions to fail.
            for (int i = 0; i < 120; i++)
            {
                try
                {
                    if (Site.Istemci().GetAsync("/KullaniciGiris").Result.StatusCode == System.Net.HttpStatusCode.OK)
                        return;
                }
                catch (AggregateException) { }
                Thread.Sleep(1000);
            }
        }

        [Fact]
        public void TheRecurringJobTriggeredOnTheDashboardAppliesANewerVersion()
        {
            Yayinla("2026.03.01");
            try
            {
                // Posts the job id to the Hangfire dashboard's recurring trigger, which answers
                // 204 No Content.
                var tetik = Site.Istemci().PostAsync("/hangfire/recurring/trigger", new FormUrlEncodedContent(new[] { new KeyValuePair<string, string>("jobs[]", "RalvaroUpdateCheck") })).Result;
                Assert.Equal(204, (int)tetik.StatusCode);
                // The job runs in the background, so the marker is polled for up to 60 seconds.
                for (int i = 0; i < 60 && !File.Exists(Path.Combine(SiteKlasoru, PaketDosyasi)); i++)
                    Thread.Sleep(1000);
                Assert.True(File.Exists(Path.Combine(SiteKlasoru, PaketDosyasi)));
                SiteninDonmesiniBekle();
                // The site must be back online, with app_offline.htm removed.
                Assert.False(File.Exists(Path.Combine(SiteKlasoru, "app_offline.htm")));
            }
            finally
            {
                GeriAl();
            }
        }

        [Fact]
        public void UpdateOnDemandChecksTheVersionUnlessForced()
        {
            Yayinla("2026.01.15");
            try
            {
                // The personnel user is refused even with forced=true, and nothing is applied.
                Assert.Equal("{\"data\":{\"Message\":\"Yetkiniz yok\",\"Forced\":true},\"success\":false,\"message\":null}",
                    Site.Oturum(Site.Personel, Site.PersonelSifre).GetAsync("/Admin/StartUpdateJob?forced=true").Result.Oku());
                Assert.False(File.Exists(Path.Combine(SiteKlasoru, PaketDosyasi)));
                var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
                // An unforced run starts the job, but the published version is not taken as newer,
                // so no marker appears.
                Assert.Equal("{\"data\":{\"Message\":\"UpdateJob çalıştırıldı.\",\"Forced\":false},\"success\":true,\"message\":null}",
                    istemci.GetAsync("/Admin/StartUpdateJob").Result.Oku());
                Assert.False(File.Exists(Path.Combine(SiteKlasoru, PaketDosyasi)));

                // The site may restart once the update is applied and cut the answer short: the files tell.
                try { istemci.GetAsync("/Admin/StartUpdateJob?forced=true").Wait(); } catch (AggregateException) { }
                SiteninDonmesiniBekle();
                Assert.True(File.Exists(Path.Combine(SiteKlasoru, PaketDosyasi)));
                Assert.False(File.Exists(Path.Combine(SiteKlasoru, "app_offline.htm")));
            }
            finally
            {
                GeriAl();
            }
        }

        /// <summary>
        /// The cases bracket the installed version and are compared part by part as numbers. A 9
        /// ranks below 11 even though it sorts after it as text, an extra fourth part makes a
        /// version newer, and a non-numeric version is never applied.
        /// </summary>
        [Theory]
        [InlineData("2026.02.12", true)]
        [InlineData("2026.2.11.1", true)]
        [InlineData("2026.02.11", false)]
        [InlineData("2026.02.9", false)]
        [InlineData("yeni", false)]
        public void OnlyAServedVersionNewerByNumberIsApplied(string surum, bool uygulanir)
        {
            // The job run here updates this test's own folder.
            var dosya = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, PaketDosyasi);
            // Removes any leftover marker so an earlier run cannot make the case pass.
            File.Delete(dosya);
            Yayinla(surum);
            try
            {
                // Success is true both when the update is applied and when it is skipped.
                Assert.True(UpdateJob.CheckAndUpdate(false).Success);
                Assert.Equal(uygulanir, File.Exists(dosya));
            }
            finally
            {
                File.Delete(dosya);
                GeriAl();
            }
        }

        [Fact]
        public void TheCheckPageShowsTheWriteCheck()
        {
            var sayfa = Site.Istemci().GetAsync("/check").Result;
            Assert.Equal(200, (int)sayfa.StatusCode);
            // The site's src folder must be reported as writable ("Yazılabilir").
            Assert.Contains("<td>" + SiteKlasoru + "</td><td>Yazılabilir</td>", sayfa.Oku());
        }

        /// <summary>
        /// Runs the write check in an application domain whose folder is /proc, where no one can write.
        /// </summary>
        public class YazmaDenetimi : MarshalByRefObject
        {
            /// <summary>
            /// Runs inside the /proc domain, where nothing can be probed, so dependencies are
            /// loaded from the test folder passed in.
            /// </summary>
            public YazmaDenetimi(string klasor)
            {
                AppDomain.CurrentDomain.AssemblyResolve += (s, e) => Assembly.LoadFrom(Path.Combine(klasor, new AssemblyName(e.Name).Name + ".dll"));
            }

            public string[] Denetle()
            {
                var sonuc = UpdateJob.CheckWritePermissions();
                // Flattens the result into strings: UpdatePossible, AppPath, then the messages.
                // Only a string array crosses the domain boundary.
                return new[] { sonuc.UpdatePossible.ToString(), UpdateJob.LastWriteCheckResult.AppPath }.Concat(sonuc.Messages).ToArray();
            }
        }

        [Fact]
        public void AnUnwritableApplicationFolderClosesTheGateWithItsMessage()
        {
            var alan = AppDomain.CreateDomain("yazilamaz", null, new AppDomainSetup { ApplicationBase = "/proc" });
            try
            {
                // Creates the object in the new domain from the test assembly's path, passes the
                // test folder to its constructor, and returns a proxy to it.
                var denetim = (YazmaDenetimi)alan.CreateInstanceFromAndUnwrap(typeof(YazmaDenetimi).Assembly.Location, typeof(YazmaDenetimi).FullName, false, 0, null,
                    new object[] { AppDomain.CurrentDomain.BaseDirectory }, null, null);
                var sonuc = denetim.Denetle();
                Assert.Equal(new[] { "False", "/proc" }, sonuc.Take(2));
                Assert.StartsWith("Uygulama dizinine yazılamıyor: /proc.", sonuc[2]);
            }
            finally
            {
                // Unloads the domain even when an assertion fails.
                AppDomain.Unload(alan);
            }
        }

        [Fact]
        public void ASchemaScriptWhoseBatchFailsIsNotRecordedAndRunsAgainNextTime()
        {
            // Points at a uniquely named database, so the scripts run from an empty schema.
            var baglanti = Site.Baglanti("YARIM_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            using (var sql = new SqlConnection(baglanti))
            {
                sql.Open();
                // ExecuteScalar returns the first column of the first row.
                Func<string, object> sor = komut => new SqlCommand(komut, sql).ExecuteScalar();
                // A WEB_AYARLAR of another shape: 001 leaves it, and the batch of 002 that fills it fails.
                sor("CREATE TABLE WEB_AYARLAR (Baska INT NULL)");
                // Run throws because a batch of script 002 fails against the wrong table shape.
                Assert.ThrowsAny<SqlException>(() => DatabaseSchemaUpdater.Run(baglanti));
                // The first recorded script is 001; the failed 002 must not be recorded.
                Assert.Equal("001_WEB_TABLOLARI.sql", sor("SELECT ScriptName FROM RalvaroSchemaVersion"));
                // The 16 role rows come from 001 having completed.
                Assert.Equal(16, sor("SELECT COUNT(*) FROM WEB_ROL"));

                sor("DROP TABLE WEB_AYARLAR");
                // Recreates the table in the shape script 002 expects.
                sor("CREATE TABLE WEB_AYARLAR (AyarKodu INT NOT NULL PRIMARY KEY, AyarAktif BIT NOT NULL, AyarData NVARCHAR(MAX) NULL)");
                // The second run must skip the recorded 001 and run 002 and every later script.
                DatabaseSchemaUpdater.Run(baglanti);
                // Every embedded script under the SqlUpdates prefix ends up recorded exactly once.
                Assert.Equal(typeof(DatabaseSchemaUpdater).Assembly.GetManifestResourceNames().Count(n => n.StartsWith("JalviZo.MetronicUI.SqlUpdates.")), sor("SELECT COUNT(*) FROM RalvaroSchemaVersion"));
                Assert.Equal(1, sor("SELECT COUNT(*) FROM WEB_AYARLAR"));
                // The role count is unchanged, so 001 was not run a second time.
                Assert.Equal(16, sor("SELECT COUNT(*) FROM WEB_ROL"));
            }
        }
    }
}
