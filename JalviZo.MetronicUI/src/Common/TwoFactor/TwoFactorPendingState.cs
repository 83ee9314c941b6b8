using JalviZo.Common;
using System;

namespace JalviZo.MetronicUI.Common.TwoFactor
{
    /// <summary>
    /// Login sonrası 2FA doğrulama bekleyen kullanıcı state'i.
    /// </summary>
    public class TwoFactorPendingState
    {
        public int UserId { get; set; }
        public CiftDogrulamaYontemi Method { get; set; }
        public string UserName { get; set; }
        public DateTime CreatedUtc { get; set; }
    }
}
