/*
 * Keeps the short-lived state of two-factor sign-in and authenticator setup in a cache, under
 * fixed key prefixes joined with a token or user id. Sign-in starts with CreatePending, which
 * issues a random token and, for the e-mail method, a six-digit code. The caller checks that code
 * with VerifyEmailCode, or an authenticator code with VerifyTotp, and removes the state with
 * ClearPending. For a new secret, GenerateTotpSecret, SetSetupSecret, GetTotpQrCodeUrl and
 * VerifyTotpWithSecret work on a temporary cached secret, which SetAuthSecretKey keeps. Persistent
 * storage is reached only through delegates the caller passes in.
 */
using JalviZo.Common;
using JalviZo.Common.Caching;
using JalviZo.Common.Contracts;
using JalviZo.MetronicUI.Common;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;
using System.Text;
using OtpNet;

namespace JalviZo.MetronicUI.Common.TwoFactor
{
    public class TwoFactorService
    {
        private readonly CacheProvider _cache = new CacheProvider();
        private const string PrefixPending = "2fa_pending_ralvaro_w7Y8bISnfGThThC9s4";
        private const string PrefixEmailCode = "2fa_code_ralvaro_w7Y8bISnfGThThC9s4";
        private const string PrefixGaSecret = "2fa_ga_secret_ralvaro_w7Y8bISnfGThThC9s4";
        private const string PrefixGaSetup = "2fa_ga_setup_ralvaro_w7Y8bISnfGThThC9s4";
        private const string PrefixMobileSetup = "2fa_mobile_setup_ralvaro_w7Y8bISnfGThThC9s4";
        private const string PrefixGaUsedStep = "2fa_ga_used_ralvaro_w7Y8bISnfGThThC9s4";
        /// <summary>
        /// Pending sign-ins, mobile setup tokens, setup secrets and e-mail codes all live 600
        /// seconds, which is ten minutes.
        /// </summary>
        private const int PendingExpireSeconds = 600;
        private const int MobileSetupExpireSeconds = 600;
        private const int GaSetupExpireSeconds = 600;

        private const int EmailCodeExpireSeconds = 600;

        /// <summary>
        /// 365 × 86,400 = 31,536,000 seconds. A cached secret is reloaded through the caller's
        /// delegate once it expires.
        /// </summary>
        private const int GaSecretExpireSeconds = 365 * 24 * 60 * 60; // 1 yıl

        /// <summary>
        /// Accepts codes from one 30-second step before and one after the current step.
        /// </summary>
        private const int TotpVerificationWindowSteps = 1;

        /// <summary>
        /// (2 × 1 + 2) × 30 = 120 seconds. A step's code is accepted for 90 seconds (its own step
        /// plus one on each side), so the used-step record outlives every moment that code could
        /// still verify.
        /// </summary>
        private const int TotpUsedStepExpireSeconds = (2 * TotpVerificationWindowSteps + 2) * 30;

        /// <summary>
        /// Bekleyen 2FA oluştur. Email seçiliyse kod üretir ve cache'e yazar, kodu döner.
        /// </summary>
        public string CreatePending(int userId, string userName, CiftDogrulamaYontemi method, out string twoFactorToken)
        {
            // Format "N" gives 32 hex digits without hyphens. The same token keys both the pending
            // state and the e-mail code.
            twoFactorToken = Guid.NewGuid().ToString("N");
            var pending = new TwoFactorPendingState
            {
                UserId = userId,
                UserName = userName,
                Method = method,
                CreatedUtc = DateTime.UtcNow
            };
            _cache.Set(PrefixPending + twoFactorToken, pending, PendingExpireSeconds);

            if (method == CiftDogrulamaYontemi.Eposta)
            {
                var code = NextSecureCode().ToString();
                _cache.Set(PrefixEmailCode + twoFactorToken, code, EmailCodeExpireSeconds);
                return code;
            }

            // Non-e-mail methods get no code. The caller verifies them later through VerifyTotp.
            return null;
        }

        /// <summary>
        /// Token ile bekleyen kaydı getirir.
        /// </summary>
        public TwoFactorPendingState GetPending(string twoFactorToken)
        {
            if (string.IsNullOrWhiteSpace(twoFactorToken)) return null;
            var key = PrefixPending + twoFactorToken;
            if (_cache.IsExists(key) == false) return null;
            return _cache.Get<TwoFactorPendingState>(key);
        }

