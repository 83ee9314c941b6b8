/*
 * Checks the profile, self-service and dashboard endpoints against the demo company's data,
 * logging in either through a session (Site.Oturum) or with a Bearer token whose WEB_TOKEN row
 * Jetonlu inserts and deletes. Other tests call repositories and ParentController.OnFiltreler
 * directly; these need HttpContext.Current with a session holding the user and both connection
 * strings, which Oturumla builds. That context is static, so Dispose, which xUnit runs after each
 * test on its own instance, clears it. Kapali checks through reflection that a repository has
 * closed its connection after a read, and the fragment tests compare query results with OR against
 * AND.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Web;
using System.Web.SessionState;
using JalviZo.Common;
using JalviZo.DAL;
using JalviZo.Data;
using JalviZo.DTO;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.Repository;
using JalviZo.Repository.Fix;
using JalviZo.Repository.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// Profile, self-service and the dashboard on the demo data of December 2026.
    /// </summary>
    public class ProfilPanoTests : IDisposable
    {
        /// <summary>
        /// xUnit creates and disposes a new instance per test, so clearing the static context here
        /// stops a session set by Oturumla from reaching the next test.
        /// </summary>
        public void Dispose() => HttpContext.Current = null;

        /// <summary>
        /// AyseKimlik is compared with the person's _KAYITDAMGA and AyseGirisCikis with the
        /// entry/exit record's _KAYITDAMGA.
        /// </summary>
        const string AyseKimlik = "10000000-0000-4000-8000-000000000002", AyseGirisCikis = "20000000-0000-4000-8000-000000000002";

        /// <summary>
        /// DateParseHandling.None keeps dates as the text the server sent, so they can be compared
        /// as strings such as "2026-12-28T00:00:00" rather than being turned into DateTime.
        /// </summary>
        static JObject Json(HttpResponseMessage yanit) => JsonConvert.DeserializeObject<JObject>(yanit.Oku(), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });

        /// <summary>
        /// One named field of every element, as strings, in list order.
        /// </summary>
        static string[] Alan(JToken liste, string ad) => liste.Select(s => (string)s[ad]).ToArray();

        /// <summary>
        /// A client that calls with a Bearer token of its own WEB_TOKEN row (company code in WT_Url, or none);
        /// the row is removed when the client is disposed.
        /// </summary>
        sealed class Jetonlu : IDisposable
        {
            /// <summary>
            /// One value serves as both the row key WT_GUID and the token text, so each instance
            /// has its own row and its own header.
            /// </summary>
            readonly Guid jeton = Guid.NewGuid();
            public readonly HttpClient Istemci = Site.Istemci();

            public Jetonlu(int kullaniciId, string firma)
            {
                // The cast to object is needed for ?? to combine string with DBNull; a null
                // company is stored as SQL NULL, because a parameter whose value is plain null is
                // not sent.
                Calistir("INSERT INTO WEB_TOKEN (WT_GUID, WT_UserID, WT_OlusturmaTarihi, WT_Token, WT_Url) VALUES (@g, @k, GETDATE(), @t, @f)",
                    ("@g", jeton), ("@k", kullaniciId), ("@t", jeton.ToString()), ("@f", (object)firma ?? DBNull.Value));
                // Guid.ToString() gives the same text here as in WT_Token, so the header matches
                // the stored token.
                Istemci.DefaultRequestHeaders.Add("Authorization", "Bearer " + jeton);
            }

            /// <summary>
            /// Deletes only this instance's row; using blocks run it even when an assertion fails.
            /// </summary>
            public void Dispose() => Calistir("DELETE FROM WEB_TOKEN WHERE WT_GUID = @g", ("@g", jeton));

            /// <summary>
            /// Opens a new connection to ORKAGENELTANIM for each statement and closes it at the end
            /// of the using block; the parameters are added in the order given.
            /// </summary>
            static void Calistir(string sql, params (string ad, object deger)[] degerler)
            {
                using (var baglanti = new SqlConnection(Site.Baglanti("ORKAGENELTANIM")))
                {
                    baglanti.Open();
                    var komut = new SqlCommand(sql, baglanti);
                    foreach (var (ad, deger) in degerler)
                        komut.Parameters.AddWithValue(ad, deger);
                    komut.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void Kullanici_GivesTheSessionUsersOwnData()
        {
            var j = Json(Site.Oturum(Site.Personel, Site.PersonelSifre).GetAsync("/Admin/Kullanici").Result)["J"];
            // The first role of the session user must be Personel.
            Assert.Equal((int)SystemRole.Personel, (int)j["RolList"][0]["RolKodu"]);
            Assert.Equal(AyseKimlik, (string)j["PersonelKimlik"]["_KAYITDAMGA"]);
            Assert.Equal(AyseGirisCikis, (string)j["isegirisCikis"]["_KAYITDAMGA"]);
            Assert.Equal(Site.Personel, (string)j["Bilgiler"]["Eposta"]);
            Assert.Contains("/Admin/KullaniciProfili", Alan(j["SayfaYetki"], "SayfaUrl"));
        }

        [Fact]
        public void ProfiliGor_OpensTheOwnProfilePageWithItsPartialsAndTheRaporlamaAnnouncements()
        {
            var personel = Site.Oturum(Site.Personel, Site.PersonelSifre);
            // Reads the first name of the profile currently shown to this session.
            string Acik() => (string)Json(personel.GetAsync("/Admin/ProfilBilgileriniGetir").Result)["J"]["Kimlikler"]["_ADI"];
            // Choosing another person first shows that ProfiliGor resets the shown profile back to
            // the logged-in user.
            personel.Gonder("/Admin/KullaniciSecimi", ("Damga", "10000000-0000-4000-8000-000000000003"));
            Assert.Equal("Mehmet", Acik());
            // ProfiliGor answers by pointing to /Admin/KullaniciProfili, and after it the profile
            // is Ayşe's own again.
            Assert.Equal("/Admin/KullaniciProfili", personel.GetAsync("/Admin/ProfiliGor").Result.Yer());
            Assert.Equal("Ayşe", Acik());
            var sayfa = personel.GetAsync("/Admin/KullaniciProfili").Result.Oku();
            Assert.Contains("action=\"/Admin/SifreGuncelle\"", sayfa);
            // The ID number appears masked in the page, as in the JSON profile.
            Assert.Contains("value=\"222******20\"", sayfa);
            Assert.Contains("href=\"/Rapor/PersonelDashboard\"", sayfa);
            Assert.Contains("Duyuru yok.", sayfa);

            // This account's page shows the announcements that the employee page lacks, where it
            // reads "Duyuru yok.".
            var raporlama = Site.Oturum("elif.sahin@demo.example", "Rapor2026").GetAsync("/Admin/KullaniciProfili").Result.Oku();
            Assert.Contains("Raporlama ekibine", raporlama);
            Assert.Contains("Yıl sonu kapanışı", raporlama);
        }

        [Fact]
        public void ProfilBilgileriniGetir_LoadsTheOwnOrTheChosenPersonsProfile()
        {
            // User 2 with the company set in WT_Url; the token rows are removed when the using
            // blocks end.
            using (var ayse = new Jetonlu(2, Site.FirmaDB))
            {
                var j = Json(ayse.Istemci.GetAsync("/Admin/ProfilBilgileriniGetir").Result)["J"];
                Assert.Equal("222******20", (string)j["Kimlikler"]["_TCKIMLIKNR"]);
                // The IBAN comes back masked after its first characters.
                Assert.StartsWith("TR0000 ****", (string)j["IsegirisCikis"][0]["bankaibanno"]);
                Assert.Equal(2, j["Adresler"].Count());
                Assert.Contains("Demo Teknik Üniversitesi", Alan(j["Ogrenimdurumlari"], "okuladi"));
                Assert.Single(j["Yakinlari"]);
                Assert.Single(j["Calisilanyerler"]);
                Assert.Equal(AyseKimlik, (string)j["Resim"].Single()["kayitdamga"]);
                Assert.Equal("Yazılım Projesi", (string)j["PersonelBilgisi"].Single()["proje_adi"]);
                // The employee's single payroll period is locked.
                Assert.True((bool)j["PersonelBordroDonemListesi"].Single()["kilit"]);
                Assert.Equal(2, j["chartData"].Count());

                // another person's profile: the administrator reads it, an employee is refused
                using (var yonetici = new Jetonlu(1, Site.FirmaDB))
                    Assert.Equal("Mehmet", (string)Json(yonetici.Istemci.GetAsync("/Admin/ProfilBilgileriniGetir?userId=3").Result)["J"]["Kimlikler"]["_ADI"]);
                // Both ways of naming another person, by userId and by kayitDamga, are refused for
                // an employee with the same message.
                foreach (var baskasi in new[] { "userId=3", "kayitDamga=10000000-0000-4000-8000-000000000001" })
                    Assert.Equal("Bu personelin bilgilerine erişim yetkiniz bulunmuyor", (string)Json(ayse.Istemci.GetAsync("/Admin/ProfilBilgileriniGetir?" + baskasi).Result)["message"]);
                // An unknown user id gives success false rather than an empty profile.
                var yok = Json(ayse.Istemci.GetAsync("/Admin/ProfilBilgileriniGetir?userId=999999").Result);
                Assert.False((bool)yok["success"]);
                Assert.Equal("Kullanıcı bulunamadı", (string)yok["message"]);
            }
        }

        [Fact]
        public void DevamEdenIslemler_ListsTheEmployeesLeaveAndExpenseRequests()
        {
            using (var ayse = new Jetonlu(2, Site.FirmaDB))
            {
                var j = Json(ayse.Istemci.GetAsync("/Admin/DevamEdenIslemler").Result)["J"];
                // Assert.Subset takes the expected superset first, so each leave key listed must
                // be one of these three.
                Assert.Subset(new HashSet<string>(Alan(j["Izinler"], "IZINLERkayitdamga")), new HashSet<string> { "85000000-0000-4000-8000-000000000001", "85000000-0000-4000-8000-000000001201", "85000000-0000-4000-8000-000000001202" });
                Assert.Equal(new[] { "Yol masrafı" }, Alan(j["Masraflar"], "ODEMEaciklama"));
            }
            // a token without a company leaves the session without a person
            using (var sirketsiz = new Jetonlu(2, null))
                Assert.StartsWith("003 - Oturum bilginiz sağlanamadı", (string)Json(sirketsiz.Istemci.GetAsync("/Admin/DevamEdenIslemler").Result)["message"]);
        }

        [Fact]
        public void AnaSayfa_ShowsTheDashboardWithTheAnnouncementsOfTheRole()
        {
            var yonetici = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var yanit = yonetici.GetAsync("/AnaSayfa").Result;
            Assert.Equal(200, (int)yanit.StatusCode);
            var sayfa = yanit.Oku();
            Assert.Contains("<h1>Ana Sayfa</h1>", sayfa);
            Assert.Contains("Yıl sonu kapanışı", sayfa);
            // The administrator sees the year-end announcement but not the one meant for the
            // reporting team.
            Assert.DoesNotContain("Raporlama ekibine", sayfa);
            Assert.Contains("<h1>Personel Paneli</h1>", yonetici.GetAsync("/Rapor/PersonelDashboard").Result.Oku());
        }

        [Fact]
        public void AnaSayfaData_FillsEachBlockFromTheDemoData()
        {
            var j = Json(Site.Oturum(Site.Yonetici, Site.YoneticiSifre).GetAsync("/Rapor/AnaSayfaRaporlari").Result)["J"];
            // Read from the first row of the gender report.
            Assert.Equal(4, (int)j["CinsiyetRaporu"][0]["erkektoplam"]);
            Assert.Equal(new[] { "Elif" }, Alan(j["DogumGunleri"], "adi"));
            Assert.Contains("85000000-0000-4000-8000-000000001202", Alan(j["OnayBekleyenIslemler"]["IzinListe"], "IZINLERkayitdamga"));
            Assert.Equal(new[] { "Yol masrafı" }, Alan(j["OnayBekleyenIslemler"]["OdemeListe"], "ODEMEaciklama"));
            Assert.Equal(new[] { "Diploma fotokopisi" }, Alan(j["OnayBekleyenIslemler"]["OzlukListe"], "OZLUKaciklama"));

            using (var yonetici = new Jetonlu(1, Site.FirmaDB))
            {
                // Every block flag is set true, so each block is filled from the demo data.
                j = Json(yonetici.Istemci.GetAsync("/Rapor/AnaSayfaData?izinler=true&yeniPersoneller=true&dogumGunleri=true&tatiller=true&cinsiyetDagilimi=true&istenAyrilanlar=true").Result)["J"];
                Assert.Equal(new[] { "Ayşe" }, Alan(j["IzineCikacaklar"], "KIMLIKadi"));
                Assert.Equal(new[] { "Mehmet" }, Alan(j["IzindeOlanlar"], "KIMLIKadi"));
                Assert.Equal(new[] { "2026-12-28T00:00:00" }, Alan(j["Personeller"], "isegiristarihi"));
                Assert.Equal(new[] { "Burak" }, Alan(j["IstenAyrilanlar"], "adi"));
                Assert.Equal(new[] { "Elif" }, Alan(j["DogumGunleriTumPersoneller"], "adi"));
                Assert.Equal(new[] { "Yılbaşı" }, Alan(j["Tatiller"], "_ACIKLAMA"));
                Assert.Equal(2, j["CinsiyetToplam"].Count());

                // With no flags, IzineCikacaklar comes back empty and Tatiller null, while the
                // pending-approval block is filled all the same.
                j = Json(yonetici.Istemci.GetAsync("/Rapor/AnaSayfaData").Result)["J"];
                Assert.Empty(j["IzineCikacaklar"]);
                Assert.Equal(JTokenType.Null, j["Tatiller"].Type);
                Assert.Single(j["OnaylabekleyenIslemler"]["OzlukListe"]);
            }
        }

        // ---------------------------------------------------------------- rules

        /// <summary>
        /// A request context whose session holds the user and the demo company's connection, as the program's
        /// session does after the company is chosen.
        /// </summary>
        internal static void Oturumla(User kullanici)
        {
            // log4net reads its settings once, at first use: outside a request, as in the program
            RuntimeHelpers.RunClassConstructor(typeof(JalviZo.Common.Logging.Logger).TypeHandle);
            // An empty file path, a localhost URL and a response writing to a StringWriter are
            // enough for HttpContext without a server.
            var baglam = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
            // Attaches an in-process session ("test", 10-minute timeout, marked new, cookie mode,
            // writable) so Session can be read and written below.
            SessionStateUtility.AddHttpSessionStateToContext(baglam, new HttpSessionStateContainer("test", new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 10, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // Must be set before any repository or Current.CurrenT is used, since they are reached
            // with no request running.
            HttpContext.Current = baglam;
            // Stores the company and general-definition connection strings and the user under the
            // keys the session uses after the company is chosen.
            baglam.Session["Current_SessionDB"] = Site.Baglanti(Site.FirmaDB);
            baglam.Session["Current_SessionGT"] = Site.Baglanti("ORKAGENELTANIM");
            baglam.Session["Current_User"] = kullanici;
        }

        /// <summary>
        /// One role with RolId and RolKodu both set to the role's number, one WEB_KULLANICIPROJE
        /// per given project, and work type Projevesube; Kullanici(SubeMuduru, 2) stores project 2
        /// only.
        /// </summary>
        static User Kullanici(SystemRole rol, params int[] projeler) => new User
        {
            thisUserRol = new List<WEB_ROL> { new WEB_ROL { RolId = (int)rol, RolKodu = (int)rol } },
            KullaniciProjeListesi = projeler.Select(p => new WEB_KULLANICIPROJE { ProjeID = p }).ToList(),
            GenelTanim = new WEB_GENELTANIM { CalismaTip = (int)CalismaTipi.Projevesube },
        };

        /// <summary>
        /// OnFiltreler of a controller built around the session user, with the repositories it reads (through
        /// reflection: the tests do not compile against MVC).
        /// </summary>
        static (List<GRP_PROJEHIZMETDTO> GRP_PROJE, List<ORT_KONUMTANIMDTO> ORT_KONUM, string Gonderilecek_Operator) OnFiltreler(User kullanici)
        {
            // Current.CurrenT, read below, comes from the session this call has just set.
            Oturumla(kullanici);
            // Looked up by name in the assembly that holds User, since the tests have no
            // compile-time reference to the controller.
            var tur = typeof(User).Assembly.GetType("JalviZo.MetronicUI.Common.Security.ParentController");
            // No constructor runs, so only the three fields assigned below are set and every other
            // field keeps its default.
            var denetleyici = FormatterServices.GetUninitializedObject(tur);
            // Sets a private instance field; GetField returns null and the call throws if the name
            // is not found.
            void Ata(string alan, object deger) => tur.GetField(alan, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(denetleyici, deger);
            Ata("c", Current.CurrenT);
            Ata("ProjeService", new GRP_PROJEHIZMETRepository(Site.Baglanti(Site.FirmaDB), Site.Baglanti("ORKAGENELTANIM")));
            Ata("SubelerService", new ORT_KONUMTANIMRepository(Site.Baglanti(Site.FirmaDB), Site.Baglanti("ORKAGENELTANIM")));
            // OnFiltreler is called with no arguments, and its result's three public fields are
            // copied into the tuple.
            var f = tur.GetMethod("OnFiltreler").Invoke(denetleyici, null);
            T Oku<T>(string alan) => (T)f.GetType().GetField(alan).GetValue(f);
            return (Oku<List<GRP_PROJEHIZMETDTO>>("GRP_PROJE"), Oku<List<ORT_KONUMTANIMDTO>>("ORT_KONUM"), Oku<string>("Gonderilecek_Operator"));
        }

        [Fact]
        public void OnFiltreler_TakesTheSelectedProjectAndBranchFirst()
        {
            var kullanici = Kullanici(SystemRole.Yonetici, 1);
            // The chosen project 2 and branch 1 win over the stored project 1, and the lists are
            // joined with AND.
            kullanici.AktifProje = new GRP_PROJEHIZMETDTO { _KOD = 2 };
            kullanici.AktifSube = new ORT_KONUMTANIMDTO { _ID = 1 };
            var f = OnFiltreler(kullanici);
            Assert.Equal(new[] { 2 }, f.GRP_PROJE.Select(p => p._KOD));
            Assert.Equal(new[] { 1 }, f.ORT_KONUM.Select(s => s._ID));
            Assert.Equal(" AND ", f.Gonderilecek_Operator);
        }

        [Fact]
        public void OnFiltreler_FallsBackToTheStoredProjectsAndTheEmployeesOwnRecord()
        {
            // A branch manager gets the name of the stored project 2, no branch list, and OR as
            // the join.
            var mudur = OnFiltreler(Kullanici(SystemRole.SubeMuduru, 2));
            Assert.Equal(new[] { "Yazılım Projesi" }, mudur.GRP_PROJE.Select(p => p._ACIKLAMA));
            Assert.Null(mudur.ORT_KONUM);
            Assert.Equal(" OR ", mudur.Gonderilecek_Operator);

            var personel = Kullanici(SystemRole.Personel, 2);
            // For an employee the project (1) and branch (2, ANKARA) come from the entry/exit
            // record, not from the stored project 2.
            personel.IsegirisCikis = new PUB_ISEGIRISCIKISDTO { _KONUM = 2, _GRPPROJEHIZMET = 1 };
            var f = OnFiltreler(personel);
            Assert.Equal(new[] { 1 }, f.GRP_PROJE.Select(p => p._KOD));
            Assert.Equal(new[] { "ANKARA" }, f.ORT_KONUM.Select(s => s._SUBEKISAADI));
            Assert.Equal(" AND ", f.Gonderilecek_Operator);
        }

        [Fact]
        public void OnFiltreler_AddsTheAllProjectsEntryForMuhasebeUzmani()
        {
            // Without stored projects the list holds only the "<<Tüm Projeler>>" entry, and the
            // chosen branch still gives no branch list.
            var atamasiz = Kullanici(SystemRole.MuhasebeUzmani);
            atamasiz.AktifSube = new ORT_KONUMTANIMDTO { _ID = 1 };
            var f = OnFiltreler(atamasiz);
            Assert.Equal(new[] { "<<Tüm Projeler>>" }, f.GRP_PROJE.Select(p => p._ACIKLAMA));
            Assert.Null(f.ORT_KONUM);

            // With project 2 stored, the all-projects entry follows it with _KOD -1.
            Assert.Equal(new[] { 2, -1 }, OnFiltreler(Kullanici(SystemRole.MuhasebeUzmani, 2)).GRP_PROJE.Select(p => p._KOD));
        }

        [Fact]
        public void TheBranchListClosesItsConnection()
        {
            Oturumla(new User());
            var subeler = new ORT_KONUMTANIMRepository(Site.Baglanti(Site.FirmaDB), Site.Baglanti("ORKAGENELTANIM"));
            Assert.Contains("ANKARA", subeler.GetORT_KONUMTANIMGenericList().Select(s => s._SUBEKISAADI));
            // Checked after the list has been read, so the connection must be closed once the read
            // returns.
            Kapali(subeler);
        }

        /// <summary>The repository's DataFactory (a private field or property named factory) has its connection closed.</summary>
        static void Kapali(object depo)
        {
            const BindingFlags bayrak = BindingFlags.Instance | BindingFlags.NonPublic;
            // A field named factory is tried first, then a property; if neither exists,
            // GetProperty returns null and the test throws.
            var factory = depo.GetType().GetField("factory", bayrak)?.GetValue(depo) ?? depo.GetType().GetProperty("factory", bayrak).GetValue(depo);
            // The repository's DataFactory exposes its connection as DBInstance, whose State must
            // be Closed.
            Assert.Equal(ConnectionState.Closed, ((DataFactory)factory).DBInstance.State);
        }

        [Fact]
        public void TheProjectCompanyEmployeeAndLeaveReadersCloseTheirConnections()
        {
            Oturumla(new User());
            string firma = Site.Baglanti(Site.FirmaDB), genel = Site.Baglanti("ORKAGENELTANIM");
            var projeler = new GRP_PROJEHIZMETRepository(firma, genel);
            Assert.Equal(2, projeler.GetGRP_PROJEHIZMETGenericList().Count);
            Kapali(projeler);
            var firmalar = new ORT_FIRMATANIMRepository(firma, genel);
            Assert.NotEmpty(firmalar.GetORT_FIRMATANIMGenericList());
            Kapali(firmalar);
            // The entry/exit repository is checked after each of two different reads, so both
            // methods must close the connection.
            var girisCikis = new PUB_ISEGIRISCIKISRepository(firma, genel);
            Assert.Equal(AyseKimlik, girisCikis.GetPUB_ISEGIRISCIKIS_isegiriscikis_kayitdamga_Object(AyseGirisCikis)._PERSONEL_KAYITDAMGA);
            Kapali(girisCikis);
            Assert.Single(girisCikis.GetPUB_ISEGIRISCIKIS_kayitdamga_Search_GenericList(AyseGirisCikis));
            Kapali(girisCikis);
            var izinler = new PUB_IZINLERRepository(firma, genel);
            Assert.NotEmpty(izinler.GetPUB_IZINLER_kayitdamga_Search_GenericList("91000000-0000-4000-8000-000000000001"));
            Kapali(izinler);
        }

        [Fact]
        public void SqlParcasi_PutsTheFragmentIntoTheQueryWithItsQuotes()
        {
            var sorgu = new XMlObject { Query = "WHERE x = @A @FILTRE" };
            // Parameters and DbDataType are paired by index: @A is a string and @FILTRE a
            // SqlParcasi.
            sorgu.Parameters.AddRange(new[] { "@A", "@FILTRE" });
            sorgu.DbDataType.AddRange(new[] { "string", "SqlParcasi" });
            // The string value is quoted, with its apostrophe turned into a space ("O'Neil"
            // becomes 'O Neil'). The SqlParcasi value goes in as written, keeping its doubled
            // quote 'a''b'.
            Assert.Equal("WHERE x = 'O Neil' AND (y = 'a''b')", new DbHelper().InitParams(sorgu, new List<string> { "O'Neil", "AND (y = 'a''b')" }));
        }

        [Fact]
        public void TheBuiltFragmentsReachTheirQueries()
        {
            Oturumla(new User());
            string db = Site.Baglanti(Site.FirmaDB), gt = Site.Baglanti("ORKAGENELTANIM");
            var giriscikis = new PUB_ISEGIRISCIKISRepository(db, gt);
            Assert.Equal(new[] { "Ayşe" }, giriscikis.PersonelBilgisi(AyseKimlik, "01.12.2026", "01.01.2027").Select().Select(r => (string)r["adi"]));
            // A key made of quotes and OR matches no row.
            Assert.Empty(giriscikis.PersonelBilgisi("x' OR '1'='1", "01.12.2026", "01.01.2027").Rows);
            Assert.Single(giriscikis.PersonelBordroDonemListesi(AyseKimlik, true).Rows);

            // project 1 (Elif, the hire) or branch 2 (Burak, the leaver): each list keeps its own person only with OR
            var ankara = new List<ORT_KONUMTANIMDTO> { new ORT_KONUMTANIMDTO { _ID = 2 } };
            var genel = new List<GRP_PROJEHIZMETDTO> { new GRP_PROJEHIZMETDTO { _KOD = 1 } };
            // With OR, Burak passes through branch 2; with AND, no one is in both project 1 and
            // branch 2.
            Assert.Equal(new[] { "Burak" }, giriscikis.PersonelListesiBuAyIstenAyrilanlar(genel, ankara, " OR ").Select().Select(r => (string)r["adi"]));
            Assert.Empty(giriscikis.PersonelListesiBuAyIstenAyrilanlar(genel, ankara, " AND ").Rows);
            Assert.Equal(new[] { "Elif" }, giriscikis.PersonelListesiYeniGirenler(genel, ankara, " OR ").Select().Select(r => (string)r["adi"]));
            Assert.Empty(giriscikis.PersonelListesiYeniGirenler(genel, ankara, " AND ").Rows);
            // Birthdays narrowed by project 1 alone, with no branch list, leave only Elif.
            Assert.Equal(new[] { "Elif" }, new PUB_KIMLIKLERRepository(db, gt).PUB_KIMLIKLER_DogumGunleri(genel, null).Select().Select(r => (string)r["adi"]));

            var izinler = new PUB_IZINLERRepository(db, gt);
            // The final argument is a ready fragment that limits the report to leaves starting on
            // or after 15.12.2026, leaving one approved leave.
            var onayliGelecek = izinler.Izin_Raporu(null, null, AyseGirisCikis, "01.12.2025", "01.12.2027", "AND", "1", " AND (IZINLERizinbaslama_tarihi >= CONVERT(DATETIME,'15.12.2026',103))");
            Assert.Equal(new[] { "85000000-0000-4000-8000-000000001201" }, onayliGelecek.Select().Select(r => (string)r["IZINLERkayitdamga"]));
            var yazilim = new List<GRP_PROJEHIZMETDTO> { new GRP_PROJEHIZMETDTO { _KOD = 2 } };
            // Pending leaves exist for project 2 or branch 2 but none match both.
            Assert.NotEmpty(izinler.OnaybekleyenIzinler("1", "0", yazilim, ankara, " OR ").Rows);
            Assert.Empty(izinler.OnaybekleyenIzinler("1", "0", yazilim, ankara, " AND ").Rows);

            // The payment report for Ayşe's entry/exit record over two years lists one expense.
            Assert.Equal(new[] { "Yol masrafı" }, new PUB_ODEMEBASLIKRepository(db, gt).Odeme_Raporu(null, null, AyseGirisCikis, "01.12.2025", "01.12.2027").Select().Select(r => (string)r["ODEMEaciklama"]));
        }
    }
}
