/*
 * Holds one detail row bounded by a start date and an end date, together with a nullable integer
 * count, as a serializable object. Its properties pass straight through to private fields. The
 * start and end dates are non-nullable and both default to DateTime.Now, so a new instance
 * describes a near-zero range until they are set. Validation attributes take effect only when a
 * DataAnnotations validator is run, and the setters accept any value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_TABOLDSIGDETAYDTO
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

        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { set { __ISEGIRISCIKIS_KAYITDAMGA = value; } get { return __ISEGIRISCIKIS_KAYITDAMGA; } }

        /// <summary>
        /// No initializer, so it starts null rather than 0.
        /// </summary>
        private Nullable<Int32> __PROFIL_NO;
        public Nullable<Int32> _PROFIL_NO { set { __PROFIL_NO = value; } get { return __PROFIL_NO; } }

        /// <summary>
        /// Required and MaxLength(5) apply together. The empty default fails Required, as do null
        /// and whitespace-only text, so only a non-blank value of one to five characters passes:
        /// "AB" passes and "ABCDEF" fails.
        /// </summary>
        private string __TABSIGKODU = "";
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(5, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5"), ]
        public string _TABSIGKODU { set { __TABSIGKODU = value; } get { return __TABSIGKODU; } }

        /// <summary>
        /// Required cannot fail on a non-nullable DateTime. The start and end each take their own
        /// DateTime.Now call, so the end may be a few ticks later than the start, and nothing here
        /// checks that the start comes before the end.
        /// </summary>
        private DateTime __TARIH_BASLA = DateTime.Now;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _TARIH_BASLA { set { __TARIH_BASLA = value; } get { return __TARIH_BASLA; } }

        private DateTime __TARIH_BITIS = DateTime.Now;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _TARIH_BITIS { set { __TARIH_BITIS = value; } get { return __TARIH_BITIS; } }

        /// <summary>
        /// Starts at 0, so HasValue is true on a fresh instance.
        /// </summary>
        private Nullable<Int32> __ORTPERSSAYISI = 0;
        public Nullable<Int32> _ORTPERSSAYISI { set { __ORTPERSSAYISI = value; } get { return __ORTPERSSAYISI; } }

        /// <summary>
        /// A fresh GUID string per instance, so Required is met without any assignment.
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
        /// The defaults 9999 and 2150 apply until overwritten, and nothing validates them.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999;
        public Nullable<int> _FIRMNMBR { set { __FIRMNMBR = value; } get { return __FIRMNMBR; } }

        private Nullable<int> __FIRMYEAR = 2150;
        public Nullable<int> _FIRMYEAR { set { __FIRMYEAR = value; } get { return __FIRMYEAR; } }

        /// <summary>
        /// Up to 20 characters; null is accepted, since only MaxLength applies.
        /// </summary>
        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20"), ]
        public string _FIRSTUSER { set { __FIRSTUSER = value; } get { return __FIRSTUSER; } }

        private Nullable<DateTime> __FIRSTDATE = System.DateTime.Now;
        public Nullable<DateTime> _FIRSTDATE { set { __FIRSTDATE = value; } get { return __FIRSTDATE; } }

        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20"), ]
        public string _EDITUSER { set { __EDITUSER = value; } get { return __EDITUSER; } }

        /// <summary>
        /// Left null until a caller sets it.
        /// </summary>
        private Nullable<DateTime> __EDITDATE;
        public Nullable<DateTime> _EDITDATE { set { __EDITDATE = value; } get { return __EDITDATE; } }

    }
}
