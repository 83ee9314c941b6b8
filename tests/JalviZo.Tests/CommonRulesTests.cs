/*
 * Unit checks of shared helpers that need no running site: settings read from stored JSON, a DTO
 * field written in a fixed time format, the conversion extension methods, the cache and enum
 * descriptions. Only the culture test changes thread state, and it restores that state in finally.
 * The cache test uses a fresh key, so repeated runs never find each other's entries.
 */
using System;
using System.Threading;
using JalviZo.Common;
using JalviZo.Common.Caching;
using JalviZo.DTO;
using Newtonsoft.Json;
using Xunit;

namespace JalviZo.Tests
{
    public class CommonRulesTests
    {
        [Fact]
        public void IKAyarlar_LoadsStoredJsonAndDefaultsWhatItOmits()
        {
            // The enum is stored as its number, so 2 reads back as GoogleAuthenticator. A key
            // missing from the JSON keeps its default, so "{}" gives Yok and 0.
            var ayarlar = IKAyarlar.Load("{\"SifreDegisimAraligi\":90,\"CiftDogrulamaYontemi\":2}");
            Assert.Equal(90, ayarlar.SifreDegisimAraligi);
            Assert.Equal(CiftDogrulamaYontemi.GoogleAuthenticator, ayarlar.CiftDogrulamaYontemi);
            Assert.False(ayarlar.SifreDegisimiZorunlu);

            var bos = IKAyarlar.Load("{}");
            Assert.Equal(CiftDogrulamaYontemi.Yok, bos.CiftDogrulamaYontemi);
            Assert.Equal(0, bos.BordroGoruntulemeYontemi);

            // A Save followed by a Load must keep both the changed flag and the loaded value.
            ayarlar.SifreDegisimiZorunlu = true;
            var geri = IKAyarlar.Load(ayarlar.Save());
            Assert.True(geri.SifreDegisimiZorunlu);
            Assert.Equal(90, geri.SifreDegisimAraligi);
        }

        [Fact]
        public void JsonDateFormatConverter_WritesAndReadsOnlyTheGivenFormat()
        {
            // Seconds are dropped: 07:45:30 is written as "07:45" and reads back as 07:45 with
            // second 0.
            var dto = new PUB_PUANTAJSAATDTO { _MESAISURE = new DateTime(2026, 3, 5, 7, 45, 30) };
            var json = JsonConvert.SerializeObject(dto);
            Assert.Contains("\"_MESAISURE\":\"07:45\"", json);

            var geri = JsonConvert.DeserializeObject<PUB_PUANTAJSAATDTO>(json);
            Assert.Equal(7, geri._MESAISURE.Value.Hour);
            Assert.Equal(45, geri._MESAISURE.Value.Minute);
            Assert.Equal(0, geri._MESAISURE.Value.Second);
        }

        [Fact]
        public void eMethods_TreatDbNullEmptyAndBadTextAsMissing()
        {
            // The nullable forms give null for DBNull, empty text and unparseable text; the
            // non-nullable forms give 0 or DateTime.MinValue.
            Assert.Null(DBNull.Value.toIntN());
            Assert.Null("".toIntN());
            Assert.Null("abc".toIntN());
            Assert.Equal(0, DBNull.Value.toInt());
            Assert.Equal(42, "42".toInt());
            Assert.Equal(42, 42L.toInt());
            Assert.Null(DBNull.Value.toDateTimeN());
            Assert.Equal(DateTime.MinValue, "".toDateTime());
            Assert.True("1".toBoolean());
            Assert.False("0".toBoolean());
            Assert.True(true.toBoolean());
            Assert.Null(((object)null).toBooleanN());
            Assert.Equal(0L, DBNull.Value.ToLong());
            Assert.Equal(new DateTime(2026, 1, 2), new DateTime(2026, 1, 2).ToNullable<DateTime>());
            Assert.Equal("", ExtensionMethods.toStr(DBNull.Value));
        }

        [Fact]
        public void eMethods_ReadsTextInTheCurrentCulture()
        {
            var onceki = Thread.CurrentThread.CurrentCulture;
            try
            {
                // tr-TR uses a comma as the decimal separator and writes dates as day.month.year,
                // so these strings parse only if the methods read with the current culture.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
                Assert.Equal(1150.19m, "1150,19".toDecimal());
                Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), "05.03.2024 14:30:00".toDateTimeN());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = onceki;
            }
        }

        [Fact]
        public void CacheProvider_SharesEntriesAndDropsThemAfterTheirSeconds()
        {
            var anahtar = "test:" + Guid.NewGuid();
            // The entry is set through one instance and read through another, so entries must live
            // outside the instance. Get<string> of an int entry gives null.
            new CacheProvider().Set(anahtar, 5, 1);
            var okuyan = new CacheProvider();
            Assert.True(okuyan.IsExists(anahtar));
            Assert.Equal(5, okuyan.Get<int>(anahtar));
            Assert.Null(okuyan.Get<string>(anahtar));

            // Waiting 1.5 seconds outlasts the 1-second lifetime, after which the entry is gone
            // and Get<int> gives 0.
            Thread.Sleep(1500);
            Assert.False(okuyan.IsExists(anahtar));
            Assert.Equal(0, okuyan.Get<int>(anahtar));
        }

        [Fact]
        public void Aciklama_GivesTheDescriptionOrTheName()
        {
            Assert.Equal("izin", TalepTurleri.Izin.Aciklama());
            Assert.Equal("Sube", CalismaTipi.Sube.Aciklama());
        }
    }
}
