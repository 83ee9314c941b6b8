/*
 * Base MVC controller for the application's pages. On construction it opens the
 * general-definitions database, reads the current session user and, when one is logged in,
 * resolves every repository against that user's two connection strings. Anonymous requests are
 * sent to the site root unless they carry a Bearer header or a token query value, or their URL
 * mentions Login or Index; the repositories then stay null. Actions answer through the JSON
 * envelope helpers, build report filters from the user's active project, branch and roles with
 * OnFiltreler, and call the payroll-lock and settings helpers, which log and swallow repository
 * errors.
 */
using Castle.Windsor;
using log4net;
using Newtonsoft.Json;
using JalviZo.Common;
using JalviZo.Common.Caching;
using JalviZo.Common.Contracts;
using JalviZo.Core;
using JalviZo.DAL;
using JalviZo.DTO;
using JalviZo.MetronicUI.Common.Attributes;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.Repository;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;

namespace JalviZo.MetronicUI.Common.Security
{
    [Require2FASetup] // 2FA setup zorlaması
    [CheckFirmaSecildimi] // Firma seçimi yoksa yönlendir
    [SifreDenetim]
    public class ParentController : AsyncController
    {
        protected ORKAGENELTANIMEntities db; // RalvaroGenelTanim veritabanı bağlantısı
        protected readonly Current c; // Aktif oturum bilgilerini içerir
        /// <summary>
        /// Unlike c, which is captured once in the constructor, this reads Current.CurrenT again on
        /// every access, so it reflects any later change instead of the snapshot.
        /// </summary>
        protected Current CurrenT => Current.CurrenT;
        private readonly CacheProvider _cache = new CacheProvider(); // Metronic sidebar menü öğeleri gibi sık isteme alanlar bu cachestan sunulacak
        protected readonly string displayName = ConfigurationManager.AppSettings["SirketAdi"]; // Mail subject için görünecek isim
        protected readonly string smtp = ConfigurationManager.AppSettings["Smtp"]; //SMTP sunucu
        /// <summary>
        /// Convert.ToInt32 turns a missing key (null) into 0 and throws FormatException for
        /// non-numeric text, which makes controller construction fail.
        /// </summary>
        protected readonly int smtpPort = Convert.ToInt32(ConfigurationManager.AppSettings["SmtpPort"]); //SMTP sunucu portu
        protected readonly string defaultMail = ConfigurationManager.AppSettings["DefaultMail"];//Gönderen mail
        protected readonly string defaultMailPassword = ConfigurationManager.AppSettings["DefaultMailPassword"];//Gönderen mail şifresi
        /// <summary>
        /// A missing key reads as false; any text other than true or false throws FormatException
        /// during construction.
        /// </summary>
        protected readonly bool defaultMailuseSSL = Convert.ToBoolean(ConfigurationManager.AppSettings["DefaultMailUseSSL"]);//Gönderen maili UseSsl özelliği

        /// <summary>
        /// Resolved on every request, logged in or not, so the result helpers can log even when the
        /// repositories below are null.
        /// </summary>
        public readonly ILogger _logger;

