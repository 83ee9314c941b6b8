using JalviZo.Common;
using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Same serialization rule as the other records: the constructor's defaults and new Guid do not
    /// apply when deserializing.
    /// </summary>
    [Serializable]
    public class PUB_CALISMADUZENIDETAYDTO
    {
        /// <summary>
        /// Unlike the parent schedule, this constructor sets no string defaults, so _BAGLIDAMGA and
        /// the audit user fields start as null.
        /// </summary>
        public PUB_CALISMADUZENIDETAYDTO() 
        {         
            __PIN=0;
            __KONUM=100000;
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
        #region __CALISMADUZENIKODU
        /// <summary>
        /// The link to the owning schedule is an int, so Required always passes; a missing link
        /// shows up as 0, not as a validation error.
        /// </summary>
        int __CALISMADUZENIKODU;           
        /// <summary>
        /// Çalışma Düzenindeki Detayın Ait Olduğu Çalışma Düzeni - Desc:[BilgiKontrol-PUB_CALISMADUZENI]
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _CALISMADUZENIKODU { get { return __CALISMADUZENIKODU; } set { __CALISMADUZENIKODU = value; } }
        #endregion
        #region __CALISMAHAREKETTIPI
        /// <summary>
        /// Also a non-nullable int, so an unset movement type is 0 and still passes Required.
        /// </summary>
        int __CALISMAHAREKETTIPI;           
        /// <summary>
        /// Çalışma Düzenindeki Detayın Ait Olduğu Çalışma Hareket tipi - Desc:[BilgiKontrol-PUB_CALISMAHAREKETTIPI]
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _CALISMAHAREKETTIPI { get { return __CALISMAHAREKETTIPI; } set { __CALISMAHAREKETTIPI = value; } }
        #endregion
        #region __HAREKETSIRANO
        /// <summary>
        /// Nullable, with no uniqueness rule here; duplicate or missing sequence numbers within one
        /// schedule are not rejected by this class.
        /// </summary>
        int? __HAREKETSIRANO;           
        /// <summary>
        /// Çalışma Düzenindeki Detayın Sırası - Desc:
        /// </summary>
        public int? _HAREKETSIRANO { get { return __HAREKETSIRANO; } set { __HAREKETSIRANO = value; } }
        #endregion
        #region __GIRIS_SAAT
        /// <summary>
        /// Held as a full DateTime, so the date part travels with the clock time; comparisons
        /// between these fields include the date unless callers strip it.
        /// </summary>
        DateTime? __GIRIS_SAAT;           
        /// <summary>
        /// Hareket Tipinde Tanımlanan Giriş Saati - Desc:
        /// </summary>
        public DateTime? _GIRIS_SAAT { get { return __GIRIS_SAAT; } set { __GIRIS_SAAT = value; } }
        #endregion
        #region __CIKIS_SAAT
        DateTime? __CIKIS_SAAT;           
        /// <summary>
        /// Hareket Tipinde Tanımlanan Çıkış Saati - Desc:
        /// </summary>
        public DateTime? _CIKIS_SAAT { get { return __CIKIS_SAAT; } set { __CIKIS_SAAT = value; } }
        #endregion
        #region __TOLERANS_GIRIS
        /// <summary>
        /// The tolerance values are DateTime as well, not TimeSpan, so any duration meaning depends
        /// on how callers read the time part.
        /// </summary>
        DateTime? __TOLERANS_GIRIS;           
        /// <summary>
        /// Hareket Tipinde Tanımlanan Tolerans Giriş Zamanı - Desc:
        /// </summary>
        public DateTime? _TOLERANS_GIRIS { get { return __TOLERANS_GIRIS; } set { __TOLERANS_GIRIS = value; } }
        #endregion
        #region __TOLERANS_CIKIS
        DateTime? __TOLERANS_CIKIS;           
        /// <summary>
        /// Hareket Tipinde Tanımlanan Tolerans Çıkış Zamanı - Desc:
        /// </summary>
        public DateTime? _TOLERANS_CIKIS { get { return __TOLERANS_CIKIS; } set { __TOLERANS_CIKIS = value; } }
        #endregion
        #region __TOLERANS_MESAI
        DateTime? __TOLERANS_MESAI;           
        /// <summary>
        /// Hareket Tipinde Tanımlanan Tolerans Mesai Zamanı - Desc:
        /// </summary>
        public DateTime? _TOLERANS_MESAI { get { return __TOLERANS_MESAI; } set { __TOLERANS_MESAI = value; } }
        #endregion
        #region __MESAI_YUVARLAMATIPI
        /// <summary>
        /// No attribute restricts the value here; any int or null passes this class's validation.
        /// </summary>
        int? __MESAI_YUVARLAMATIPI;           
        /// <summary>
        /// Hareket Tipinde Tanımlanan Mesai Yuvarlaması Yapılacak Kayıt Tipi - Desc:[BilgiKontrol-GNL_TABLOKOLONYARDIMCI]
        /// </summary>
        public int? _MESAI_YUVARLAMATIPI { get { return __MESAI_YUVARLAMATIPI; } set { __MESAI_YUVARLAMATIPI = value; } }
        #endregion
        #region __YUVARLAMA
        /// <summary>
        /// Nullable like the other time fields, and null when never set, since the constructor
        /// leaves it untouched.
        /// </summary>
        DateTime? __YUVARLAMA;           
        /// <summary>
        /// Hareket Tipinde Tanımlanan Yuvarlama - Desc:
        /// </summary>
        public DateTime? _YUVARLAMA { get { return __YUVARLAMA; } set { __YUVARLAMA = value; } }
        #endregion
        #region __KAYITDAMGA
        /// <summary>
        /// Required rejects null or empty; the constructor's Guid string satisfies it for records
        /// created in code.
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
