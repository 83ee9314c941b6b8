/*
 * Carries one record's numeric and text values in private fields behind pass-through properties
 * that perform no checks. Most counters are initialized to 0 rather than null, so a fresh instance
 * reports zeros until it is filled. Rules come from data-annotation attributes that a validator
 * applies on demand. The Serializable attribute lets runtime serialization copy the fields
 * directly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Common;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_PUANTAJDTO
    {
        #region Gizli alanlar
        private int? __PIN = 0;
        private int __KONUM = 100000;
        private int? __ISARET = 0;
        private int? __IMGIDX = 0;
        private int __ID;
        /// <summary>
        /// The Required attribute on _ISEGIRISCIKIS_KAYITDAMGA rejects this empty default, so it
        /// must be given a non-blank value before validation passes.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        /// <summary>
        /// Nullable and without Required, so validation accepts null here even though construction
        /// fills in the current local time.
        /// </summary>
        private DateTime? __DONEM = DateTime.Now;
        private int? __PROFIL_NO;
        private string __TABSIGKODU;
        private int? __CALISMAYERI = 0;
        private int? __ARGEDOKTORATIPI = 0;
        private int? __CALISMATIPI = 0;
        private int? __CALISILANGUN = 0;
        /// <summary>
        /// The float? fields take the int literal 0 by implicit conversion and are single
        /// precision, so 7.5 is stored exactly while 0.1 is only approximated.
        /// </summary>
        private float? __HESAPGUN = 0;
        /// <summary>
        /// _SSKGUN is int? and _SSKSAATI is float?, so their lifted sum is a float? that becomes
        /// null if either side is null.
        /// </summary>
        private int? __SSKGUN = 0;
        private float? __SSKSAATI = 0;
        private float? __CALISILANSAAT = 0;
        private float? __SAATLI_SSKSAATI = 0;
        private float? __SAATLI_CALISILANSAAT = 0;
        /// <summary>
        /// Each construction draws a new GUID string, so two new instances hold different values
        /// here until one is copied into the other, assigned or deserialized.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        private string __BAGLIDAMGA;
        private int? __IDTRANSKAYIT;
        private int? __PRIORITY;
        /// <summary>
        /// These fixed defaults remain in place unless a caller assigns _FIRMNMBR and _FIRMYEAR.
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
        /// Required on this non-nullable int passes for every value, 0 included, since a boxed int
        /// is never null.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg",ErrorMessageResourceType=typeof(Resources.RalvaroContent))]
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
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { this.__ISEGIRISCIKIS_KAYITDAMGA = value; }
        }
        public DateTime? _DONEM
        {
            get { return __DONEM; }
            set { this.__DONEM = value; }
        }
        public int? _PROFIL_NO
        {
            get { return __PROFIL_NO; }
            set { this.__PROFIL_NO = value; }
        }
        /// <summary>
        /// MaxLength caps the length at 5: "12345" passes, "123456" fails with the MaxMsg5 resource
        /// message, and null passes.
        /// </summary>
        [MaxLength(5, ErrorMessageResourceName = "MaxMsg5", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _TABSIGKODU
        {
            get { return __TABSIGKODU; }
            set { this.__TABSIGKODU = value; }
        }
        public int? _CALISMAYERI
        {
            get { return __CALISMAYERI; }
            set { this.__CALISMAYERI = value; }
        }
        public int? _ARGEDOKTORATIPI
        {
            get { return __ARGEDOKTORATIPI; }
            set { this.__ARGEDOKTORATIPI = value; }
        }
        public int? _CALISMATIPI
        {
            get { return __CALISMATIPI; }
            set { this.__CALISMATIPI = value; }
        }
        public int? _CALISILANGUN
        {
            get { return __CALISILANGUN; }
            set { this.__CALISILANGUN = value; }
        }
        public float? _HESAPGUN
        {
            get { return __HESAPGUN; }
            set { this.__HESAPGUN = value; }
        }
        public int? _SSKGUN
        {
            get { return __SSKGUN; }
            set { this.__SSKGUN = value; }
        }
        public float? _SSKSAATI
        {
            get { return __SSKSAATI; }
            set { this.__SSKSAATI = value; }
        }
        public float? _CALISILANSAAT
        {
            get { return __CALISILANSAAT; }
            set { this.__CALISILANSAAT = value; }
        }
        public float? _SAATLI_SSKSAATI
        {
            get { return __SAATLI_SSKSAATI; }
            set { this.__SAATLI_SSKSAATI = value; }
        }
        public float? _SAATLI_CALISILANSAAT
        {
            get { return __SAATLI_CALISILANSAAT; }
            set { this.__SAATLI_CALISILANSAAT = value; }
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
        /// <summary>
        /// A 21-character value fails with the MaxMsg20 resource message, while null passes because
        /// MaxLength counts only non-null strings.
        /// </summary>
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
        /// Starts null, unlike _FIRSTDATE, which is set at construction, so readers must handle a
        /// missing value here.
        /// </summary>
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { this.__EDITDATE = value; }
        }
        #endregion
    }
}
