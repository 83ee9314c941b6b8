/*
 * Provides actions for user accounts, two-factor setup, project links and roles, working on the
 * WEB_ tables through db and answering through RalvaroResult with data, a success flag and, on
 * failure, the exception message. Most actions first require SystemRole.Yonetici on c.User.
 * Two-factor state lives in three places that must change together: the AuthSecretKey and
 * TwoFAKullaniciType columns, the copies held by _twoFactorService, and TwoFactorSettingsCache,
 * which is invalidated after each saved change. Bulk deletes use the EntityFramework.Extensions
 * Delete, which issues its SQL at once rather than at SaveChanges.
 */
using EntityFramework.Extensions;

using JalviZo.Common;
using JalviZo.Common.Constants;

using JalviZo.MetronicUI.Common.Encrypt;
using JalviZo.MetronicUI.Common.Facility;
using JalviZo.MetronicUI.Common.Security;
using JalviZo.MetronicUI.Common.TwoFactor;
using JalviZo.DAL;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Web;
using System.Web.Mvc;

using static JalviZo.MetronicUI.Common.ExtensionMethods;


namespace JalviZo.MetronicUI.Controllers
{
    public partial class AdminController : Common.Security.ParentController
    {
        /// <summary>
        /// Kullanıcı doğrulayıcı uygulama (Google Authenticator vb.) OTP'sini kurar. Gizli anahtar, kullanıcı kendi doğrulama kodunu girene kadar kaydedilmez.
        /// </summary>
        [FirmaSecimiKontrolEtme]
        [HttpPost]
        public ActionResult AuthenticatorKurulum(string code)
        {
            // Only a signed-in user can finish setup. The row is reread from the database, so the
            // stored AuthSecretKey decides the next check.
            if (c?.User?.Kullanici == null)
                return RedirectToRoute("KullaniciGiris");
            var kullaniciId = c.User.Kullanici.KullaniciId;
            var user = db.WEB_KULLANICI.Find(kullaniciId);
            if (user == null)
            {
                TempData["_Hata"] = "Kullanıcı bulunamadı.";
                return RedirectToAction("AuthenticatorKurulum");
            }
            // An existing secret is not replaced here; ResetUserOtp is the shown way to clear it.
            if (!string.IsNullOrWhiteSpace(user.AuthSecretKey))
            {
                TempData["_Bilgi"] = "Authenticator zaten kurulu. Mevcut anahtarınızı değiştiremezsiniz.";
                return RedirectToRoute("AnaSayfa");
            }
            // The pending secret comes from _twoFactorService, keyed by user id. When it is gone,
            // the post is sent back to AuthenticatorKurulum with an error.
            var tempSecret = _twoFactorService.GetSetupSecret(user.KullaniciId);
            if (string.IsNullOrWhiteSpace(tempSecret))
            {
                TempData["_Hata"] = "Kurulum oturumu sona erdi. Lütfen sayfayı yenileyip tekrar deneyin.";
                return RedirectToAction("AuthenticatorKurulum");
            }
            // The length is checked before trimming, so the code must arrive as exactly six
            // characters.
            if (string.IsNullOrWhiteSpace(code) || code.Length != 6)
            {
                TempData["_Hata"] = "6 haneli doğrulama kodunu giriniz.";
                return RedirectToAction("AuthenticatorKurulum");
            }
            // Verification uses the pending secret directly because nothing is stored for the user
            // yet. A wrong or expired code leaves every store unchanged.
            if (!_twoFactorService.VerifyTotpWithSecret(tempSecret, code.Trim()))
            {
                TempData["_Hata"] = "Kod hatalı veya süresi dolmuş. Lütfen uygulamadaki güncel kodu giriniz.";
                return RedirectToAction("AuthenticatorKurulum");
            }
            // The secret is committed to the database first, then copied into the service, and
            // only then is the pending copy dropped. A repeated post therefore finds AuthSecretKey
            // set and is refused at the earlier check.
            user.AuthSecretKey = tempSecret;
            db.SaveChanges();
            _twoFactorService.SetAuthSecretKey(user.KullaniciId, tempSecret);
            _twoFactorService.ClearSetupSecret(user.KullaniciId);
            Session.Remove("Require2FASetup");
            TempData["_Bilgi"] = "Authenticator başarıyla kuruldu. Lütfen giriş yaparak uygulamadaki kodu kullanın.";
            // Signing out ends the current session, so the user has to log in again after setup.
            Authentication.Signout();
            return RedirectToRoute("KullaniciGiris");
        }

