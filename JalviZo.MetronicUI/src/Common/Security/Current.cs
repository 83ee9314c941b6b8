/*
 * Resolves the signed-in web user for the current request and prepares the firm that user works
 * in. The User property calls GetUser, which returns the User cached in session under
 * Current_User. Failing that, it rebuilds the user from a token in the Authorization header or
 * query string, or from the authenticated identity name. Rebuilding loads roles and active pages,
 * lists the firms the user may open through FirmaListesiniHazirla, then fills firm and personnel
 * data through FirmaveKullaniciBilgileriniYukle. GetConnectionString builds both connection
 * strings from the settings file and copies them into session keys that later steps read back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;

using JalviZo.Repository;
using JalviZo.Common;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.DAL;
using JalviZo.DTO;
using JalviZo.Core;
using JalviZo.MetronicUI.Common.Encrypt;
using System.IO;

namespace JalviZo.MetronicUI.Common.Security
{
    /// <summary>
    /// One shared instance serves every request; it keeps no request data of its own, since
    /// oCurrent and oSession read HttpContext.Current on each access.
    /// </summary>
    public class Current
    {
        static Current _Current;
        HttpContext oCurrent { get { return HttpContext.Current; } }
        HttpSessionState oSession { get { return HttpContext.Current?.Session; } }

        /// <summary>
        /// Creates the single instance on first access and returns it afterwards; the private
        /// constructor makes this the only way to obtain one.
        /// </summary>
        public static Current CurrenT//User and Session Info
        {
            get
            {
                return _Current ?? (_Current = new Current());
            }
        }
        private Current()
        {

        }

        /// <summary>
        /// Opens a location repository on the current user's connections and returns the
        /// _SUBEKISAADI field of the record for konum; reading User here may rebuild the user
        /// through GetUser.
        /// </summary>
        public string SubeAdiVer(int konum)
        {
            ORT_KONUMTANIMRepository _KONUMTANIMRepository = new ORT_KONUMTANIMRepository(User.AktifDBConnection, User.GENELTANIMConnection);

            return _KONUMTANIMRepository.GetORT_KONUMTANIM(konum)._SUBEKISAADI;
        }

        /// <summary>
        /// The getter runs GetUser on every read, so it is cheap only once Current_User is in
        /// session; the setter stores into that same session key.
        /// </summary>
        public User User
        {
            get
            {
                return GetUser();
            }
            set
            {
                HttpContext.Current.Session["Current_User"] = value;
            }
        }

        /// <summary>
        /// Returns an empty string for a null ID; otherwise looks up the record by code and returns
        /// its _ACIKLAMA.
        /// </summary>
        public String ProjeAdiVer(int? ID)
        {
            if (ID != null)
            {
                GRP_PROJEHIZMETRepository _ProjeHizmetRepository = new GRP_PROJEHIZMETRepository(User.AktifDBConnection, User.GENELTANIMConnection);
                return _ProjeHizmetRepository.GetGRP_PROJEHIZMET_KOD((int)ID)._ACIKLAMA;
            }
            else
                return "";
        }

        /// <summary>
        /// Does nothing unless AktifFirma is set. Points both connection strings at the active
        /// firm's database and saves them to session, then loads firm details and the matching
        /// personnel identity, recording an error in session when no identity is found.
        /// </summary>
        public void FirmaveKullaniciBilgileriniYukle(User _LoginnedUser)
        {
            var session = HttpContext.Current?.Session;

            if (_LoginnedUser.AktifFirma != null)
            {

                // Passing the firm's database name makes GetConnectionString replace the whole
                // database placeholder with it instead of filling in number and year.
                GetConnectionString(_LoginnedUser, _LoginnedUser.AktifFirma._VERITABANIADI);
                if (session != null)
                {
                    if (!string.IsNullOrEmpty(_LoginnedUser.AktifDBConnection)) session["Current_SessionDB"] = _LoginnedUser.AktifDBConnection;
                    if (!string.IsNullOrEmpty(_LoginnedUser.GENELTANIMConnection)) session["Current_SessionGT"] = _LoginnedUser.GENELTANIMConnection;
                }
                // Branch and project selections are cleared so that none survives a change of
                // firm.
                _LoginnedUser.AktifSube = null;
                _LoginnedUser.AktifProje = null;
                // The repositories below are resolved with these keys, so they read from the firm
                // database just chosen.
                var parametreler = new Dictionary<object, object>()
                {
                    { "AktifDBConnectionString",_LoginnedUser.AktifDBConnection },
                    { "GenelTanimDBConnectionString",_LoginnedUser.GENELTANIMConnection }
                };
                ORT_FIRMATANIMRepository rORT_FIRMATANIMRepository = DependencyContainer.Resolve<ORT_FIRMATANIMRepository>(parametreler);
                PUB_KIMLIKLERRepository _PUBkimliklerRepository = DependencyContainer.Resolve<PUB_KIMLIKLERRepository>(parametreler);
                PUB_ISEGIRISCIKISRepository _PUBisegiriscikisRepository = DependencyContainer.Resolve<PUB_ISEGIRISCIKISRepository>(parametreler);

                // First throws on an empty list, so the firm database must hold at least one firm
                // definition row.
                _LoginnedUser.firmabilgileri = rORT_FIRMATANIMRepository.GetORT_FIRMATANIMGenericList().First();


                if (string.IsNullOrEmpty(_LoginnedUser.Kullanici.tckimliknr))//Giriş TC KimlikNo ile yapılmıyor ise kimlik bilgileri personel kartı üzerinden alnıyorlar
                {
                    _LoginnedUser.Personel_Kimlik = _PUBkimliklerRepository.GetPUB_KIMLIKLER_mail(_LoginnedUser.Kullanici.Eposta);
                }
                else
                {
                    _LoginnedUser.Personel_Kimlik = _PUBkimliklerRepository.GetPUB_KIMLIKLER_TCKimlikNo(_LoginnedUser.Kullanici.tckimliknr);
                }
                // Cleared before the lookup result is checked, so an error from an earlier attempt
                // does not remain.
                session["Error"] = null;
                if (_LoginnedUser.Personel_Kimlik != null)
                {
                    _LoginnedUser.IsegirisCikis = _PUBisegiriscikisRepository.GetPUB_ISEGIRISCIKIS_personel_kayitdamga_Object(_LoginnedUser.Personel_Kimlik._KAYITDAMGA);
                    // Fills SecilenSube only when nothing is selected yet, so a branch the session
                    // already holds is kept; the value is null when no entry/exit record exists.
                    if (session["SecilenSube"] == null)
                        session["SecilenSube"] = _LoginnedUser.IsegirisCikis?._KONUM;
                    // Users with the Personel role start with their own identity stamp selected.
                    if (_LoginnedUser.CheckRol(SystemRole.Personel))
                    {
                        _LoginnedUser.Secili_Personel_Kimlik_Damga = _LoginnedUser.Personel_Kimlik._KAYITDAMGA;
                    }
                }
                else
                {
                    session["Error"] = "Giriş yapılan Kullanıcının Personel Bilgisi bulunamadı,T.C. Kimlik numarasını kontrol ediniz.";
                }
            }
        }
        /// <summary>
        /// Loads the web-enabled firms into FirmaListesi. For users with a tckimliknr who are
        /// neither Yonetici nor CustomerRepresentative and have no active firm yet, it also tries
        /// to pick AktifFirma automatically; everyone else only gets the list.
        /// </summary>
        public void FirmaListesiniHazirla(User _LoginnedUser)
        {
            var parametreler = new Dictionary<object, object>()
            {
                { "AktifDBConnectionString",_LoginnedUser.AktifDBConnection },
                { "GenelTanimDBConnectionString",_LoginnedUser.GENELTANIMConnection }
            };
            GNL_FIRMATANIMRepository _firmaTanim = DependencyContainer.Resolve<GNL_FIRMATANIMRepository>(parametreler);
            var firmalar = _firmaTanim.GetGNL_FIRMATANIM_WebKullananlar();

            _LoginnedUser.FirmaListesi = firmalar;
            // An empty list leaves an error in session, but the method goes on; the Any() check
            // below then skips selection.
            if (firmalar.Count == 0)
            {
                oSession["Error"] = "Web İK'da Kullanılacak Firma seçimi yapılmamış.";
            }
            if ((firmalar.Any()) && _LoginnedUser.AktifFirma == null && (!_LoginnedUser.CheckRol(SystemRole.Yonetici, SystemRole.CustomerRepresentative)) && !string.IsNullOrEmpty(_LoginnedUser.Kullanici.tckimliknr))
            {
                var PersoneliCalistigiFirmalar = _firmaTanim.PersonelinFirmalari(firmalar, _LoginnedUser.Kullanici.tckimliknr);//Personelin çalıştığı firmalar

                // An employment counts as ongoing unless its exit date parses and falls today or
                // earlier. Example: an exit date of today gives false, tomorrow gives true, and an
                // empty or unparseable value gives true.
                Func<JalviZo.DTO.CUS.PersonelFirmaDTO, bool> kidemiDevamEdiyor = s =>
                {
                    if (!string.IsNullOrEmpty(s.GIRISCIKISisdencikistarihi))
                    {
                        DateTime? tmpIstenCikis = s.GIRISCIKISisdencikistarihi.toDateTimeN();
                        if (tmpIstenCikis != null)
                        {
                            if (((DateTime)tmpIstenCikis).Date <= DateTime.Now.Date)
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                };
                if (PersoneliCalistigiFirmalar.Any(kidemiDevamEdiyor))//Çalıştığı firmalardan en az 1'i kıdemine devam ediyorsa 
                {
                    List<string> Secilebilir_Firma_DBKodlari = PersoneliCalistigiFirmalar.Where(kidemiDevamEdiyor).Select(s => s.Veritabani).ToList();//Giriş yaptığı Personelin Kullanabileceği firmalar

                    // Firm codes from the user's project list are added so those firms become
                    // selectable too; null entries are skipped and duplicates removed.
                    var Bagli_Cari_Hesaplar = _LoginnedUser.KullaniciProjeListesi.Where(s => s != null).Select(s => s.FirmaKodu).Distinct();

                    Secilebilir_Firma_DBKodlari.AddRange(Bagli_Cari_Hesaplar);//Girişe bağlı taşeron firmalarından hesaplar ekleniyor.

                    List<GNL_FIRMATANIMDTO> firmalarOrtak = firmalar.Where(s => s._VERITABANIADI.In(Secilebilir_Firma_DBKodlari.ToArray())).ToList();//tüm firmalardan Personelin kullanabileceği firmalar

                    // If no firm matches, an error is stored and no firm is chosen.
                    if (firmalarOrtak.Count == 0)
                    {
                        oSession["Error"] = "Web İK'da Kullanılacak Firma seçimi yapılmamış. <br/>DESTEK Servisi ile görüşünüz.";
                        return;
                    }

                    //Aktif Firma belirleniyor.
                    if (firmalarOrtak.Count(s => s._FIRMYEAR == DateTime.Now.Year) == 1)
                    {
                        // A firm whose _FIRMYEAR is the current year wins when exactly one such
                        // firm exists; with two or more, the single-firm test below decides.
                        // Example: firms for the current year and two earlier years select the
                        // current-year one.
                        _LoginnedUser.AktifFirma = firmalarOrtak.FirstOrDefault(s => s._FIRMYEAR == DateTime.Now.Year);
                        return;
                    }
                    else
                        if (firmalarOrtak.Count == 1)
                    {
                        // Without a unique current-year firm, a firm is chosen only when just one
                        // is left; otherwise AktifFirma stays null for the user to choose.
                        _LoginnedUser.AktifFirma = firmalarOrtak.FirstOrDefault();
                        return;
                    }
                }
                else
                {
                    // Reached when every employment has ended; the firm list is emptied so no firm
                    // can be opened.
                    oSession["Error"] = "İşten çıkmış Personel Sisteme giriş yapamaz";
                    _LoginnedUser.FirmaListesi = new List<GNL_FIRMATANIMDTO>();
                }
            }
        }

        /// <summary>
        /// Returns the session user when one is present. Otherwise it tries a token, then the
        /// authenticated identity, and returns null when neither yields a user.
        /// </summary>
        private User GetUser()
        {
            User oturumKullanicisi = null;
            var _user = HttpContext.Current.Session["Current_User"] as User;
            Current aCurrent = Current.CurrenT;

            if (_user != null)
            {
                oturumKullanicisi = _user;
            }
            else
            {
                // Check for Token
                string authHeader = oCurrent?.Request?.Headers["Authorization"];
                // The header wins over the query string when both are present; Substring(7) below
                // drops the seven-character "Bearer " prefix.
                bool hasBearer = !string.IsNullOrEmpty(authHeader) && authHeader.StartsWith("Bearer ");
                string queryToken = oCurrent?.Request?.QueryString["token"];
                bool hasQuery = !string.IsNullOrEmpty(queryToken);

                if (hasBearer || hasQuery)
                {
                    // Any exception in the token path is swallowed, and control falls through to
                    // the identity check below.
                    try
                    {
                        string rawToken = hasBearer ? authHeader.Substring(7) : HttpUtility.UrlDecode(queryToken);

                        string tokenGuid = rawToken;
                        string encFirmaKodu = null;
                        string firmaKodu = null;

                        // Check separator for EncFirmaKodu
                        if (rawToken.Contains("."))
                        {
                            // A token has the form guid or guid.part and is split at the first
                            // dot; the part after it is decrypted into a firm code, and a
                            // decryption failure leaves the code null.
                            var firstDot = rawToken.IndexOf('.');
                            tokenGuid = rawToken.Substring(0, firstDot);
                            encFirmaKodu = rawToken.Substring(firstDot + 1);

                            if (!string.IsNullOrEmpty(encFirmaKodu))
                            {
                                try
                                {
                                    firmaKodu = JalviZo.MetronicUI.Common.Encrypt.Cryptography.SifreCoz(encFirmaKodu);
                                }
                                catch
                                {
                                    firmaKodu = null;
                                }
                            }
                        }

                        ORKAGENELTANIMEntities db = new ORKAGENELTANIMEntities(Ayarlar.ConnectionStringOlustur(VERITABANIADI.ORKAGENELTANIMCONTEXT));
                        // The token is matched by comparing the stored GUID's string form with the
                        // text before the dot.
                        var tokenEntity = db.WEB_TOKEN.FirstOrDefault(t => t.WT_GUID.ToString() == tokenGuid);
                        // A token is accepted for 30 days from WT_OlusturmaTarihi: one created at
                        // noon is still valid at noon thirty days later and rejected after that.
                        if (tokenEntity != null && tokenEntity.WT_OlusturmaTarihi.AddDays(30) >= DateTime.Now)
                        {
                            if (tokenEntity.WT_UserID != null)
                            {
                                var kullaniciToken = db.WEB_KULLANICI.FirstOrDefault(u => u.KullaniciId == tokenEntity.WT_UserID.Value);
                                if (kullaniciToken != null)
                                {
                                    oturumKullanicisi = new User();
                                    // An empty database name builds the default connection from
                                    // the configured number and year; session values then take
                                    // precedence when present.
                                    GetConnectionString(oturumKullanicisi, "");

                                    // Without a firm code in the token, the token URL is used
                                    if (string.IsNullOrEmpty(firmaKodu)) firmaKodu = tokenEntity.WT_Url;
                                    oturumKullanicisi.GENELTANIMConnection = oSession?["Current_SessionGT"]?.ToString() ?? oturumKullanicisi.GENELTANIMConnection;
                                    oturumKullanicisi.AktifDBConnection = oSession?["Current_SessionDB"]?.ToString() ?? oturumKullanicisi.AktifDBConnection;

                                    oturumKullanicisi.Kullanici = kullaniciToken;
                                    oturumKullanicisi.GenelTanim = db.WEB_GENELTANIM.FirstOrDefault();
                                    // The project list is loaded only when ProjeKullanilacak is
                                    // true; otherwise KullaniciProjeListesi keeps its default.
                                    if (oturumKullanicisi.ProjeKullanilacak)
                                    {
                                        oturumKullanicisi.KullaniciProjeListesi = kullaniciToken.WEB_KULLANICIPROJE.ToList();
                                    }

                                    // Only an active settings row of the TemelAyarlar kind is
                                    // read; if Load returns null, default IKAyarlar are used, and
                                    // with no row IKAyarlar is left as it is.
                                    var ikAyar = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);
                                    if (ikAyar != null)
                                    {
                                        oturumKullanicisi.IKAyarlar = IKAyarlar.Load(ikAyar.AyarData) ?? new IKAyarlar();
                                    }

                                    // Every role is added, but only pages whose Aktif flag is
                                    // true; a null flag counts as inactive.
                                    foreach (var item in kullaniciToken.WEB_KULLANICIROL)
                                    {
                                        oturumKullanicisi.thisUserRol.Add(item.WEB_ROL);
                                        foreach (var rolItem in item.WEB_ROL.WEB_ROL_SAYFA.Where(s => s.WEB_SAYFA.Aktif.GetValueOrDefault(false)))
                                        {
                                            oturumKullanicisi.Sayfalar.Add(rolItem.WEB_SAYFA);
                                        }
                                    }
                                    oSession["Sayfalar"] = oturumKullanicisi.Sayfalar;

                                    // The firm list must be built before the token's firm code can
                                    // be matched against it below.
                                    FirmaListesiniHazirla(oturumKullanicisi);
                                    if (!string.IsNullOrEmpty(firmaKodu))
                                    {
                                        // The firm code from the token, or WT_Url when the token
                                        // had none, is matched against database names; no match
                                        // leaves AktifFirma null and skips loading firm data.
                                        oturumKullanicisi.AktifFirma = oturumKullanicisi.FirmaListesi?.FirstOrDefault(s => s._VERITABANIADI == firmaKodu);
                                        if (oturumKullanicisi.AktifFirma != null)
                                        {
                                            FirmaveKullaniciBilgileriniYukle(oturumKullanicisi);
                                            if (!string.IsNullOrEmpty(oturumKullanicisi.AktifDBConnection)) oSession["Current_SessionDB"] = oturumKullanicisi.AktifDBConnection;
                                            if (!string.IsNullOrEmpty(oturumKullanicisi.GENELTANIMConnection)) oSession["Current_SessionGT"] = oturumKullanicisi.GENELTANIMConnection;
                                        }
                                    }

                                    // Storing the user in session makes later reads of User return
                                    // it without repeating these queries.
                                    aCurrent.User = oturumKullanicisi;
                                    oSession["Current_User"] = oturumKullanicisi;

                                    // Role codes that have a value are collected for the
                                    // authentication call; roles without one are left out.
                                    List<int> rolIdList = new List<int>();
                                    foreach (var item in kullaniciToken.WEB_KULLANICIROL)
                                    {
                                        if (item.WEB_ROL != null && item.WEB_ROL.RolKodu != null)
                                        {
                                            rolIdList.Add(item.WEB_ROL.RolKodu.Value);
                                        }
                                    }

                                    if (oCurrent?.Response != null && !RequestHelper.HeadersWritten(new HttpResponseWrapper(oCurrent.Response)))
                                    {
                                        Authentication.Authenticate(kullaniciToken.KullaniciId, true, rolIdList);
                                    }

                                    db.Dispose();
                                    return oturumKullanicisi;
                                }
                            }
                        }
                        // Reached when the token is unknown, expired or has no matching user; the
                        // method then goes on to the identity check.
                        db.Dispose();
                    }
                    catch (Exception)
                    {

                    }
                }

                // Runs when there is no session user and no token produced one.
                if (oCurrent.User != null && oCurrent.User.Identity.IsAuthenticated)
                {
                    // Auth token through cookies
                    oturumKullanicisi = new User();

                    // The identity name must hold the numeric KullaniciId, because it is parsed
                    // with Convert.ToInt32.
                    int USER_ID = Convert.ToInt32(oCurrent.User.Identity.Name);
                    GetConnectionString(oturumKullanicisi, "");

                    oturumKullanicisi.GENELTANIMConnection = oSession["Current_SessionGT"]?.ToString() ?? oturumKullanicisi.GENELTANIMConnection;
                    oturumKullanicisi.AktifDBConnection = oSession["Current_SessionDB"]?.ToString() ?? oturumKullanicisi.AktifDBConnection;

                    var db = new ORKAGENELTANIMEntities(Ayarlar.ConnectionStringOlustur(VERITABANIADI.ORKAGENELTANIMCONTEXT));
                    var getCurrentUser = db.WEB_KULLANICI.FirstOrDefault(z => z.KullaniciId == USER_ID);
                    // An identity with no matching user row yields null, and nothing is stored in
                    // session.
                    if (getCurrentUser == null)
                    {
                        db.Dispose();
                        return null;
                    }

                    oturumKullanicisi.PuantajKodlari = null;

                    oturumKullanicisi.Kullanici = getCurrentUser;
                    oturumKullanicisi.GenelTanim = db.WEB_GENELTANIM.FirstOrDefault();
                    if (oturumKullanicisi.ProjeKullanilacak)
                    {
                        oturumKullanicisi.KullaniciProjeListesi = getCurrentUser.WEB_KULLANICIPROJE.ToList();
                    }

                    var ikAyar = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);
                    if (ikAyar != null)
                    {
                        oturumKullanicisi.IKAyarlar = IKAyarlar.Load(ikAyar.AyarData) ?? new IKAyarlar();
                    }

                    foreach (var item in getCurrentUser.WEB_KULLANICIROL)
                    {
                        oturumKullanicisi.thisUserRol.Add(item.WEB_ROL);
                        foreach (var rolItem in item.WEB_ROL.WEB_ROL_SAYFA.Where(s => s.WEB_SAYFA.Aktif.GetValueOrDefault(false)))
                        {
                            oturumKullanicisi.Sayfalar.Add(rolItem.WEB_SAYFA);
                        }
                    }
                    oSession["Sayfalar"] = oturumKullanicisi.Sayfalar;
                    FirmaListesiniHazirla(oturumKullanicisi);

                    // Unlike the token path, firm data is loaded straight after the list; this
                    // only has an effect when FirmaListesiniHazirla picked an AktifFirma.
                    FirmaveKullaniciBilgileriniYukle(oturumKullanicisi);
                    // The setter writes the user into session, so the next read skips this path.
                    aCurrent.User = oturumKullanicisi;
                }

            }

            // Null here means no session user, no usable token and no authenticated identity.
            return oturumKullanicisi;
        }

        /// <summary>
        /// Builds both connection strings from the settings XML and writes them to the user and,
        /// when a session exists, to Current_SessionDB, Current_SessionGT and Current_SessionOR.
        /// Throws when the settings cannot be loaded.
        /// </summary>
        public void GetConnectionString(User user, String Database)
        {
            string ayarXMLfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APP_DATA/Ayar.XML");
            // The alternate file name is tried only when the first file is missing.
            if (!File.Exists(ayarXMLfile)) ayarXMLfile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "APP_DATA/_Ayar.XML");
            // The loaded settings are kept in the static Ayarlar.Ayar, so each call replaces them
            // for every user.
            Ayarlar.Ayar = ayarXMLfile.FileXMLtoClass<Ayarlar>();
            if (Ayarlar.Ayar != null)
            {
                user.Ayarlar = Ayarlar.Ayar;

                int aktifno = Convert.ToInt32(user.Ayarlar.Sunucu.AktifDb);

                // AktifDb is padded to four digits, so "7" becomes "0007".
                string aktifnoString = aktifno.ToString("D4");

                user.ServerName = user.Ayarlar.Sunucu.Host;
                string AktifDbCon = user.Ayarlar.Sunucu.ConnectionString
                                        .Replace("@DataSource", user.Ayarlar.Sunucu.Host)
                                        .Replace("@UserID", user.Ayarlar.Sunucu.User)
                                        .Replace("@Password", user.Ayarlar.Sunucu.Sifre);
                // Multiple active result sets are enabled and pooling is turned off on every
                // connection built here.
                AktifDbCon += ";MultipleActiveResultSets=True" + ";pooling=false" + ";";
                // With a database name, the whole database placeholder in the template is replaced
                // by it; without one, its number and year parts are filled from settings, so
                // AktifDb "12" fills in "0012".
                if (!string.IsNullOrEmpty(Database))
                {//Çalışan And User için Database veritabani gelecek.
                    AktifDbCon = AktifDbCon.Replace("RALVARO_@aktifno_@aktifyil", Database);
                }
                else
                {
                    AktifDbCon = AktifDbCon.Replace("@aktifno", aktifnoString).Replace("@aktifyil", user.Ayarlar.Sunucu.AktifYil);
                }

                // The second connection always targets one fixed database name on the same host
                // with the same credentials, whatever Database was passed.
                string GenelAktifDbCon = "Server=" + user.ServerName + ";Database=ORKAGENELTANIM;User ID=@UserID;Password=@Password;MultipleActiveResultSets=True;pooling=false;"
                                    .Replace("@UserID", user.Ayarlar.Sunucu.User).Replace("@Password", user.Ayarlar.Sunucu.Sifre);

                var session = HttpContext.Current?.Session;
                if (session != null)
                {
                    session["Current_SessionDB"] = AktifDbCon;
                    session["Current_SessionGT"] = GenelAktifDbCon;
                    // Current_SessionOR receives the same string as Current_SessionGT.
                    session["Current_SessionOR"] = GenelAktifDbCon;
                }

                user.AktifDBConnection = AktifDbCon;
                user.GENELTANIMConnection = GenelAktifDbCon;
                return;
            }
            throw new Exception("Ayarlar yüklenmemiş...");
        }

        /// <summary>
        /// Returns false when an entry with the same ID is already in the list read from
        /// application state; otherwise adds this DTO to that list and returns true.
        /// </summary>
        public bool IsLogin(KullaniciDTO kullaniciDTO)
        {
            bool sonuc = true;
            var girisYapmisKullanicilar = (List<KullaniciDTO>)HttpContext.Current.Application["IsLoginedUserList"];
            if (girisYapmisKullanicilar == null)
            {
                girisYapmisKullanicilar = new List<KullaniciDTO>();
            }

            if (girisYapmisKullanicilar.Any(s => s.ID == kullaniciDTO.ID))
            {
                sonuc = false;
            }
            if (sonuc)
            {
                girisYapmisKullanicilar.Add(kullaniciDTO);
            }
            return sonuc;
        }
        /// <summary>
        /// Signs out through Authentication and always reports true; session contents are not
        /// cleared here.
        /// </summary>
        public bool LoginOut()
        {
            Authentication.Signout();
            return true;
        }
    }
}
