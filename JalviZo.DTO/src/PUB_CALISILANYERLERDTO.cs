using JalviZo.Common;
using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Marked Serializable, so binary serialization stores the double-underscore fields. It does
    /// not run the constructor, so defaults and the stamp come from the stream.
    /// </summary>
    [Serializable]
    public class PUB_CALISILANYERLERDTO
    {
        /// <summary>
        /// Defaults apply only to instances built in code. _PERSONEL_KAYITDAMGA and _ISYERIADI
        /// start as empty strings, and Required rejects empty strings by default, so a fresh
        /// instance fails validation until both are filled.
        /// </summary>
        public PUB_CALISILANYERLERDTO() 
        {         
            // _PIN starts at 0 instead of null, so code that checks HasValue sees a value on every
            // new record.
            __PIN=0;
            // 100000 is only the starting location value; the caller overwrites it where needed.
            __KONUM=100000;
            __PERSONEL_KAYITDAMGA="";
            __ISYERIADI="";
            // Every construction makes a new Guid string. Two instances built separately never
            // share a stamp unless one is copied over the other.
            __KAYITDAMGA= Guid.NewGuid().ToString();
            // The company number and year defaults stay in place unless the caller sets real
            // values before saving.
            __FIRMNMBR= 9999;
            __FIRMYEAR= 2150;
            // DateTime.Now is local time, taken once at construction rather than at save time. An
            // object built long before saving carries that earlier time.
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
        /// int is a value type and never null, so Required cannot fail here; an unset ID of 0
        /// passes validation.
        /// </summary>
        int __ID;           
        /// <summary>
        /// Tablo Prefix - Desc:
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }
        #endregion
        #region __KONUM
        /// <summary>
        /// Like _ID, this non-nullable int always satisfies Required, so the constructor default of
        /// 100000 passes validation as it is.
        /// </summary>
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
        #region __IMGIDX
        int? __IMGIDX;           
        /// <summary>
        /// Kaydın ImgIdx'i - Desc:
        /// </summary>
        public int? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }
        #endregion
        #region __PERSONEL_KAYITDAMGA
        /// <summary>
        /// The stamp links this workplace row to a personnel record. Null and empty both fail
        /// Required.
        /// </summary>
        string __PERSONEL_KAYITDAMGA;           
        /// <summary>
        /// Personelin Kayitdamgasi:PUB_PERSONEL tablosundan değer çekilir. - Desc:
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _PERSONEL_KAYITDAMGA { get { return __PERSONEL_KAYITDAMGA; } set { __PERSONEL_KAYITDAMGA = value; } }
        #endregion
        #region __ISYERIADI
        /// <summary>
        /// MaxLength counts characters. A 51-character name fails with MaxMsg50, and an empty name
        /// fails Required first.
        /// </summary>
        string __ISYERIADI;           
        /// <summary>
        /// ÇalIştığı İşyerinin Adı - Desc:
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISYERIADI { get { return __ISYERIADI; } set { __ISYERIADI = value; } }
        #endregion
        #region __BASLANGICTARIHI
        DateTime? __BASLANGICTARIHI;           
        /// <summary>
        /// Çalışanın Bu İşyerinde Çalışmaya Başladığı Tarih - Desc:
        /// </summary>
        public DateTime? _BASLANGICTARIHI { get { return __BASLANGICTARIHI; } set { __BASLANGICTARIHI = value; } }
        #endregion
        #region __BITISTARIHI
        DateTime? __BITISTARIHI;           
        /// <summary>
        /// Çalışanın Bu İşyerinde Çalışmayı Bıraktığı Tarih - Desc:
        /// </summary>
        public DateTime? _BITISTARIHI { get { return __BITISTARIHI; } set { __BITISTARIHI = value; } }
        #endregion
        #region __REFERANS1ADI
        /// <summary>
        /// Optional: null passes MaxLength, and only non-null values over 50 characters are
        /// rejected.
        /// </summary>
        string __REFERANS1ADI;           
        /// <summary>
        /// Referans Verebilecek 1.Kişin Adı Soyadı - Desc:
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _REFERANS1ADI { get { return __REFERANS1ADI; } set { __REFERANS1ADI = value; } }
        #endregion
        #region __REFERANS2ADI
        string __REFERANS2ADI;           
        /// <summary>
        /// Referans Verebilecek 2.Kişin Adı Soyadı - Desc:
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _REFERANS2ADI { get { return __REFERANS2ADI; } set { __REFERANS2ADI = value; } }
        #endregion
        #region __REFERANS1TELNO
        /// <summary>
        /// The 15-character limit counts every character, so spaces, dashes and a leading plus use
        /// up the allowance.
        /// </summary>
        string __REFERANS1TELNO;           
        /// <summary>
        /// Referans Verebilecek 1.Kişin Telefon No - Desc:
        /// </summary>
        [MaxLength(15, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg15")]
        public string _REFERANS1TELNO { get { return __REFERANS1TELNO; } set { __REFERANS1TELNO = value; } }
        #endregion
        #region __REFERANS2TELNO
        string __REFERANS2TELNO;           
        /// <summary>
        /// Referans Verebilecek 2.Kişin Telefon No - Desc:
        /// </summary>
        [MaxLength(15, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg15")]
        public string _REFERANS2TELNO { get { return __REFERANS2TELNO; } set { __REFERANS2TELNO = value; } }
        #endregion
        #region __WEBADRESI
        string __WEBADRESI;           
        /// <summary>
        /// Çalıştığı Yere Ait Web Sitesi - Desc:
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _WEBADRESI { get { return __WEBADRESI; } set { __WEBADRESI = value; } }
        #endregion
        #region __SONUCRETI
        /// <summary>
        /// Nullable, so an unknown last wage stays null instead of 0. No attribute limits its sign
        /// or scale here.
        /// </summary>
        decimal? __SONUCRETI;           
        /// <summary>
        /// İşten Ayrılma Sebebine Ait Aylık Son Ücret - Desc:
        /// </summary>
        public decimal? _SONUCRETI { get { return __SONUCRETI; } set { __SONUCRETI = value; } }
        #endregion
        #region __KAYITDAMGA
        /// <summary>
        /// Required rejects null or empty strings only; this class applies no character-pattern
        /// check.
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
        /// <summary>
        /// The summary names a positive check, but this class carries no range attribute, so any
        /// int or null passes here.
        /// </summary>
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
        /// <summary>
        /// Nullable, though the constructor always sets it; only an explicit assignment or
        /// serialized data leaves it null.
        /// </summary>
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
