using JalviZo.Common;
using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// The movement type record. Unlike the other records, it gives flags and counters non-null
    /// defaults in the constructor.
    /// </summary>
    [Serializable]
    public class PUB_CALISMAHAREKETTIPIDTO
    {
        /// <summary>
        /// _ACIKLAMA starts empty, so a new instance fails Required until a description is set. The
        /// flag and counter defaults keep these values non-null for new objects.
        /// </summary>
        public PUB_CALISMAHAREKETTIPIDTO() 
        {         
            __PIN=0;
            __KONUM=100000;
            __ACIKLAMA="";
            // Both status flags default to 1. _HAFTATATILIODURUM gets no default and starts null,
            // so readers must handle null for it.
            __SGKIODURUM=1;
            __MESAIIODURUM=1;
            // Starts at 0 instead of null. No range attribute enforces the positive rule named in
            // the summary, so negative values pass here.
            __GECGELMESGKKATSAYISI=0;
            // Both overtime flags start false rather than null, so new records have a definite
            // answer; deserialized or hand-set values may still be null.
            __ERKENGELMEMESAIEKLE=false;
            __FAZLACALISMAMESAIEKLE=false;
            // 0 is only the starting value; what 0 means as a daily limit is decided by the
            // callers.
            __GUNLUKMAXADET=0;
            __KAYITDAMGA= Guid.NewGuid().ToString();
            __FIRMNMBR= 9999;
            __FIRMYEAR= 2150;
            __FIRSTDATE= DateTime.Now;
        }
        #region Alanlar

        #region __PIN
        int? __PIN;           
        /// <summary>
        /// Kayıtlar Arası Benzerlik - Desc:
        /// </summary>
        public int? _PIN { get { return __PIN; } set { __PIN = value; } }
        #endregion
        #region __ID
        int __ID;           
        /// <summary>
        /// Tablo Prefix - Desc:
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }
        #endregion
        #region __KONUM
        int __KONUM;           
        /// <summary>
        /// Programın Çalıştığı Sunucu - Desc:
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }
        #endregion
        #region __ISARET
        int? __ISARET;           
        /// <summary>
        /// Kaydın Şirket Rehberindeki İşareti - Desc:
        /// </summary>
        public int? _ISARET { get { return __ISARET; } set { __ISARET = value; } }
        #endregion
        #region __CALISMAHAREKETTIPI
        /// <summary>
        /// Detail rows refer to this int. As a non-nullable int it always passes Required.
        /// </summary>
        int __CALISMAHAREKETTIPI;           
        /// <summary>
        /// Çalışma Hareket Tipi - Desc:
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _CALISMAHAREKETTIPI { get { return __CALISMAHAREKETTIPI; } set { __CALISMAHAREKETTIPI = value; } }
        #endregion
        #region __ACIKLAMA
        string __ACIKLAMA;           
        /// <summary>
        /// Çalışma Hareket Tipine Ait Açıklama - Desc:
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ACIKLAMA { get { return __ACIKLAMA; } set { __ACIKLAMA = value; } }
        #endregion
        #region __SGKIODURUM
        int? __SGKIODURUM;           
        /// <summary>
        /// SGK Sigortası Yapılıp Yapılmayacağını Bildiren İşaret - Desc:
        /// </summary>
        public int? _SGKIODURUM { get { return __SGKIODURUM; } set { __SGKIODURUM = value; } }
        #endregion
        #region __MESAIIODURUM
        int? __MESAIIODURUM;           
        /// <summary>
        /// Mesai Açılıp Açılmayacağını Bildiren İşaret - Desc:
        /// </summary>
        public int? _MESAIIODURUM { get { return __MESAIIODURUM; } set { __MESAIIODURUM = value; } }
        #endregion
        #region __HAFTATATILIODURUM
        int? __HAFTATATILIODURUM;           
        /// <summary>
        /// Hafta Tatili Yapılıp Yapılmayacağını Bildiren İşaret - Desc:
        /// </summary>
        public int? _HAFTATATILIODURUM { get { return __HAFTATATILIODURUM; } set { __HAFTATATILIODURUM = value; } }
        #endregion
        #region __GECGELMESGKKATSAYISI
        int? __GECGELMESGKKATSAYISI;           
        /// <summary>
        /// Geç Gelmeye Uygulanacak SGK Katsayısı - Desc:[PozitifIntKontrol]
        /// </summary>
        public int? _GECGELMESGKKATSAYISI { get { return __GECGELMESGKKATSAYISI; } set { __GECGELMESGKKATSAYISI = value; } }
        #endregion
        #region __ERKENGELMEMESAIEKLE
        bool? __ERKENGELMEMESAIEKLE;           
        /// <summary>
        /// Erken Gelmeye Mesai katılacak mı? - Desc:
        /// </summary>
        public bool? _ERKENGELMEMESAIEKLE { get { return __ERKENGELMEMESAIEKLE; } set { __ERKENGELMEMESAIEKLE = value; } }
        #endregion
        #region __FAZLACALISMAMESAIEKLE
        /// <summary>
        /// Overtime flag for extra work, with no summary; it defaults to false in the constructor
        /// and accepts null.
        /// </summary>
        bool? __FAZLACALISMAMESAIEKLE;          
        public bool? _FAZLACALISMAMESAIEKLE { get { return __FAZLACALISMAMESAIEKLE; } set { __FAZLACALISMAMESAIEKLE = value; } }
        #endregion
        #region __GUNLUKMAXADET
        int? __GUNLUKMAXADET;           
        /// <summary>
        /// Günlük Maksimum Adet (Tolerans verilecek günlük adet) - Desc:[PozitifIntKontrol]
        /// </summary>
        public int? _GUNLUKMAXADET { get { return __GUNLUKMAXADET; } set { __GUNLUKMAXADET = value; } }
        #endregion
        #region __GUNLUKSURE
        /// <summary>
        /// No constructor default and no attribute, so it is null on new records. The daily
        /// duration is held as a DateTime, not a TimeSpan.
        /// </summary>
        DateTime? __GUNLUKSURE;           
        public DateTime? _GUNLUKSURE { get { return __GUNLUKSURE; } set { __GUNLUKSURE = value; } }
        #endregion
        #region __KAYITDAMGA
        /// <summary>
        /// Each constructed instance gets its own Guid string, which satisfies Required.
        /// </summary>
        string __KAYITDAMGA;           
        /// <summary>
        /// Kayıt Damgası - Desc:[HarfliSayiVeTireliKontrol]
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }
        #endregion
        #region __BAGLIDAMGA
        string __BAGLIDAMGA;           
        /// <summary>
        /// Bağlı Kayıt Damgası - Desc:
        /// </summary>
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }
        #endregion
        #region __IDTRANSKAYIT
        int? __IDTRANSKAYIT;           
        /// <summary>
        /// Kaydı Transfer Edildiği Data Tabanı(mscorlib.Guid) - Desc:
        /// </summary>
        public int? _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }
        #endregion
        #region __PRIORITY
        int? __PRIORITY;           
        /// <summary>
        /// Data Aktarımındaki Önem Sırası - Desc:[PozitifIntKontrol]
        /// </summary>
        public int? _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }
        #endregion
        #region __FIRMNMBR
        int? __FIRMNMBR;           
        /// <summary>
        /// Firma NO - Desc:
        /// </summary>
        public int? _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }
        #endregion
        #region __FIRMYEAR
        int? __FIRMYEAR;           
        /// <summary>
        /// Firma Yılı - Desc:
        /// </summary>
        public int? _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }
        #endregion
        #region __FIRSTUSER
        string __FIRSTUSER;           
        /// <summary>
        /// İlk Kullanıcı Kodu - Desc:
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }
        #endregion
        #region __FIRSTDATE
        DateTime? __FIRSTDATE;           
        /// <summary>
        /// İlk Kullanıcı Kayıt Tarihi - Desc:
        /// </summary>
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }
        #endregion
        #region __EDITUSER
        string __EDITUSER;           
        /// <summary>
        /// Son Güncelleme Kullanıcı Kodu - Desc:
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }
        #endregion
        #region __EDITDATE
        DateTime? __EDITDATE;           
        /// <summary>
        /// Son Güncelleme Kullanıcı ALMID - Desc:
        /// </summary>
        public DateTime? _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }
        #endregion
        #endregion
    }
}
