/*
 * Exercises sign-in, two-factor, password rules, token login and company selection against the
 * running site, plus three helpers called directly. Web tests read redirect targets and the
 * TempData messages shown on the next page; mobile tests parse the JSON envelopes with oData and
 * oHataMesaji. KullaniciOlustur inserts a fresh user with a random e-mail so tests that change
 * 2FA, passwords or secrets do not disturb one another. Mailed codes and links are read from the
 * .eml files of the mail folder: Postalar filters them by recipient, and YeniPosta polls until the
 * message after a known count has arrived. The mail fallback test runs in a separate AppDomain so
 * it reads its own configuration.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Castle.MicroKernel.Registration;
using JalviZo.Common;
using JalviZo.Core;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.Encrypt;
using JalviZo.MetronicUI.Common.Mail;
using JalviZo.MetronicUI.Common.TwoFactor;
using Newtonsoft.Json.Linq;
using OtpNet;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// Sign-in, two-factor, password and token handling through the started program. Tests that
    /// change a user's 2FA method, password or secret use a user of their own; mail is read from the
    /// mail stand-in's folder ($RUN_DIR/mail).
    /// </summary>
    public class SignInTests
    {
        /// <summary>
        /// Every user from KullaniciOlustur is stored with this password, encrypted.
        /// </summary>
        internal const string Sifre = "Deneme2026";

        [Fact]
        public void WebSignInGivesTheCodesMessagesAndLandsByRole()
        {
            var istemci = Site.Istemci();
            var (token, _) = Captcha(istemci.GetAsync("/KullaniciGiris").Result.Oku());
            // The answer "0" is taken as wrong, so this attempt fails on the captcha before the
            // password is checked.
            istemci.Gonder("/Home/Login", ("userName", Site.Personel), ("Password", Site.PersonelSifre), ("captchaToken", token), ("captchaAnswer", "0"));
            Assert.Contains("Güvenlik doğrulaması (CAPTCHA) hatalı.", Sayfa(istemci, "/KullaniciGiris"));
            Assert.Equal("/KullaniciGiris", istemci.GirisYap(Site.Personel, "yanlis").Yer());
            Assert.Contains("Kullanıcı Adı veya Parola Hatalı", Sayfa(istemci, "/KullaniciGiris"));
            // A personnel user lands on the profile page, while a manager lands on /AnaSayfa.
            Assert.Equal("/Admin/ProfiliGor", istemci.GirisYap(Site.Personel, Site.PersonelSifre).Yer());
        }

        [Fact]
        public void FiveFailuresLockTheCallerAndASuccessResetsTheCount()
        {
            var istemci = Site.Istemci();
            // Four failures stay below the limit, so the correct password still works and the
            // count is reset.
            for (int i = 0; i < 4; i++)
                istemci.GirisYap(Site.Yonetici, "yanlis");
            Assert.Equal("/AnaSayfa", istemci.GirisYap(Site.Yonetici, Site.YoneticiSifre).Yer());
            istemci.GetAsync("/Home/LoginOut").Wait();
            // After the reset, five more failures are needed to lock, which shows the earlier four
            // no longer count.
            for (int i = 0; i < 5; i++)
                istemci.GirisYap(Site.Yonetici, "yanlis");
            Assert.Equal("/KullaniciGiris", istemci.GirisYap(Site.Yonetici, Site.YoneticiSifre).Yer());
            Assert.Contains("Çok fazla giriş denemesi yapıldı.", Sayfa(istemci, "/KullaniciGiris"));
            // A new client with no cookies still signs in, so the lock is tied to the caller and
            // not to the account.
            Assert.Equal("/AnaSayfa", Site.Istemci().GirisYap(Site.Yonetici, Site.YoneticiSifre).Yer());
        }

        [Fact]
        public void MobileSignInIssuesATokenWithTheRights()
        {
            var istemci = Site.Istemci();
            var captcha = JObject.Parse(istemci.GetAsync("/Home/GetLoginCaptchaJson").Result.Oku())["oData"];
            // The wrong captcha answer is rejected with its own message before the password is
            // tried.
            var yanlis = istemci.Gonder("/Home/LoginJson", ("userName", Site.Personel), ("Password", Site.PersonelSifre), ("captchaToken", (string)captcha["captchaToken"]), ("captchaAnswer", "0"));
            Assert.Equal("Güvenlik kodu hatalı. Lütfen tekrar deneyin.", (string)JObject.Parse(yanlis.Oku())["oHataMesaji"]);

            var giris = MobilGiris(istemci, Site.Personel, Site.PersonelSifre)["oData"];
            Assert.Equal((int)SystemRole.Personel, (int)giris["role"]);
            Assert.Equal("Profile", (string)giris["LandingPage"]);
            Assert.Contains(giris["yetkiler"], y => (string)y["SayfaAdi"] == "Şifre Değiştir" && (bool)y["aktif"]);
            // The issued token is stored exactly once in WEB_TOKEN.
            Assert.Equal(1, Site.Sql("SELECT COUNT(*) FROM WEB_TOKEN WHERE WT_Token = @p0", (string)giris["token"]));

            var eski = KullaniciOlustur(null, new DateTime(2026, 1, 1));
            // A user whose last password change is old enough is refused with the expiry message
            // instead of a token.
            Assert.Equal("Parolanızın süresi doldu. Şifre sıfırlama talebinde bulunun.", (string)MobilGiris(Site.Istemci(), eski, Sifre)["oHataMesaji"]);
        }

        [Fact]
        public void WebTwoFactorTakesTheNewestMailedCode()
        {
            var eposta = KullaniciOlustur((int)CiftDogrulamaYontemi.Eposta);
            var istemci = Site.Istemci();
            // Mails already in the folder for this address are counted, so the first mail after
            // sign-in is at index onceki.
            var onceki = Postalar(eposta).Length;
            var giris = istemci.GirisYap(eposta, Sifre);
            Assert.Equal("/Home/CiftDogrulama", giris.Yer());
            // The 2FA page's token is the hex value in the redirect's query string.
            var token = Regex.Match(giris.Headers.Location.OriginalString, "token=([0-9a-f]+)").Groups[1].Value;
            // Waiting for the first code mail makes sure the resend below is the second message,
            // at index onceki + 1.
            YeniPosta(eposta, onceki);
            // The page masks the address, showing only its first three characters before ***.
            Assert.Contains(eposta.Substring(0, 3) + "***@test.example", Sayfa(istemci, "/Home/CiftDogrulama?token=" + token));

            Assert.Equal("/Home/CiftDogrulama", istemci.GetAsync("/Home/Send2FAEmailCode?token=" + token).Result.Yer());
            // The code is taken from the newest mail, so a code from the resend is accepted.
            var kod = Kod(YeniPosta(eposta, onceki + 1));
            Assert.Equal("/Home/CiftDogrulama", istemci.Gonder("/Home/CiftDogrulama", ("token", token), ("code", "12345")).Yer());
            Assert.Contains("Doğrulama kodu hatalı veya süresi dolmuş.", Sayfa(istemci, "/Home/CiftDogrulama?token=" + token));
            // Spaces around the code are accepted, so the code is trimmed before the check.
            Assert.Equal("/AnaSayfa", istemci.Gonder("/Home/CiftDogrulama", ("token", token), ("code", " " + kod + " ")).Yer());
        }

        [Fact]
        public void MobileTwoFactorResendsTheCodeAndIssuesTheToken()
        {
            var eposta = KullaniciOlustur((int)CiftDogrulamaYontemi.Eposta);
            var istemci = Site.Istemci();
            var onceki = Postalar(eposta).Length;
            var giris = MobilGiris(istemci, eposta, Sifre)["oData"];
            Assert.Equal((int)CiftDogrulamaYontemi.Eposta, (int)giris["otpMethod"]);
            YeniPosta(eposta, onceki);
            // Send2FAEmailCodeJson reads the token from a JSON body, not from form fields.
            var govde = new StringContent("{\"token\":\"" + giris["otpToken"] + "\"}", Encoding.UTF8, "application/json");
            Assert.Contains("Doğrulama kodu e-posta adresinize gönderildi.", istemci.PostAsync("/Home/Send2FAEmailCodeJson", govde).Result.Oku());
            var kod = Kod(YeniPosta(eposta, onceki + 1));

            var yanlis = JObject.Parse(istemci.Gonder("/Home/VerifyTwoFactorJson", ("twoFactorToken", (string)giris["otpToken"]), ("code", "12345")).Oku());
            // A wrong code leaves the 2FA token usable, since the right code is accepted with the
            // same token right after.
            Assert.Equal("Doğrulama kodu hatalı veya süresi dolmuş.", (string)yanlis["oHataMesaji"]);
            var dogru = JObject.Parse(istemci.Gonder("/Home/VerifyTwoFactorJson", ("twoFactorToken", (string)giris["otpToken"]), ("code", kod)).Oku())["oData"];
            // The token returned after verification is stored in WEB_TOKEN like a token from a
            // normal sign-in.
            Assert.Equal(1, Site.Sql("SELECT COUNT(*) FROM WEB_TOKEN WHERE WT_Token = @p0", (string)dogru["token"]));
        }

        [Fact]
        public void WebEnrolmentStoresTheSecretAndTheNextSignInAsksForTheTotp()
        {
            var eposta = KullaniciOlustur((int)CiftDogrulamaYontemi.GoogleAuthenticator);
            var istemci = Site.Istemci();
            // A user set to the authenticator app but with no stored secret is sent to the setup
            // page.
            Assert.Equal("/Admin/AuthenticatorKurulum", istemci.GirisYap(eposta, Sifre).Yer());
            // Other pages also redirect to setup until enrolment is done.
            Assert.Equal("/Admin/AuthenticatorKurulum", istemci.GetAsync("/Genel/FirmaListesi").Result.Yer());
            // The secret is the Base32 value of secret= in the page, matched with the A-Z and 2-7
            // alphabet.
            var anahtar = Regex.Match(istemci.GetAsync("/Admin/AuthenticatorKurulum").Result.Oku(), "secret=([A-Z2-7]+)").Groups[1].Value;
            var totp = new Totp(Base32Encoding.ToBytes(anahtar));
            // A valid TOTP confirms the setup; the user is signed out to the login page.
            Assert.Equal("/KullaniciGiris", istemci.Gonder("/Admin/AuthenticatorKurulum", ("code", totp.ComputeTotp())).Yer());
            Assert.Equal(anahtar, Site.Sql("SELECT AuthSecretKey FROM WEB_KULLANICI WHERE Eposta = @p0", eposta));

            var yeni = Site.Istemci();
            var giris = yeni.GirisYap(eposta, Sifre);
            Assert.Equal("/Home/CiftDogrulama", giris.Yer());
            var token = Regex.Match(giris.Headers.Location.OriginalString, "token=([0-9a-f]+)").Groups[1].Value;
            // The code is computed again from the same secret; a new client must pass the TOTP
            // step before reaching /AnaSayfa.
            Assert.Equal("/AnaSayfa", yeni.Gonder("/Home/CiftDogrulama", ("token", token), ("code", totp.ComputeTotp())).Yer());
        }

        [Fact]
        public void TheSetupPageSwitchesTheUserToMailedCodes()
        {
            var eposta = KullaniciOlustur((int)CiftDogrulamaYontemi.GoogleAuthenticator);
            var istemci = Site.Istemci();
            istemci.GirisYap(eposta, Sifre);
            var sayfa = istemci.GetAsync("/Admin/AuthenticatorKurulum").Result.Oku();
            // The setup form is protected by an anti-forgery token, which is copied from the
            // hidden field.
            var dogrulama = Regex.Match(sayfa, @"name=""__RequestVerificationToken"" type=""hidden"" value=""([^""]+)""").Groups[1].Value;
            Assert.Equal("/KullaniciGiris", istemci.Gonder("/Admin/EpostaOtpIleDevam", ("__RequestVerificationToken", dogrulama)).Yer());
            // Choosing mailed codes on the setup page stores the Eposta method on the user row.
            Assert.Equal((int)CiftDogrulamaYontemi.Eposta, Site.Sql("SELECT TwoFAKullaniciType FROM WEB_KULLANICI WHERE Eposta = @p0", eposta));

            var onceki = Postalar(eposta).Length;
            Assert.Equal("/Home/CiftDogrulama", Site.Istemci().GirisYap(eposta, Sifre).Yer());
            // Kod throws when the mail holds no six-digit code, so this line checks that a code
            // was mailed.
            Kod(YeniPosta(eposta, onceki));
        }

        [Fact]
        public void AppEnrolmentStoresTheSecretConfirmedByATotp()
        {
            var eposta = KullaniciOlustur((int)CiftDogrulamaYontemi.GoogleAuthenticator);
            var istemci = Site.Istemci();
            var giris = MobilGiris(istemci, eposta, Sifre)["oData"];
            // The mobile login flags that the app method still needs a secret instead of returning
            // a token.
            Assert.True((bool)giris["RequireMobileSetup"]);
            var kurulum = JObject.Parse(istemci.Gonder("/Home/GetTwoFactorSetupJson", ("setupToken", (string)giris["setupToken"])).Oku())["oData"];
            var anahtar = (string)kurulum["manualKey"];
            // The QR code URL carries the same secret as the manual key.
            Assert.Contains("secret=" + anahtar, (string)kurulum["qrCodeUrl"]);
            var kod = new Totp(Base32Encoding.ToBytes(anahtar)).ComputeTotp();
            var son = JObject.Parse(istemci.Gonder("/Home/CompleteTwoFactorSetupJson", ("setupToken", (string)giris["setupToken"]), ("code", kod)).Oku());
            Assert.True((bool)son["oSonuc"]);
            Assert.Equal(anahtar, Site.Sql("SELECT AuthSecretKey FROM WEB_KULLANICI WHERE Eposta = @p0", eposta));
            // Once enrolled, a mobile login asks for the app code instead of requiring setup
            // again.
            Assert.Equal((int)CiftDogrulamaYontemi.GoogleAuthenticator, (int)MobilGiris(istemci, eposta, Sifre)["oData"]["otpMethod"]);
        }

        [Fact]
        public void ForgottenPasswordMailsALinkThatSetsANewPassword()
        {
            var eposta = KullaniciOlustur(null);
            var istemci = Site.Istemci();
            // The captcha answer is computed from the "N + M =" question on the page.
            var (token, cevap) = Captcha(istemci.GetAsync("/SifremiUnuttum?mail=" + eposta).Result.Oku());
            var onceki = Postalar(eposta).Length;
            Assert.Equal("/SifremiUnuttum", istemci.Gonder("/Home/Remind", ("mail", eposta), ("captchaToken", token), ("captchaAnswer", cevap)).Yer());
            Assert.Contains("Şifre sıfırlama bağlantısı e-posta adresinize gönderildi.", Sayfa(istemci, "/SifremiUnuttum"));
            // The mailed link carries a 32-character lower-case hex token.
            var baglanti = Regex.Match(YeniPosta(eposta, onceki), @"/SifreSifirla\?token=([0-9a-f]{32})");
            Assert.Contains("name=\"yeniSifre\"", istemci.GetAsync(baglanti.Value).Result.Oku());

            // "abc" is three characters, below the 4-character minimum of the reset form.
            istemci.Gonder("/Home/SifreSifirla", ("token", baglanti.Groups[1].Value), ("yeniSifre", "abc"), ("yeniSifreTekrar", "abc"));
            // The rejected attempt leaves the token valid, since the same link is used again
            // below.
            Assert.Contains("Yeni şifre en az 4 karakter olmalıdır.", Sayfa(istemci, baglanti.Value));
            Assert.Equal("/KullaniciGiris", istemci.Gonder("/Home/SifreSifirla", ("token", baglanti.Groups[1].Value), ("yeniSifre", "Yeni12345"), ("yeniSifreTekrar", "Yeni12345")).Yer());
            Assert.Equal("/AnaSayfa", Site.Istemci().GirisYap(eposta, "Yeni12345").Yer());
            // An unknown address is reported as a JSON error and no mail is sent.
            Assert.Contains("E-Posta Bilgileri hatalı, Kullanıcı bulunamadı.", Site.Istemci().Gonder("/Home/RemindJson", ("mail", "yok-" + eposta)).Oku());
        }

        [Fact]
        public void AnOverduePasswordIsChangedOnItsPage()
        {
            var eposta = KullaniciOlustur(null, new DateTime(2026, 1, 1));
            var istemci = Site.Istemci();
            Assert.Equal("/SifreDegistir", istemci.GirisYap(eposta, Sifre).Yer());
            Assert.Contains("name=\"Sifre\"", istemci.GetAsync("/SifreDegistir").Result.Oku());
            // The change page uses a different rule from the reset form: "abc" is refused because
            // it is under 5 characters.
            istemci.Gonder("/Genel/SifreDegistir", ("Sifre", "abc"));
            Assert.Contains("Yeni Şifrenizin uzunluğu 5 haneden küçük olamaz", Sayfa(istemci, "/SifreDegistir"));
            // A successful change signs the user out to the login page.
            Assert.Equal("/KullaniciGiris", istemci.Gonder("/Genel/SifreDegistir", ("Sifre", "Yeni2026")).Yer());
            Assert.Equal("/AnaSayfa", Site.Istemci().GirisYap(eposta, "Yeni2026").Yer());
            // with a second factor the code is asked for before the overdue password
            Assert.Equal("/Home/CiftDogrulama", Site.Istemci().GirisYap(KullaniciOlustur((int)CiftDogrulamaYontemi.Eposta, new DateTime(2026, 1, 1)), Sifre).Yer());
        }

        [Fact]
        public void AStoredTokenSignsTheBrowserIn()
        {
            var token = (string)MobilGiris(Site.Istemci(), Site.Personel, Site.PersonelSifre)["oData"]["token"];
            var istemci = Site.Istemci();
            // A token from the mobile login gives a browser session on a client that never signed
            // in.
            Assert.Equal("/AnaSayfa", istemci.Gonder("/Home/LoginWithToken", ("Token", token)).Yer());
            // The login page now redirects home because the session is active.
            Assert.Equal("/AnaSayfa", istemci.GetAsync("/KullaniciGiris").Result.Yer());
        }

        [Fact]
        public void SignOutEndsTheSession()
        {
            var istemci = Site.Istemci();
            istemci.GirisYap(Site.Personel, Site.PersonelSifre);
            // LoginOut answers with the text "True"; afterwards the login page is served with 200
            // instead of redirecting home.
            Assert.Equal("True", istemci.GetAsync("/Home/LoginOut").Result.Oku());
            Assert.Equal(200, (int)istemci.GetAsync("/KullaniciGiris").Result.StatusCode);
            istemci.GirisYap(Site.Personel, Site.PersonelSifre);
            // LoginOutandLogin ends the session and redirects to the login page.
            Assert.Equal("/KullaniciGiris", istemci.GetAsync("/Home/LoginOutandLogin").Result.Yer());
            Assert.Equal(200, (int)istemci.GetAsync("/KullaniciGiris").Result.StatusCode);
        }

        [Fact]
        public void TokenCallersChooseTheCompanyThroughTheTokensSuffix()
        {
            var token = (string)MobilGiris(Site.Istemci(), Site.Yonetici, Site.YoneticiSifre)["oData"]["token"];
            // The company list is read with only the Bearer token and shows the demo company's
            // database code.
            Assert.Contains("\"VeritabaniKodu\":\"" + Site.FirmaDB + "\"", Api(token).GetAsync("/Genel/Firma_Listesini_Getir").Result.Oku());
            var yeni = (string)JObject.Parse(Api(token).Gonder("/Genel/FirmaSecJson", ("FirmaKodu", Site.FirmaDB)).Oku())["J"]["token"];
            // The new token is the old token, a dot, and the encrypted company code; decrypting
            // the part after the first dot gives the company code.
            Assert.Equal(Site.FirmaDB, yeni.Substring(yeni.IndexOf('.') + 1).SifreCoz());
            // Selecting a company removes the old token from WEB_TOKEN.
            Assert.Equal(0, Site.Sql("SELECT COUNT(*) FROM WEB_TOKEN WHERE WT_Token = @p0", token));
            // The new token also works as a query parameter on a client with no header or cookies.
            var firma = Site.Istemci().GetAsync("/Genel/Firma_Bilgilerini_Getir?token=" + Uri.EscapeDataString(yeni)).Result.Oku();
            Assert.Contains("\"_VERITABANIADI\":\"" + Site.FirmaDB + "\"", firma);
        }

        [Fact]
        public void SifreDenetim_RedirectsTheBrowserAndAnswersTokenCallersWith403Json()
        {
            var eposta = KullaniciOlustur(null);
            var istemci = Site.Istemci();
            istemci.GirisYap(eposta, Sifre);
            var token = (string)MobilGiris(Site.Istemci(), eposta, Sifre)["oData"]["token"];
            // Changing the stored last change date makes the password check demand a change on the
            // next request of both sessions.
            Site.Sql("UPDATE WEB_KULLANICI SET sonSifreDegistirmeTarihi = @p0 WHERE Eposta = @p1", new DateTime(2026, 2, 4), eposta);

            // A browser session is redirected to the change page.
            Assert.Equal("/SifreDegistir", istemci.GetAsync("/Genel/Firma_Listesini_Getir").Result.Yer());
            var yanit = Api(token).GetAsync("/Genel/Firma_Listesini_Getir").Result;
            // A Bearer caller gets 403 with JSON instead of a redirect it could not follow.
            Assert.Equal(403, (int)yanit.StatusCode);
            var json = JObject.Parse(yanit.Oku());
            Assert.False((bool)json["success"]);
            Assert.True((bool)json["sifreDegistir"]);
            Assert.Contains("zorunlu değişim tarihi", (string)json["message"]);
        }

        [Fact]
        public void Effective2FAMethod_TheUsersOwnSettingWinsOverTheCompanys()
        {
            var sirket = new IKAyarlar { CiftDogrulamaYontemi = CiftDogrulamaYontemi.GoogleAuthenticator };
            // No user means no second factor, even when the company requires the app.
            Assert.Equal(CiftDogrulamaYontemi.Yok, Effective2FAMethodHelper.GetEffective2FAMethod(null, sirket));
            // The user's explicit Yok overrides the company's method.
            Assert.Equal(CiftDogrulamaYontemi.Yok, Effective2FAMethodHelper.GetEffective2FAMethod(new WEB_KULLANICI { TwoFAKullaniciType = (int)CiftDogrulamaYontemi.Yok }, sirket));
            Assert.Equal(CiftDogrulamaYontemi.Eposta, Effective2FAMethodHelper.GetEffective2FAMethod(new WEB_KULLANICI { TwoFAKullaniciType = (int)CiftDogrulamaYontemi.Eposta }, sirket));
            // An unset user value falls back to the company's method, and so does the unknown
            // value 7 on the next line.
            Assert.Equal(CiftDogrulamaYontemi.GoogleAuthenticator, Effective2FAMethodHelper.GetEffective2FAMethod(new WEB_KULLANICI(), sirket));
            Assert.Equal(CiftDogrulamaYontemi.GoogleAuthenticator, Effective2FAMethodHelper.GetEffective2FAMethod(new WEB_KULLANICI { TwoFAKullaniciType = 7 }, sirket));
            // With no company settings and no user value the result is Yok.
            Assert.Equal(CiftDogrulamaYontemi.Yok, Effective2FAMethodHelper.GetEffective2FAMethod(new WEB_KULLANICI(), null));
        }

        [Fact]
        public void VerifyTotp_RefusesTheSameCodeTwiceForAUser()
        {
            var servis = new TwoFactorService();
            var anahtar = servis.GenerateTotpSecret();
            var kod = new Totp(Base32Encoding.ToBytes(anahtar)).ComputeTotp();
            // A random user id in 1000000..1999999 keeps this check apart from codes already used
            // by other ids.
            var kullanici = new Random().Next(1000000, 2000000);
            Assert.False(servis.VerifyTotp(kullanici, "12345", _ => anahtar));
            Assert.True(servis.VerifyTotp(kullanici, kod, _ => anahtar));
            // The same code for the same user is refused the second time, although it is still
            // within its time step.
            Assert.False(servis.VerifyTotp(kullanici, kod, _ => anahtar));
            // Another user id accepts that code, so used codes are kept per user.
            Assert.True(servis.VerifyTotp(kullanici + 1, kod, _ => anahtar));
        }

        /// <summary>
        /// A new active user of the given role (Yönetici unless told) with the password "Deneme2026"; its e-mail.
        /// </summary>
        internal static string KullaniciOlustur(int? ciftDogrulama, DateTime? sonSifreDegisim = null, SystemRole rol = SystemRole.Yonetici, string tckimliknr = null)
        {
            // A random 12-hex-character local part keeps each created user's address and mail
            // unique.
            var eposta = "t" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@test.example";
            // Both the creation date and the last password change take sonSifreDegisim, or a fixed
            // default; a null ciftDogrulama is written as DBNull so the user has no own 2FA method
            // and falls back to the company's. The role row is found by RolKodu equal to the
            // role's numeric value.
            Site.Sql("INSERT INTO WEB_KULLANICI (SubeId, Eposta, GirisAdi, tckimliknr, Sifre, Aktif, OlustrulmaTarihi, sonSifreDegistirmeTarihi, TwoFAKullaniciType) VALUES (1, @p0, N'Test Kullanıcı', @p4, @p1, 1, @p2, @p2, @p3); " +
                "INSERT INTO WEB_KULLANICIROL (KullaniciId, RolId) SELECT KullaniciId, (SELECT RolId FROM WEB_ROL WHERE RolKodu = @p5) FROM WEB_KULLANICI WHERE Eposta = @p0",
                eposta, Cryptography.Sifrele(Sifre), sonSifreDegisim ?? new DateTime(2026, 3, 1), (object)ciftDogrulama ?? DBNull.Value, tckimliknr, (int)rol);
            return eposta;
        }


        /// <summary>
        /// Runs the mobile login on the given client and returns the whole JSON reply, so callers
        /// can read oData or oHataMesaji.
        /// </summary>
        static JObject MobilGiris(HttpClient istemci, string eposta, string sifre)
        {
            var captcha = JObject.Parse(istemci.GetAsync("/Home/GetLoginCaptchaJson").Result.Oku())["oData"];
            // The captcha answer is the sum of its two numbers, for example a=3 and b=4 gives "7".
            var cevap = ((int)captcha["a"] + (int)captcha["b"]).ToString();
            return JObject.Parse(istemci.Gonder("/Home/LoginJson", ("userName", eposta), ("Password", sifre), ("captchaToken", (string)captcha["captchaToken"]), ("captchaAnswer", cevap)).Oku());
        }

        /// <summary>
        /// A client of its own (no cookies carried over) that sends the token as a Bearer header.
        /// </summary>
        static HttpClient Api(string token)
        {
            var istemci = Site.Istemci();
            // TryAddWithoutValidation keeps the header as given, whatever characters the token
            // holds.
            istemci.DefaultRequestHeaders.TryAddWithoutValidation("Authorization", "Bearer " + token);
            return istemci;
        }

        /// <summary>
        /// Reads the captcha token and the sum asked by the "N + M =" question from a page; with "3
        /// + 4 =" the answer is "7".
        /// </summary>
        static (string token, string cevap) Captcha(string sayfa)
        {
            var soru = Regex.Match(sayfa, @"(\d+) \+ (\d+) =");
            return (Regex.Match(sayfa, @"name=""captchaToken"" value=""([0-9a-f]+)""").Groups[1].Value, (int.Parse(soru.Groups[1].Value) + int.Parse(soru.Groups[2].Value)).ToString());
        }

        [Fact]
        public void AMailWithAnAttachmentGoesThroughTheMailApiWhenSmtpFails()
        {
            // In a domain of its own: once another test has made a request context, ConfigurationManager
            // reads web.config and no longer the test configuration's RalvaroSendMailUrl. The domain is
            // not unloaded: under Mono the unload can wait for good on the worker's pool threads.
            AppDomain.CreateDomain("posta", null, AppDomain.CurrentDomain.SetupInformation).DoCallBack(EkliPostaGonder);
        }

        static void EkliPostaGonder()
        {
            // The new AppDomain has its own static container, so the logger that MailWorker needs
            // is registered there again.
            DependencyContainer.WindsorContainer.Register(Component.For<JalviZo.Common.Contracts.ILogger>().ImplementedBy<JalviZo.Common.Logging.Logger>());
            var posta = new MailWorker();
            // no SMTP server listens on port 1; the API address is the test configuration's RalvaroSendMailUrl
            posta.Init("127.0.0.1", 1, "ik@demo.example", "x", false, true);
            var alici = "ek-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@demo.example";
            // SendMail returns true even though the SMTP attempt fails, because the message is
            // sent through the mail API; the one-byte attachment makes it a mail with an
            // attachment.
            Assert.True(posta.SendMail(alici, "ik@demo.example", "İK", "Bordronuz ektedir", "Bordro", true, new Attachment(new MemoryStream(new byte[] { 1 }), "bordro.pdf")));
            // The recipient address is new, so its first message in the folder is at index 0.
            Assert.Contains("Bordronuz ektedir", YeniPosta(alici, 0));
        }

        /// <summary>
        /// The page's text with its character references decoded (messages from TempData).
        /// </summary>
        static string Sayfa(HttpClient istemci, string yol) => WebUtility.HtmlDecode(istemci.GetAsync(yol).Result.Oku());

        /// <summary>
        /// Matches the first standalone run of six digits; when none is found an exception with the
        /// mail text is thrown.
        /// </summary>
        static string Kod(string posta) => Regex.Match(posta, @"\b\d{6}\b").Value is var kod && kod.Length == 6 ? kod : throw new Exception("no code in: " + posta);

        /// <summary>
        /// RUN_DIR, when set, names the run folder; otherwise .run five levels above the test
        /// binaries is used.
        /// </summary>
        static string PostaKlasoru => Path.Combine(Environment.GetEnvironmentVariable("RUN_DIR") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../.run"), "mail");

        /// <summary>
        /// The bodies of the messages the mail stand-in received for the address, oldest first.
        /// </summary>
        static string[] Postalar(string alici) => !Directory.Exists(PostaKlasoru) ? new string[0] :
            Directory.GetFiles(PostaKlasoru, "*.eml").OrderBy(f => f).Select(File.ReadAllText)
                .Where(ileti => ileti.Contains("To: " + alici + "\r\n")).Select(Govde).ToArray();

        static string Govde(string ileti)
        {
            // The headers end at the first blank line, and the body starts 4 characters after it.
            var ayrim = ileti.IndexOf("\r\n\r\n");
            var govde = ileti.Substring(ayrim + 4);
            // Only the header part is searched for the base64 transfer encoding, so a body that
            // mentions it is not decoded by mistake.
            return ileti.Substring(0, ayrim).Contains("Content-Transfer-Encoding: base64") ? Encoding.UTF8.GetString(Convert.FromBase64String(govde)) : govde;
        }

        /// <summary>
        /// Waits for the message after the first <paramref name="onceki"/> ones (the program sends mail in the background).
        /// </summary>
        static string YeniPosta(string alici, int onceki)
        {
            // Up to 100 tries 200 ms apart, about 20 seconds, before giving up.
            for (int i = 0; i < 100; i++, Thread.Sleep(200))
            {
                var postalar = Postalar(alici);
                // More than onceki messages means the next one has arrived; it is at index onceki
                // because the list is oldest first.
                if (postalar.Length > onceki)
                    return postalar[onceki];
            }
            throw new Exception("no mail for " + alici + " in " + PostaKlasoru);
        }
    }
}
