/*
 * Decides which two-factor method applies to a user. A per-user setting wins when it is Yok or a
 * defined method; otherwise the company-wide TemelAyarlar setting applies, with Yok as the last
 * fallback. The id-based variant checks TwoFactorSettingsCache first and stores what it computes.
 */
using JalviZo.Common;
using JalviZo.DAL;
using JalviZo.MetronicUI.Common.Attributes;
using JalviZo.MetronicUI.Common.Facility;
using System;
using System.Linq;

namespace JalviZo.MetronicUI.Common.TwoFactor
{
    public static class Effective2FAMethodHelper
    {
        public static CiftDogrulamaYontemi GetEffective2FAMethod(WEB_KULLANICI kullanici, IKAyarlar ikAyarlar)
        {
            if (kullanici == null)
                return CiftDogrulamaYontemi.Yok;
            if (kullanici.TwoFAKullaniciType == (int)CiftDogrulamaYontemi.Yok)
                return CiftDogrulamaYontemi.Yok;
            // A null code or a number outside the enum falls through to the company setting.
            if (kullanici.TwoFAKullaniciType.HasValue && Enum.IsDefined(typeof(CiftDogrulamaYontemi), kullanici.TwoFAKullaniciType.Value))
                return (CiftDogrulamaYontemi)kullanici.TwoFAKullaniciType.Value;
            return ikAyarlar?.CiftDogrulamaYontemi ?? CiftDogrulamaYontemi.Yok;
        }

        public static CiftDogrulamaYontemi GetEffective2FAMethodForUserId(int userId)
        {
            var cached = TwoFactorSettingsCache.TryGetEffectiveMethod(userId);
            if (cached.HasValue)
                return cached.Value;
            using (var db = new ORKAGENELTANIMEntities(Ayarlar.ConnectionStringOlustur(VERITABANIADI.ORKAGENELTANIMCONTEXT)))
            {
                var user = db.WEB_KULLANICI.Find(userId);
                // An unknown user id returns Yok without being cached, so it is looked up again on
                // the next call.
                if (user == null)
                    return CiftDogrulamaYontemi.Yok;
                var ikAyar = db.WEB_AYARLAR.FirstOrDefault(s => s.AyarAktif == true && s.AyarKodu == (int)AyarTurleri.TemelAyarlar);
                var ikAyarlar = ikAyar != null ? IKAyarlar.Load(ikAyar.AyarData) : null;
                var effective = GetEffective2FAMethod(user, ikAyarlar);
                TwoFactorSettingsCache.SetEffectiveMethod(userId, effective);
                return effective;
            }
        }
    }
}
