/*
 * Checks the Entity Framework model through a context built from the program's own connection
 * settings. It walks from a user to its role and the role's pages, and it runs a batch delete
 * through EntityFramework.Extensions. It also checks that DatabaseSchemaUpdater builds a new
 * database from its embedded scripts and records each script once. The delete test works on rows
 * with a unique name and removes them at the end, and the updater test uses a database with a
 * random name.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using EntityFramework.Extensions;
using JalviZo.Common;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.Database;
using JalviZo.MetronicUI.Common.Facility;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// The EF model on the stand-in, with the context built from Ayar.XML as the program builds it.
    /// </summary>
    public class DataModelTests
    {
        static ORKAGENELTANIMEntities Baglam() => new ORKAGENELTANIMEntities(Ayarlar.ConnectionStringOlustur(VERITABANIADI.ORKAGENELTANIMCONTEXT));

        [Fact]
        public void AUserLoadsWithItsRolesAndRolePages()
        {
            using (var db = Baglam())
            {
                var yonetici = db.WEB_KULLANICI.First(k => k.Eposta == "ahmet.yilmaz@demo.example");
                var rol = yonetici.WEB_KULLANICIROL.Single().WEB_ROL;
                Assert.Equal((int)SystemRole.Yonetici, rol.RolKodu);
                // GetValueOrDefault turns a null Aktif into false, so pages with no Aktif value
                // count as inactive.
                var sayfalar = rol.WEB_ROL_SAYFA.Where(s => s.WEB_SAYFA.Aktif.GetValueOrDefault()).Select(s => s.WEB_SAYFA.SayfaUrl).ToList();
                Assert.Contains("/Admin/KullaniciYonetimi", sayfalar);
            }
        }

        [Fact]
        public void DeleteRemovesExactlyTheSelectedRows()
        {
            var ad = "silme-" + Guid.NewGuid().ToString("N");
            using (var db = Baglam())
            {
                db.WEB_DUYURU.Add(new WEB_DUYURU { DuyuruAdi = ad, Aktif = true, RolId = 1 });
                db.WEB_DUYURU.Add(new WEB_DUYURU { DuyuruAdi = ad, Aktif = true, RolId = 2 });
                db.WEB_DUYURU.Add(new WEB_DUYURU { DuyuruAdi = ad, Aktif = false, RolId = 2 });
                db.SaveChanges();
                // The batch Delete runs as one server statement outside the change tracker, so the
                // result is read back with a second context. Of the three rows, both RolId 2 rows
                // go whatever their Aktif value, and only the RolId 1 row remains.
                db.WEB_DUYURU.Where(d => d.DuyuruAdi == ad && d.RolId == 2).Delete();
            }
            using (var db = Baglam())
            {
                var kalan = db.WEB_DUYURU.Where(d => d.DuyuruAdi == ad).ToList();
                Assert.Single(kalan);
                Assert.Equal(1, kalan[0].RolId);
                // Removes the remaining row so that repeated runs leave nothing behind.
                db.WEB_DUYURU.Where(d => d.DuyuruAdi == ad).Delete();
            }
        }

        [Fact]
        public void SchemaUpdaterAppliesEachScriptOnceOnAnEmptyDatabase()
        {
            var baglanti = Site.Baglanti("BOS_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            DatabaseSchemaUpdater.Run(baglanti);
            // The second run must find every script already recorded and apply nothing, so the
            // version count equals the script count rather than twice it.
            DatabaseSchemaUpdater.Run(baglanti);
            using (var sql = new SqlConnection(baglanti))
            {
                sql.Open();
                var betikler = typeof(DatabaseSchemaUpdater).Assembly.GetManifestResourceNames().Count(n => n.StartsWith("JalviZo.MetronicUI.SqlUpdates."));
                Assert.Equal(betikler, (int)new SqlCommand("SELECT COUNT(*) FROM RalvaroSchemaVersion", sql).ExecuteScalar());
                // Together with the user count below, this shows that the seed scripts ran exactly
                // once.
                Assert.Equal(16, (int)new SqlCommand("SELECT COUNT(*) FROM WEB_ROL", sql).ExecuteScalar());
                Assert.Equal(4, (int)new SqlCommand("SELECT COUNT(*) FROM WEB_KULLANICI", sql).ExecuteScalar());
            }
        }
    }
}
