/*
 * Holds one record's values, including hours, a ratio, an hourly amount and a total amount, in
 * private fields behind pass-through properties. Validation attributes mark several members as
 * required, but nothing is enforced until a DataAnnotations validator runs. The constructor fills
 * nearly every nullable number with zero and _SECIM with false, so a new instance reads zeros
 * rather than nulls. No property derives its value from another: each setter only stores what it
 * is given.
 */
namespace JalviZo.DTO
{
    using Newtonsoft.Json;
    using System;
    using System.ComponentModel.DataAnnotations;
    using Resources;


    [Serializable]
    public class PUB_MESAILERDTO
    {
        private int __ID;
        private int? __PIN;
        private int __KONUM;
        private int? __ISARET;
        private int? __IMGIDX;
        /// <summary>
        /// A bool? can be true, false or null; the constructor sets false, so null appears only
        /// when a caller assigns it.
        /// </summary>
        private bool? __SECIM;
        private string __ISEGIRISCIKIS_KAYITDAMGA;
        /// <summary>
        /// A non-nullable DateTime always holds a value, so the Required on _DONEM never fails; the
        /// constructor sets it to the current local time.
        /// </summary>
        private DateTime __DONEM;
        private int? __UCRETTIPI;
        /// <summary>
        /// The constructor never sets __KOD, so it starts at 0, which Required on an int accepts.
        /// </summary>
        private int __KOD;
        /// <summary>
        /// Hours and ratios are single-precision floats; a value such as 7.5 is exact in binary,
        /// but 0.1 is not.
        /// </summary>
        private float? __MESAI_SAATI;
        private float? __SAATLI_MESAI_SAATI;
        private float? __ORANI;
        /// <summary>
        /// Money-like amounts use decimal, so values such as 12.10 keep their exact base-10 digits.
        /// </summary>
        private decimal? __SAATUCRETI;
        private decimal? __MESAI_TUTARI;
        private float? __ISLEMTIPI;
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
        public int? _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }
        public bool? _SECIM
        {
            get { return __SECIM; }
            set { __SECIM = value; }
        }
        /// <summary>
        /// Starts as "" from the constructor; Required rejects empty text by default, so validation
        /// fails here until a value is set.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { __ISEGIRISCIKIS_KAYITDAMGA = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public DateTime _DONEM
        {
            get { return __DONEM; }
            set { __DONEM = value; }
        }
        public int? _UCRETTIPI
        {
            get { return __UCRETTIPI; }
            set { __UCRETTIPI = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(RalvaroContent))]
        public int _KOD
        {
            get { return __KOD; }
            set { __KOD = value; }
        }
        public float? _MESAI_SAATI
        {
            get { return __MESAI_SAATI; }
            set { __MESAI_SAATI = value; }
        }
        public float? _SAATLI_MESAI_SAATI
        {
            get { return __SAATLI_MESAI_SAATI; }
            set { __SAATLI_MESAI_SAATI = value; }
        }
        public float? _ORANI
        {
            get { return __ORANI; }
            set { __ORANI = value; }
        }
        public decimal? _SAATUCRETI
        {
            get { return __SAATUCRETI; }
            set { __SAATUCRETI = value; }
        }
        /// <summary>
        /// Stored exactly as assigned; nothing in this class computes it from the hours, ratio or
        /// hourly amount.
        /// </summary>
        public decimal? _MESAI_TUTARI
        {
            get { return __MESAI_TUTARI; }
            set { __MESAI_TUTARI = value; }
        }
        public float? _ISLEMTIPI
        {
            get { return __ISLEMTIPI; }
            set { __ISLEMTIPI = value; }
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
        /// Gives every nullable numeric field a zero default and _SECIM false. _ID, _KOD and the
        /// nullable link and user fields are left at their type defaults.
        /// </summary>
        public PUB_MESAILERDTO()
        {
            __PIN = 0;
            __KONUM = 100000;
            __ISARET = 0;
            __IMGIDX = 0;
            __SECIM = false;
            __ISEGIRISCIKIS_KAYITDAMGA = "";
            // _DONEM and _FIRSTDATE come from two separate DateTime.Now calls, so they can differ
            // by a few ticks.
            __DONEM = DateTime.Now;
            __UCRETTIPI = 0;
            // The literal 0.0 is a double, and there is no implicit conversion from double to
            // float or decimal, so the casts are needed to compile.
            __MESAI_SAATI = (float)0.0;
            __SAATLI_MESAI_SAATI = (float)0.0;
            __ORANI = (float)0.0;
            __SAATUCRETI = (decimal)0.0;
            __MESAI_TUTARI = (decimal)0.0;
            __ISLEMTIPI = (float)0.0;
            // A fresh GUID string per instance keeps the required _KAYITDAMGA filled and distinct.
            __KAYITDAMGA = Guid.NewGuid().ToString();
            __FIRMNMBR = 9999;
            __FIRMYEAR = 2150;
            __FIRSTDATE = DateTime.Now;
        }
    }
}
