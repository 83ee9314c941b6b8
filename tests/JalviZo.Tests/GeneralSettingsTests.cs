/*
 * Drives the settings and lookup endpoints of the running site over HTTP with logged-in clients.
 * The company settings and the system settings are read, saved and read back, and the
 * short-definition and occupation-code lookups are filtered. Both saving tests capture the stored
 * values first and write them back in a finally block, the company row by direct SQL and the
 * system row as its AyarData text. Because of this, a failing assertion still leaves the data as
 * it was.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using JalviZo.Common;
using Newtonsoft.Json.Linq;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// General settings and lookups through the started program. The settings tests
    /// put the stored rows back as they found them.
    /// </summary>
    public class GeneralSettingsTests
    {


        [Fact]
        public void TheAdministratorSavesTheCompanySettings()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            Assert.Contains("name=\"CalismaTip\"", istemci.GetAsync("/Genel/GenelTanimlar").Result.Oku());
            var onceki = Site.J(istemci.GetAsync("/Genel/FirmaTanimlariGetir").Result);
            Assert.Equal((int)CalismaTipi.Projevesube, (int)onceki["CalismaTip"]);
            try
            {
                // The seeded working type is Projevesube, and saving CalismaTip 1 must read back
                // as CalismaTipi.Sube.
                Assert.Equal("Başarı ile kaydedildi.", (string)Site.J(istemci.Gonder("/Genel/FirmaTanimlariKaydet", ("FirmaKodu", Site.FirmaDB), ("CalismaTip", "1"),
                    ("PuantajKontrolTarih", "01.02.2026"), ("Rapor_SozlesmeBitisKontrol", "45"), ("WEB_GENELTANIM_PuantajKontrolTuru", "1"))));
                var tanim = Site.J(istemci.GetAsync("/Genel/FirmaTanimlariGetir").Result);
                Assert.Equal((int)CalismaTipi.Sube, (int)tanim["CalismaTip"]);
                Assert.Equal("01.02.2026", (string)tanim["PuantajKontrolTarih"]);
                Assert.Equal(45, (int)tanim["Rapor_SozlesmeBitisKontrol"]);
            }
            finally
            {
                // The restore binds a DateTime parsed from the dd.MM.yyyy text the endpoint
                // returned, together with the three numbers read before the save.
                Site.Sql("UPDATE WEB_GENELTANIM SET CalismaTip = @p1, PuantajKontrolTarih = @p2, Rapor_SozlesmeBitisKontrol = @p3, WEB_GENELTANIM_PuantajKontrolTuru = @p4 WHERE FirmaKodu = @p0",
                    Site.FirmaDB, (int)onceki["CalismaTip"], DateTime.ParseExact((string)onceki["PuantajKontrolTarih"], "dd.MM.yyyy", null),
                    (int)onceki["Rapor_SozlesmeBitisKontrol"], (int)onceki["WEB_GENELTANIM_PuantajKontrolTuru"]);
            }
            // This runs after the restore: an employee session asking for the same settings gets
            // the refusal text instead of data.
            Assert.Equal("Yetkiniz yok.", (string)Site.J(Site.Oturum(Site.Personel, Site.PersonelSifre).GetAsync("/Genel/FirmaTanimlariGetir").Result));
        }

        [Fact]
        public void TheAdministratorSavesTheSystemSettingsButNoIntervalUnder15Days()
        {
            var istemci = Site.Oturum(Site.Yonetici, Site.YoneticiSifre);
            var onceki = (string)Site.Sql("SELECT AyarData FROM WEB_AYARLAR WHERE AyarKodu = 1");
            try
            {
                // An interval of 10 days is below the 15-day minimum, so the save is refused and
                // the stored AyarData must stay unchanged.
                Assert.Equal("15 Günden az tanımlanamaz.", (string)Site.J(istemci.Gonder("/Genel/SistemTanimlariKaydet", ("SifreDegisimiZorunlu", "true"), ("SifreDegisimAraligi", "10"))));
                Assert.Equal(onceki, Site.Sql("SELECT AyarData FROM WEB_AYARLAR WHERE AyarKodu = 1"));

                // 400 clears the minimum, and BordroGoruntulemeYontemi 2 must read back as
                // BordroOnayiKontrolEtme.
                Assert.Equal("Başarı ile kaydedildi.", (string)Site.J(istemci.Gonder("/Genel/SistemTanimlariKaydet", ("SifreDegisimiZorunlu", "true"),
                    ("SifreDegisimAraligi", "400"), ("BordroGoruntulemeYontemi", "2"), ("CiftDogrulamaYontemi", "0"))));
                var ayarlar = Site.J(istemci.GetAsync("/Genel/SistemTanimlariGetir").Result);
                Assert.True((bool)ayarlar["SifreDegisimiZorunlu"]);
                Assert.Equal(400, (int)ayarlar["SifreDegisimAraligi"]);
                Assert.Equal((int)BordroGoruntulemeYontemi.BordroOnayiKontrolEtme, (int)ayarlar["BordroGoruntulemeYontemi"]);
            }
            finally
            {
                // The saved values read back from this single AyarData value, so restoring this
                // one field undoes the whole save.
                Site.Sql("UPDATE WEB_AYARLAR SET AyarData = @p0 WHERE AyarKodu = 1", onceki);
            }
        }

        [Fact]
        public void ShortDefinitionsAreListedAndFilteredByGroupAndValue()
        {
            var istemci = Site.Oturum(Site.Personel, Site.PersonelSifre);
            // With no filter, every short definition is listed, six in the demo data.
            Assert.Equal(6, Site.J(istemci.GetAsync("/Genel/GetKisaTanimlar").Result).Count());
            // The numeric value 2 means a different entry in each group, so the group name and the
            // value are both needed to reach a single row.
            var evli = Site.J(istemci.Gonder("/Genel/GetKisaTanimlar", ("Grup_Adi", "__Medenihali__"), ("SayisalDeger", "2")));
            Assert.Equal("Evli", (string)evli.Single()["_ACIKLAMA"]);
            var kadin = Site.J(istemci.Gonder("/Genel/GetKisaTanimlar", ("Grup_Adi", "__Cinsiyeti__"), ("SayisalDeger", "2")));
            Assert.Equal("Kadın", (string)kadin.Single()["_ACIKLAMA"]);
        }

        [Fact]
        public void AnSgkOccupationCodeIsLookedUp()
        {
            var istemci = Site.Oturum(Site.Personel, Site.PersonelSifre);
            Assert.Equal("Yazılım Geliştirici", (string)Site.J(istemci.Gonder("/Genel/GetSGKMeslekKod", ("kod", "2512.04"))).Single()["_MESLEKADI"]);
            Assert.Equal("Muhasebeci", (string)Site.J(istemci.Gonder("/Genel/GetSGKMeslekKod", ("kod", "2411.01"))).Single()["_MESLEKADI"]);
            // An unknown code gives an empty array, not an error.
            Assert.Empty(Site.J(istemci.Gonder("/Genel/GetSGKMeslekKod", ("kod", "0000.00"))));
        }
    }
}
