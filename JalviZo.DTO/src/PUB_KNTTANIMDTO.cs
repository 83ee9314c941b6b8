/*
 * Stores one record's values in private fields behind pass-through properties. Its numbered and
 * typed values (_KNTGRUPNO, _KNTNO, _KNTARTTISTIPI, _KNTARTTISDEGER) are float?, while
 * _KNTMINDEGER, _KNTMAXDEGER and _KNTTUTAR are decimal?. Attributes mark _ID, _KONUM and
 * _KAYITDAMGA as required and cap _KNTADI, _FIRSTUSER and _EDITUSER, but nothing is checked until
 * a DataAnnotations validator runs. The constructor supplies fixed defaults and a unique GUID
 * string, so every required member already holds a value on a new instance.
 */
namespace JalviZo.DTO
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using Resources;

    [Serializable]
    public class PUB_KNTTANIMDTO
    {
        private int __ID;
        private int? __PIN;
        private int __KONUM;
        private int? __ISARET;
        private int? __IMGIDX;
        /// <summary>
        /// Single-precision floats hold whole numbers exactly only up to 16,777,216; a code such as
        /// 16,777,217 read into one of these fields is stored as 16,777,216.
        /// </summary>
        private float? __KNTGRUPNO;
        private float? __KNTNO;
        private string __KNTADI;
        private float? __KNTARTTISTIPI;
        private float? __KNTARTTISDEGER;
        /// <summary>
        /// Decimal keeps base-10 values exact, so an amount such as 0.10 is stored without binary
        /// rounding; no setter here applies any range check.
        /// </summary>
        private decimal? __KNTMINDEGER;
        private decimal? __KNTMAXDEGER;
        private decimal? __KNTTUTAR;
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
        /// Like _KONUM below, this is a non-nullable int, so Required is met even by the default 0.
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
        public float? _KNTGRUPNO
        {
            get { return __KNTGRUPNO; }
            set { __KNTGRUPNO = value; }
        }
        public float? _KNTNO
        {
            get { return __KNTNO; }
            set { __KNTNO = value; }
        }
        /// <summary>
        /// MaxLength accepts null, and the constructor leaves _KNTADI null, so a new instance
        /// passes validation with no name set; 101 characters would fail with MaxMsg100.
        /// </summary>
        [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(RalvaroContent))]
        public string _KNTADI
        {
            get { return __KNTADI; }
            set { __KNTADI = value; }
        }
        public float? _KNTARTTISTIPI
        {
            get { return __KNTARTTISTIPI; }
            set { __KNTARTTISTIPI = value; }
        }
        public float? _KNTARTTISDEGER
        {
            get { return __KNTARTTISDEGER; }
            set { __KNTARTTISDEGER = value; }
        }
        public decimal? _KNTMINDEGER
        {
            get { return __KNTMINDEGER; }
            set { __KNTMINDEGER = value; }
        }
        public decimal? _KNTMAXDEGER
        {
            get { return __KNTMAXDEGER; }
            set { __KNTMAXDEGER = value; }
        }
        public decimal? _KNTTUTAR
        {
            get { return __KNTTUTAR; }
            set { __KNTTUTAR = value; }
        }
        /// <summary>
        /// Already satisfied on construction by the GUID string assigned in the constructor.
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
        /// <summary>
        /// The 20-character limit applies only to non-null text; both user fields start null.
        /// </summary>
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
        /// Sets _PIN, _KONUM, _FIRMNMBR and _FIRMYEAR to fixed literals and leaves every other
        /// nullable member null.
        /// </summary>
        public PUB_KNTTANIMDTO()
        {
            __PIN = 0;
            __KONUM = 100000;
            // A new GUID per instance keeps _KAYITDAMGA distinct between objects unless a caller
            // overwrites it.
            __KAYITDAMGA = Guid.NewGuid().ToString();
            __FIRMNMBR = 9999;
            __FIRMYEAR = 2150;
            // Stamped with local time at construction; _EDITDATE is left null.
            __FIRSTDATE = DateTime.Now;
        }
    }
}
