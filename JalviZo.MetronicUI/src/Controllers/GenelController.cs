/*
 * Serves the shared definition, branch, company-selection, password and settings endpoints of the
 * web UI as JSON through RalvaroResult, or as views and redirects. Most actions read or change the
 * per-user object c.User (active branch, company, period, project list) and persist through db or
 * repository services. Company selection is a round trip: FirmaListesi clears the active company
 * and keeps the referring path in TempData, Firma_Listesini_Getir hands out encrypted database
 * names, and FirmaSec or FirmaSecJson turns a chosen code back into c.User.AktifFirma. FirmaSec
 * then redirects to the kept path when it qualifies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Net;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using JalviZo.Common;
using JalviZo.DAL;
using JalviZo.DTO;
using JalviZo.Common.Contracts;
using JalviZo.Core;
using JalviZo.MetronicUI.Common.Encrypt;
using JalviZo.MetronicUI.Common.TwoFactor;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.Repository;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.MetronicUI.Common.Attributes;

namespace JalviZo.MetronicUI.Controllers
{
    public class GenelController : ParentController
    {
		 /// <summary>
		 /// Repository for the occupation-code list used by GetSGKMeslekKod, built once per
		 /// controller instance.
		 /// </summary>
		 private readonly GNL_SGKMESLEKKODRepository SgkMeslekKodService;
        public GenelController():base()
        {
			// Connection strings come from c.User through null-conditional access, so without a
			// user both arguments are null rather than an exception being thrown here.
			SgkMeslekKodService = new GNL_SGKMESLEKKODRepository((c.User?.AktifDBConnection),(c.User?.GENELTANIMConnection));
        }


        [HttpGet]
        [Compress]
        [OutputCache(Duration = 3600, Location = System.Web.UI.OutputCacheLocation.Client, NoStore = true)]
        public ActionResult GetKisaTanimlar()
        {
            var res = kisaTanimService.GetGNL_KISATANIMLAMALARGenericList();

            return RalvaroResult(res);
        }

        [HttpPost]
        [Compress]
        [OutputCache(Duration = 3600, Location = System.Web.UI.OutputCacheLocation.Client, NoStore = true)]
        public ActionResult GetKisaTanimlar(string Grup_Adi,int SayisalDeger)
        {
            var list = kisaTanimService.GetGNL_KISATANIMLAMALARGenericList();

            // A null numeric value counts as 0, so SayisalDeger 0 matches rows in the group whose
            // value is null as well as rows holding 0.
            list = list.Where(s => s._GRUPADI == Grup_Adi && (s._SAYISALDEGERI??0) == SayisalDeger).ToList();

            return RalvaroResult(list);
        }

        public PartialViewResult PartialSubeListesi()
        {
            return new PartialViewResult();
        }

        [HttpGet]
        [Compress]
        [OutputCache(Duration = 300, Location = System.Web.UI.OutputCacheLocation.Client, NoStore = true)]
        public ActionResult TumSubeler()
        {
            var list = SubelerService.GetAllORT_KONUMTANIM();

            return RalvaroResult(list);
        }

        [HttpGet]
        [Compress]
        [OutputCache(Duration = 3600, Location = System.Web.UI.OutputCacheLocation.Client, NoStore = true)]
        public ActionResult GetSubeler()
        {
            object list = new object();
            
            // A Puantaj user gets only their own entry location, wrapped in a one-element list,
            // counted for the active period.
            if (c.User.CheckRol(SystemRole.Puantaj))
            {
                List <string> konumListesi = new List<string>() {c.User.IsegirisCikis._KONUM.ToString()};
                list = SubelerService.PersonelSayisinaGoreHazirla(konumListesi, c.User.AktifDonem);

            }
            else if (c.User.CheckRol(SystemRole.Puantaj_OnlyReport))
            {
                // The report-only role gets an empty string in place of a list, but still receives
                // the active branch so the client can keep its selection.
                return RalvaroResult(new { list = "", subeID = c.User.AktifSube });
            }
            else
            {
                // Every other role passes null instead of a location list.
                list = SubelerService.PersonelSayisinaGoreHazirla(null, c.User.AktifDonem);

            }
            return RalvaroResult(new { list = list, subeID = c.User.AktifSube });
        }

        [HttpPost]
        public ActionResult SubeSec(int? subeID)
        {
            if (subeID != null)
            {
                var list = SubelerService.GetORT_KONUMTANIMGenericList();

                // First throws when nothing matches. A Puantaj user may only pick the ID of their
                // own entry location, so any other ID ends in an exception rather than a changed
                // branch.
                c.User.AktifSube = list.First(s => s._ID == subeID.Value && (!c.User.CheckRol(SystemRole.Puantaj) || s._ID == c.User.IsegirisCikis._KONUM));
            }
            else
            {
                // A null ID clears the active branch, and the response then carries null.
                c.User.AktifSube = null;
            }

            return RalvaroResult(c.User.AktifSube);
        }

        public ActionResult GenelTanimlar()
        {
            // Non-administrators get a message result instead of the view.
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult("Yetkiniz yok.");

            return View();
        }

        [HttpGet]
        public ActionResult FirmaTanimlariGetir()
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult("Yetkiniz yok.");

            GNL_FirmaTanimlarService.WEBSURECTANIM_FirmaKodu_Update();

            // The query is filtered by the active company's database name, so each company has its
            // own general-definition row.
            var res = db.WEB_GENELTANIM.Where(s => s.FirmaKodu == c.User.AktifFirma._VERITABANIADI);
            // When the company has no row yet, a default one is inserted. It uses branch working
            // type, the company's period start as the check date and 30 for the contract-end
            // check. The query is then rebuilt so the stored row is returned.
            if (res.Any() == false)
            {
                db.WEB_GENELTANIM.Add(new WEB_GENELTANIM()
                {
                    CalismaTip = (int)CalismaTipi.Sube,
                    FirmaKodu = c.User.AktifFirma._VERITABANIADI,
                    PuantajKontrolTarih = c.User.AktifFirma._DONEMBASLA,
                    Rapor_SozlesmeBitisKontrol=30,
                    WEB_GENELTANIM_PuantajKontrolTuru = 0
                });

                db.SaveChanges();

                res = db.WEB_GENELTANIM.Where(s => s.FirmaKodu == c.User.AktifFirma._VERITABANIADI);
            }

            return RalvaroResult(res?.FirstOrDefault());
        }

        [HttpGet]
        public ActionResult SistemTanimlariGetir()
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult("Yetkiniz yok.");

            // Only an active record with the basic-settings code counts as existing.
            var ikAyarKaydi = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif == true && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);

            // On a first visit, default settings are stored as JSON: no change interval, no forced
            // change, and only approved payslips shown.
            if (ikAyarKaydi == null)
            {
                db.WEB_AYARLAR.Add(new WEB_AYARLAR()
                {
                    AyarAktif = true,
                    AyarKodu = (int)AyarTurleri.TemelAyarlar,
                    AyarData = new IKAyarlar
                    {
                        SifreDegisimAraligi = 0,
                        SifreDegisimiZorunlu = false,
                        BordroGoruntulemeYontemi = (int)BordroGoruntulemeYontemi.SadeceOnaylanmisGoruntule
                    }.JsonaCevir<IKAyarlar>()
                });

                db.SaveChanges();

                // The re-read after the insert matches on the setting code alone.
                ikAyarKaydi = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarKodu == (int)AyarTurleri.TemelAyarlar);
            }

            // The stored JSON is turned back into an IKAyarlar object, so the client sees
            // settings, not the raw row.
            var res = ikAyarKaydi.AyarData.JsondanCevir<IKAyarlar>();

            return RalvaroResult(res);
        }

        [HttpPost]
        public ActionResult FirmaTanimlariKaydet(WEB_GENELTANIM Tanim)
        {
            try
            {
                if (!c.User.CheckRol(SystemRole.Yonetici))
                    return RalvaroResult("Yetkiniz yok.");

                // AddOrUpdate with no key expression matches on the entity key, so a posted
                // definition either updates the company's row or inserts a new one.
                db.WEB_GENELTANIM.AddOrUpdate(Tanim);

                db.SaveChanges();

                return RalvaroResult("Başarı ile kaydedildi.");
            }
            catch (Exception Excep)
            {
                return RalvaroResult(null, _sonuc: false, _HataMesaji: Excep.Message, @catch: Excep);
            }
        }

        [HttpPost]
        public ActionResult SistemTanimlariKaydet(IKAyarlar Tanim)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult("Yetkiniz yok.");

            try
            {
                var Tanim2 = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif == true && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);

                // The 15-day minimum applies only when changing the password is mandatory. For
                // example, mandatory with 10 days is rejected, while optional with 0 days passes.
                if (Tanim.SifreDegisimiZorunlu && Tanim.SifreDegisimAraligi < 15)
                {
                    return RalvaroResult("15 Günden az tanımlanamaz.");
                }

                // Only an existing active settings record is overwritten; no record is created on
                // this path.
                if (Tanim2 != null)
                {
                    Tanim2.AyarData = Tanim.JsonaCevir<IKAyarlar>();

                    db.WEB_AYARLAR.AddOrUpdate(Tanim2);

                    db.SaveChanges();
                }

                // Cached two-factor settings are dropped after every save attempt that gets this
                // far, so later reads pick up the stored values.
                TwoFactorSettingsCache.InvalidateAll();

                return RalvaroResult("Başarı ile kaydedildi.");
            }
            catch (Exception Excep)
            {
                return RalvaroResult(null, _sonuc: false, _HataMesaji: Excep.Message, @catch: Excep);
            }
        }



        [HttpGet]
        [Compress]
        public ActionResult Firma_Bilgilerini_Getir()
        {
            return RalvaroResult(c.User.firmabilgileri);
        }

        [HttpGet]
        [TokenAuthentication]
        [FirmaSecimiKontrolEtme]
        [Compress]
        public ActionResult Firma_Listesini_Getir(int? Yil)
        {
            var prm = c.User;
            var firmaListesi = c.User.FirmaListesi;
            List<GNL_FIRMATANIMDTO> secilebilir_Firmalar = new List<GNL_FIRMATANIMDTO>();

            // Only users who are neither administrator nor HR staff and who have an identity
            // number are narrowed. Their choices are the companies where they appear as personnel,
            // plus the company codes of their project links.
            if (!c.User.CheckRol(SystemRole.Yonetici, SystemRole.IK_Personel) && string.IsNullOrEmpty(prm.Kullanici.tckimliknr) == false)
            {
                var repository = DependencyContainer.Resolve<GNL_FIRMATANIMRepository>(new Dictionary<object, object> { { "AktifDBConnectionString", prm.AktifDBConnection }, { "GenelTanimDBConnectionString", prm.GENELTANIMConnection } });
                prm.KullaniciProjeListesi = prm.Kullanici.WEB_KULLANICIPROJE.ToList();

                var personelinFirmaListesi = repository.PersonelinFirmalari(firmaListesi, prm.Kullanici.tckimliknr);
                // If the personnel lookup returns null, the project-linked codes are not added
                // either, and the list stays empty.
                if (personelinFirmaListesi != null)
                {
                    var secilebilir_Firma_DBKodlari = personelinFirmaListesi.Select(s => s.Veritabani).ToList();

                    var bagliFirmaKodlari = prm.KullaniciProjeListesi.Select(s => s.FirmaKodu).Distinct();
                    secilebilir_Firma_DBKodlari.AddRange(bagliFirmaKodlari);

                    secilebilir_Firmalar = firmaListesi.Where(s => s._VERITABANIADI.In(secilebilir_Firma_DBKodlari.ToArray())).ToList();
                }
            }

            // An empty selectable list falls back to the full company list, including when the
            // narrowing above found nothing.
            if (!secilebilir_Firmalar.Any())
            {
                secilebilir_Firmalar = firmaListesi;
            }



            // The encrypted database name has backslashes replaced by "---" and slashes by "__" so
            // it can travel as a URL segment; FirmaSec reverses both. The company number is padded
            // to four digits, so 7 becomes "0007", and a null number throws here.
            var res = secilebilir_Firmalar.Select(s => new { VeritabaniKod = Cryptography.Sifrele(s._VERITABANIADI).Replace("\\", "---").Replace("/", "__"), VeritabaniKodu = s._VERITABANIADI, FirmaKodu = s._FIRMNMBR.Value.ToString("D4"), Yil = s._FIRMYEAR, FirmaIsmi = (s._UNVAN1 + " " + s._UNVAN2).Trim(), FirmaVergiNo = s._VERGINO });

            res = res.OrderBy(s => s.VeritabaniKodu);

            #region yılları gruplamak
            // Distinct years, newest first, returned alongside the list so the client can offer a
            // year choice.
            var Yillar = res.GroupBy(s => s.Yil).Select(s => s.Key).OrderByDescending(s => s);
            #endregion

            // A Yil of -1, 0 or less keeps every year; a positive Yil keeps that year; no Yil
            // keeps only the latest year.
            if (Yil != null)
            {
                if (Yil != -1 && Yil > 0)
                {
                    res = res.ToList().Where(s => s.Yil == Yil);
                }
            }
            else
            {
                // The query is lazy, so Yillar.Max() runs each time an element is checked when the
                // result is enumerated.
                res = res.Where(s => s.Yil == Yillar.Max());
            }

            return RalvaroResult(new { FirmaListesi = res, Yillar });
        }


        [HttpPost]
        [TokenAuthentication]
        public ContentResult FirmaSecJson(string FirmaKodu)
        {
            try
            {
                var prm = Current.CurrenT.User;
                if (prm == null)
                    return RalvaroResult(null, _sonuc: false, _HataMesaji: "Kullanıcı oturumu bulunamadı");

                // The posted code is matched against database names in the user's own company
                // list, so a code outside that list yields "Firma bulunamadı".
                prm.AktifFirma = prm.FirmaListesi?.FirstOrDefault(s => s._VERITABANIADI == FirmaKodu);
                if (prm.AktifFirma == null)
                    return RalvaroResult(null, _sonuc: false, _HataMesaji: "Firma bulunamadı");
                // Firm and user details are reloaded right after the active company changes,
                // before the project list and token depend on it.
                Current.CurrenT.FirmaveKullaniciBilgileriniYukle(c.User);

                if (prm.ProjeKullanilacak)
                {
                    // With projects enabled, the user's project links are cut down to those of the
                    // chosen company.
                    prm.KullaniciProjeListesi = prm.Kullanici.WEB_KULLANICIPROJE.ToList().Where(s => s.FirmaKodu == FirmaKodu).ToList();
                }

                // Token üretimi
                var authHeader = Request?.Headers?["Authorization"];
                string oldToken = null;
                // Only a header that starts exactly with "Bearer " is read, and the token is the
                // rest of the header.
                if (!string.IsNullOrEmpty(authHeader) && authHeader.StartsWith("Bearer "))
                {
                    oldToken = authHeader.Substring("Bearer ".Length);
                }

                string newToken = null;
                // A new token is issued only when the request carried one, so a call without a
                // bearer header returns a null token.
                if (!string.IsNullOrEmpty(oldToken))
                {
                    using (var entities = new DAL.ORKAGENELTANIMEntities(Ayarlar.ConnectionStringOlustur(VERITABANIADI.ORKAGENELTANIMCONTEXT)))
                    {
                        // Eski token'ı sil (sadece GUID kısmını al)
                        string oldTokenGuid = oldToken;
                        // A token has the form "{GUID}.{encrypted code}", so the part before the
                        // first dot is the GUID used to find the stored row.
                        if (oldToken.Contains("."))
                        {
                            oldTokenGuid = oldToken.Substring(0, oldToken.IndexOf('.'));
                        }
                        var eskiToken = entities.WEB_TOKEN.FirstOrDefault(t => t.WT_GUID.ToString() == oldTokenGuid);
                        if (eskiToken != null)
                            entities.WEB_TOKEN.Remove(eskiToken);

                        // Yeni token üret ("{GUID}.{şifreli firma kodu}" formatında)
                        Guid tokenGuid = Guid.NewGuid();
                        string firmaKoduSifrele = Cryptography.Sifrele(FirmaKodu);
                        // The new token embeds the encrypted company code after the GUID, and the
                        // row also keeps the plain code in WT_Url.
                        newToken = $"{tokenGuid}.{firmaKoduSifrele}";

                        var yeniToken = new WEB_TOKEN
                        {
                            WT_GUID = tokenGuid,
                            WT_UserID = prm.Kullanici.KullaniciId,
                            WT_Eposta = prm.Kullanici.Eposta,
                            WT_OlusturmaTarihi = DateTime.Now,
                            WT_Token = newToken,
                            WT_Url = FirmaKodu
                        };
                        entities.WEB_TOKEN.Add(yeniToken);
                        // One SaveChanges both removes the old token row and adds the new one.
                        entities.SaveChanges();
                    }
                }

                // Session'ı güncelle
                if (HttpContext?.Session != null)
                {
                    // The session keys are refreshed so later requests see the new company and its
                    // connection strings.
                    HttpContext.Session["Current_User"] = prm;
                    if (!string.IsNullOrEmpty(prm.AktifDBConnection))
                        HttpContext.Session["Current_SessionDB"] = prm.AktifDBConnection;
                    if (!string.IsNullOrEmpty(prm.GENELTANIMConnection))
                        HttpContext.Session["Current_SessionGT"] = prm.GENELTANIMConnection;
                }

                var firmaSecimi = new
                {
                    success = true,
                    firmaKodu = FirmaKodu,
                    firmaIsmi = (prm.AktifFirma._UNVAN1 + " " + prm.AktifFirma._UNVAN2).Trim(),
                    message = "Firma başarıyla seçildi",
                    token = newToken
                };

                return RalvaroResult(firmaSecimi);
            }
            catch (Exception ex)
            {
                return RalvaroResult(null, _sonuc: false, _HataMesaji: ex.Message, @catch: ex);
            }
        }


        [ChildActionOnly]
        [FirmaSecimiKontrolEtme]
        public PartialViewResult PartialFirmaListesi()
        {
            return new PartialViewResult();
        }

        [FirmaSecimiKontrolEtme]
        [SifreDenetimYapma]
        public ActionResult FirmaListesi()
        {
            if (HttpContext.Request.UrlReferrer != null)
            {
                // The referring path is kept in TempData so FirmaSec can return there after a
                // company is picked.
                TempData["returnUrl"] = HttpContext.Request.UrlReferrer?.LocalPath;
            }


            // Clearing the active company makes the user choose again.
            c.User.AktifFirma = null;

            c.User.Profilde_Menu_Goster = false;

            return View();
        }

        [FirmaSecimiKontrolEtme]
        [SifreDenetimYapma]
        public ActionResult SifreDegistir()
        {
            if (HttpContext.Request.UrlReferrer != null)
            {
                TempData["returnUrl"] = HttpContext.Request.UrlReferrer?.LocalPath;
            }


            c.User.AktifFirma = null;

            c.User.Profilde_Menu_Goster = false;

            return View();
        }

        [FirmaSecimiKontrolEtme]
        [SifreDenetimYapma]
        [HttpPost]
        public ActionResult SifreDegistir(string Sifre)
        {
            // hata stays true unless the password is actually saved, so any other outcome is
            // treated as failure.
            var retVal = (hata: true, mesaj: "");

            var Kullanici = c.User.Kullanici;
            var IsMobile = RequestHelper.IsMobileRequest(Request);

            if (!string.IsNullOrWhiteSpace(Sifre))
            {

                // The new password is encrypted first because the stored password is compared in
                // encrypted form.
                var sifreliSifre = JalviZo.MetronicUI.Common.Encrypt.Cryptography.Sifrele(Sifre);

                // Length is checked on the plain text, so "abcd" is rejected while "abcde" passes.
                if (Sifre.Length < 5)
                {
                    retVal.mesaj = "Yeni Şifrenizin uzunluğu 5 haneden küçük olamaz";
                }
                else if (Kullanici.Sifre == sifreliSifre)
                {
                    retVal.mesaj = "Eski şifreniz ile Yenisi aynı olamaz";
                }
                else if (Kullanici.Sifre != sifreliSifre)
                {
                    Kullanici.Sifre = sifreliSifre;
                    Kullanici.sonSifreDegistirmeTarihi=DateTime.Now;
                    db.WEB_KULLANICI.AddOrUpdate(Kullanici);

                    db.SaveChanges();

                    retVal.hata = false;
                }

                // Mobile clients get a JSON result, while browsers get TempData messages and
                // redirects.
                if (IsMobile)
                {
                    if (!retVal.hata)
                    {
                        return RalvaroResult(null, true, "Şifre başarıyla değiştirildi");
                    }
                    else
                    {
                        return RalvaroResult(null, false, retVal.mesaj);
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(retVal.mesaj))
                    {
                        TempData["Error"] = retVal.mesaj;
                    }

                    // After a successful change in the browser, the user is signed out and sent to
                    // the login route, so they sign in with the new password.
                    if (!retVal.hata)
                    {
                        MetronicUI.Common.Security.Authentication.Signout();

                        return RedirectToRoute("KullaniciGiris");
                    }
                }
            }

            // Reached when the password is empty, and also by browser requests whose change
            // failed; those return to the password page with the error in TempData.
            if (IsMobile)
            {
                return RalvaroResult(null, false, "Şifre boş olamaz");
            }
            else
            {
                return RedirectToRoute("SifreDegistir");
            }
        }

        [HttpGet]
        [FirmaSecimiKontrolEtme]
        public ActionResult FirmaSec(string id)
        {
            // Reverses the URL-safe replacements made in Firma_Listesini_Getir before decrypting
            // the company code.
            var FirmaKodu = id.Replace("__", "/").Replace("---", "\\").SifreCoz();

            var prm = Current.CurrenT.User;
            // An unknown code leaves AktifFirma null instead of failing here.
            prm.AktifFirma = prm.FirmaListesi?.FirstOrDefault(s => s._VERITABANIADI == FirmaKodu);
            Current.CurrenT.FirmaveKullaniciBilgileriniYukle(c.User);

            if (prm.ProjeKullanilacak)
            {
                prm.KullaniciProjeListesi = prm.Kullanici.WEB_KULLANICIPROJE.ToList().Where(s => s.FirmaKodu == FirmaKodu).ToList();
            }

            var hedefUrl = TempData["returnUrl"]?.ToString();
            // A return path pointing to the two-factor page is dropped, so the user is not sent
            // back into that step after choosing a company.
            if (!string.IsNullOrEmpty(hedefUrl) && hedefUrl.IndexOf("CiftDogrulama", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                hedefUrl = null;
            }
            // Selection and login pages, and paths of two characters or fewer such as "/", fall
            // back to the home route. Other paths get the current version appended as a query
            // string.
            if (!string.IsNullOrEmpty(hedefUrl) && !hedefUrl.TrimStart('/').In("Firmalar", "FirmaSec", "Login", "KullaniciGiris") && hedefUrl.Length > 2)
            {
                return this.Redirect(hedefUrl + "?Version=" + RalvaroDefaults.Version);
            }

            return RedirectToRoute("AnaSayfa");
        }

        [HttpPost]
        [Compress]
        [OutputCache(Duration = 3600, Location = System.Web.UI.OutputCacheLocation.Client, VaryByParam = "kod", NoStore = true)]
        public ActionResult GetSGKMeslekKod(string kod)
        {
            // Only records whose occupation code equals kod exactly are returned; the client cache
            // varies by kod.
            var res = SgkMeslekKodService.GetGNL_SGKMESLEKKODGenericList().Where(s => s._SGKMESLEKKODU == kod);

            return RalvaroResult(res);
        }

        [HttpPost]
        [Compress]
        public ActionResult Donem(string donem)
        {
            // DateTime.Parse uses the current culture and throws on text it cannot read, so an
            // unparseable period leaves AktifDonem unchanged.
            DateTime donemDate = DateTime.Parse(donem);

            c.User.AktifDonem = donemDate;

            return RalvaroResult(c.User.AktifDonem);
        }
    }
}
