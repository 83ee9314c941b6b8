/*
 * Keeps one record's values in private fields behind plain get/set properties, with
 * DataAnnotations attributes that mark some values as required and cap the length of some strings.
 * Every setter stores its argument unchanged. Required and length rules are checked only when a
 * caller runs a DataAnnotations validator over the object. The constructor seeds fixed defaults
 * and a fresh GUID string, so a new instance starts partly filled rather than all null.
 */
namespace JalviZo.DTO
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using Resources;


    /// <summary>
    /// Serializable lets field-based serializers copy the double-underscore fields, which hold all
    /// the state; the properties only pass values through.
    /// </summary>
    [Serializable]
    public class PUB_KNTPERSONELDTO
    {
        /// <summary>
        /// Fields the constructor leaves alone start at their type default: 0 for __ID, and null
        /// for the nullable numbers and dates and for strings such as __ACIKLAMA and __BAGLIDAMGA.
        /// </summary>
        private int __ID;
        private int? __PIN;
        private int __KONUM;
        private int? __ISARET;
        private int? __IMGIDX;
        private string __ISEGIRISCIKIS_KAYITDAMGA;
        private string __KNT_KAYITDAMGA;
        private DateTime? __TARIH;
        private DateTime? __BAS_TARIH;
        private DateTime? __BIT_TARIH;
        private decimal? __DEGER;
        private string __ACIKLAMA;
        private string __KNT_FIRMAKAYITDAMGA;
        private string __KAYITDAMGA;
        private string __BAGLIDAMGA;
        private int? __IDTRANSKAYIT;
        private int? __PRIORITY;
        private int? __FIRMNMBR;
        private int? __FIRMYEAR;
        private string __FIRSTUSER;
        private DateTime? __FIRSTDATE;
        private string __EDITUSER;
        private DateTime? __EDITDATE;

        /// <summary>
        /// A non-nullable int always has a value, so Required never fails here, even while _ID is
        /// still 0 from construction; the error text would come from the ReqMsg resource on
        /// RalvaroContent.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public int _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }
        public int? _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }
        public int? _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default. The constructor
        /// sets this to "", so a new instance fails validation here until a real value is assigned.
        /// _KNT_KAYITDAMGA below behaves the same way.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { __ISEGIRISCIKIS_KAYITDAMGA = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public string _KNT_KAYITDAMGA
        {
            get { return __KNT_KAYITDAMGA; }
            set { __KNT_KAYITDAMGA = value; }
        }
        public DateTime? _TARIH
        {
            get { return __TARIH; }
            set { __TARIH = value; }
        }
        public DateTime? _BAS_TARIH
        {
            get { return __BAS_TARIH; }
            set { __BAS_TARIH = value; }
        }
        public DateTime? _BIT_TARIH
        {
            get { return __BIT_TARIH; }
            set { __BIT_TARIH = value; }
        }
        public decimal? _DEGER
        {
            get { return __DEGER; }
            set { __DEGER = value; }
        }
        /// <summary>
        /// MaxLength counts characters and accepts null, so _ACIKLAMA may stay unset; a
        /// 101-character value fails with the MaxMsg100 text.
        /// </summary>
        [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(RalvaroContent))]
        public string _ACIKLAMA
        {
            get { return __ACIKLAMA; }
            set { __ACIKLAMA = value; }
        }
        public string _KNT_FIRMAKAYITDAMGA
        {
            get { return __KNT_FIRMAKAYITDAMGA; }
            set { __KNT_FIRMAKAYITDAMGA = value; }
        }
        /// <summary>
        /// Satisfied from construction on, because the constructor fills it with a 36-character
        /// GUID string.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }
        public int? _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }
        public int? _PRIORITY
        {
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }
        public int? _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }
        public int? _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(RalvaroContent))]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(RalvaroContent))]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
        /// <summary>
        /// _PIN, _KONUM, _FIRMNMBR and _FIRMYEAR get fixed literal values; the two required link
        /// strings get empty text.
        /// </summary>
        public PUB_KNTPERSONELDTO()
        {
            __PIN = 0;
            __KONUM = 100000;
            __ISEGIRISCIKIS_KAYITDAMGA = "";
            __KNT_KAYITDAMGA = "";
            // Guid.NewGuid gives each instance its own value, so DTOs built one after another do
            // not share _KAYITDAMGA unless a caller overwrites it.
            __KAYITDAMGA = Guid.NewGuid().ToString();
            __FIRMNMBR = 9999;
            __FIRMYEAR = 2150;
            // DateTime.Now records local time when the object is built, not when it is stored;
            // _EDITDATE stays null.
            __FIRSTDATE = DateTime.Now;
        }
    }
}