        /// <summary>
        /// These repositories are assigned only when a session user exists; for anonymous requests
        /// they stay null, so any member that calls them needs a logged-in user.
        /// </summary>
        protected readonly GRP_PROJEHIZMETRepository ProjeService;
        protected readonly GNL_KISATANIMLAMALARRepository kisaTanimService;
        protected readonly ORT_KONUMTANIMRepository SubelerService;
        protected readonly PUB_ISEGIRISCIKISRepository IseGirisCikisService;
        protected readonly PUB_KIMLIKLERRepository KimlikService;
        protected readonly PUB_IZINLERRepository IzinlerService;
        protected readonly GNL_TATILLERRepository TatilGunleriService;
        protected readonly GNL_FIRMATANIMRepository GNL_FirmaTanimlarService;
        /// <summary>
        /// Resolve arguments shared by every repository: the user's active-company and
        /// general-definitions connection strings. Null for anonymous requests.
        /// </summary>
        public readonly Dictionary<object, object> Basector;
        public ParentController()
        {
            // This context does not depend on the user; its connection string is built for
            // VERITABANIADI.ORKAGENELTANIMCONTEXT and passed to the container as a resolve
            // argument.
            Dictionary<object, object> parametre = new Dictionary<object, object>
            {
                { "ConnectionString",Ayarlar.ConnectionStringOlustur(VERITABANIADI.ORKAGENELTANIMCONTEXT) }
            };
            // Create repositories using DI
            this.db = DependencyContainer.Resolve<JalviZo.DAL.ORKAGENELTANIMEntities>(parametre);
            c = Current.CurrenT;
            User User = c.User;
            _logger = (ILogger)DependencyContainer.Resolve(typeof(ILogger));
            if (User == null)
            {
                // API istekleri için (hem Bearer header hem query string) veya token/girişlerde redirect yapma
                string authHeader = System.Web.HttpContext.Current?.Request?.Headers["Authorization"];
                // The test is case-sensitive and needs the trailing space, so "bearer x" or a bare
                // "Bearer" does not count as a token.
                bool hasBearerToken = !string.IsNullOrEmpty(authHeader) && authHeader.StartsWith("Bearer ");
                bool hasQueryToken = !string.IsNullOrEmpty(System.Web.HttpContext.Current?.Request?.QueryString["token"]);
                
                // Any Bearer header or non-empty token query value exempts the request, as does a
                // raw URL containing "Login" or "Index" anywhere in path or query. These Contains
                // checks are case-sensitive.
                if (!hasBearerToken && !hasQueryToken && !System.Web.HttpContext.Current.Request.RawUrl.Contains("Login") && !System.Web.HttpContext.Current.Request.RawUrl.Contains("Index"))
                {
                    System.Web.HttpContext.Current.Response.Redirect("/");
                }
            }
            else
            {
                Basector = new Dictionary<object, object>
                {
                    { "AktifDBConnectionString", User.AktifDBConnection },
                    { "GenelTanimDBConnectionString", User.GENELTANIMConnection }
                };
                // Create repositories using DI
                ProjeService = DependencyContainer.Resolve<GRP_PROJEHIZMETRepository>(Basector);
                kisaTanimService = DependencyContainer.Resolve<GNL_KISATANIMLAMALARRepository>(Basector);
                SubelerService = DependencyContainer.Resolve<ORT_KONUMTANIMRepository>(Basector);
                IseGirisCikisService = DependencyContainer.Resolve<PUB_ISEGIRISCIKISRepository>(Basector);
                TatilGunleriService = DependencyContainer.Resolve<GNL_TATILLERRepository>(Basector);
                KimlikService = DependencyContainer.Resolve<PUB_KIMLIKLERRepository>(Basector);
                GNL_FirmaTanimlarService = DependencyContainer.Resolve<GNL_FIRMATANIMRepository>(Basector);
                IzinlerService = DependencyContainer.Resolve<PUB_IZINLERRepository>(Basector);
                // The controller's own HttpContext can be null before MVC attaches a controller
                // context; SiteUrl then keeps whatever value the session user already had.
                if (HttpContext != null)
                {
                    // Stores only the host name, without scheme, port or path.
                    c.User.SiteUrl = HttpContext.Request.Url.Host;
                }
            }
        }
        /// <summary>
        /// Wraps any payload in a JSON envelope {J, success, message, exception}, where exception
        /// holds only the exception's message text. Reference loops, such as entity navigation
        /// properties, are skipped. The date format string drops the time, writing a DateTime as
        /// two-digit day, two-digit month and four-digit year. _sonuc defaults to true, so a call
        /// with only a payload reports success.
        /// </summary>
        public ContentResult RalvaroResult(object J, bool _sonuc = true, string _HataMesaji = null, Exception @catch = null)
        {
            var json = JsonConvert.SerializeObject(new { J, success = _sonuc, message = _HataMesaji, exception = @catch?.Message }, Newtonsoft.Json.Formatting.None, new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                DateFormatString = "dd.MM.yyyy"
            });
            // Only calls that pass an exception are logged; a false _sonuc with just a message is
            // returned without a log entry.
            if (@catch != null)
            {
                _logger.Error(_HataMesaji, @catch, null);
            }
            return Content(json, "application/json");
        }
        /// <summary>
        /// Before listing, switches off every active announcement whose end time has passed and
        /// saves, so reading also persists that change. The returned list is untracked and holds
        /// active announcements for the given role plus those with no role; for example, RolId 3
        /// returns rows with RolId 3 or null.
        /// </summary>
        public List<WEB_DUYURU> DuyurulariListele(int? RolId)
        {
            var Duyurular = db.WEB_DUYURU.Where(s => s.Aktif == true && s.BitisTar < DateTime.Now);
            // Any() and the foreach each query the database, and SaveChanges runs only when at
            // least one expired row was found.
            if (Duyurular.Any())
            {
                foreach(var item in Duyurular)
                {
                    item.Aktif = false;
                }
                db.SaveChanges();
            }
            return db.WEB_DUYURU.AsNoTracking().Where(s => s.Aktif == true).Where(s=>s.RolId == RolId || s.RolId == null).ToList();
        }
        /// <summary>
        /// Same envelope as RalvaroResult, but dates keep hours and minutes in tr-TR form, e.g.
        /// "05.03.2024 14:30".
        /// </summary>
        public ContentResult RalvaroResultwithDateTime(object J, bool _sonuc = true, string _HataMesaji = null, Exception @catch = null)
        {
            // Unlike RalvaroResult, the exception field carries the whole exception object, not
            // only its message.
            var json = JsonConvert.SerializeObject(new { J, success = _sonuc, message = _HataMesaji, exception = @catch }, Newtonsoft.Json.Formatting.None, new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                DateFormatString = "dd.MM.yyyy HH:mm",
                Culture = CultureInfo.CreateSpecificCulture("tr-TR")
            });
            if (@catch != null)
            {
                _logger.Error(_HataMesaji, @catch, null);
            }
            return Content(json, "application/json");
        }
        /// <summary>
        /// Carries OnFiltreler's result. Either list can be null when no project or branch applies,
        /// and the operator string keeps its surrounding spaces.
        /// </summary>
        public sealed class onFiltreler
        {
            public List<GRP_PROJEHIZMETDTO> GRP_PROJE;
            public List<ORT_KONUMTANIMDTO> ORT_KONUM;
            public string Gonderilecek_Operator;
        }
        /// <summary>
        /// Needs a non-null c.User. An active project or branch is used directly, and the branch is
        /// ignored for MuhasebeUzmani. Only when neither is active are the lists looked up by role,
        /// and non-Personel users then get " OR " instead of " AND ".
        /// </summary>
        public onFiltreler OnFiltreler()
        {
            List<GRP_PROJEHIZMETDTO> GRP_PROJE = null;
            List<ORT_KONUMTANIMDTO> ORT_KONUM = null;
            string Gonderilecek_Operator = " AND ";

            //Seçilmiş olduğu Proje
            if (c.User.AktifProje != null)
            {
                GRP_PROJE = new List<GRP_PROJEHIZMETDTO>
                {
                    c.User.AktifProje
                };
            }
            //Seçilmiş olduğu Şube
            if (!c.User.CheckRol(SystemRole.MuhasebeUzmani) && c.User.AktifSube != null)
            {
                ORT_KONUM = new List<ORT_KONUMTANIMDTO>
                {
                    c.User.AktifSube
                };
            }
            //Raporlarda hiç bir seçeneği olmayan alanlarda veritabanına kaydedilmiş veri üzerinden fitreleme yapmalı
            if (c.User.AktifProje == null && c.User.AktifSube == null)
            {
                if (!c.User.CheckRol(SystemRole.Personel))
                {
                    //Seçili olan proje yada şubeler veritabanından aranacağı için operatör AND dan OR yapıldı
                    Gonderilecek_Operator = " OR ";
                }
                // Null ProjeID values become 0; for example, ids {5, null} give {5, 0}. ToArray
                // never returns null, so the Length test decides whether any projects are loaded.
                int[] _Kullanici_Projeleri = c.User.KullaniciProjeListesi.Select(z => z.ProjeID ?? default).ToArray();
                if (_Kullanici_Projeleri != null && _Kullanici_Projeleri.Length > 0)
                {
                    GRP_PROJE = ProjeService.GetGRP_PROJEHIZMETGenericList().Where(s => s._KOD.In(_Kullanici_Projeleri)).ToList();
                }
                // Muhasebe or Personel users get the branch of their employment record. With no
                // employment record, the branch is compared with null.
                if (c.User.CheckRol(SystemRole.Muhasebe, SystemRole.Personel))
                {
                    ORT_KONUM = SubelerService.GetORT_KONUMTANIMGenericList()
                                       .Where(s => s._ID == c.User.IsegirisCikis?._KONUM)
                                       .ToList();
                }
                // For Personel users in project mode, the employment record's project replaces the
                // list built from KullaniciProjeListesi above; without one, that earlier list
                // stays.
                if (c.User.CheckRol(SystemRole.Personel) &&
                    c.User.ProjeKullanilacak)
                {
                    //Personelin seçili projesi (GRP_PROJEHIZMET kaydı)
                    if (c.User.IsegirisCikis?._GRPPROJEHIZMET != null)
                    {
                        GRP_PROJE = ProjeService.GetGRP_PROJEHIZMETGenericList()
                            .Where(s => s._KOD == c.User.IsegirisCikis._GRPPROJEHIZMET)
                            .ToList();
                    }
                }
            }
            // MuhasebeUzmani users always get a "<<Tüm Projeler>>" entry with _KOD -1 at the end.
            // Existing entries are kept unless the user has no assigned projects. For example, an
            // active project P with assignments gives [P, -1]; with no assignments the result is
            // just [-1].
            if (c.User.CheckRol(SystemRole.MuhasebeUzmani))
            {
                if (GRP_PROJE == null)
                    GRP_PROJE = new List<GRP_PROJEHIZMETDTO>();
                if (c.User.KullaniciProjeListesi.Count == 0)
                {
                    GRP_PROJE.Clear();
                }
                GRP_PROJE.Add(new GRP_PROJEHIZMETDTO() { _KOD = -1, _ACIKLAMA = "<<Tüm Projeler>>" });
            }
            return new onFiltreler() { GRP_PROJE = GRP_PROJE, ORT_KONUM = ORT_KONUM, Gonderilecek_Operator = Gonderilecek_Operator };
        }
        /// <summary>
        /// Any repository exception is logged and returned as false, so a failure reads the same as
        /// an unlocked period.
        /// </summary>
        public bool BordroKilitliMi(string konum, DateTime Donem)
        {
            try
            {
                return IseGirisCikisService.BordroKilitliMi(konum, Donem);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message, ex, null);
                return false;
            }
        }
        /// <summary>
        /// Queries WEB_AYARLAR on every read, with no caching. Without an active TemelAyarlar row
        /// it returns a fresh default IKAyarlar rather than null. If several active rows exist, it
        /// takes whichever the database returns first.
        /// </summary>
        public IKAyarlar IKAyarlar
        {
            get
            {
                IKAyarlar Ayarlar = new IKAyarlar();
                WEB_AYARLAR IkAyar = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif == true && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);
                if (IkAyar != null)
                {
                    Ayarlar = IKAyarlar.Load(IkAyar.AyarData);

                }
                return Ayarlar;
            }

        }
        /// <summary>
        /// After logging, returns null rather than an empty list when the repository throws, so
        /// callers must handle both.
        /// </summary>
        public List<PUB_ISEGIRISCIKISRepository.BRD_KILITLER> BordroKilitleriGetir(DateTime Donem)
        {
            try
            {
                return IseGirisCikisService.BordroKilitleri(Donem);
            }
            catch (Exception ex)
            {
                _logger.Error(ex.Message, ex, null);
                return null;
            }
        }
    }
}