        /// <summary>
        /// Authenticator kurulumu başarılı olduktan sonra gösterilen sayfa.
        /// </summary>
        [FirmaSecimiKontrolEtme]
        [HttpGet]
        public ActionResult AuthenticatorKurulumBasarili()
        {
            c.User.Profilde_Menu_Goster = false;
            return View();
        }

        /// <summary>
        /// Kullanıcı 2FA kurulum ekranında "E-posta ile OTP kullanmak istiyorum" seçeneğini kullanınca çalışır.
        /// </summary>
        [FirmaSecimiKontrolEtme]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult EpostaOtpIleDevam()
        {
            // Runs the same user and existing-secret checks as the authenticator post, but stores
            // Email as the OTP type instead of saving a secret.
            if (c?.User?.Kullanici == null)
                return RedirectToRoute("KullaniciGiris");
            var user = db.WEB_KULLANICI.Find(c.User.Kullanici.KullaniciId);
            if (user == null)
            {
                TempData["_Hata"] = "Kullanıcı bulunamadı.";
                return RedirectToAction("AuthenticatorKurulum");
            }
            if (!string.IsNullOrWhiteSpace(user.AuthSecretKey))
            {
                TempData["_Bilgi"] = "Authenticator zaten kurulu.";
                return RedirectToRoute("AnaSayfa");
            }
            // Choosing Email discards any pending secret. A later AuthenticatorKurulum post then
            // finds no pending secret and is sent back with an error.
            user.TwoFAKullaniciType = (Int32?)Constants.KullaniciOtpType.Email;
            _twoFactorService.ClearSetupSecret(user.KullaniciId);
            db.SaveChanges();
            // The cache is invalidated only after SaveChanges, so a reload cannot pick up the old
            // type.
            TwoFactorSettingsCache.InvalidateUser(user.KullaniciId);
            Session.Remove("Require2FASetup");
            TempData["_Bilgi"] = "Çift doğrulama e-posta (OTP) ile ayarlandı. Giriş yaptığınızda e-posta adresinize gönderilen kodu gireceksiniz.";
            Authentication.Signout();
            return RedirectToRoute("KullaniciGiris");
        }

        /// <summary>
        /// A child action can be rendered only from inside another view, not requested by URL.
        /// </summary>
        [ChildActionOnly]
        public PartialViewResult Partial_Sifre_Degistir()
        {
            return PartialView();
        }
        [ChildActionOnly]
        public PartialViewResult Partial_Kullanici_Bilgi_Degistir()
        {
            return PartialView();
        }


        public ActionResult KullaniciYonetimi()
        {
            try
            {
                // Users without the role are sent to the AnaSayfa route. Any exception, including
                // one from a missing c.User, comes back as a failed result.
                if (c.User.CheckRol(SystemRole.Yonetici))
                    return View();

                return RedirectToRoute("AnaSayfa");
            }
            catch (Exception exc)
            {
                return RalvaroResult(null, false, exc.Message, exc);
            }
        }

