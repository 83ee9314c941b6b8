/*
 * Gathers report data for a set of home-screen sections from several repositories, all narrowed by
 * the OnFiltreler values and the current user's roles, and returns it as JSON or as views.
 * GetAnaSayfaVerileri is the shared loader: each flag switches on one group of queries, and any
 * property it does not fill stays null. AnaSayfaRaporlari requests every group and returns the
 * tables as they come. AnaSayfaData lets the caller pick groups and flattens each table into
 * column-name dictionaries through DataTableToList. Both include pending approvals from
 * OnayBekleyenIslemler, which uses only the user's first role. NewTheme either redirects or shows
 * the announcements view, depending on the user's roles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Mvc;
using DevExpress.DataAccess.Sql;
using JalviZo.Common;
using JalviZo.Common.Contracts;
using JalviZo.DAL;
using JalviZo.DTO;
using JalviZo.Repository;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.MetronicUI.Common.Attributes;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Models;

namespace JalviZo.MetronicUI.Controllers
{
    public class RaporController : ParentController
    {
        /// <summary>
        /// Resolved from the dependency container with Basector and read by OnayBekleyenIslemler
        /// for the OdemeListe result.
        /// </summary>
        readonly PUB_ODEMEBASLIKRepository OdemeBaslikService;
        /// <summary>
        /// Built directly from the current user's AktifDBConnection and GENELTANIMConnection rather
        /// than through the container.
        /// </summary>
        protected readonly ORT_DOSYALARRepository ORT_DOSYALARRepository;
        protected readonly DOSYALARRepository DOSYALARRepository;
        protected readonly PUB_OZLUKDOSYASIRepository OzlukService;

        /// <summary>
        /// All four repositories are set only when Basector is not null; otherwise they stay null,
        /// and OnayBekleyenIslemler reaches OdemeBaslikService and OzlukService once its sayi check
        /// passes.
        /// </summary>
        public RaporController()
        {
            if (Basector != null)
            {
                OdemeBaslikService = Core.DependencyContainer.Resolve<PUB_ODEMEBASLIKRepository>(Basector);
                ORT_DOSYALARRepository = new ORT_DOSYALARRepository(CurrenT.User.AktifDBConnection, CurrenT.User.GENELTANIMConnection);
                DOSYALARRepository = new DOSYALARRepository(CurrenT.User.AktifDBConnection, CurrenT.User.GENELTANIMConnection);
                OzlukService = Core.DependencyContainer.Resolve<PUB_OZLUKDOSYASIRepository>(Basector);
            }
        }

        /// <summary>
        /// Carries the output of GetAnaSayfaVerileri; a property whose flag was not requested stays
        /// null, and callers test for that before converting.
        /// </summary>
        private class AnaSayfaVerileri
        {
            public DataTable CinsiyetRaporu { get; set; }
            public DataTable CinsiyetToplam { get; set; }
            public DataTable DogumGunleri { get; set; }
            public DataTable DogumGunleriTumPersoneller { get; set; }
            public object OnayBekleyenIslemler { get; set; }
            public object Tatiller { get; set; }
            public DataTable IzineCikacaklar { get; set; }
            public DataTable IzindeOlanlar { get; set; }
            public DataTable Personeller { get; set; }
            public DataTable IstenAyrilanlar { get; set; }
        }

        /// <summary>
        /// OnFiltreler is read once, and its GRP_PROJE, ORT_KONUM and Gonderilecek_Operator values
        /// feed the queries. includeWebData fills the Cinsiyet tables, OnayBekleyenIslemler,
        /// DogumGunleri and Tatiller. Each other flag fills only its own group.
        /// </summary>
        private AnaSayfaVerileri GetAnaSayfaVerileri(bool includeWebData = false, bool includeIzinler = false, bool includeYeniPersoneller = false, bool includeDogumGunleri = false, bool includeTatiller = false, bool includeCinsiyetDagilimi = false, bool includeIstenAyrilanlar = false)
        {
            var filtreler = OnFiltreler();
            var data = new AnaSayfaVerileri();
            // The outer test only groups the three flags whose queries live in this block; each
            // inner test decides its own query.
            if (includeWebData || includeTatiller || includeCinsiyetDagilimi)
            {
                if (includeWebData || includeCinsiyetDagilimi)
                {
                    data.CinsiyetRaporu = KimlikService.Personel_Cinsiyet_Raporu(filtreler.GRP_PROJE, filtreler.ORT_KONUM, CurrenT.User.AktifDonem);
                    data.CinsiyetToplam = KimlikService.Personel_Cinsiyet_Raporu_Toplamlar(filtreler.GRP_PROJE, filtreler.ORT_KONUM, CurrenT.User.AktifDonem);
                }
                if (includeWebData)
                {
                    data.OnayBekleyenIslemler = OnayBekleyenIslemler();
                    // A user holding PUB_Kimlik gets an empty table instead of a query, so
                    // DogumGunleri is never null once includeWebData is set.
                    if (!CurrenT.User.CheckRol(SystemRole.PUB_Kimlik))
                    {
                        data.DogumGunleri = KimlikService.PUB_KIMLIKLER_DogumGunleri(filtreler.GRP_PROJE, filtreler.ORT_KONUM, filtreler.Gonderilecek_Operator);
                    }
                    else
                    {
                        data.DogumGunleri = new DataTable();
                    }
                }
                if (includeWebData || includeTatiller)
                {
                    data.Tatiller = TatilGunleriService.GetGNL_TATILLERGruplanmis();
                }
            }
            if (includeIzinler)
            {
                // {0:dd/MM/yyy} writes day/month/year, where yyy prints the full year when it has
                // four digits, matching SQL Server CONVERT style 103. The clause keeps rows whose
                // IZINLERizinbaslama_tarihi is on or after tomorrow, and because no time is
                // written, the comparison is against midnight.
                string eIzineCikacaklarImzasizIlave = @" AND (IZINLERizinbaslama_tarihi >= CONVERT(DATETIME,'{0:dd/MM/yyy}',103))";
                var eIzineCikacaklarImzasizIlaveTarih = string.Format(eIzineCikacaklarImzasizIlave, DateTime.Now.AddDays(1));
                // Both Izin_Raporu calls pass the same window, from one year before AktifDonem to
                // one day after it; only the appended clause differs between them.
                data.IzineCikacaklar = IzinlerService.Izin_Raporu(filtreler.GRP_PROJE, filtreler.ORT_KONUM, "", CurrenT.User.AktifDonem.AddYears(-1).ToString("dd/MM/yyy"), CurrenT.User.AktifDonem.AddDays(1).ToString("dd/MM/yyy"), filtreler.Gonderilecek_Operator, "1", eIzineCikacaklarImzasizIlaveTarih);
                // Keeps rows that overlap the span from today to tomorrow, namely today <=
                // IZINLERizinbitis_tarihi and tomorrow >= IZINLERizinbaslama_tarihi. A row running
                // from yesterday to today passes both tests; one starting two days ahead fails the
                // second.
                string eIzindeOlanlarImzasizIlave = @" AND ( CONVERT(DATETIME,'{0:dd/MM/yyy}',103) <= IZINLERizinbitis_tarihi AND CONVERT(DATETIME,'{1:dd/MM/yyy}',103) >= IZINLERizinbaslama_tarihi )";
                var eIzindeOlanlarImzasizIlaveTarih = string.Format(eIzindeOlanlarImzasizIlave, DateTime.Now, DateTime.Now.AddDays(1));
                data.IzindeOlanlar = IzinlerService.Izin_Raporu(filtreler.GRP_PROJE, filtreler.ORT_KONUM, "", CurrenT.User.AktifDonem.AddYears(-1).ToString("dd/MM/yyy"), CurrenT.User.AktifDonem.AddDays(1).ToString("dd/MM/yyy"), filtreler.Gonderilecek_Operator, "1", eIzindeOlanlarImzasizIlaveTarih);
            }
            if (includeYeniPersoneller)
            {
                data.Personeller = IseGirisCikisService.PersonelListesiYeniGirenler(filtreler.GRP_PROJE, filtreler.ORT_KONUM, filtreler.Gonderilecek_Operator);
            }
            if (includeIstenAyrilanlar)
            {
                data.IstenAyrilanlar = IseGirisCikisService.PersonelListesiBuAyIstenAyrilanlar(filtreler.GRP_PROJE, filtreler.ORT_KONUM, filtreler.Gonderilecek_Operator);
            }
            if (includeDogumGunleri)
            {
                // Passes null for the project and location arguments, where DogumGunleri above
                // passes the OnFiltreler values.
                data.DogumGunleriTumPersoneller = KimlikService.PUB_KIMLIKLER_DogumGunleri(null, null, filtreler.Gonderilecek_Operator);
            }
            return data;
        }

        /// <summary>
        /// Ana sayfa raporları (Compressed)
        /// </summary>
        [HttpGet]
        [Compress]
        public ActionResult AnaSayfaRaporlari()
        {
            // Requests every group, so the response carries all ten properties as the raw
            // DataTables or objects, not the dictionary lists that AnaSayfaData builds.
            var data = GetAnaSayfaVerileri(includeWebData: true, includeIstenAyrilanlar: true, includeIzinler: true, includeYeniPersoneller: true, includeDogumGunleri: true, includeTatiller: true, includeCinsiyetDagilimi: true);

            var result = new
            {
                data.CinsiyetRaporu,
                data.CinsiyetToplam,
                data.DogumGunleri,
                data.DogumGunleriTumPersoneller,
                data.OnayBekleyenIslemler,
                data.Tatiller,
                data.IzineCikacaklar,
                data.IzindeOlanlar,
                data.Personeller,
                data.IstenAyrilanlar
            };

            return RalvaroResultwithDateTime(result);
        }

        /// <summary>
        /// Only the first role's RolId is used, and each list query receives "0" plus the
        /// OnFiltreler values. The result is null when eMethods.IsNull flags the role list, when
        /// the WEB_SUREC_LISTESI table is null or has no rows, or when the first row's sayi is zero
        /// or less. AnaSayfaData reads IzinListe, OdemeListe and OzlukListe by reflection, so
        /// renaming one here silently turns its list there empty.
        /// </summary>
        public object OnayBekleyenIslemler()
        {
            if (!eMethods.IsNull(CurrenT.User.thisUserRol))
            {
                int rolId = CurrenT.User.thisUserRol[0].RolId;
                var dataTable = IzinlerService.WEB_SUREC_LISTESI(rolId);
                if (dataTable != null)
                {
                    var rows = dataTable.Rows;
                    if (rows != null && rows.Count > 0)
                    {
                        if (Convert.ToInt32(dataTable.Rows[0]["sayi"]) > 0)
                        {

                            var d = OnFiltreler();
                            var izinListe = IzinlerService.OnaybekleyenIzinler(rolId.ToString(), "0", d.GRP_PROJE, d.ORT_KONUM, d.Gonderilecek_Operator);
                            var odemeListe = OdemeBaslikService.OnaybekleyenOdemeler(rolId.ToString(), "0", d.GRP_PROJE, d.ORT_KONUM, d.Gonderilecek_Operator);
                            var ozlukListe = OzlukService.OnayBekleyenOzlukDosyalari(rolId.ToString(), "0", d.GRP_PROJE, d.ORT_KONUM, d.Gonderilecek_Operator);
                            return new
                            {
                                IzinListe = izinListe,
                                OdemeListe = odemeListe,
                                OzlukListe = ozlukListe
                            };
                        }
                    }
                }
            }
            return null;
        }

        public ActionResult PersonelDashboard()
        {
            return View();
        }

        /// <summary>
        /// Ana sayfa raporları - Lazy Loading için dictionary formatında döndürür
        /// Her rapor tipi için ayrı extract flag'leri vardır
        /// </summary>
        [HttpGet]
        [TokenAuthentication]
        [Compress]
        public ContentResult AnaSayfaData(
            bool izinler = false,
            bool yeniPersoneller = false,
            bool dogumGunleri = false,
            bool tatiller = false,
            bool cinsiyetDagilimi = false,
            bool istenAyrilanlar = false)
        {
            try
            {
                // includeWebData is false here, so the Cinsiyet tables depend only on
                // cinsiyetDagilimi and Tatiller only on tatiller, while DogumGunleri and
                // OnayBekleyenIslemler stay null; approvals are fetched separately below.
                var data = GetAnaSayfaVerileri(
                    includeWebData: false,
                    includeIzinler: izinler,
                    includeYeniPersoneller: yeniPersoneller,
                    includeDogumGunleri: dogumGunleri,
                    includeTatiller: tatiller,
                    includeCinsiyetDagilimi: cinsiyetDagilimi,
                    includeIstenAyrilanlar: istenAyrilanlar);

                // An unrequested or null table becomes an empty list, so these five keys always
                // hold a list, while Tatiller and the two Cinsiyet keys below become null instead.
                var izineCikacaklarList = izinler && data.IzineCikacaklar != null ? DataTableToList(data.IzineCikacaklar) : new List<Dictionary<string, object>>();
                var izindeOlanlarList = izinler && data.IzindeOlanlar != null ? DataTableToList(data.IzindeOlanlar) : new List<Dictionary<string, object>>();
                var personellerList = yeniPersoneller && data.Personeller != null ? DataTableToList(data.Personeller) : new List<Dictionary<string, object>>();
                var istenAyrilanlarList = istenAyrilanlar && data.IstenAyrilanlar != null ? DataTableToList(data.IstenAyrilanlar) : new List<Dictionary<string, object>>();
                var dogumGunleriTumPersonellerList = new List<Dictionary<string, object>>();

                if (dogumGunleri && data.DogumGunleriTumPersoneller != null)
                {
                    dogumGunleriTumPersonellerList = DataTableToList(data.DogumGunleriTumPersoneller);
                }

                // Tatiller grouped data - object olarak gönder
                var tatillerList = tatiller && data.Tatiller != null ? data.Tatiller : null;

                // Cinsiyet dağılımı - DataTable'ları Dictionary listesine çevir
                var cinsiyetRaporuList = cinsiyetDagilimi && data.CinsiyetRaporu != null ? DataTableToList(data.CinsiyetRaporu) : null;
                var cinsiyetToplamList = cinsiyetDagilimi && data.CinsiyetToplam != null ? DataTableToList(data.CinsiyetToplam) : null;

                // Onay bekleyen işlemler
                var onayBekleyenIslemler = OnayBekleyenIslemler();
                // OnayBekleyenIslemler runs on every call, regardless of the flags. Its result is
                // typed object, so each list is found by reflection and cast to DataTable, and a
                // null result or a missing property yields an empty list.
                var onaylar = new
                {
                    IzinListe = onayBekleyenIslemler != null && onayBekleyenIslemler.GetType().GetProperty("IzinListe") != null
                        ? DataTableToList((DataTable)onayBekleyenIslemler.GetType().GetProperty("IzinListe").GetValue(onayBekleyenIslemler))
                        : new List<Dictionary<string, object>>(),
                    OdemeListe = onayBekleyenIslemler != null && onayBekleyenIslemler.GetType().GetProperty("OdemeListe") != null
                        ? DataTableToList((DataTable)onayBekleyenIslemler.GetType().GetProperty("OdemeListe").GetValue(onayBekleyenIslemler))
                        : new List<Dictionary<string, object>>(),
                    OzlukListe = onayBekleyenIslemler != null && onayBekleyenIslemler.GetType().GetProperty("OzlukListe") != null
                        ? DataTableToList((DataTable)onayBekleyenIslemler.GetType().GetProperty("OzlukListe").GetValue(onayBekleyenIslemler))
                        : new List<Dictionary<string, object>>()
                };

                // The approvals travel under the key OnaylabekleyenIslemler here, whereas
                // AnaSayfaRaporlari sends them as OnayBekleyenIslemler.
                var result = new
                {
                    IzineCikacaklar = izineCikacaklarList,
                    IzindeOlanlar = izindeOlanlarList,
                    Personeller = personellerList,
                    DogumGunleriTumPersoneller = dogumGunleriTumPersonellerList,
                    Tatiller = tatillerList,
                    CinsiyetRaporu = cinsiyetRaporuList,
                    CinsiyetToplam = cinsiyetToplamList,
                    IstenAyrilanlar = istenAyrilanlarList,
                    OnaylabekleyenIslemler = onaylar
                };

                return RalvaroResultwithDateTime(result);
            }
            catch (Exception ex)
            {
                // Any exception from the queries, the reflection or the conversion is turned into
                // a failure result carrying ex.Message, so the action does not throw.
                return RalvaroResult(null, _sonuc: false, _HataMesaji: ex.Message, @catch: ex);
            }
        }

        /// <summary>
        /// Turns each row into a dictionary keyed by column name, keeping row order. A null table
        /// returns an empty list instead of failing on dt.Rows, and a table with no rows gives the
        /// same result the loop would.
        /// </summary>
        private List<Dictionary<string, object>> DataTableToList(DataTable dt)
        {
            if (dt == null || dt.Rows.Count == 0)
            {
                return new List<Dictionary<string, object>>();
            }

            var result = new List<Dictionary<string, object>>();

            foreach (DataRow row in dt.Rows)
            {
                var dict = new Dictionary<string, object>();
                foreach (DataColumn col in dt.Columns)
                {
                    var value = row[col];
                    // DBNull becomes a plain null, so the dictionary holds null rather than the
                    // DBNull object.
                    if (value == DBNull.Value)
                    {
                        dict[col.ColumnName] = null;
                    }
                    else if (value is DateTime)
                    {
                        // The format drops fractional seconds and any offset or Kind, so a value
                        // at 14:05:09.750 becomes its date followed by T14:05:09.
                        dict[col.ColumnName] = ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss");
                    }
                    else
                    {
                        dict[col.ColumnName] = value;
                    }
                }
                result.Add(dict);
            }

            return result;
        }

        /// <summary>
        /// Yeni nesil tema Ana sayfa
        /// </summary>
        [CheckFirmaSecildimi]
        public ActionResult NewTheme()
        {
            // The PUB_Personel check runs first, so a user holding both roles goes to
            // Admin/KullaniciProfili before the PUB_Kimlik check is reached.
            if (MetronicUI.Common.Security.Current.CurrenT.User.CheckRol(SystemRole.PUB_Personel))
            {
                return RedirectToAction(nameof(AdminController.KullaniciProfili), "Admin");
            }
            if (MetronicUI.Common.Security.Current.CurrenT.User.CheckRol(SystemRole.PUB_Kimlik))
            {
                // A PUB_Kimlik user is sent to Genel/GenelTanimlar while WEB_GENELTANIM has no row
                // whose FirmaKodu equals the active firm's _VERITABANIADI.
                if (!db.WEB_GENELTANIM.Where(s => s.FirmaKodu == CurrenT.User.AktifFirma._VERITABANIADI).Any())
                {
                    return RedirectToAction("GenelTanimlar", "Genel");
                }
            }
            // Copies Personel_Kimlik._KAYITDAMGA into Secili_Personel_Kimlik_Damga, or null when
            // Personel_Kimlik is null, before the view model is built.
            CurrenT.User.Secili_Personel_Kimlik_Damga = CurrenT.User.Personel_Kimlik?._KAYITDAMGA;
            // A user with no role at all gets the default role id, since RolId is selected before
            // FirstOrDefault.
            return View(DuyurulariListele(CurrenT.User.thisUserRol.Select(r => r.RolId).FirstOrDefault()));
        }


    }

    /// <summary>
    /// Plain holder grouping a SqlDataSource with a RaporTipleri value, RaporDosyaAdi and Filigran;
    /// nothing in RaporController reads or writes it.
    /// </summary>
    public class oReport
    {
        public SqlDataSource DataSources { get; set; }
        public RaporTipleri RaporTip { get; set; }
        public string RaporDosyaAdi { get; set; }
        public string Filigran { get; set; }
    }

}
