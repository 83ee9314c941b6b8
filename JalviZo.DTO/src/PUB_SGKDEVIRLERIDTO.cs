/*
 * Carries a flat set of values as get/set properties over private fields, ending with the same
 * common block of stamp, firm and audit fields as the other DTOs. Unlike those classes, most
 * nullable numeric fields here start at 0 instead of null, so a new instance reads 0 for them
 * until they are assigned. The setters do no checking; only a DataAnnotations validator applies
 * Required and MaxLength, with messages from Resources.RalvaroContent, and [Serializable] lets the
 * runtime formatters store the private fields by name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_SGKDEVIRLERIDTO
    {
        /// <summary>
        /// Required on this non-nullable int passes for any value, including 0.
        /// </summary>
        private int __ID;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }

        private int? __PIN = 0;
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        /// <summary>
        /// Defaults to 100000; Required cannot fail on a non-nullable int.
        /// </summary>
        private int __KONUM = 100000;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }

        /// <summary>
        /// _ISARET and _IMGIDX start at 0 here, whereas the other two DTOs leave them null.
        /// </summary>
        private int? __ISARET = 0;
        public int? _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }

        private int? __IMGIDX = 0;
        public int? _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }

        /// <summary>
        /// Starts as "", which Required treats as missing, so a new instance fails validation with
        /// ReqMsg until a non-blank value is assigned.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { __ISEGIRISCIKIS_KAYITDAMGA = value; }
        }

        /// <summary>
        /// A non-nullable DateTime that defaults to the local clock time at construction. Required
        /// never fails on it, so an unassigned instance carries the moment of its creation,
        /// including the time of day.
        /// </summary>
        private DateTime __DONEM = DateTime.Now;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _DONEM
        {
            get { return __DONEM; }
            set { __DONEM = value; }
        }

        /// <summary>
        /// The four decimal? fields from _DEVIR_SGKMAT to _KALAN_SGKMAT start at 0 and are stored
        /// as given; nothing here computes _KALAN_SGKMAT from the others or limits their range.
        /// </summary>
        private decimal? __DEVIR_SGKMAT = 0;
        public decimal? _DEVIR_SGKMAT
        {
            get { return __DEVIR_SGKMAT; }
            set { __DEVIR_SGKMAT = value; }
        }

        private decimal? __BIRSONRAKIAY_KULLANILAN = 0;
        public decimal? _BIRSONRAKIAY_KULLANILAN
        {
            get { return __BIRSONRAKIAY_KULLANILAN; }
            set { __BIRSONRAKIAY_KULLANILAN = value; }
        }

        private decimal? __IKISONRAKIAY_KULLANILAN = 0;
        public decimal? _IKISONRAKIAY_KULLANILAN
        {
            get { return __IKISONRAKIAY_KULLANILAN; }
            set { __IKISONRAKIAY_KULLANILAN = value; }
        }

        private decimal? __KALAN_SGKMAT = 0;
        public decimal? _KALAN_SGKMAT
        {
            get { return __KALAN_SGKMAT; }
            set { __KALAN_SGKMAT = value; }
        }

        private int? __R_DVCINS = 0;
        public int? _R_DVCINS
        {
            get { return __R_DVCINS; }
            set { __R_DVCINS = value; }
        }

        /// <summary>
        /// Unlike the decimal fields around it, this is a float, which holds about seven
        /// significant digits, so a value such as 1234.5678 is stored only approximately.
        /// </summary>
        private float? __R_DVKURU = 0f;
        public float? _R_DVKURU
        {
            get { return __R_DVKURU; }
            set { __R_DVKURU = value; }
        }

        /// <summary>
        /// _R_DEGER1 through _R_DEGER5 are decimal? fields that start at 0 and carry no attribute,
        /// so null or any value passes validation.
        /// </summary>
        private decimal? __R_DEGER1 = 0;
        public decimal? _R_DEGER1
        {
            get { return __R_DEGER1; }
            set { __R_DEGER1 = value; }
        }

        private decimal? __R_DEGER2 = 0;
        public decimal? _R_DEGER2
        {
            get { return __R_DEGER2; }
            set { __R_DEGER2 = value; }
        }

        private decimal? __R_DEGER3 = 0;
        public decimal? _R_DEGER3
        {
            get { return __R_DEGER3; }
            set { __R_DEGER3 = value; }
        }

        private decimal? __R_DEGER4 = 0;
        public decimal? _R_DEGER4
        {
            get { return __R_DEGER4; }
            set { __R_DEGER4 = value; }
        }

        private decimal? __R_DEGER5 = 0;
        public decimal? _R_DEGER5
        {
            get { return __R_DEGER5; }
            set { __R_DEGER5 = value; }
        }

        /// <summary>
        /// Each new instance gets its own hyphenated GUID string, so Required passes by default;
        /// assigning the property replaces it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }

        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }

        private int? __IDTRANSKAYIT;
        public int? _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }

        private int? __PRIORITY;
        public int? _PRIORITY
        {
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }

        /// <summary>
        /// New instances start at 9999 and 2150; nothing here relates the two.
        /// </summary>
        private int? __FIRMNMBR = 9999;
        public int? _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }

        private int? __FIRMYEAR = 2150;
        public int? _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }

        private string __FIRSTUSER;

        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// Holds the local clock time when the object is built; _EDITDATE stays null until
        /// assigned.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }

        /// <summary>
        /// _FIRSTUSER and _EDITUSER allow up to 20 characters, reported with MaxMsg20; null passes.
        /// </summary>
        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }

        private DateTime? __EDITDATE;
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
    }
}