        [Compress]
        public ActionResult GetUserList()
        {
            // Without the role the action returns its view instead of JSON data.
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return View();

            try
            {
                // AsEnumerable loads every user row and filters in memory. The null-conditional
                // operators and MaskTckn need this because neither can appear in a database query
                // expression. Only the first role link is reported, tckimliknr is masked (null
                // treated as empty), and AuthSecretKey is reduced to a has-key flag.
                var listUser = db.WEB_KULLANICI.AsEnumerable().Where(x => x.Aktif == true)
                    .Select(x => new { x.KullaniciId, x.SubeId, x.Eposta, x.GirisAdi, x.OlustrulmaTarihi, tckimliknr = MaskTckn(x.tckimliknr ?? ""), x.TwoFAKullaniciType, hasAuthenticator = !string.IsNullOrEmpty(x.AuthSecretKey), rolAdi = x.WEB_KULLANICIROL?.FirstOrDefault()?.WEB_ROL.RolAdi, rolId = x.WEB_KULLANICIROL?.FirstOrDefault()?.WEB_ROL.RolKodu, x.Aktif, x.SonGirisTarihi, x.sonSifreDegistirmeTarihi });
                return RalvaroResultwithDateTime(listUser, true);
            }
            catch (Exception exc)
            {
                return RalvaroResult(null, false, exc.Message, exc);
            }
        }

        [HttpGet]
        [Compress]
        public ActionResult Eksik_Kullanicilari_Getir()
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return View();

            try
            {
                // The list of rows comes entirely from
                // KimlikService.KullaniciHesaplari_Eksik_Personeller.
                var result = KimlikService.KullaniciHesaplari_Eksik_Personeller();

                return RalvaroResult(result, true);
            }
            catch (Exception exc)
            {
                return RalvaroResult(null, false, exc.Message, exc);
            }
        }

        [HttpPost]
        [Compress]
        public ActionResult KullaniciDuzelt(WEB_KULLANICI kullanici)
        {
            try
            {
                string message = "";
                // A caller without the role, or a null model, gets a success result with an empty
                // message, and nothing is changed.
                if (c.User.CheckRol(SystemRole.Yonetici))
                {
                    if (kullanici != null)
                    {
                        // Validasyon kontrolü
                        if (string.IsNullOrEmpty(kullanici.GirisAdi))
                        {
                            // Each validation failure is thrown and caught below, so the client
                            // receives this text as the failure message.
                            throw new Exception("Giris adı boş olamaz");
                        }
                        if (string.IsNullOrEmpty(kullanici.tckimliknr))
                        {
                            throw new Exception("TC Kimlik olamaz");
                        }
                        if (string.IsNullOrEmpty(kullanici.Eposta))
                        {
                            throw new Exception("EPosta boş olamaz");
                        }

                        // Only GirisAdi, tckimliknr and Eposta are copied onto the stored row;
                        // every other posted field is ignored. A form saved unchanged posts back
                        // the masked tckimliknr that GetUserList sent.
                        var mevcutKullanici = db.WEB_KULLANICI.Where(z => z.KullaniciId == kullanici.KullaniciId).FirstOrDefault();
                        mevcutKullanici.GirisAdi = kullanici.GirisAdi;
                        // Maskeli TCKN gelirse mevcut değeri koru (Sır bilgi ifşa etmeme)
                        if (!IsMaskedTckn(kullanici.tckimliknr))
                            mevcutKullanici.tckimliknr = kullanici.tckimliknr;
                        mevcutKullanici.Eposta = kullanici.Eposta;

                        db.WEB_KULLANICI.AddOrUpdate(mevcutKullanici);
                        db.SaveChanges();

                        // The message uses the posted GirisAdi.
                        message = kullanici.GirisAdi + " Kullanıcı değiştirildi.";
                    }
                }

                return RalvaroResult(message, true);
            }
            catch (Exception exc)
            {
                return RalvaroResult(null, false, exc.Message, exc);
            }
        }