        /// <summary>
        /// Email kodu doğrula. Doğruysa kod cache'den silinir, true dönülür.
        /// </summary>
        public bool VerifyEmailCode(string twoFactorToken, string code)
        {
            if (string.IsNullOrWhiteSpace(twoFactorToken) || string.IsNullOrWhiteSpace(code)) return false;
            var key = PrefixEmailCode + twoFactorToken;
            if (_cache.IsExists(key) == false) return false;
            var storedCode = _cache.Get<string>(key);
            // Both sides are trimmed, so " 123456 " matches a stored "123456". The comparison is
            // otherwise exact.
            var valid = storedCode?.Trim() == code?.Trim();
            // Only a match removes the code, making it single-use. A wrong code leaves the stored
            // one in place until it expires or is replaced.
            if (valid) _cache.Remove(key);
            return valid;
        }

        public string GenerateAndStoreEmailCode(string twoFactorToken)
        {
            if (string.IsNullOrWhiteSpace(twoFactorToken)) return null;
            // Overwrites any earlier code for the token and restarts its 600-second lifetime, so
            // only the newest code verifies.
            var newCode = NextSecureCode().ToString();
            _cache.Set(PrefixEmailCode + twoFactorToken, newCode, EmailCodeExpireSeconds);
            return newCode;
        }

        private static int NextSecureCode()
        {
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(bytes);
            // uint modulo 899,999 gives 0..899,998, so codes range from 100000 to 999998 and
            // always have six digits. A random value of 899,999 gives 100000.
            return 100000 + (int)(BitConverter.ToUInt32(bytes, 0) % 899999u);
        }

        /// <summary>
        /// Google Authenticator (TOTP) kodunu doğrula. Kullanıcının kayıtlı secret'ı ile.
        /// </summary>
        public bool VerifyTotp(int userId, string code, Func<int, string> getSecretForUser)
        {
            // Anything other than exactly six characters is rejected before the user's secret is
            // looked up.
            if (string.IsNullOrWhiteSpace(code) || code.Length != 6) return false;
            var secret = getSecretForUser(userId);
            if (string.IsNullOrWhiteSpace(secret)) return false;
            try
            {
                var totp = new Totp(Base32Encoding.ToBytes(secret));
                long matchedStep;
                var verificationWindow = new VerificationWindow(TotpVerificationWindowSteps, TotpVerificationWindowSteps);
                // matchedStep is the number of the time step the code matched within the ±1
                // window, and it is used below to block reuse.
                if (totp.VerifyTotp(code, out matchedStep, verificationWindow) == false) return false;
                var usedKey = PrefixGaUsedStep + userId.ToString() + "_" + matchedStep.ToString();
                // A code already accepted for this user and step is refused. Replaying it within
                // 120 seconds returns false even though the code itself is valid.
                if (_cache.IsExists(usedKey)) return false;
                _cache.Set(usedKey, "1", TotpUsedStepExpireSeconds);
                return true;
            }
            catch
            {
                // A secret that is not valid Base32 throws inside ToBytes and is treated as a
                // failed verification.
                return false;
            }
        }

        /// <summary>
        /// Auth secret key'i oku (cache-first). Cache'de yoksa getSecretFromDb callback'i ile alir ve cache'e yazar.
        /// </summary>
        public string GetAuthSecretKey(int userId, Func<int, string> getSecretFromDb)
        {
            var key = PrefixGaSecret + userId.ToString();
            if (_cache.IsExists(key))
                return _cache.Get<string>(key);

            // A blank result from the delegate is not cached, so the next call asks the delegate
            // again.
            var secret = getSecretFromDb(userId);
            if (string.IsNullOrWhiteSpace(secret) == false)
            {
                _cache.Set(key, secret, GaSecretExpireSeconds);
                return secret;
            }
            return null;
        }

        /// <summary>
        /// Auth secret key'i cache'e yaz. saveSecretToDb verilirse callback'i ile DB'ye de persist eder.
        /// </summary>
        public void SetAuthSecretKey(int userId, string secret, Action<int, string> saveSecretToDb = null)
        {
            var key = PrefixGaSecret + userId.ToString();
            // The cache is written first. If saveSecretToDb throws, the new secret is already
            // cached.
            _cache.Set(key, secret, GaSecretExpireSeconds);
            if (saveSecretToDb != null)
                saveSecretToDb(userId, secret);
        }

        /// <summary>
        /// Pending ve email kodu cache'den sil.
        /// </summary>
        public void ClearPending(string twoFactorToken)
        {
            if (string.IsNullOrWhiteSpace(twoFactorToken)) return;
            // Both entries are removed by token, whether or not they exist, so this is harmless
            // for methods that never stored an e-mail code.
            _cache.Remove(PrefixPending + twoFactorToken);
            _cache.Remove(PrefixEmailCode + twoFactorToken);
        }

