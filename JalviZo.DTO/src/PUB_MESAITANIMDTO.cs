/*
 * Holds one record with a code, a required description, one required ratio and four optional
 * further ratios, in private fields behind pass-through properties. Attributes state which members
 * are required and the length caps for the text fields. These rules take effect only when a caller
 * runs a DataAnnotations validator. The constructor zeroes the optional ratios, sets the
 * description to empty text and assigns a new GUID string.
 */
namespace JalviZo.DTO
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using Resources;

    [Serializable]
    public class PUB_MESAITANIMDTO
    {
        private int __ID;
        private int? __PIN;
        private int __KONUM;
        private int? __ISARET;
        /// <summary>
        /// Not set by the constructor, so _KOD starts at 0, which Required on an int accepts.
        /// </summary>
        private int __KOD;
        private string __ACIKLAMA;
        /// <summary>
        /// __ORAN is a non-nullable float, unlike __ORAN_02 to __ORAN_05. It starts at 0 from its
        /// type default, not from the constructor.
        /// </summary>
        private float __ORAN;
        private float? __ORAN_02;
        private float? __ORAN_03;
        private float? __ORAN_04;
        private float? __ORAN_05;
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
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public int _KOD
        {
            get { return __KOD; }
            set { __KOD = value; }
        }
        /// <summary>
        /// Both rules apply. Null, "" or whitespace fails Required with the ReqMsg text; 51 or more
        /// characters fails MaxLength with MaxMsg50. A new instance fails because the constructor
        /// sets "".
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(RalvaroContent))]
        public string _ACIKLAMA
        {
            get { return __ACIKLAMA; }
            set { __ACIKLAMA = value; }
        }
        /// <summary>
        /// Required on a non-nullable float always passes, so an _ORAN of 0 is accepted.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public float _ORAN
        {
            get { return __ORAN; }
            set { __ORAN = value; }
        }
        /// <summary>
        /// Nullable, but the constructor sets 0, so null occurs only when a caller assigns it.
        /// </summary>
        public float? _ORAN_02
        {
            get { return __ORAN_02; }
            set { __ORAN_02 = value; }
        }
        public float? _ORAN_03
        {
            get { return __ORAN_03; }
            set { __ORAN_03 = value; }
        }
        public float? _ORAN_04
        {
            get { return __ORAN_04; }
            set { __ORAN_04 = value; }
        }
        public float? _ORAN_05
        {
            get { return __ORAN_05; }
            set { __ORAN_05 = value; }
        }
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
        /// The 20-character cap applies only to non-null text; the constructor leaves both user
        /// fields null.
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
        /// Sets _PIN, _KONUM, _FIRMNMBR and _FIRMYEAR to fixed literals and gives the optional
        /// ratios a zero value.
        /// </summary>
        public PUB_MESAITANIMDTO()
        {
            __PIN = 0;
            __KONUM = 100000;
            __ACIKLAMA = "";
            // The casts turn the double literal 0.0 into float, because C# has no implicit
            // double-to-float conversion.
            __ORAN_02 = (float)0.0;
            __ORAN_03 = (float)0.0;
            __ORAN_04 = (float)0.0;
            __ORAN_05 = (float)0.0;
            // Each instance gets its own GUID string, so the required _KAYITDAMGA is filled from
            // the start.
            __KAYITDAMGA = Guid.NewGuid().ToString();
            __FIRMNMBR = 9999;
            __FIRMYEAR = 2150;
            // Local time at construction; _EDITDATE stays null until a caller sets it.
            __FIRSTDATE = DateTime.Now;
        }
    }
}
