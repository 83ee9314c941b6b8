/*
 * Drives the running program over HTTP as the administrator (and, for role announcements, as the
 * personnel user) to check approval workflows, announcements and organisation charts. Site.Sql on
 * ORKAGENELTANIM seeds rows the pages cannot create and confirms what the pages wrote or deleted.
 * Benzersiz gives each name a random suffix, so tests sharing the one database never clash and a
 * lookup by name finds this run's row. Rows a test seeds directly are removed in finally blocks,
 * and a changed seeded value is set back, so later tests start from the same data.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// Approval workflows, announcements and the organisation chart.
    /// </summary>
    public class SurecDuyuruOrganizasyonTests
    {
        /// <summary>
        /// Reads the "J" member of the JSON answer; JObject.Parse throws if the body is not a JSON
        /// object, and a missing "J" gives null.
        /// </summary>
        static JToken J(HttpResponseMessage yanit) => JObject.Parse(yanit.Oku())["J"];

        /// <summary>
        /// Adds the first 8 of the 32 hex digits of a new GUID, e.g. "Test süreci 3fa85f64"; the
        /// Single and equality checks below rely on this to tell this run's row from seeded or
        /// leftover ones.
        /// </summary>
        static string Benzersiz(string ad) => ad + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// Builds an organisation straight in the database. SCOPE_IDENTITY in the same batch gives
        /// this insert's Id. A root node with role 1 and no AltRolId is then added, and, if
        /// altDugumlu, a child with role 2 whose AltRolId is 1.
        /// </summary>
        static int YeniOrganizasyon(string ad, bool altDugumlu)
        {
            var id = Convert.ToInt32(Site.Sql("INSERT INTO WEB_ORGANIZASYON (Adi, Aktif) VALUES (@ad, 1); SELECT CAST(SCOPE_IDENTITY() AS INT)", ("@ad", ad)));
            Site.Sql("INSERT INTO WEB_ORGANIZASYONDETAY (OrganizasyonId, RolId, AltRolId, Aktif) VALUES (@id, 1, NULL, 1)", ("@id", id));
            if (altDugumlu)
                Site.Sql("INSERT INTO WEB_ORGANIZASYONDETAY (OrganizasyonId, RolId, AltRolId, Aktif) VALUES (@id, 2, 1, 1)", ("@id", id));
            return id;
        }

        /// <summary>
        /// Picks a node of orgId by whether AltRolId is null. With YeniOrganizasyon's shape there
        /// is one root and at most one child. If nothing matches, ExecuteScalar gives null and
        /// Convert.ToInt32 turns it into 0.
        /// </summary>
        static int Dugum(int orgId, bool kok) => Convert.ToInt32(Site.Sql("SELECT Id FROM WEB_ORGANIZASYONDETAY WHERE OrganizasyonId = @id AND AltRolId IS " + (kok ? "NULL" : "NOT NULL"), ("@id", orgId)));

        /// <summary>
        /// Nodes are deleted before the organisation they belong to, so no node is left pointing at
        /// a removed organisation.
        /// </summary>
        static void OrganizasyonuSil(int id)
        {
            Site.Sql("DELETE FROM WEB_ORGANIZASYONDETAY WHERE OrganizasyonId = @id", ("@id", id));
            Site.Sql("DELETE FROM WEB_ORGANIZASYON WHERE Id = @id", ("@id", id));
        }

        [Fact]
        public void AWorkflowIsSavedWithTwoProjectsAndTwoStepsListedBackAndDeletedWithItsTrail()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var sayfa = istemci.GetAsync("/Admin/SurecYonetimi").Result;
            // The page must render the field names the save below posts, so the model binder can
            // fill them.
            Assert.Equal(200, (int)sayfa.StatusCode);
            Assert.Contains("name=\"SurecTanim.SurecAdi\"", sayfa.Oku());
            Assert.Contains("name=\"RolAdimlari.Index\"", sayfa.Oku());

            var ad = Benzersiz("Test süreci");
            // SurecId 0 asks for a new workflow. Projects and steps are sent in indexed form; each
            // step pairs a role key with the address to notify.
            var kayit = istemci.Gonder("/Admin/SurecKaydet", ("SurecTanim.SurecId", "0"), ("SurecTanim.SurecAdi", ad), ("SurecTanim.SurecTip", "1"),
                ("SurecTanim.RolId", "4"), ("SurecTanim.Konum", "1"), ("Projeler[0]", "1"), ("Projeler[1]", "2"),
                ("RolAdimlari[0].Key", "2"), ("RolAdimlari[0].Value", "sube@test.example"), ("RolAdimlari[1].Key", "1"), ("RolAdimlari[1].Value", "ik@test.example"));
            Assert.Equal("Süreç başarı ile kaydedildi.", (string)J(kayit)["Message"]);

            // Single fails the test if the unique name is missing or listed twice.
            var surec = J(istemci.GetAsync("/Admin/SurecleriListele").Result).Single(s => (string)s["SurecAdi"] == ad);
            Assert.Equal("İzin", (string)surec["TipAdi"]);
            // Steps must come back in posted order (role 2, then 1), not sorted by role.
            Assert.Equal(new[] { 2, 1 }, surec["SURECROL"].Select(s => (int)s["RolId"]));
            Assert.Equal(new[] { "sube@test.example", "ik@test.example" }, surec["SURECROL"].Select(s => (string)s["surecrol_eposta"]));
            Assert.Equal(new[] { 1, 2 }, surec["SURECPROJE"].Select(s => (int)s["ProjeId"]));

            var id = (int)surec["SurecId"];
            // A trail row is inserted first, so the delete must clear WEB_KULLANICISUREC as well;
            // the loop then expects no row for the Id in any of the four tables.
            Site.Sql("INSERT INTO WEB_KULLANICISUREC (Damga, SurecId, RolId, OnayDurumu) VALUES (@damga, @id, 2, 0)", ("@damga", Guid.NewGuid()), ("@id", id));
            Assert.Equal("Süreç başarı ile silindi", (string)J(istemci.Gonder("/Admin/SurecSil", ("ID", id.ToString())))["Message"]);
            Assert.DoesNotContain(ad, istemci.GetAsync("/Admin/SurecleriListele").Result.Oku());
            // WEB_SURECROL spells the column SurecID, the other tables SurecId.
            foreach (var tablo in new[] { "WEB_KULLANICISUREC", "WEB_SURECROL", "WEB_SURECPROJE", "WEB_SURECTANIM" })
                Assert.Equal(0, Convert.ToInt32(Site.Sql("SELECT COUNT(*) FROM " + tablo + " WHERE " + (tablo == "WEB_SURECROL" ? "SurecID" : "SurecId") + " = @id", ("@id", id))));
        }

        [Fact]
        public void AStepsNotificationEmailIsChanged()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            // Works on the seeded workflow İzin onayı. Only the name is matched, hence First.
            var surec = J(istemci.GetAsync("/Admin/SurecleriListele").Result).First(s => (string)s["SurecAdi"] == "İzin onayı");
            var id = surec["SurecId"].ToString();
            var yeni = Benzersiz("sube").Replace(" ", ".") + "@test.example";
            try
            {
                var yanit = istemci.Gonder("/Admin/SurecAdimininEpostaDegistir", ("SurecID", id), ("RolId", "2"), ("surecrol_eposta", yeni));
                Assert.Equal("EPosta başarı ile güncellendi...", (string)J(yanit)["Message"]);
                surec = J(istemci.GetAsync("/Admin/SurecleriListele").Result).First(s => (string)s["SurecAdi"] == "İzin onayı");
                // Only role 2's address changes; the other step keeps its seeded address.
                Assert.Equal(new[] { yeni, "ahmet.yilmaz@demo.example" }, surec["SURECROL"].Select(s => (string)s["surecrol_eposta"]));
            }
            finally
            {
                // Restores the seeded address even when an assertion above failed, so other tests
                // read the same data.
                istemci.Gonder("/Admin/SurecAdimininEpostaDegistir", ("SurecID", id), ("RolId", "2"), ("surecrol_eposta", "mehmet.kaya@demo.example"));
            }
        }

        [Fact]
        public void TheTrailOfALeaveAPaymentAndAPersonnelFileRequest()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);

            // leave: open, so every step of the workflow is listed, the second one not yet taken
            var izin = J(istemci.Gonder("/Admin/SurecListe", ("damga", "91000000-0000-4000-8000-000000000001")));
            Assert.Equal(new[] { "Şube Müdürü", "Yönetici" }, izin["DisplayedData"].Select(s => (string)s["RolAdi"]));
            Assert.Equal("Mehmet Kaya", (string)izin["DisplayedData"][0]["GirisAdi"]);
            // The untaken step has no GirisAdi, so the token is JSON null rather than an empty
            // string.
            Assert.Equal(JTokenType.Null, izin["DisplayedData"][1]["GirisAdi"].Type);
            // The start date comes back as dd.MM.yyyy text, not as a JSON date.
            Assert.Equal("06.04.2026", (string)izin["IzinBilgiData"]["_IZINBASLAMA_TARIHI"]);
            Assert.Equal("Ayşe", (string)izin["KimlikData"]["_ADI"]);

            // payment: completed; the sum is the employee's other payment of the same month
            var odeme = J(istemci.Gonder("/Admin/SurecListe", ("damga", "91000000-0000-4000-8000-000000000002")));
            Assert.All(odeme["DisplayedData"], s => Assert.True((bool)s["SurecComplate"]));
            // This payment is 5000 and Sum is 3000, so Sum cannot include the payment being shown.
            Assert.Equal(5000m, (decimal)odeme["OdemeBilgi"]["_ODEMETUTARI"]);
            Assert.Equal(3000m, (decimal)odeme["Sum"]);
            // The employment record returned must be the one with this fixed stamp.
            Assert.Equal("20000000-0000-4000-8000-000000000003", (string)odeme["IseGirisCikisData"]["_KAYITDAMGA"]);
            // columns left empty in the record come back empty, not as 0, false or 01.01.0001
            Assert.All(new[] { "_SGKISDENCIKIS", "_GELIRVERGISINETABI", "_SONMUAYENEHANETARIHI" },
                a => Assert.Equal(JTokenType.Null, odeme["IseGirisCikisData"][a].Type));
            Assert.Equal("Mehmet", (string)odeme["KimlikData"]["_ADI"]);

            // personnel file: rejected at its only step, with the attached file
            var ozluk = J(istemci.Gonder("/Admin/SurecListe", ("damga", "91000000-0000-4000-8000-000000000004")));
            // Single also checks that the workflow has exactly one step.
            Assert.True((bool)ozluk["DisplayedData"].Single()["RedDurumu"]);
            Assert.Equal("Belge okunmuyor", (string)ozluk["DisplayedData"].Single()["Aciklama"]);
            Assert.Equal("diploma.pdf", (string)ozluk["OzlukDosyalarData"]["_DOSYAADI"]);
            Assert.Equal("Ayşe", (string)ozluk["KimlikData"]["_ADI"]);
        }

        [Fact]
        public void AnAnnouncementIsSavedReadSwitchedOffAndDeleted()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var sayfa = istemci.GetAsync("/Admin/Duyurular").Result;
            Assert.Equal(200, (int)sayfa.StatusCode);
            // The content field must be on the page before saving through it.
            Assert.Contains("name=\"Icerik\"", sayfa.Oku());

            var ad = Benzersiz("Bayram tatili");
            var kayit = istemci.Gonder("/Admin/DuyuruKaydet", ("DuyuruId", "0"), ("DuyuruAdi", ad), ("Icerik", "<p>Ofis kapalı</p>"),
                ("BaslangicTar", DateTime.Today.ToString("dd.MM.yyyy")), ("BitisTar", DateTime.Today.AddDays(10).ToString("dd.MM.yyyy")));
            Assert.Equal("Duyuru başarı ile kaydedildi.", (string)J(kayit)["Message"]);
            var duyuru = J(istemci.GetAsync("/Admin/GetDuyuruListe").Result).Single(d => (string)d["DuyuruAdi"] == ad);
            // The list leaves Icerik out (null), so the content is checked through GetDuyuru by
            // Id.
            Assert.Null(duyuru["Icerik"]);
            var id = duyuru["DuyuruId"].ToString();
            Assert.Equal("<p>Ofis kapalı</p>", (string)J(istemci.GetAsync("/Admin/GetDuyuru?DuyuruId=" + id).Result)["Icerik"]);

            // Durum false switches the announcement off without deleting it; GetDuyuru still finds
            // it, with Aktif false.
            Assert.True((bool)J(istemci.Gonder("/Admin/DuyuruAktifPasif", ("DuyuruId", id), ("Durum", "false")))["Success"]);
            Assert.False((bool)J(istemci.GetAsync("/Admin/GetDuyuru?DuyuruId=" + id).Result)["Aktif"]);

            Assert.Equal("Duyuru başarı ile silindi.", (string)J(istemci.Gonder("/Admin/DuyuruSil", ("DuyuruId", id)))["Message"]);
            // Once deleted, GetDuyuru answers with a null J rather than an error.
            Assert.Equal(JTokenType.Null, J(istemci.GetAsync("/Admin/GetDuyuru?DuyuruId=" + id).Result).Type);
        }

        [Fact]
        public void AnEmployeeReadsTheAnnouncementsOfHisRoleAndOfEveryone()
        {
            var yonetici = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var personelin = Benzersiz("Personel duyurusu");
            var herkesin = Benzersiz("Genel duyuru");
            var yoneticinin = Benzersiz("Yönetici duyurusu");
            var bitis = DateTime.Today.AddDays(5).ToString("dd.MM.yyyy");
            // Three announcements are sent without DuyuruId or start date: one for role 4, one
            // with no role and one for role 1.
            yonetici.Gonder("/Admin/DuyuruKaydet", ("DuyuruAdi", personelin), ("Icerik", "p"), ("BitisTar", bitis), ("RolId", "4"));
            yonetici.Gonder("/Admin/DuyuruKaydet", ("DuyuruAdi", herkesin), ("Icerik", "h"), ("BitisTar", bitis));
            yonetici.Gonder("/Admin/DuyuruKaydet", ("DuyuruAdi", yoneticinin), ("Icerik", "y"), ("BitisTar", bitis), ("RolId", "1"));
            try
            {
                // The personnel user's list must hold the role 4 one and the role-less one, but
                // not the role 1 one.
                var liste = J(Site.Oturum(Site.Personel, Site.PersonelSifre).GetAsync("/Admin/GetDuyuruListeRole").Result).Select(d => (string)d["DuyuruAdi"]).ToList();
                Assert.Contains(personelin, liste);
                Assert.Contains(herkesin, liste);
                Assert.DoesNotContain(yoneticinin, liste);
            }
            finally
            {
                // Cleans up by the unique names, since the save answers are not read for Ids.
                Site.Sql("DELETE FROM WEB_DUYURU WHERE DuyuruAdi IN (@a, @b, @c)", ("@a", personelin), ("@b", herkesin), ("@c", yoneticinin));
            }
        }

        [Fact]
        public void DuyurulariListele_SwitchesOffWhatHasExpiredAndKeepsWhatHasNot()
        {
            var gecmis = Benzersiz("Süresi dolan");
            var gecerli = Benzersiz("Süren");
            // One seeded active announcement ended yesterday and one ends tomorrow, so only the
            // listing itself can switch the expired one off.
            Site.Sql("INSERT INTO WEB_DUYURU (DuyuruAdi, BitisTar, RolId, Aktif) VALUES (@a, DATEADD(DAY, -1, GETDATE()), 4, 1)", ("@a", gecmis));
            Site.Sql("INSERT INTO WEB_DUYURU (DuyuruAdi, BitisTar, RolId, Aktif) VALUES (@a, DATEADD(DAY, 1, GETDATE()), 4, 1)", ("@a", gecerli));
            try
            {
                var liste = J(Site.Oturum(Site.Personel, Site.PersonelSifre).GetAsync("/Admin/GetDuyuruListeRole").Result).Select(d => (string)d["DuyuruAdi"]).ToList();
                Assert.Contains(gecerli, liste);
                Assert.DoesNotContain(gecmis, liste);
                // Aktif false in the table shows the listing wrote the change, not just that it
                // filtered the row out.
                Assert.False(Convert.ToBoolean(Site.Sql("SELECT Aktif FROM WEB_DUYURU WHERE DuyuruAdi = @a", ("@a", gecmis))));
                Assert.True(Convert.ToBoolean(Site.Sql("SELECT Aktif FROM WEB_DUYURU WHERE DuyuruAdi = @a", ("@a", gecerli))));
            }
            finally
            {
                Site.Sql("DELETE FROM WEB_DUYURU WHERE DuyuruAdi IN (@a, @b)", ("@a", gecmis), ("@b", gecerli));
            }
        }

        [Fact]
        public void OrganisationsAndTheNodesOfOneAreListed()
        {
            var ad = Benzersiz("Bölge Teşkilatı");
            // Seeded with a root and one child.
            var id = YeniOrganizasyon(ad, true);
            try
            {
                var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
                Assert.Contains(J(istemci.GetAsync("/Admin/GetOrganizasyonlar").Result), o => (string)o["Adi"] == ad && (int)o["Id"] == id);
                var dugumler = J(istemci.Gonder("/Admin/GetOrganizasyonIcerik", ("orgId", id.ToString())));
                // The root comes first, then the child; roles 1 and 2 come back under these names.
                Assert.Equal(new[] { "Yönetici", "Şube Müdürü" }, dugumler.Select(d => (string)d["RolAdi"]));
                Assert.Equal(JTokenType.Null, dugumler[0]["AltRolId"].Type);
                // The child's AltRolId is the root's role, 1, as YeniOrganizasyon inserted it.
                Assert.Equal(1, (int)dugumler[1]["AltRolId"]);
            }
            finally
            {
                OrganizasyonuSil(id);
            }
        }

        [Fact]
        public void AnOrganisationIsCreatedWithItsLeaderAndGoesWithItsRoot()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var ad = Benzersiz("Merkez Teşkilat");
            // With leader role 1, the answer lists the new organisation's nodes, only the root,
            // whose Id is a node Id.
            var kok = J(istemci.Gonder("/Admin/OrganizasyonEkle", ("orgAdi", ad), ("liderId", "1"))).Single();
            Assert.Equal("Yönetici", (string)kok["RolAdi"]);
            Assert.Equal(JTokenType.Null, kok["AltRolId"].Type);
            // The organisation's own Id is read from the listing, since the answer above carries
            // node Ids.
            var id = (int)J(istemci.GetAsync("/Admin/GetOrganizasyonlar").Result).Single(o => (string)o["Adi"] == ad)["Id"];

            // DugumuSil on the root (no AltRolId) takes the organisation with it
            Assert.True(JObject.Parse(istemci.Gonder("/Admin/DugumuSil", ("dugumId", kok["Id"].ToString())).Oku())["success"].Value<bool>());
            Assert.DoesNotContain(ad, istemci.GetAsync("/Admin/GetOrganizasyonlar").Result.Oku());
            // Both tables are checked, so the nodes must be gone as well as the organisation.
            Assert.Equal(0, Convert.ToInt32(Site.Sql("SELECT COUNT(*) FROM WEB_ORGANIZASYON WHERE Id = @id", ("@id", id))));
            Assert.Equal(0, Convert.ToInt32(Site.Sql("SELECT COUNT(*) FROM WEB_ORGANIZASYONDETAY WHERE OrganizasyonId = @id", ("@id", id))));
        }

        [Fact]
        public void DugumuSil_OnAChildKeepsTheOrganisationAndListsTheNodesLeft()
        {
            var id = YeniOrganizasyon(Benzersiz("Alt düğüm"), true);
            try
            {
                var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
                // Deleting the child answers with the nodes left, here only the root.
                var kalan = J(istemci.Gonder("/Admin/DugumuSil", ("dugumId", Dugum(id, false).ToString())));
                Assert.Equal(Dugum(id, true), (int)kalan.Single()["Id"]);
                // The organisation and its root node both stay.
                Assert.Equal(1, Convert.ToInt32(Site.Sql("SELECT COUNT(*) FROM WEB_ORGANIZASYON WHERE Id = @id", ("@id", id))));
                Assert.Equal(1, Convert.ToInt32(Site.Sql("SELECT COUNT(*) FROM WEB_ORGANIZASYONDETAY WHERE OrganizasyonId = @id", ("@id", id))));
            }
            finally
            {
                OrganizasyonuSil(id);
            }
        }
    }
}
