/*
 * Holds one row of four decimal amounts plus codes and audit fields as a serializable data object
 * with no methods. Properties pass straight through to private fields, so nothing runs on
 * assignment, and the initializers decide what a fresh instance holds. The DataAnnotations rules
 * apply only when a validator is run over the object, and their messages are looked up by name
 * from the resource class.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Formatter-based serialization copies the private fields, so renaming a double-underscore
    /// field changes the stored shape even when the public property names stay the same.
    /// </summary>
    [Serializable]
    public class PUB_SGKTABUCRETDTO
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
        /// Empty by default and marked Required, so validation fails on a new instance until this
        /// is given non-blank text.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { set { __ISEGIRISCIKIS_KAYITDAMGA = value; } get { return __ISEGIRISCIKIS_KAYITDAMGA; } }

        /// <summary>
        /// Filled from DateTime.Now at construction, so it holds the creation moment, including the
        /// time of day.
        /// </summary>
        private Nullable<DateTime> __DONEM = DateTime.Now;
        public Nullable<DateTime> _DONEM { set { __DONEM = value; } get { return __DONEM; } }

 

        /// <summary>
        /// Required on this non-nullable int always passes, so a code left at its default of 0 is
        /// accepted.
        /// </summary>
        private int __GELIRTUR_KOD;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _GELIRTUR_KOD { set { __GELIRTUR_KOD = value; } get { return __GELIRTUR_KOD; } }

        /// <summary>
        /// Optional: null passes, and MaxLength(5) rejects anything over five characters.
        /// </summary>
        private string __TABSIGKODU;
        [MaxLength(5, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5"), ]
        public string _TABSIGKODU { set { __TABSIGKODU = value; } get { return __TABSIGKODU; } }

        /// <summary>
        /// The four amounts start at 0, not null. If one is later set to null, lifted arithmetic
        /// such as _BRUTMAAS + _NETMAAS yields null instead of a number.
        /// </summary>
        private Nullable<decimal> __DVBRUTMAAS = 0;
        public Nullable<decimal> _DVBRUTMAAS { set { __DVBRUTMAAS = value; } get { return __DVBRUTMAAS; } }

        private Nullable<decimal> __BRUTMAAS = 0;
        public Nullable<decimal> _BRUTMAAS { set { __BRUTMAAS = value; } get { return __BRUTMAAS; } }

        private Nullable<decimal> __NETMAAS = 0;
        public Nullable<decimal> _NETMAAS { set { __NETMAAS = value; } get { return __NETMAAS; } }

        private Nullable<decimal> __DVNETMAAS = 0;
        public Nullable<decimal> _DVNETMAAS { set { __DVNETMAAS = value; } get { return __DVNETMAAS; } }

        /// <summary>
        /// A new GUID string per instance satisfies Required by default, so two instances built for
        /// the same row carry different values unless this is assigned.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString();
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { set { __KAYITDAMGA = value; } get { return __KAYITDAMGA; } }

        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA { set { __BAGLIDAMGA = value; } get { return __BAGLIDAMGA; } }

        private Nullable<Int32> __IDTRANSKAYIT;
        public Nullable<Int32> _IDTRANSKAYIT { set { __IDTRANSKAYIT = value; } get { return __IDTRANSKAYIT; } }

        private Nullable<Int32> __PRIORITY;
        public Nullable<Int32> _PRIORITY { set { __PRIORITY = value; } get { return __PRIORITY; } }

        /// <summary>
        /// 9999 and 2150 are plain defaults with no validation attached.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999;
        public Nullable<int> _FIRMNMBR { set { __FIRMNMBR = value; } get { return __FIRMNMBR; } }

        private Nullable<int> __FIRMYEAR = 2150;
        public Nullable<int> _FIRMYEAR { set { __FIRMYEAR = value; } get { return __FIRMYEAR; } }

        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20"), ]
        public string _FIRSTUSER { set { __FIRSTUSER = value; } get { return __FIRSTUSER; } }

        private Nullable<DateTime> __FIRSTDATE = System.DateTime.Now;
        public Nullable<DateTime> _FIRSTDATE { set { __FIRSTDATE = value; } get { return __FIRSTDATE; } }

        /// <summary>
        /// MaxLength(20) is the only rule here: null passes and a 21-character name fails.
        /// </summary>
        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20"), ]
        public string _EDITUSER { set { __EDITUSER = value; } get { return __EDITUSER; } }

        /// <summary>
        /// No initializer, so this stays null until assigned, unlike the first date above.
        /// </summary>
        private Nullable<DateTime> __EDITDATE;
        public Nullable<DateTime> _EDITDATE { set { __EDITDATE = value; } get { return __EDITDATE; } }

    }
}
