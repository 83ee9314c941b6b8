/*
 * Holds one detail row of decimal amounts, two integer factors, a float rate and five further
 * decimal values as a serializable data object with no methods. Properties pass through to private
 * fields, so no value here is derived from another inside the class. The integer code fields carry
 * Required, which cannot reject a non-nullable int, so their defaults of 0 validate. Rules are
 * checked only when a DataAnnotations validator is applied, with messages looked up by resource
 * name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Under formatter-based deserialization the field initializers do not run, so a restored
    /// instance keeps its stored stamp and dates rather than fresh ones.
    /// </summary>
    [Serializable]
    public class PUB_TAZMINATDETAYDTO
    {
        private int __ID;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { set { __ID = value; } get { return __ID; } }

        private Nullable<int> __PIN = 0;
        public Nullable<int> _PIN { set { __PIN = value; } get { return __PIN; } }

        private int __KONUM = 100000;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { set { __KONUM = value; } get { return __KONUM; } }

        private Nullable<int> __ISARET = 0;
        public Nullable<int> _ISARET { set { __ISARET = value; } get { return __ISARET; } }

        private Nullable<int> __IMGIDX = 0;
        public Nullable<int> _IMGIDX { set { __IMGIDX = value; } get { return __IMGIDX; } }

        /// <summary>
        /// The empty default fails Required, so a new instance does not validate until this holds
        /// non-blank text.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { set { __ISEGIRISCIKIS_KAYITDAMGA = value; } get { return __ISEGIRISCIKIS_KAYITDAMGA; } }

        /// <summary>
        /// Required on a plain int never fails, so 0 is accepted here, as it is for the record type
        /// and GELIRTUR_KOD below.
        /// </summary>
        private int __TAZMINATKODU;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _TAZMINATKODU { set { __TAZMINATKODU = value; } get { return __TAZMINATKODU; } }

        private int __KAYITTIPI;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KAYITTIPI { set { __KAYITTIPI = value; } get { return __KAYITTIPI; } }

        private int __GELIRTUR_KOD;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _GELIRTUR_KOD { set { __GELIRTUR_KOD = value; } get { return __GELIRTUR_KOD; } }

        private Nullable<decimal> __BRUTMAAS = 0;
        public Nullable<decimal> _BRUTMAAS { set { __BRUTMAAS = value; } get { return __BRUTMAAS; } }

        /// <summary>
        /// _BOL and _CARP below start at 1 rather than the 0 used by the amounts, so an unset
        /// instance holds a non-zero value in each. If either is set to null, any lifted arithmetic
        /// it takes part in yields null.
        /// </summary>
        private Nullable<int> __BOL = 1;
        public Nullable<int> _BOL { set { __BOL = value; } get { return __BOL; } }

        private Nullable<int> __CARP = 1;
        public Nullable<int> _CARP { set { __CARP = value; } get { return __CARP; } }

        private Nullable<decimal> __NETMAAS = 0;
        public Nullable<decimal> _NETMAAS { set { __NETMAAS = value; } get { return __NETMAAS; } }

        private Nullable<int> __R_DVCINS = 0;
        public Nullable<int> _R_DVCINS { set { __R_DVCINS = value; } get { return __R_DVCINS; } }

        /// <summary>
        /// Held as float while the amounts are decimal. C# has no implicit conversion between the
        /// two, so combining them needs an explicit cast, e.g. (decimal)_R_DVKURU.Value *
        /// _BRUTMAAS.Value, and the float keeps only about seven significant digits.
        /// </summary>
        private Nullable<float> __R_DVKURU = 0;
        public Nullable<float> _R_DVKURU { set { __R_DVKURU = value; } get { return __R_DVKURU; } }

        /// <summary>
        /// The five R_DEGER values each start at 0 and are independent of one another; nothing here
        /// derives or links them.
        /// </summary>
        private Nullable<decimal> __R_DEGER1 = 0;
        public Nullable<decimal> _R_DEGER1 { set { __R_DEGER1 = value; } get { return __R_DEGER1; } }

        private Nullable<decimal> __R_DEGER2 = 0;
        public Nullable<decimal> _R_DEGER2 { set { __R_DEGER2 = value; } get { return __R_DEGER2; } }

        private Nullable<decimal> __R_DEGER3 = 0;
        public Nullable<decimal> _R_DEGER3 { set { __R_DEGER3 = value; } get { return __R_DEGER3; } }

        private Nullable<decimal> __R_DEGER4 = 0;
        public Nullable<decimal> _R_DEGER4 { set { __R_DEGER4 = value; } get { return __R_DEGER4; } }

        private Nullable<decimal> __R_DEGER5 = 0;
        public Nullable<decimal> _R_DEGER5 { set { __R_DEGER5 = value; } get { return __R_DEGER5; } }

        /// <summary>
        /// A new GUID string per instance meets Required from the start. When the instance
        /// represents an existing row, the stored value must be assigned, or the instance keeps the
        /// generated one.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString();
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { set { __KAYITDAMGA = value; } get { return __KAYITDAMGA; } }

        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA { set { __BAGLIDAMGA = value; } get { return __BAGLIDAMGA; } }

        private Nullable<int> __IDTRANSKAYIT;
        public Nullable<int> _IDTRANSKAYIT { set { __IDTRANSKAYIT = value; } get { return __IDTRANSKAYIT; } }

        private Nullable<int> __PRIORITY;
        public Nullable<int> _PRIORITY { set { __PRIORITY = value; } get { return __PRIORITY; } }

        /// <summary>
        /// 9999 and 2150 remain unless a caller changes them.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999;
        public Nullable<int> _FIRMNMBR { set { __FIRMNMBR = value; } get { return __FIRMNMBR; } }

        private Nullable<int> __FIRMYEAR = 2150;
        public Nullable<int> _FIRMYEAR { set { __FIRMYEAR = value; } get { return __FIRMYEAR; } }

        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20"), ]
        public string _FIRSTUSER { set { __FIRSTUSER = value; } get { return __FIRSTUSER; } }

        /// <summary>
        /// Set from local DateTime.Now at construction, while the edit date below has no
        /// initializer and stays null.
        /// </summary>
        private Nullable<DateTime> __FIRSTDATE = System.DateTime.Now;
        public Nullable<DateTime> _FIRSTDATE { set { __FIRSTDATE = value; } get { return __FIRSTDATE; } }

        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20"), ]
        public string _EDITUSER { set { __EDITUSER = value; } get { return __EDITUSER; } }

        private Nullable<DateTime> __EDITDATE;
        public Nullable<DateTime> _EDITDATE { set { __EDITDATE = value; } get { return __EDITDATE; } }

    }
}
