/*
 * Holds one row of data as a plain container: private fields with defaults, each read and written
 * through a property of the same name with one underscore fewer, and no other logic. Data
 * annotation attributes mark some properties as required or length-limited, and a validator takes
 * its messages from Resources.RalvaroContent by resource name. All defaults come from field
 * initializers, so they are in place as soon as the empty constructor has run.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    #region PUBLIC PUB_AKORTSATIRDTO
    /// <summary>
    /// [Serializable] lets runtime serializers write the private double-underscore fields rather
    /// than the properties, so renaming a field changes the serialized shape even though the public
    /// property names stay the same.
    /// </summary>
    [Serializable()]
    public class PUB_AKORTSATIRDTO
    {
        #region Degisken Tanimlari        
        /// <summary>
        /// These backing fields are the only state, and each initializer below runs before the
        /// empty constructor body, so a fresh instance reads exactly the values written here: 0,
        /// 100000, an empty string, a new Guid string, the current time or null.
        /// </summary>
        private int __ID;
        private Nullable<int> __ISARET;
        private Nullable<int> __IMGIDX;
        private Nullable<int> __PIN = 0;
        private int __KONUM = 100000;
        /// <summary>
        /// Starts as an empty string, which [Required] on _BELGEKAYITDAMGA rejects by default along
        /// with whitespace-only text, so a new instance fails validation until this is given a
        /// non-blank value.
        /// </summary>
        private string __BELGEKAYITDAMGA = "";
        private string __STOKKOD;
        private string __ACIKLAMA;
        /// <summary>
        /// The three quantity fields are single-precision float? and hold about seven significant
        /// digits, so a value such as 1234567.8 is stored rounded; they start null, unlike the GRP
        /// fields below.
        /// </summary>
        private Nullable<float> __ADET;
        private Nullable<float> __BIRIMDAKIKA;
        private Nullable<float> __TOPLAMDAKIKA;
        /// <summary>
        /// Each of the fourteen GRP fields starts at 0 rather than null, so a fresh instance
        /// reports 0 for all of them until a caller sets one, and only an explicit null assignment
        /// makes one empty.
        /// </summary>
        private Nullable<int> __GRPADRES = 0;
        private Nullable<int> __GRPCARI = 0;
        private Nullable<int> __GRPDEPARTMAN = 0;
        private Nullable<int> __GRPDEPOYERI = 0;
        private Nullable<int> __GRPGELIRLER = 0;
        private Nullable<int> __GRPGENEL = 0;
        private Nullable<int> __GRPISTATISTIK = 0;
        private Nullable<int> __GRPKATALOG = 0;
        private Nullable<int> __GRPLISTE = 0;
        private Nullable<int> __GRPNAKLIYE = 0;
        private Nullable<int> __GRPPERSONEL = 0;
        private Nullable<int> __GRPPLASIYER = 0;
        private Nullable<int> __GRPPROJEHIZMET = 0;
        private Nullable<int> __GRPSATISYERI = 0;
        /// <summary>
        /// Each instance gets its own new Guid in the 36-character hyphenated text form, so
        /// _KAYITDAMGA passes [Required] from the start; assigning the property, for example while
        /// loading stored data, replaces it.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString();
        private string __BAGLIDAMGA;
        private Nullable<int> __IDTRANSKAYIT;
        private Nullable<int> __PRIORITY;
        /// <summary>
        /// _FIRMNMBR and _FIRMYEAR default to 9999 and 2150 for every new instance, so code that
        /// needs other values must set both.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999;
        private Nullable<int> __FIRMYEAR = 2150;
        private string __FIRSTUSER;
        /// <summary>
        /// Taken from the local clock when the instance is built, not when it is stored; _EDITUSER
        /// and _EDITDATE stay null until set.
        /// </summary>
        private Nullable<DateTime> __FIRSTDATE = DateTime.Now;
        private string __EDITUSER;
        private Nullable<DateTime> __EDITDATE;
        #endregion
        #region Accessor (Get, Set) Metodlar
        public PUB_AKORTSATIRDTO() {}
        /// <summary>
        /// [Required] on a non-nullable int always passes because an int is never null, so an _ID
        /// of 0 is accepted; the same holds for _KONUM below.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID { get { return __ID; } set { __ID = value; } }
        public Nullable<int> _PIN { get { return __PIN; } set { __PIN = value; } }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }
        public Nullable<int> _ISARET { get { return __ISARET; } set { __ISARET = value; } }
        public Nullable<int> _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _BELGEKAYITDAMGA { get { return __BELGEKAYITDAMGA; } set { __BELGEKAYITDAMGA = value; } }
        /// <summary>
        /// MaxLength counts characters and passes for null, so _STOKKOD may be absent but not
        /// longer than 20; the MaxMsg20 and MaxMsg50 resource names pair with the 20 and 50 limits.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _STOKKOD { get { return __STOKKOD; } set { __STOKKOD = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ACIKLAMA { get { return __ACIKLAMA; } set { __ACIKLAMA = value; } }
        public Nullable<float> _ADET { get { return __ADET; } set { __ADET = value; } }
        public Nullable<float> _BIRIMDAKIKA { get { return __BIRIMDAKIKA; } set { __BIRIMDAKIKA = value; } }
        public Nullable<float> _TOPLAMDAKIKA { get { return __TOPLAMDAKIKA; } set { __TOPLAMDAKIKA = value; } }
        public Nullable<int> _GRPADRES { get { return __GRPADRES; } set { __GRPADRES = value; } }
        public Nullable<int> _GRPCARI { get { return __GRPCARI; } set { __GRPCARI = value; } }
        public Nullable<int> _GRPDEPARTMAN { get { return __GRPDEPARTMAN; } set { __GRPDEPARTMAN = value; } }
        public Nullable<int> _GRPDEPOYERI { get { return __GRPDEPOYERI; } set { __GRPDEPOYERI = value; } }
        public Nullable<int> _GRPGELIRLER { get { return __GRPGELIRLER; } set { __GRPGELIRLER = value; } }
        public Nullable<int> _GRPGENEL { get { return __GRPGENEL; } set { __GRPGENEL = value; } }
        public Nullable<int> _GRPISTATISTIK { get { return __GRPISTATISTIK; } set { __GRPISTATISTIK = value; } }
        public Nullable<int> _GRPKATALOG { get { return __GRPKATALOG; } set { __GRPKATALOG = value; } }
        public Nullable<int> _GRPLISTE { get { return __GRPLISTE; } set { __GRPLISTE = value; } }
        public Nullable<int> _GRPNAKLIYE { get { return __GRPNAKLIYE; } set { __GRPNAKLIYE = value; } }
        public Nullable<int> _GRPPERSONEL { get { return __GRPPERSONEL; } set { __GRPPERSONEL = value; } }
        public Nullable<int> _GRPPLASIYER { get { return __GRPPLASIYER; } set { __GRPPLASIYER = value; } }
        public Nullable<int> _GRPPROJEHIZMET { get { return __GRPPROJEHIZMET; } set { __GRPPROJEHIZMET = value; } }
        public Nullable<int> _GRPSATISYERI { get { return __GRPSATISYERI; } set { __GRPSATISYERI = value; } }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }
        public Nullable<int> _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }
        public Nullable<int> _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }
        public Nullable<int> _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }
        public Nullable<int> _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }
        /// <summary>
        /// Both user fields share the 20-character limit, and since they start null they pass it
        /// until assigned.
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
