/*
 * Carries one record as plain values: private backing fields behind public pass-through
 * properties, with DataAnnotations attributes for required fields and string length limits whose
 * messages come from RalvaroContent resources. The constructor seeds defaults, including a fresh
 * unique stamp and the creation time, so a new instance needs only its own data filled in. The
 * setters do no checking, so the attributes take effect only when a validator runs over the
 * object.
 */
using JalviZo.Common;
using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Binary serialization under this attribute writes the private __ fields rather than the
    /// properties, so renaming a backing field changes the serialized shape.
    /// </summary>
    [Serializable]
    public class PUB_CALISMADUZENIDTO
    {
        /// <summary>
        /// Every field not assigned here stays null, or 0 for the non-nullable ints.
        /// </summary>
        public PUB_CALISMADUZENIDTO() 
        {         
            __PIN=0;
            // This fixed value, like the firm values below, is the default every new instance
            // starts with until a caller overwrites it.
            __KONUM=100000;
            // An empty string does not satisfy [Required] under its default
            // AllowEmptyStrings=false, so a fresh instance fails validation on _ACIKLAMA until
            // real text is set.
            __ACIKLAMA="";
            // Guid.ToString() yields the 36-character hyphenated form, so each new instance gets a
            // distinct stamp that already satisfies [Required].
            __KAYITDAMGA= Guid.NewGuid().ToString();
            __FIRMNMBR= 9999;
            __FIRMYEAR= 2150;
            // Local clock time at construction, not at save, so an instance built now and stored
            // later keeps the earlier time.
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
        /// <summary>
        /// As a non-nullable int, _ID always holds a value, so its [Required] check passes even at
        /// the default 0.
        /// </summary>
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
        #region __CALISMADUZENIKODU
        /// <summary>
        /// Non-nullable like _ID, so [Required] cannot catch an unset code; 0 passes validation.
        /// </summary>
        int __CALISMADUZENIKODU;           
        /// <summary>
        /// Çalışma Düzeni Kodu - Desc:
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _CALISMADUZENIKODU { get { return __CALISMADUZENIKODU; } set { __CALISMADUZENIKODU = value; } }
        #endregion
        #region __ACIKLAMA
        /// <summary>
        /// MaxLength counts characters, so 50 letters pass and 51 fail; null would pass MaxLength
        /// but fail Required.
        /// </summary>
        string __ACIKLAMA;           
        /// <summary>
        /// Çalışma Düzenine Ait Açıklama - Desc:
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ACIKLAMA { get { return __ACIKLAMA; } set { __ACIKLAMA = value; } }
        #endregion
        #region __KAYITDAMGA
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
        /// <summary>
        /// The 20-character limit is checked only by validation; the setter itself stores a longer
        /// string unchanged.
        /// </summary>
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
        /// <summary>
        /// Left null by the constructor and filled only when a caller sets it, unlike _FIRSTDATE.
        /// </summary>
        DateTime? __EDITDATE;           
        /// <summary>
        /// Son Güncelleme Kullanıcı ALMID - Desc:
        /// </summary>
        public DateTime? _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }
        #endregion
        #endregion
    }
}
