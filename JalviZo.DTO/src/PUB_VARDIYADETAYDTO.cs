/*
 * Carries one record's values with no logic of its own. Each underscore-prefixed property passes
 * straight through to its double-underscore field, and the Required and MaxLength attributes only
 * matter when a validator checks the object. It shares the same trailing bookkeeping fields and
 * defaults as the other two DTOs, including a fresh GUID in _KAYITDAMGA and the construction time
 * in _FIRSTDATE. Its time values are nullable DateTime fields that start null, while its type and
 * code fields start at 0.
 */
using JalviZo.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_VARDIYADETAYDTO
    {

        /// <summary>
        /// Required cannot fail on a non-nullable int, so 0, the value of a new instance, passes
        /// validation.
        /// </summary>
        private int __ID;
        /// <summary>
        /// Record ID
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }

        private int? __PIN = 0;
        /// <summary>
        /// Personel İD
        /// </summary>
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        /// <summary>
        /// Same 100000 default as the other two DTOs; the setter does no range check.
        /// </summary>
        private int __KONUM = 100000;
        /// <summary>
        /// Konum Değeri (sistemdeki ağaç yapısının hangi düğüm altında olduğu bilgisi)
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }

        /// <summary>
        /// No initializer, so it starts null here, unlike the 0 default in PUB_TAZMINATLARDTO.
        /// </summary>
        private int? __ISARET;
        /// <summary>
        /// İşaret
        /// </summary>
        public int? _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }

        /// <summary>
        /// _VARDIYANO and _GUN are plain ints, so they read 0 until set, and Required accepts that
        /// 0.
        /// </summary>
        private int __VARDIYANO;
        /// <summary>
        /// Vardiya No
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _VARDIYANO
        {
            get { return __VARDIYANO; }
            set { __VARDIYANO = value; }
        }

        private int __GUN;
        /// <summary>
        /// Gun
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _GUN
        {
            get { return __GUN; }
            set { __GUN = value; }
        }

        /// <summary>
        /// _TARIH_GIRIS and _TARIH_CIKIS are set independently; nothing here checks that the exit
        /// value comes after the entry value.
        /// </summary>
        private DateTime? __TARIH_GIRIS;
        /// <summary>
        /// Tarih Giris
        /// </summary>
        public DateTime? _TARIH_GIRIS
        {
            get { return __TARIH_GIRIS; }
            set { __TARIH_GIRIS = value; }
        }

        private DateTime? __TARIH_CIKIS;
        /// <summary>
        /// Tarih Cikis
        /// </summary>
        public DateTime? _TARIH_CIKIS
        {
            get { return __TARIH_CIKIS; }
            set { __TARIH_CIKIS = value; }
        }

        private DateTime? __SSKSAATI;
        /// <summary>
        /// SSK Saati
        /// </summary>
        public DateTime? _SSKSAATI
        {
            get { return __SSKSAATI; }
            set { __SSKSAATI = value; }
        }

        /// <summary>
        /// A DateTime? rather than a TimeSpan?. Subtracting two such values yields a TimeSpan, but
        /// adding two of them does not compile, so sums must go through TimeOfDay or Ticks.
        /// </summary>
        private DateTime? __CALISILANSAAT;
        /// <summary>
        /// Çalışılan saat. G:dd:hh:mm:ss şeklinde
        /// </summary>
        public DateTime? _CALISILANSAAT
        {
            get { return __CALISILANSAAT; }
            set { __CALISILANSAAT = value; }
        }

        private DateTime? __SABITMESAISAAT;
        /// <summary>
        /// Fazla Sabit Mesai
        /// </summary>
        public DateTime? _SABITMESAISAAT
        {
            get { return __SABITMESAISAAT; }
            set { __SABITMESAISAAT = value; }
        }

        /// <summary>
        /// _CALISMATIPI, _CALISMADUZENIKODU and _MESAIUCRETTIPI start at 0 rather than null;
        /// nothing here restricts them to a set of codes.
        /// </summary>
        private int? __CALISMATIPI = 0;
        /// <summary>
        /// Çalışma Tipi
        /// </summary>
        public int? _CALISMATIPI
        {
            get { return __CALISMATIPI; }
            set { __CALISMATIPI = value; }
        }

        private int? __CALISMADUZENIKODU = 0;
        /// <summary>
        /// Calışma Düzeni Kodu
        /// </summary>
        public int? _CALISMADUZENIKODU
        {
            get { return __CALISMADUZENIKODU; }
            set { __CALISMADUZENIKODU = value; }
        }

        private int? __MESAIUCRETTIPI = 0;
        /// <summary>
        /// Mesai Ücret Tipi
        /// </summary>
        public int? _MESAIUCRETTIPI
        {
            get { return __MESAIUCRETTIPI; }
            set { __MESAIUCRETTIPI = value; }
        }

        /// <summary>
        /// Each construction generates a new GUID string, so Required passes on a fresh object;
        /// assigning null or a blank string makes it fail.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        /// <summary>
        /// Kayit Damgası
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }

        private string __BAGLIDAMGA;
        /// <summary>
        /// Bagli Damga
        /// </summary>
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }

        private int? __IDTRANSKAYIT;
        /// <summary>
        /// Transfer ID
        /// </summary>
        public int? _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }

        private int? __PRIORITY;
        /// <summary>
        /// Öncelik
        /// </summary>
        public int? _PRIORITY
        {
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }

        /// <summary>
        /// The 9999 and 2150 defaults match the other DTOs; no validation attribute touches these
        /// two fields.
        /// </summary>
        private int? __FIRMNMBR = 9999;
        /// <summary>
        /// Firm Number
        /// </summary>
        public int? _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }

        private int? __FIRMYEAR = 2150;
        /// <summary>
        /// Firm Year
        /// </summary>
        public int? _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }

        private string __FIRSTUSER;
        /// <summary>
        /// İlk Kayıt Bilgisi
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// Local time taken when the object is constructed, not when it is stored.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        /// <summary>
        /// İlk Kayıt Bilgisi
        /// </summary>
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }

        private string __EDITUSER;
        /// <summary>
        /// Son Düzenleme Bilgisi
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }

        /// <summary>
        /// Stays null until assigned; nothing here updates it when another property changes.
        /// </summary>
        private DateTime? __EDITDATE;
        /// <summary>
        /// Son Düzenleme Zamanı
        /// </summary>
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
    }
}
