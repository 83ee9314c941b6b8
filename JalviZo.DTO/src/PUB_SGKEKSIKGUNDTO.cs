/*
 * Holds one row of day and hour counts as a serializable data object with no methods. Each public
 * property reads and writes its private backing field directly, so nothing runs on assignment, and
 * the field initializers decide what a new instance holds. The DataAnnotations attributes take
 * effect only when a validator such as Validator.TryValidateObject is run over the instance.
 * Messages for failed rules are looked up by name as static properties of the resource class.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Formatter-based serialization stores the private double-underscore fields rather than the
    /// properties. Deserializing that way skips the field initializers, so the GUID and
    /// DateTime.Now defaults below are not regenerated for a restored object.
    /// </summary>
    [Serializable]
    public class PUB_SGKEKSIKGUNDTO
    {
        /// <summary>
        /// Required on a non-nullable int can never fail, since the value is never null; an ID left
        /// at 0 still validates.
        /// </summary>
        private int __ID;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { set { __ID = value; } get { return __ID; } }

        /// <summary>
        /// Starts at 0 rather than null, so HasValue is already true on a new instance; the other
        /// nullable counters initialized to 0 behave the same way.
        /// </summary>
        private int? __PIN = 0;
        public int? _PIN { set { __PIN = value; } get { return __PIN; } }

        /// <summary>
        /// Starts at 100000 rather than 0, and Required on an int cannot reject it, so this value
        /// stays unless a caller overwrites it.
        /// </summary>
        private int __KONUM = 100000;
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { set { __KONUM = value; } get { return __KONUM; } }

        private Nullable<int> __ISARET = 0;
        public Nullable<int> _ISARET { set { __ISARET = value; } get { return __ISARET; } }

        private Nullable<int> __IMGIDX = 0;
        public Nullable<int> _IMGIDX { set { __IMGIDX = value; } get { return __IMGIDX; } }

        /// <summary>
        /// Starts as the empty string, which Required rejects by default along with null and
        /// whitespace-only text. A new instance therefore fails validation until a non-blank value
        /// is assigned.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { set { __ISEGIRISCIKIS_KAYITDAMGA = value; } get { return __ISEGIRISCIKIS_KAYITDAMGA; } }

        /// <summary>
        /// Taken from DateTime.Now in local time when the instance is constructed, so instances
        /// created moments apart hold slightly different values.
        /// </summary>
        private Nullable<DateTime> __DONEM = DateTime.Now;
        public Nullable<DateTime> _DONEM { set { __DONEM = value; } get { return __DONEM; } }

 

        private Nullable<Int32> __PROFIL_NO;
        public Nullable<Int32> _PROFIL_NO { set { __PROFIL_NO = value; } get { return __PROFIL_NO; } }

        /// <summary>
        /// MaxLength(5) lets null through and rejects longer strings: "ABCDE" passes and "ABCDEF"
        /// fails. With no Required here, null is valid.
        /// </summary>
        private string __TABSIGKODU;
        [MaxLength(5, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5"), ]
        public string _TABSIGKODU { set { __TABSIGKODU = value; } get { return __TABSIGKODU; } }

        private Nullable<Int32> __CALISILANGUN = 0;
        public Nullable<Int32> _CALISILANGUN { set { __CALISILANGUN = value; } get { return __CALISILANGUN; } }

        private Nullable<Int32> __SSKGUN = 0;
        public Nullable<Int32> _SSKGUN { set { __SSKGUN = value; } get { return __SSKGUN; } }

        /// <summary>
        /// Declared float while the day counts around it are int, so a fractional value such as
        /// 12.5 fits here; float keeps only about seven significant digits.
        /// </summary>
        private Nullable<float> __HESAPGUN = 0;
        public Nullable<float> _HESAPGUN { set { __HESAPGUN = value; } get { return __HESAPGUN; } }

        private Nullable<Int32> __EKSIKGUN = 0;
        public Nullable<Int32> _EKSIKGUN { set { __EKSIKGUN = value; } get { return __EKSIKGUN; } }

        private Nullable<Int32> __EKSIKGUNNEDENI = 0;
        public Nullable<Int32> _EKSIKGUNNEDENI { set { __EKSIKGUNNEDENI = value; } get { return __EKSIKGUNNEDENI; } }

        /// <summary>
        /// Starts at 1, unlike the neighbouring counters that start at 0.
        /// </summary>
        private Nullable<Int32> __RAPORCALISMADI = 1;
        public Nullable<Int32> _RAPORCALISMADI { set { __RAPORCALISMADI = value; } get { return __RAPORCALISMADI; } }

        private Nullable<float> __SSKSAATI = 0;
        public Nullable<float> _SSKSAATI { set { __SSKSAATI = value; } get { return __SSKSAATI; } }

        private Nullable<float> __CALISILANSAAT = 0;
        public Nullable<float> _CALISILANSAAT { set { __CALISILANSAAT = value; } get { return __CALISILANSAAT; } }

        private Nullable<float> __SAATLI_SSKSAATI = 0;
        public Nullable<float> _SAATLI_SSKSAATI { set { __SAATLI_SSKSAATI = value; } get { return __SAATLI_SSKSAATI; } }

        private Nullable<float> __SAATLI_CALISILANSAAT = 0;
        public Nullable<float> _SAATLI_CALISILANSAAT { set { __SAATLI_CALISILANSAAT = value; } get { return __SAATLI_CALISILANSAAT; } }

        private Nullable<bool> __PERSONELSEC = false;
        public Nullable<bool> _PERSONELSEC { set { __PERSONELSEC = value; } get { return __PERSONELSEC; } }

        /// <summary>
        /// Each constructed instance gets a fresh GUID string in the 36-character hyphenated form,
        /// so Required passes by default. An instance built to stand for an existing row keeps this
        /// new stamp unless it is overwritten.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString();
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { set { __KAYITDAMGA = value; } get { return __KAYITDAMGA; } }

                private string __BAGLIDAMGA;
        public string _BAGLIDAMGA { set { __BAGLIDAMGA = value; } get { return __BAGLIDAMGA; } }

        private  Nullable<Int32> __IDTRANSKAYIT;
        public Nullable<Int32> _IDTRANSKAYIT { set { __IDTRANSKAYIT = value; } get { return __IDTRANSKAYIT; } }

        private  Nullable<Int32> __PRIORITY;
        public Nullable<Int32> _PRIORITY { set { __PRIORITY = value; } get { return __PRIORITY; } }

        /// <summary>
        /// The defaults 9999 here and 2150 below stay in place until a caller sets them; no
        /// attribute checks either value.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999;
        public Nullable<int> _FIRMNMBR { set { __FIRMNMBR = value; } get { return __FIRMNMBR; } }

        private Nullable<int> __FIRMYEAR = 2150;
        public Nullable<int> _FIRMYEAR { set { __FIRMYEAR = value; } get { return __FIRMYEAR; } }

        /// <summary>
        /// MaxLength(20) rejects a 21-character name and accepts null, so an unset user still
        /// validates.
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
        /// No initializer, so this stays null until assigned, unlike the first date above, which is
        /// set at construction.
        /// </summary>
        private Nullable<DateTime> __EDITDATE;
        public Nullable<DateTime> _EDITDATE { set { __EDITDATE = value; } get { return __EDITDATE; } }


     
    }
}