        [HttpPost]
        public ActionResult SetUser2FAMethod(int KullaniciId, int? TwoFAKullaniciType)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(null, false, "Yetkiniz yok.", null);
            var user = db.WEB_KULLANICI.Find(KullaniciId);
            if (user == null)
                return RalvaroResult(null, false, "Kullanıcı bulunamadı.", null);
            // A null type is accepted and stored as null. Any other value must be None, Email or
            // Authenticator.
            if (TwoFAKullaniciType.HasValue && TwoFAKullaniciType.Value != (int)Constants.KullaniciOtpType.None && TwoFAKullaniciType.Value != (int)Constants.KullaniciOtpType.Email && TwoFAKullaniciType.Value != (int)Constants.KullaniciOtpType.Authenticator)
                return RalvaroResult(null, false, "Geçersiz doğrulama yöntemi.", null);
            user.TwoFAKullaniciType = TwoFAKullaniciType;
            db.SaveChanges();
            TwoFactorSettingsCache.InvalidateUser(KullaniciId);
            // Example: null shows "Sistem varsayılanı", None shows "Yok" and Email shows
            // "E-posta"; any other value reaching this line is Authenticator.
            var text = !TwoFAKullaniciType.HasValue ? "Sistem varsayılanı" : TwoFAKullaniciType.Value == (int)Constants.KullaniciOtpType.None ? "Yok" : TwoFAKullaniciType.Value == (int)Constants.KullaniciOtpType.Email ? "E-posta" : "Authenticator";
            return RalvaroResult(user.GirisAdi + " için doğrulama yöntemi '" + text + "' olarak ayarlandı.", true, null, null);
        }

        [HttpPost]
        public ActionResult ResetUserOtp(int KullaniciId)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(null, false, "Yetkiniz yok.", null);
            var user = db.WEB_KULLANICI.Find(KullaniciId);
            if (user == null)
                return RalvaroResult(null, false, "Kullanıcı bulunamadı.", null);
            // Only the secret is cleared, and TwoFAKullaniciType stays as it is. The database
            // column, the cache and both service copies are all cleared, so no old secret or
            // pending setup survives.
            user.AuthSecretKey = null;
            db.SaveChanges();
            TwoFactorSettingsCache.InvalidateUser(KullaniciId);
            _twoFactorService.ClearAuthSecretKey(KullaniciId);
            _twoFactorService.ClearSetupSecret(KullaniciId);
            return RalvaroResult(user.GirisAdi + " kullanıcısının OTP ayarı sıfırlandı.", true, null, null);
        }

        [HttpPost]
        public ActionResult Kullanici_Sil(int userID)
        {
            try
            {
                string message = "";
                if (c.User.CheckRol(SystemRole.Yonetici))
                {
                    // Id'ye göre Kullanici bilgilerini bulup ROL Bilgilerini Siliyoruz...
                    db.WEB_KULLANICIROL.Where(s => s.KullaniciId == userID).Delete();
                    // Role and project links are removed before the user row. Each batch delete
                    // runs immediately and outside any transaction, so a later failure leaves the
                    // earlier deletes in place.
                    db.WEB_KULLANICIPROJE.Where(s => s.KullaniciID == userID).Delete();

                    // KULLANICI Bilgilerini/PROJE Bilgilerini siliyoruz....
                    var u = db.WEB_KULLANICI.Where(z => z.KullaniciId == userID);
                    // The name is read before the row is deleted. If no user matches, the message
                    // is just " Kullanıcı silindi".
                    message = u.FirstOrDefault()?.GirisAdi + " Kullanıcı silindi";
                    u.Delete();


                    db.SaveChanges();
                }

                return RalvaroResult(message, true);
            }
            catch (Exception e)
            {
                return RalvaroResult("", false, e.Message, e);
            }
        }

        [HttpPost]
        [Compress]
        public ActionResult Personel_Projelerini_Getir(int ID)
        {
            try
            {
                // Only links whose FirmaKodu equals c.User.AktifFirma._VERITABANIADI are returned,
                // as ProjeID values.
                return RalvaroResult(db.WEB_KULLANICIPROJE.Where(x => x.KullaniciID == ID && x.FirmaKodu == c.User.AktifFirma._VERITABANIADI).Select(x => new { x.ProjeID }), true);

            }
            catch (Exception exc)
            {
                return RalvaroResult(null, false, exc.Message, exc);
            }
        }

        [HttpPost]
        public ActionResult Personel_Projelerini_Sil(int ID)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(null, false, "Yetkiniz yok.", null);
            try
            {
                // Removes the user's links for the current AktifFirma only; links under other
                // FirmaKodu values stay.
                db.WEB_KULLANICIPROJE.Where(x => x.KullaniciID == ID && x.FirmaKodu == c.User.AktifFirma._VERITABANIADI).Delete();
                db.SaveChanges();
            }
            catch (Exception exc)
            {
                return RalvaroResult(null, false, exc.Message, exc);
            }
            return RalvaroResult("Kullanıcıda tanımlı olan Projeler Silindi", true);
        }
        [HttpPost]
        public ActionResult Personel_Projelerini_Ekle(int ID, int[] ProjeKodlari)
        {
            try
            {
                // Without the role nothing is added, but the success message is still returned.
                if (c.User.CheckRol(SystemRole.Yonetici))
                {
                    // Each link is saved on its own, so a failure partway keeps the links saved
                    // before it. A null ProjeKodlari throws inside the try and returns a failure.
                    // A code that is already linked is not skipped.
                    foreach (var item in ProjeKodlari)
                    {
                        db.WEB_KULLANICIPROJE.Add(new WEB_KULLANICIPROJE { KullaniciID = ID, ProjeID = item, FirmaKodu = c.User.AktifFirma._VERITABANIADI });
                        db.SaveChanges();
                    }
                }
            }
            catch (Exception exc)
            {
                return RalvaroResult(null, false, exc.Message, exc);
            }
            return RalvaroResult("Kullanıcıda Projeler eklendi.", true);
        }

        /// <summary>
        /// Tüm Kullanıcıların şifresi uyarısına almak için kullanılıyor...
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public ActionResult Tum_Kullanicilarin_Sifreleri_Guncelle()
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(null, false, "Yetkiniz yok.", null);
            try
            {
                // Every user row, active or not, is loaded and given the same value: the current
                // time minus 365 days. All rows are written in one SaveChanges.
                foreach (var item in db.WEB_KULLANICI.ToList())
                {
                    item.sonSifreDegistirmeTarihi = DateTime.Now.AddDays(-365);
                }

                db.SaveChanges();

            }
            catch (Exception exc)
            {
                return RalvaroResult(null, false, exc.Message, exc);
            }
            return RalvaroResult("İşlem tamamlandı.", true);
        }

        [HttpPost]
        public ActionResult Kullanici_Hesaplarini_Olustur(List<WEB_KULLANICI> Kullanicilar)
        {
            string returnMessage = "Kullanıcı hesapları oluşturuldu.";
            // Without the role the loop is skipped, and the default success message still comes
            // back.
            if (c.User.CheckRol(SystemRole.Yonetici))
            {
                foreach (var K in Kullanicilar)
                {
                    // Sifre is replaced in place by the Cryptography.Sifrele output before the
                    // existence check, so every added row carries the encrypted value.
                    K.Sifre = Cryptography.Sifrele(K.Sifre);
                    K.sonSifreDegistirmeTarihi = DateTime.Now.Date;

                    // An existing row with the same Eposta or tckimliknr blocks creation. Each new
                    // user is saved before the next entry is checked, so a duplicate within the
                    // same list is caught too and listed on its own line.
                    bool personHaveSystemAcount = db.WEB_KULLANICI.Any(z => z.Eposta == K.Eposta || z.tckimliknr == K.tckimliknr);
                    if (personHaveSystemAcount == false)
                    {
                        K.OlustrulmaTarihi = DateTime.Now;
                        db.WEB_KULLANICI.Add(K);
                        db.WEB_KULLANICIROL.Add(new WEB_KULLANICIROL { KullaniciId = K.KullaniciId, RolId = K._Rol });
                        db.SaveChanges();
                    }
                    else
                    {
                        returnMessage += "<br/>- Eposta veya TC Tanımlı : " + K.Eposta + " -- " + K.tckimliknr;
                    }
                }
            }

            return RalvaroResult(returnMessage, true);
        }

        public ActionResult RolYonetimi()
        {

            return View();
        }

        [HttpGet]
        [Compress]
        public ActionResult RolleriListele()
        {
            // All roles are listed, whether active or not.
            var roller = db.WEB_ROL.Select(s => new { s.Aktif, s.RolAdi, s.RolId, s.RolKodu });

            return RalvaroResult(roller, true);
        }

        public ActionResult RolSil(int RolID)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(null, false, "Yetkiniz yok.", null);

            // A RolID of zero or less returns the "Silinemedi" result without touching the
            // database.
            if (RolID > 0)
            {
                var rol = db.WEB_ROL.Where(z => z.RolId == RolID).FirstOrDefault();
                // A role still linked to users or pages is refused. These refusals arrive as a
                // transport success with durum false, so clients must read durum.
                if (rol != null && rol.WEB_KULLANICIROL.Count > 0)
                {
                    return RalvaroResult(new { success = "Rol'e Bağlı Kullanıcı mevcut, Silinemez!", durum = false }, true);
                }
                if (rol != null && rol.WEB_ROL_SAYFA.Count > 0)
                {
                    return RalvaroResult(new { success = "Rol'e Bağlı Sayfalar mevcut, Silinemez!", durum = false }, true);
                }

                db.WEB_ROL.Remove(rol);
                db.SaveChanges();

                // RolAdi is read from the removed entity, which still holds its loaded values.
                return RalvaroResult(new { success = "[" + rol.RolAdi + "] Rol başarı ile silindi!", durum = true }, true);
            }

            return RalvaroResult(new { success = "Silinemedi...", durum = false }, true);

        }

        [HttpPost]
        [Compress]
        public ActionResult RolEkle(WEB_ROL itemRol)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(null, false, "Yetkiniz yok.", null);

            // RolId 0 inserts a new role marked active. Any other id updates the stored role's
            // RolAdi and RolKodu and forces it active again.
            if (itemRol.RolId == 0)
            {
                try
                {
                    itemRol.Aktif = true;
                    db.WEB_ROL.Add(itemRol);
                    db.SaveChanges();
                }
                catch (Exception exc)
                { return RalvaroResult(null, false, exc.Message, exc); }
            }
            else
            {
                try
                {
                    var rol = db.WEB_ROL.Where(z => z.RolId == itemRol.RolId).FirstOrDefault();
                    // İşlem Alanları
                    rol.RolAdi = itemRol.RolAdi;
                    rol.Aktif = true;
                    rol.RolKodu = itemRol.RolKodu;
                    db.SaveChanges();
                }
                catch (Exception exc) { return RalvaroResult(null, false, exc.Message, exc); }

            }

            // The message uses the posted RolAdi in both cases.
            return RalvaroResult("[" + itemRol.RolAdi + "] Rol başarı kaydedildi.!", true);
        }

        [HttpPost]
        public ActionResult KullaniciRolEkle(int? userId, int?RolId)
        {
            if (!c.User.CheckRol(SystemRole.Yonetici))
                return RalvaroResult(null, false, "Yetkiniz yok.", null);
            // Eğer Atama yapıldıysa tüm rolleri sil
            db.WEB_KULLANICIROL.Where(z => z.KullaniciId == userId).Delete();

            var kullaniciRol = new WEB_KULLANICIROL() { KullaniciId = userId, RolId = RolId };

            // The user ends with exactly one role link, whose RolId may be null. The delete has
            // already run, so if SaveChanges fails the user is left with no role link.
            db.WEB_KULLANICIROL.Add(kullaniciRol);
            db.SaveChanges();
            return RalvaroResult("Kullanıcıya Rol Ataması yapıldı...", true);
        }

    }
}
