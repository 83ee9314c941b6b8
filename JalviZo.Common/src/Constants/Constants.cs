namespace JalviZo.Common.Constants
{
    public static class Constants
    {
        /// <summary>
        /// A user's own two-factor method as stored in WEB_KULLANICI.TwoFAKullaniciType; the numbers
        /// are those of CiftDogrulamaYontemi.
        /// </summary>
        public enum KullaniciOtpType
        {
            None = CiftDogrulamaYontemi.Yok,
            Email = CiftDogrulamaYontemi.Eposta,
            Authenticator = CiftDogrulamaYontemi.GoogleAuthenticator
        }
    }
}
