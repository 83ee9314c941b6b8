using System.Collections.Concurrent;
using JalviZo.Common;

namespace JalviZo.MetronicUI.Common.TwoFactor
{
    /// <summary>
    /// Kullanıcı 2FA (CiftDogrulamaYontemi) cache.
    /// </summary>
    public static class TwoFactorSettingsCache
    {
        /// <summary>
        /// Process-wide and unbounded: entries live until invalidated or the app domain restarts,
        /// and each server process holds its own copy.
        /// </summary>
        private static readonly ConcurrentDictionary<int, CiftDogrulamaYontemi> _effectiveMethodByUser =
            new ConcurrentDictionary<int, CiftDogrulamaYontemi>();

        /// <summary>
        /// Cache'den kullanıcının etkin 2FA yöntemini dener.
        /// </summary>
        public static CiftDogrulamaYontemi? TryGetEffectiveMethod(int userId)
        {
            if (_effectiveMethodByUser.TryGetValue(userId, out var method))
                return method;
            return null;
        }

        /// <summary>
        /// Kullanıcının etkin 2FA yöntemini cache'e yazar.
        /// </summary>
        public static void SetEffectiveMethod(int userId, CiftDogrulamaYontemi method)
        {
            // The last write wins. Concurrent setters for the same user leave exactly one method
            // stored.
            _effectiveMethodByUser.AddOrUpdate(userId, method, (key, oldValue) => method);
        }

        /// <summary>
        /// Kullanıcının cache'deki 2FA kaydını siler.
        /// </summary>
        public static void InvalidateUser(int userId)
        {
            _effectiveMethodByUser.TryRemove(userId, out _);
        }

        /// <summary>
        /// Tüm cache'i temizler (örn. toplu set işlemi sonrası).
        /// </summary>
        public static void InvalidateAll()
        {
            // Clears every user, so the next lookup for anyone misses and must reload its method.
            _effectiveMethodByUser.Clear();
        }
    }
}