        /// <summary>
        /// Yeni TOTP secret'i üretir (Google/Yandex uyumlu)
        /// </summary>
        public string GenerateTotpSecret()
        {
            // 20 random bytes = 160 bits, which Base32 encodes as 32 characters.
            return Base32Encoding.ToString(KeyGeneration.GenerateRandomKey(20)); // 160-bit
        }

        /// <summary>
        /// Kurulum için geçici secret'i cache'e alır (kısa süreli).
        /// </summary>
        public void SetSetupSecret(int userId, string secret)
        {
            if (string.IsNullOrWhiteSpace(secret)) return;
            _cache.Set(PrefixGaSetup + userId.ToString(), secret, GaSetupExpireSeconds);
        }

        /// <summary>
        /// Kurulum için geçici secret'i getirir (cache'den).
        /// </summary>
        public string GetSetupSecret(int userId)
        {
            var key = PrefixGaSetup + userId.ToString();
            if (_cache.IsExists(key) == false) return null;
            return _cache.Get<string>(key);
        }

        /// <summary>
        /// Kurulum için geçici secret'i cache'den siler.
        /// </summary>
        public void ClearSetupSecret(int userId)
        {
            _cache.Remove(PrefixGaSetup + userId.ToString());
        }

        /// <summary>
        /// Kayıtlı auth secret key'i cache'den siler.
        /// </summary>
        public void ClearAuthSecretKey(int userId)
        {
            _cache.Remove(PrefixGaSecret + userId.ToString());
        }

        /// <summary>
        /// Mobile setup flow icin setup token uretir; token -> userId cache'te tutulur.
        /// </summary>
        public string CreateMobileSetupToken(int userId)
        {
            var token = Guid.NewGuid().ToString("N");
            // The user id is stored as a string and parsed back in GetUserIdFromMobileSetupToken.
            _cache.Set(PrefixMobileSetup + token, userId.ToString(), MobileSetupExpireSeconds);
            return token;
        }

        /// <summary>
        /// Mobile setup token'dan userId alir. Henuz silinmez (verify sonrasi silmek icin Clear cagrilir).
        /// </summary>
        public int? GetUserIdFromMobileSetupToken(string setupToken)
        {
            if (string.IsNullOrWhiteSpace(setupToken)) return null;
            var key = PrefixMobileSetup + setupToken;
            if (_cache.IsExists(key) == false) return null;
            var raw = _cache.Get<string>(key);
            if (string.IsNullOrWhiteSpace(raw)) return null;
            // A stored value that is not an integer yields null, as an unknown token does.
            if (int.TryParse(raw, out var userId) == false) return null;
            return userId;
        }

        /// <summary>
        /// Mobile setup token'in verify sonrasi temizligi.
        /// </summary>
        public void ClearMobileSetupToken(string setupToken)
        {
            if (string.IsNullOrWhiteSpace(setupToken)) return;
            _cache.Remove(PrefixMobileSetup + setupToken);
        }

        /// <summary>
        /// Verilen TOTP secret ile kodu dogrular (cache/DB'ye dokunmaz).
        /// </summary>
        public bool VerifyTotpWithSecret(string secret, string code)
        {
            if (string.IsNullOrWhiteSpace(secret) || string.IsNullOrWhiteSpace(code) || code.Length != 6)
                return false;
            try
            {
                var totp = new Totp(Base32Encoding.ToBytes(secret));
                long _;
                var verificationWindow = new VerificationWindow(TotpVerificationWindowSteps, TotpVerificationWindowSteps);
                // Unlike VerifyTotp, no used-step entry is recorded, so checking a setup code
                // leaves no state in the cache.
                return totp.VerifyTotp(code, out _, verificationWindow);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Geçici secret için QR URL'si döner (HttpRequest gerektirmez). Boşsa null.
        /// </summary>
        public string GetTotpQrCodeUrl(string issuer, string accountTitle, string secret)
        {
            if (string.IsNullOrWhiteSpace(secret)) return null;
            // A null issuer or account title gets a fixed default. Both are percent-escaped
            // because they are part of the label and the query.
            var issuerEscaped = Uri.EscapeDataString(issuer ?? "Ralvaro");
            var accountEscaped = Uri.EscapeDataString(accountTitle ?? "User");
            // The secret is trimmed but not escaped. Base32 from GenerateTotpSecret uses only A–Z
            // and 2–7, so it needs no escaping.
            return $"otpauth://totp/{issuerEscaped}:{accountEscaped}?secret={secret.Trim()}&issuer={issuerEscaped}";
        }
    }
}
