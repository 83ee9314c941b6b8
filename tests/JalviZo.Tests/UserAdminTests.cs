/*
 * Drives the user, role, permission and timesheet-code administration pages over HTTP as an
 * administrator and as an employee, checking the JSON replies and, where the reply alone proves
 * little, the WEB_KULLANICI tables directly through Site.Sql. Small helpers make a throwaway
 * account or role, look up its id from the listing endpoints, and delete it again, so each test
 * that changes data cleans up in a finally block. The helpers depend on each listing holding
 * exactly one row per unique e-mail or role name. One test checks the User.CheckRol rule in memory
 * without the site.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using JalviZo.Common;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.Security;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// User, role and permission administration through the started program. Tests that
    /// change users or roles make their own and delete them again.
    /// </summary>
    public class UserAdminTests
    {
        static HttpClient Yonetici() => Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
        static HttpClient Personel() => Site.Oturum(Site.Personel, Site.PersonelSifre);
        /// <summary>
        /// Every JSON reply wraps its payload in a "J" property; error replies are parsed
        /// separately by the tests because they carry "success" and "message" instead.
        /// </summary>
        static JToken J(HttpResponseMessage yanit) => JObject.Parse(yanit.Oku())["J"];
        static JToken Al(HttpClient istemci, string yol) => J(istemci.GetAsync(yol).Result);


        /// <summary>A new account made as the missing-accounts form makes it (Kullanici_Hesaplarini_Olustur; own e-mail and TCKN); returns its KullaniciId.</summary>
        static int KullaniciOlustur(HttpClient yonetici, string eposta, string sifre = "Gecici2026", int rol = (int)SystemRole.Personel)
        {
            // Builds an 11-character TCKN from the e-mail's hash so that each account has its own
            // TCKN. The remainder is below 1000000000, so D10 always pads it with a leading zero;
            // for example, a hash of 123456789 gives "90123456789".
            var tckn = "9" + (Math.Abs(eposta.GetHashCode()) % 1000000000).ToString("D10");
            yonetici.Gonder("/Admin/Kullanici_Hesaplarini_Olustur", ("Kullanicilar[0].GirisAdi", "Test Kullanıcı"), ("Kullanicilar[0].Eposta", eposta),
                ("Kullanicilar[0].tckimliknr", tckn), ("Kullanicilar[0].Sifre", sifre), ("Kullanicilar[0]._Rol", rol.ToString()), ("Kullanicilar[0].Aktif", "true"));
            // Single throws unless exactly one listed account has this e-mail, so a failed
            // creation or a reused address fails the calling test here.
            return (int)Al(yonetici, "/Admin/GetUserList").Single(k => (string)k["Eposta"] == eposta)["KullaniciId"];
        }

        /// <summary>
        /// Ten hex characters of a new GUID keep addresses from clashing between tests and runs.
        /// </summary>
        static string YeniEposta() => "test-" + Guid.NewGuid().ToString("N").Substring(0, 10) + "@test.example";

        static int RolOlustur(HttpClient istemci, string ad)
        {
            istemci.Gonder("/Admin/RolEkle", ("RolId", "0"), ("RolAdi", ad), ("RolKodu", "90"));
            // The name is looked up with Single, so callers pass a name made unique with a GUID.
            return (int)Al(istemci, "/Admin/RolleriListele").Single(r => (string)r["RolAdi"] == ad)["RolId"];
        }

        static void KullaniciSil(HttpClient yonetici, int id) => yonetici.Gonder("/Admin/Kullanici_Sil", ("userID", id.ToString()));

        static void RolSil(HttpClient yonetici, int rolId)
        {
            // Saving the role with no Sayfalar empties its page list first; RolSil refuses a role
            // while pages still hold it, as the refusal test shows.
            yonetici.Gonder("/Admin/RolunSayfalariKaydet", ("RolId", rolId.ToString()));
            yonetici.Gonder("/Admin/RolSil", ("RolID", rolId.ToString()));
        }

        [Fact]
        public void AdministratorBrowsesAccountsTheEmployeeIsSentAway()
        {
            var yonetici = Yonetici();
            var sayfa = yonetici.GetAsync("/Admin/KullaniciYonetimi").Result;
            Assert.Equal(200, (int)sayfa.StatusCode);
            // The page must carry the edit form and the per-row role field that the create form
            // posts.
            Assert.Contains("action=\"/Admin/KullaniciDuzelt\"", sayfa.Oku());
            Assert.Contains("name=\"Kullanicilar[0]._Rol\"", sayfa.Oku());
            var ayse = Al(yonetici, "/Admin/GetUserList").Single(k => (string)k["Eposta"] == Site.Personel);
            // The listing masks the TCKN and keeps only the first three and the last two digits
            // visible.
            Assert.Equal("222******20", (string)ayse["tckimliknr"]);
            Assert.Equal("Personel", (string)ayse["rolAdi"]);

            // An employee who opens the admin page is sent to /AnaSayfa instead of seeing it.
            Assert.Equal("/AnaSayfa", Personel().GetAsync("/Admin/KullaniciYonetimi").Result.Yer());
        }

        [Fact]
        public void AccountsForEmployeesWithoutOneAreListedAndCreated()
        {
            var yonetici = Yonetici();
            Assert.Contains("action=\"/Admin/Kullanici_Hesaplarini_Olustur\"", yonetici.GetAsync("/Admin/Partial_EksikKullanicilar").Result.Oku());
            var eksik = Al(yonetici, "/Admin/Eksik_Kullanicilari_Getir");
            // Employee 5 has no account; 1-3 have one (1 by e-mail only), 4 has left.
            Assert.Equal(new[] { "55555555550" }, eksik.Select(k => (string)k["tckimliknr"]).ToArray());
            var emre = eksik[0];
            // Row 1 reuses the seeded employee's e-mail and TCKN, so only row 0 is created and the
            // reply names row 1 as already defined.
            var mesaj = (string)J(yonetici.Gonder("/Admin/Kullanici_Hesaplarini_Olustur",
                ("Kullanicilar[0].GirisAdi", (string)emre["GirisAdi"]), ("Kullanicilar[0].Eposta", (string)emre["Eposta"]), ("Kullanicilar[0].tckimliknr", (string)emre["tckimliknr"]),
                ("Kullanicilar[0].SubeId", (string)emre["SubeId"]), ("Kullanicilar[0].Aktif", (string)emre["Aktif"]), ("Kullanicilar[0].Sifre", "Gecici2026"), ("Kullanicilar[0]._Rol", "4"),
                ("Kullanicilar[1].GirisAdi", "Ayşe"), ("Kullanicilar[1].Eposta", Site.Personel), ("Kullanicilar[1].tckimliknr", "22222222220"), ("Kullanicilar[1].Sifre", "x"), ("Kullanicilar[1]._Rol", "1")));
            // SingleOrDefault leaves hesap null when creation failed, so the finally block deletes
            // only an account that exists.
            var hesap = Al(yonetici, "/Admin/GetUserList").SingleOrDefault(k => (string)k["Eposta"] == "emre.aksoy@demo.example");
            try
            {
                Assert.Equal("Kullanıcı hesapları oluşturuldu.<br/>- Eposta veya TC Tanımlı : " + Site.Personel + " -- 22222222220", mesaj);
                Assert.Equal("Personel", (string)hesap["rolAdi"]);
                Assert.Empty(Al(yonetici, "/Admin/Eksik_Kullanicilari_Getir"));
                // The new account can sign in with the password set in the form; Yer gives the
                // page it lands on.
                Assert.Equal("/Admin/ProfiliGor", Site.Istemci().GirisYap("emre.aksoy@demo.example", "Gecici2026").Yer());
            }
            finally
            {
                if (hesap != null)
                    KullaniciSil(yonetici, (int)hesap["KullaniciId"]);
            }
        }

        [Fact]
        public void EditingAUserKeepsTheStoredTcknWhenTheMaskedOneComesBack()
        {
            var yonetici = Yonetici();
            var eposta = YeniEposta();
            var id = KullaniciOlustur(yonetici, eposta);
            try
            {
                var tckn = (string)Site.Sql("SELECT tckimliknr FROM WEB_KULLANICI WHERE KullaniciId = @id", ("@id", id));
                // The listing's masked value is sent back unchanged, as the edit form would send
                // it.
                var maskeli = (string)Al(yonetici, "/Admin/GetUserList").Single(k => (int)k["KullaniciId"] == id)["tckimliknr"];
                var yanit = J(yonetici.Gonder("/Admin/KullaniciDuzelt", ("KullaniciId", id.ToString()), ("GirisAdi", "Yeni Ad"), ("tckimliknr", maskeli), ("Eposta", eposta)));
                Assert.Equal("Yeni Ad Kullanıcı değiştirildi.", (string)yanit);
                Assert.Equal("Yeni Ad", (string)Site.Sql("SELECT GirisAdi FROM WEB_KULLANICI WHERE KullaniciId = @id", ("@id", id)));
                // A masked TCKN in an edit must not overwrite the stored one, so the stored value
                // stays equal to the value read before the edit.
                Assert.Equal(tckn, (string)Site.Sql("SELECT tckimliknr FROM WEB_KULLANICI WHERE KullaniciId = @id", ("@id", id)));

                // An empty GirisAdi is rejected with success false instead of a "J" payload.
                var bos = JObject.Parse(yonetici.Gonder("/Admin/KullaniciDuzelt", ("KullaniciId", id.ToString()), ("GirisAdi", ""), ("tckimliknr", tckn), ("Eposta", eposta)).Oku());
                Assert.False((bool)bos["success"]);
                Assert.Equal("Giris adı boş olamaz", (string)bos["message"]);
            }
            finally { KullaniciSil(yonetici, id); }
        }

        [Fact]
        public void DeletingAUserRemovesItsRolesAndProjects()
        {
            // There is no finally block here because deleting the account is the step under test.
            var yonetici = Yonetici();
            var id = KullaniciOlustur(yonetici, YeniEposta());
            // A project link is added first so that the delete has project rows to remove as well.
            yonetici.Gonder("/Admin/Personel_Projelerini_Ekle", ("ID", id.ToString()), ("ProjeKodlari", "1"));
            Assert.Equal("Test Kullanıcı Kullanıcı silindi", (string)J(yonetici.Gonder("/Admin/Kullanici_Sil", ("userID", id.ToString()))));
            Assert.DoesNotContain(Al(yonetici, "/Admin/GetUserList"), k => (int)k["KullaniciId"] == id);
            Assert.Equal(0, (int)Site.Sql("SELECT COUNT(*) FROM WEB_KULLANICIROL WHERE KullaniciId = @id", ("@id", id)));
            Assert.Equal(0, (int)Site.Sql("SELECT COUNT(*) FROM WEB_KULLANICIPROJE WHERE KullaniciID = @id", ("@id", id)));
        }

        [Fact]
        public void AdministratorSetsAUsersPasswordTheEmployeeCannot()
        {
            var yonetici = Yonetici();
            var eposta = YeniEposta();
            var id = KullaniciOlustur(yonetici, eposta);
            try
            {
                // An employee's call returns an empty J, and the later sign-ins show that the
                // password did not change.
                Assert.Equal("", (string)J(Personel().Gonder("/Admin/SifreGuncelle", ("EPosta", eposta), ("Sifre", "Baska2026"))));
                Assert.Equal("Test Kullanıcı Kullanıcının Şifresi Değiştirildi.", (string)J(yonetici.Gonder("/Admin/SifreGuncelle", ("EPosta", eposta), ("Sifre", "Yeni2026"))));
                // A Personel account lands on its profile.
                Assert.Equal("/Admin/ProfiliGor", Site.Istemci().GirisYap(eposta, "Yeni2026").Yer());
                // The old password no longer works, and the sign-in stays on /KullaniciGiris.
                Assert.Equal("/KullaniciGiris", Site.Istemci().GirisYap(eposta, "Gecici2026").Yer());
            }
            finally { KullaniciSil(yonetici, id); }
        }

        [Fact]
        public void EveryonesPasswordIsDueAfterTheForcedChange()
        {
            var yonetici = Yonetici();
            var eposta = YeniEposta();
            var id = KullaniciOlustur(yonetici, eposta);
            // The forced change rewrites every user's sonSifreDegistirmeTarihi, so all of them are
            // saved here by KullaniciId and written back in finally.
            var tarihler = new Dictionary<int, object>();
            using (var baglanti = new SqlConnection(Site.Baglanti("ORKAGENELTANIM")))
            {
                baglanti.Open();
                var okuyucu = new SqlCommand("SELECT KullaniciId, sonSifreDegistirmeTarihi FROM WEB_KULLANICI", baglanti).ExecuteReader();
                while (okuyucu.Read())
                    tarihler[okuyucu.GetInt32(0)] = okuyucu.GetValue(1);
            }
            try
            {
                Assert.Equal("İşlem tamamlandı.", (string)J(yonetici.GetAsync("/Admin/Tum_Kullanicilarin_Sifreleri_Guncelle").Result));
                // No user may keep a change date newer than 364 days ago, which makes every
                // password due.
                Assert.Equal(0, (int)Site.Sql("SELECT COUNT(*) FROM WEB_KULLANICI WHERE sonSifreDegistirmeTarihi > @t", ("@t", DateTime.Now.AddDays(-364))));
                // With its date moved back, the new account is sent to /SifreDegistir at sign-in.
                Assert.Equal("/SifreDegistir", Site.Istemci().GirisYap(eposta, "Gecici2026").Yer());
            }
            finally
            {
                foreach (var tarih in tarihler)
                    Site.Sql("UPDATE WEB_KULLANICI SET sonSifreDegistirmeTarihi = @t WHERE KullaniciId = @id", ("@t", tarih.Value), ("@id", tarih.Key));
                KullaniciSil(yonetici, id);
            }
        }

        [Fact]
        public void AdministratorSetsTheSecondFactorAndClearsTheAuthenticator()
        {
            var yonetici = Yonetici();
            var id = KullaniciOlustur(yonetici, YeniEposta());
            try
            {
                Assert.Equal("Test Kullanıcı için doğrulama yöntemi 'E-posta' olarak ayarlandı.", (string)J(yonetici.Gonder("/Admin/SetUser2FAMethod", ("KullaniciId", id.ToString()), ("TwoFAKullaniciType", "1"))));
                Assert.Equal((int)CiftDogrulamaYontemi.Eposta, (int)Site.Sql("SELECT TwoFAKullaniciType FROM WEB_KULLANICI WHERE KullaniciId = @id", ("@id", id)));
                // A method value that the server does not accept is refused with a message.
                Assert.Equal("Geçersiz doğrulama yöntemi.", (string)JObject.Parse(yonetici.Gonder("/Admin/SetUser2FAMethod", ("KullaniciId", id.ToString()), ("TwoFAKullaniciType", "7")).Oku())["message"]);

                // A secret is written straight into the row so that the reset has an authenticator
                // to clear.
                Site.Sql("UPDATE WEB_KULLANICI SET AuthSecretKey = 'JBFHX9CSUMMI2IFV' WHERE KullaniciId = @id", ("@id", id));
                Assert.Equal("Test Kullanıcı kullanıcısının OTP ayarı sıfırlandı.", (string)J(yonetici.Gonder("/Admin/ResetUserOtp", ("KullaniciId", id.ToString()))));
                Assert.False((bool)Al(yonetici, "/Admin/GetUserList").Single(k => (int)k["KullaniciId"] == id)["hasAuthenticator"]);
                // The reset is refused to an employee.
                Assert.Equal("Yetkiniz yok.", (string)JObject.Parse(Personel().Gonder("/Admin/ResetUserOtp", ("KullaniciId", id.ToString())).Oku())["message"]);
            }
            finally { KullaniciSil(yonetici, id); }
        }

        [Fact]
        public void AssigningARoleReplacesTheUsersRole()
        {
            var yonetici = Yonetici();
            var id = KullaniciOlustur(yonetici, YeniEposta());
            try
            {
                Assert.Equal("Kullanıcıya Rol Ataması yapıldı...", (string)J(yonetici.Gonder("/Admin/KullaniciRolEkle", ("userId", id.ToString()), ("RolId", "3"))));
                // an employee may not assign roles
                Assert.Equal("Yetkiniz yok.", (string)JObject.Parse(Personel().Gonder("/Admin/KullaniciRolEkle", ("userId", id.ToString()), ("RolId", "1")).Oku())["message"]);
                var roller = J(yonetici.Gonder("/Admin/GetUserRoleList", ("KullaniciId", id.ToString())));
                // Only one role remains after the assignment, the one named Muhasebe, so the new
                // role replaces the account's earlier role instead of being added beside it.
                Assert.Equal("Muhasebe", (string)roller.Single()["RolAdi"]);
            }
            finally { KullaniciSil(yonetici, id); }
        }

        [Fact]
        public void AUsersProjectsAreAddedListedAndRemoved()
        {
            var yonetici = Yonetici();
            var id = KullaniciOlustur(yonetici, YeniEposta());
            try
            {
                // Repeating ProjeKodlari posts a list; both project ids are saved.
                Assert.Equal("Kullanıcıda Projeler eklendi.", (string)J(yonetici.Gonder("/Admin/Personel_Projelerini_Ekle", ("ID", id.ToString()), ("ProjeKodlari", "1"), ("ProjeKodlari", "2"))));
                // The ids are sorted because the order of the returned rows is not checked.
                Assert.Equal(new[] { 1, 2 }, J(yonetici.Gonder("/Admin/Personel_Projelerini_Getir", ("ID", id.ToString()))).Select(p => (int)p["ProjeID"]).OrderBy(p => p).ToArray());
                yonetici.Gonder("/Admin/Personel_Projelerini_Sil", ("ID", id.ToString()));
                // After Personel_Projelerini_Sil, the account has no projects left.
                Assert.Empty(J(yonetici.Gonder("/Admin/Personel_Projelerini_Getir", ("ID", id.ToString()))));
            }
            finally { KullaniciSil(yonetici, id); }
        }

        [Fact]
        public void ARoleIsSavedListedRenamedAndDeleted()
        {
            var yonetici = Yonetici();
            Assert.Contains("action=\"/Admin/RolEkle\"", yonetici.GetAsync("/Admin/RolYonetimi").Result.Oku());
            var ad = "Rol " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal("[" + ad + "] Rol başarı kaydedildi.!", (string)J(yonetici.Gonder("/Admin/RolEkle", ("RolId", "0"), ("RolAdi", ad), ("RolKodu", "90"))));
            var rolId = (int)Al(yonetici, "/Admin/RolleriListele").Single(r => (string)r["RolAdi"] == ad)["RolId"];
            // Posting RolEkle with an existing RolId updates that role in place, renaming it and
            // changing its code.
            yonetici.Gonder("/Admin/RolEkle", ("RolId", rolId.ToString()), ("RolAdi", ad + " 2"), ("RolKodu", "91"));
            var rol = Al(yonetici, "/Admin/RolleriListele").Single(r => (int)r["RolId"] == rolId);
            Assert.Equal(ad + " 2", (string)rol["RolAdi"]);
            Assert.Equal(91, (int)rol["RolKodu"]);

            var sil = J(yonetici.Gonder("/Admin/RolSil", ("RolID", rolId.ToString())));
            // The delete reply reports success in durum; its text is in "success".
            Assert.True((bool)sil["durum"]);
            Assert.DoesNotContain(Al(yonetici, "/Admin/RolleriListele"), r => (int)r["RolId"] == rolId);
        }

        [Fact]
        public void RolSil_RefusesWhileUsersOrPagesHoldTheRole()
        {
            var yonetici = Yonetici();
            var rolId = RolOlustur(yonetici, "Rol " + Guid.NewGuid().ToString("N").Substring(0, 8));
            // The account is created straight into the new role, so the role has a user holding
            // it.
            var id = KullaniciOlustur(yonetici, YeniEposta(), rol: rolId);
            try
            {
                Assert.Contains(Al(yonetici, "/Admin/GetCheckRoleList"), r => (int)r["RolId"] == rolId);
                var sil = J(yonetici.Gonder("/Admin/RolSil", ("RolID", rolId.ToString())));
                Assert.False((bool)sil["durum"]);
                // A role that users hold is not deleted; durum is false and the reason is given in
                // "success".
                Assert.Equal("Rol'e Bağlı Kullanıcı mevcut, Silinemez!", (string)sil["success"]);

                // With the user gone, attaching a page gives the second reason to refuse.
                KullaniciSil(yonetici, id);
                yonetici.Gonder("/Admin/RolunSayfalariKaydet", ("RolId", rolId.ToString()), ("Sayfalar", "1"));
                Assert.Equal("Rol'e Bağlı Sayfalar mevcut, Silinemez!", (string)J(yonetici.Gonder("/Admin/RolSil", ("RolID", rolId.ToString())))["success"]);
                Assert.Contains(Al(yonetici, "/Admin/RolleriListele"), r => (int)r["RolId"] == rolId);
            }
            finally { KullaniciSil(yonetici, id); RolSil(yonetici, rolId); }
            // The role is gone once its pages are cleared, which shows that RolSil refused only
            // because of its holders.
            Assert.DoesNotContain(Al(yonetici, "/Admin/RolleriListele"), r => (int)r["RolId"] == rolId);
        }

        [Fact]
        public void AdministratorSetsARolesPagesTheEmployeeCannot()
        {
            var yonetici = Yonetici();
            var rolId = RolOlustur(yonetici, "Rol " + Guid.NewGuid().ToString("N").Substring(0, 8));
            try
            {
                Assert.Contains(Al(yonetici, "/Admin/SayfalariGetir"), s => (string)s["SayfaUrl"] == "/Admin/KullaniciYonetimi");
                Assert.Equal("Role Sayfa ataması başarı ile yapıldı...", (string)J(yonetici.Gonder("/Admin/RolunSayfalariKaydet", ("RolId", rolId.ToString()), ("Sayfalar", "1"), ("Sayfalar", "5"))));
                // The employee's save is refused with this message, and the next read shows that
                // the pages stay 1 and 5.
                Assert.Equal("Atanacak Sayfa seçilmemiş", (string)J(Personel().Gonder("/Admin/RolunSayfalariKaydet", ("RolId", rolId.ToString()), ("Sayfalar", "2"))));
                Assert.Equal(new[] { 1, 5 }, J(yonetici.Gonder("/Admin/RolunSayfalariniGetir", ("RolId", rolId.ToString()))).Select(s => (int)s["SayfaId"]).OrderBy(s => s).ToArray());
            }
            finally { RolSil(yonetici, rolId); }
        }

        [Fact]
        public void AdministratorSetsARolesPermissionsTheEmployeeCannot()
        {
            var yonetici = Yonetici();
            var rolId = RolOlustur(yonetici, "Rol " + Guid.NewGuid().ToString("N").Substring(0, 8));
            try
            {
                var sgk = Al(yonetici, "/Admin/YetkiSistemiListesi").Single(y => (int)y["WEB_YETKI_SISTEMI_Index"] == 10201);
                Assert.Equal("Personel Bilgileri", (string)sgk["Sayfa"]);
                Assert.Equal("Role Yetki ataması başarı ile yapıldı...", (string)J(yonetici.Gonder("/Admin/RolunYetkileriniKaydet",
                    ("WEB_ROLYETKI_RolID", rolId.ToString()), ("WEB_ROLYETKI_HedefRolID", "4"), ("Yetkiler", "10001"), ("Yetkiler", "10201"))));
                // An employee is refused, and the permissions read back afterwards are unchanged.
                Assert.Equal("Yetkiniz yok", (string)J(Personel().Gonder("/Admin/RolunYetkileriniKaydet", ("WEB_ROLYETKI_RolID", rolId.ToString()), ("WEB_ROLYETKI_HedefRolID", "4"))));
                var yetkiler = J(yonetici.Gonder("/Admin/RolunYetkileriniGetir", ("RolId", rolId.ToString()), ("WEB_ROLYETKI_HedefRolID", "4")));
                Assert.Equal(new[] { 10001, 10201 }, yetkiler.Select(y => (int)y["WEB_ROLYETKI_YetkiId"]).OrderBy(y => y).ToArray());
            }
            finally
            {
                // Saving the pair with no Yetkiler clears the permissions before the role is
                // removed.
                yonetici.Gonder("/Admin/RolunYetkileriniKaydet", ("WEB_ROLYETKI_RolID", rolId.ToString()), ("WEB_ROLYETKI_HedefRolID", "4"));
                RolSil(yonetici, rolId);
            }
        }

        [Fact]
        public void TimesheetCodesListTheActiveOnesAndTheRoleRowByItsId()
        {
            var yonetici = Yonetici();
            var kodlar = Al(yonetici, "/Admin/PuantajKodlari").Select(k => (string)k["WEB_PUANTAJ_TURLERI_kod"]).ToList();
            Assert.Contains("YI", kodlar);
            // Only active codes are listed: YI is present and X is not.
            Assert.DoesNotContain("X", kodlar);
            // Role 2 is expected to have exactly one timesheet-code row, HT.
            Assert.Equal("HT", (string)J(yonetici.Gonder("/Admin/RolunPuantajKodlariniGetir", ("RolId", "2"))).Single()["WEB_ROLPUANTAJTURLERI_kod"]);
        }

        [Fact]
        public void MyPermissionListMarksWhatMyRoleMayDo()
        {
            // Every permission is listed for the signed-in employee; WEB_ROLYETKI_YetkiId is
            // filled where the employee's role holds the permission and is null otherwise.
            var yetkiler = Al(Personel(), "/Admin/YetkileriGetir");
            Assert.Equal(10001, (int)yetkiler.First(y => (int)y["WEB_YETKI_SISTEMI_Index"] == 10001)["WEB_ROLYETKI_YetkiId"]);
            Assert.Equal(JTokenType.Null, yetkiler.First(y => (int)y["WEB_YETKI_SISTEMI_Index"] == 10004)["WEB_ROLYETKI_YetkiId"].Type);
        }

        [Fact]
        public void CheckRol_WithSeveralRolesIsTrueWhenTheUserHasAnyOfThem()
        {
            // The check runs in memory on User, with a role list that holds SubeMuduru and
            // Personel.
            var kullanici = new User { thisUserRol = new List<WEB_ROL> { new WEB_ROL { RolKodu = (int)SystemRole.SubeMuduru }, new WEB_ROL { RolKodu = (int)SystemRole.Personel } } };
            // CheckRol is true when any one of the given roles matches.
            Assert.True(kullanici.CheckRol(SystemRole.Yonetici, SystemRole.Personel));
            Assert.False(kullanici.CheckRol(SystemRole.Yonetici, SystemRole.Muhasebe));
            // With no roles given, nothing can match, so the result is false.
            Assert.False(kullanici.CheckRol());
            Assert.True(kullanici.CheckRol(SystemRole.SubeMuduru));
            // A null role list gives false instead of throwing.
            Assert.False(new User { thisUserRol = null }.CheckRol(SystemRole.Yonetici, SystemRole.Personel));
        }
    }
}
