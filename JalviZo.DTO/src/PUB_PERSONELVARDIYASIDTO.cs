/*
 * Holds one record's values in private fields, each exposed through a get/set property that stores
 * and returns the value with no checks. Field initializers supply the defaults at construction, so
 * a new object already has a fresh GUID string and the current local time in its date fields. The
 * data-annotation attributes only state rules: they run when a validator such as
 * Validator.TryValidateObject or model binding inspects the object, never on assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Common;

namespace JalviZo.DTO
{
    /// <summary>
    /// Runtime serialization driven by this attribute copies the private double-underscore fields,
    /// not the properties, so renaming or retyping a field changes what is written and read back.
    /// </summary>
    [Serializable]
    public class PUB_PERSONELVARDIYASIDTO
    {
        #region Gizli alanlar
        /// <summary>
        /// Fields initialized to 0 or false start with that value, while nullable fields without an
        /// initializer, such as __VARDIYANO, start null, so readers must tell 0 apart from null.
        /// </summary>
        private int? __PIN = 0;
        private int __KONUM = 100000;
        private int? __ISARET = 0;
        private int? __IMGIDX = 0;
        private int __ID;
        private string __TOPLU_ISLEM_UQ;
        private bool? __SECIM = false;
        /// <summary>
        /// Starts as an empty string, which the Required attribute on _ISEGIRISCIKIS_KAYITDAMGA
        /// rejects by default, so a new instance fails validation until a non-blank value is
        /// assigned.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        /// <summary>
        /// Each DateTime.Now call runs separately at construction and uses local time, so __DONEM
        /// and __TARIH on a new instance may differ by a few ticks.
        /// </summary>
        private DateTime __DONEM = DateTime.Now;
        private DateTime __TARIH = DateTime.Now;
        private int? __VARDIYANO;
        private int? __CALISMADUZENIKODU;
        private int? __MESAIUCRETTIPI;
        private string __ACIKLAMA;
        private int? __PLANLANAN_CALISMATIPI;
        /// <summary>
        /// Each new instance gets its own 36-character GUID string in hyphenated form, which
        /// satisfies Required until a setter or deserialization replaces it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        private string __BAGLIDAMGA;
        private int? __IDTRANSKAYIT;
        private int? __PRIORITY;
        /// <summary>
        /// __FIRMNMBR and __FIRMYEAR start non-null with these fixed numbers, so a caller that
        /// never assigns them keeps these values rather than null.
        /// </summary>
        private int? __FIRMNMBR = 9999;
        private int? __FIRMYEAR = 2150;
        private string __FIRSTUSER;
        private DateTime? __FIRSTDATE = DateTime.Now;
        private string __EDITUSER;
        private DateTime? __EDITDATE;
        #endregion
        #region Genel Alanlar
        /// <summary>
        /// Required on a non-nullable int is met by every value, 0 included, because a boxed value
        /// type is never null; no range is checked.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID
        {
            get { return __ID; }
            set { this.__ID = value; }
        }
        public int? _PIN
        {
            get { return __PIN; }
            set { this.__PIN = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM
        {
            get { return __KONUM; }
            set { this.__KONUM = value; }
        }
        public int? _ISARET
        {
            get { return __ISARET; }
            set { this.__ISARET = value; }
        }
        public int? _IMGIDX
        {
            get { return __IMGIDX; }
            set { this.__IMGIDX = value; }
        }
        public string _TOPLU_ISLEM_UQ
        {
            get { return __TOPLU_ISLEM_UQ; }
            set { this.__TOPLU_ISLEM_UQ = value; }
        }
        public bool? _SECIM
        {
            get { return __SECIM; }
            set { this.__SECIM = value; }
        }
        /// <summary>
        /// With default settings Required rejects null, "" and whitespace-only text, so "   " fails
        /// just as the initial "" does.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { this.__ISEGIRISCIKIS_KAYITDAMGA = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _DONEM
        {
            get { return __DONEM; }
            set { this.__DONEM = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _TARIH
        {
            get { return __TARIH; }
            set { this.__TARIH = value; }
        }
        public int? _VARDIYANO
        {
            get { return __VARDIYANO; }
            set { this.__VARDIYANO = value; }
        }
        public int? _CALISMADUZENIKODU
        {
            get { return __CALISMADUZENIKODU; }
            set { this.__CALISMADUZENIKODU = value; }
        }
        public int? _MESAIUCRETTIPI
        {
            get { return __MESAIUCRETTIPI; }
            set { this.__MESAIUCRETTIPI = value; }
        }
        /// <summary>
        /// MaxLength lets null pass and counts characters otherwise: 50 characters pass, and 51
        /// fail with the message found under the MaxMsg50 resource key.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ACIKLAMA
        {
            get { return __ACIKLAMA; }
            set { this.__ACIKLAMA = value; }
        }
        public int? _PLANLANAN_CALISMATIPI
        {
            get { return __PLANLANAN_CALISMATIPI; }
            set { this.__PLANLANAN_CALISMATIPI = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { this.__KAYITDAMGA = value; }
        }
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { this.__BAGLIDAMGA = value; }
        }
        public int? _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { this.__IDTRANSKAYIT = value; }
        }
        public int? _PRIORITY
        {
            get { return __PRIORITY; }
            set { this.__PRIORITY = value; }
        }
        public int? _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { this.__FIRMNMBR = value; }
        }
        public int? _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { this.__FIRMYEAR = value; }
        }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { this.__FIRSTUSER = value; }
        }
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { this.__FIRSTDATE = value; }
        }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { this.__EDITUSER = value; }
        }
        /// <summary>
        /// Has no initializer and stays null until assigned, unlike _FIRSTDATE, which holds the
        /// construction time.
        /// </summary>
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { this.__EDITDATE = value; }
        }
        #endregion
    }
}
