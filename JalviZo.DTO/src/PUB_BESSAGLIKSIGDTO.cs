/*
 * Holds one row of mostly decimal amounts as a plain container whose properties read and write
 * private fields with no other logic. Unlike PUB_AKORTSATIRDTO, the defaults are assigned in the
 * constructor body rather than by field initializers: zero for every amount and int flag, the
 * current time for _DONEM and _FIRSTDATE, and a fresh Guid string for _KAYITDAMGA. Validation
 * attributes mark required values and string lengths and take their messages from
 * Resources.RalvaroContent by resource name.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    #region PUBLIC PUB_BESSAGLIKSIGDTO
    /// <summary>
    /// [Serializable] lets runtime serializers write the private fields directly; an object created
    /// that way skips the constructor, so none of its defaults apply and it can hold null amounts
    /// and a null _KAYITDAMGA.
    /// </summary>
    [Serializable()]
    public class PUB_BESSAGLIKSIGDTO
    {
        #region Degisken Tanimlari        
        /// <summary>
        /// No field has an initializer; every default lives in the constructor, so a new field left
        /// out there starts at its type's zero value, which is null for the nullable and string
        /// fields.
        /// </summary>
        private int __ID;
        private Nullable<int> __PIN;
        private int __KONUM;
        private Nullable<int> __ISARET;
        private Nullable<int> __IMGIDX;
        private string __ISEGIRISCIKIS_KAYITDAMGA;
        /// <summary>
        /// _DONEM is a non-nullable DateTime, so it always holds a value; the constructor gives it
        /// the full current local date and time, not only the date.
        /// </summary>
        private DateTime __DONEM;
        /// <summary>
        /// The eight named amounts and the five R_DEGER values use decimal, which keeps base-10
        /// fractions such as 0.1 exact, while _R_DVKURU alone is a float.
        /// </summary>
        private Nullable<decimal> __ISVEREN_OZEL_SAGLIK;
        private Nullable<decimal> __ISVEREN_BES;
        private Nullable<decimal> __ISVEREN_AILE_SIG;
        private Nullable<decimal> __ISCI_OZEL_SAGLIK;
        private Nullable<decimal> __ISCI_BES;
        private Nullable<decimal> __ISCI_ZBES;
        private Nullable<decimal> __SGK_MUAFIYETI;
        private Nullable<decimal> __GELIRVERGI_MUAFIYETI;
        private Nullable<int> __R_DVCINS;
        private Nullable<float> __R_DVKURU;
        private Nullable<decimal> __R_DEGER1;
        private Nullable<decimal> __R_DEGER2;
        private Nullable<decimal> __R_DEGER3;
        private Nullable<decimal> __R_DEGER4;
        private Nullable<decimal> __R_DEGER5;
        private string __KAYITDAMGA;
        private string __BAGLIDAMGA;
        private Nullable<int> __IDTRANSKAYIT;
        private Nullable<int> __PRIORITY;
        private Nullable<int> __FIRMNMBR;
        private Nullable<int> __FIRMYEAR;
        private string __FIRSTUSER;
        private Nullable<DateTime> __FIRSTDATE;
        private string __EDITUSER;
        private Nullable<DateTime> __EDITDATE;
        #endregion
        #region Accessor (Get, Set) Metodlar
        /// <summary>
        /// Runs only on ordinary construction, and leaves _ID at 0 and _BAGLIDAMGA, _IDTRANSKAYIT,
        /// _PRIORITY, _FIRSTUSER, _EDITUSER and _EDITDATE at null.
        /// </summary>
        public PUB_BESSAGLIKSIGDTO() {
            this.__PIN = 0;
            this.__KONUM = 100000;
            this.__ISARET = 0;
            this.__IMGIDX = 0;
            // An empty string fails the [Required] check on _ISEGIRISCIKIS_KAYITDAMGA, because
            // that attribute rejects empty and whitespace-only strings by default, so callers must
            // assign it before validating.
            this.__ISEGIRISCIKIS_KAYITDAMGA = "";
            this.__DONEM = DateTime.Now;
            // Convert.ToDecimal(0) yields decimal zero, so every amount starts at 0m rather than
            // null, and sums over a fresh instance need no null handling until a caller assigns
            // null.
            this.__ISVEREN_OZEL_SAGLIK = Convert.ToDecimal(0);
            this.__ISVEREN_BES = Convert.ToDecimal(0);
            this.__ISVEREN_AILE_SIG = Convert.ToDecimal(0);
            this.__ISCI_OZEL_SAGLIK = Convert.ToDecimal(0);
            this.__ISCI_BES = Convert.ToDecimal(0);
            this.__ISCI_ZBES = Convert.ToDecimal(0);
            this.__SGK_MUAFIYETI = Convert.ToDecimal(0);
            this.__GELIRVERGI_MUAFIYETI = Convert.ToDecimal(0);
            this.__R_DVCINS = 0;
            // Convert.ToUInt16(0) gives a ushort zero that converts implicitly to float, so the
            // stored value is 0f.
            this.__R_DVKURU = Convert.ToUInt16(0);
            this.__R_DEGER1 = Convert.ToDecimal(0);
            this.__R_DEGER2 = Convert.ToDecimal(0);
            this.__R_DEGER3 = Convert.ToDecimal(0);
            this.__R_DEGER4 = Convert.ToDecimal(0);
            this.__R_DEGER5 = Convert.ToDecimal(0);
            // A new Guid string per instance keeps _KAYITDAMGA distinct and non-empty from
            // construction, which meets its [Required] check.
            this.__KAYITDAMGA = System.Guid.NewGuid().ToString();
            // _FIRMNMBR and _FIRMYEAR get the same 9999 and 2150 defaults as in PUB_AKORTSATIRDTO.
            this.__FIRMNMBR = 9999;
            this.__FIRMYEAR = 2150;
            // Read separately from the earlier DateTime.Now call for _DONEM, so the two values can
            // differ by the ticks that pass between the calls.
            this.__FIRSTDATE = DateTime.Now;
        }
        /// <summary>
        /// [Required] on the value types _ID, _KONUM and _DONEM always passes, because they can
        /// never be null; 0 and DateTime.MinValue are accepted.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID { get { return __ID; } set { __ID = value; } }
        public Nullable<int> _PIN { get { return __PIN; } set { __PIN = value; } }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }
        public Nullable<int> _ISARET { get { return __ISARET; } set { __ISARET = value; } }
        public Nullable<int> _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ISEGIRISCIKIS_KAYITDAMGA { get { return __ISEGIRISCIKIS_KAYITDAMGA; } set { __ISEGIRISCIKIS_KAYITDAMGA = value; } }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _DONEM { get { return __DONEM; } set { __DONEM = value; } }
        public Nullable<decimal> _ISVEREN_OZEL_SAGLIK { get { return __ISVEREN_OZEL_SAGLIK; } set { __ISVEREN_OZEL_SAGLIK = value; } }
        public Nullable<decimal> _ISVEREN_BES { get { return __ISVEREN_BES; } set { __ISVEREN_BES = value; } }
        public Nullable<decimal> _ISVEREN_AILE_SIG { get { return __ISVEREN_AILE_SIG; } set { __ISVEREN_AILE_SIG = value; } }
        public Nullable<decimal> _ISCI_OZEL_SAGLIK { get { return __ISCI_OZEL_SAGLIK; } set { __ISCI_OZEL_SAGLIK = value; } }
        public Nullable<decimal> _ISCI_BES { get { return __ISCI_BES; } set { __ISCI_BES = value; } }
        public Nullable<decimal> _ISCI_ZBES { get { return __ISCI_ZBES; } set { __ISCI_ZBES = value; } }
        public Nullable<decimal> _SGK_MUAFIYETI { get { return __SGK_MUAFIYETI; } set { __SGK_MUAFIYETI = value; } }
        public Nullable<decimal> _GELIRVERGI_MUAFIYETI { get { return __GELIRVERGI_MUAFIYETI; } set { __GELIRVERGI_MUAFIYETI = value; } }
        public Nullable<int> _R_DVCINS { get { return __R_DVCINS; } set { __R_DVCINS = value; } }
        public Nullable<float> _R_DVKURU { get { return __R_DVKURU; } set { __R_DVKURU = value; } }
        public Nullable<decimal> _R_DEGER1 { get { return __R_DEGER1; } set { __R_DEGER1 = value; } }
        public Nullable<decimal> _R_DEGER2 { get { return __R_DEGER2; } set { __R_DEGER2 = value; } }
        public Nullable<decimal> _R_DEGER3 { get { return __R_DEGER3; } set { __R_DEGER3 = value; } }
        public Nullable<decimal> _R_DEGER4 { get { return __R_DEGER4; } set { __R_DEGER4 = value; } }
        public Nullable<decimal> _R_DEGER5 { get { return __R_DEGER5; } set { __R_DEGER5 = value; } }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }
        public Nullable<int> _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }
        public Nullable<int> _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }
        public Nullable<int> _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }
        public Nullable<int> _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }
        /// <summary>
        /// MaxLength passes for null and otherwise rejects more than 20 characters; both user
        /// fields start null, so they pass until assigned.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }
        public Nullable<DateTime> _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }
        public Nullable<DateTime> _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }
        #endregion
    }
    #endregion
}
