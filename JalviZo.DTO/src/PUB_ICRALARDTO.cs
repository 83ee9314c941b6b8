/*
 * Holds one ICRALAR record as a serializable set of private fields, each behind a plain get/set
 * property with no logic of its own. The constructor fills the defaults, including a fresh GUID
 * string in _KAYITDAMGA, the firm number and year read from Helper.FirmaBilgisi, and the creation
 * time in _FIRSTDATE. The only rules are the Required and MaxLength attributes, whose messages
 * come from the DogrulamaMesajlari resources. These rules are checked only when a caller passes
 * the object to a data-annotation validator; the setters accept any value.
 */
#region USING
using JalviZo.Common;
using System;
using System.ComponentModel.DataAnnotations;
#endregion USING

#pragma warning disable IDE1006 // Adlandırma Stilleri

namespace JalviZo.DTO
{
    /// <summary>
    /// Serializable lets runtime serializers copy the private backing fields; formatter-based
    /// deserialization does not run the constructor, so its defaults apply only to objects created
    /// with new.
    /// </summary>
    [Serializable]
    public class PUB_ICRALARDTO
    {
        /// <summary>
        /// Sets the defaults for each new instance. Fields not named here keep their type default,
        /// so _ID starts at 0 and every other unassigned field, including all strings, starts null.
        /// </summary>
        public PUB_ICRALARDTO()
        {
            __PIN = 0;
            // Because an Int32 is never null, the Required check on _KONUM cannot detect an unset
            // value; an unset record simply carries 100000.
            __KONUM = 100000;
            __ISARET = 0;
            __IMGIDX = 0;
            __SECIM = false;
            // An empty string does not satisfy the Required attribute on this property, because
            // RequiredAttribute rejects empty strings by default. A freshly built object therefore
            // fails validation until a caller assigns a non-empty value.
            __ISEGIRISCIKIS_KAYITDAMGA = "";
            // These amounts and counters start at 0 instead of null, so arithmetic on them gives
            // numbers. _EKSITUTAR is not set and stays null, so on a new object _ICRATUTARI +
            // _EKSITUTAR evaluates to null, not 0.
            __ICRATUTARI = 0;
            __KESINTISIRANO = 0;
            __AYLIKUCRETALANI = 0;
            __AYLIKICRAORANI = 0;
            __AYLIKICRATUTARI = 0;
            // Each instance gets its own GUID in the 36-character hyphenated format, so the
            // Required check on _KAYITDAMGA passes from the start.
            __KAYITDAMGA = Guid.NewGuid().ToString();
            // Firm number and year are read and cast to int once, at construction. An object keeps
            // these values even if Helper.FirmaBilgisi later changes.
            __FIRMNMBR = (int)Helper.FirmaBilgisi.FIRMANO;
            __FIRMYEAR = (int)Helper.FirmaBilgisi.FIRMAYIL;
            // DateTime.Now is the local time of the machine creating the object. _FIRSTUSER,
            // _EDITUSER and _EDITDATE are not filled here and stay null.
            __FIRSTDATE = DateTime.Now;
        }

        /// <summary>
        /// Each backing field is read and written directly by its property, with no conversion,
        /// range check or change notification.
        /// </summary>
        private Int32 __ID;
        private Int32? __PIN;
        private Int32 __KONUM;
        private Int32? __ISARET;
        private Int32? __IMGIDX;
        private bool? __SECIM;
        private string __ISEGIRISCIKIS_KAYITDAMGA;
        private Int32? __ICRADAIREKODU;
        private DateTime? __BELGETARIHI;
        private string __DOSYANO;
        private string __ALACAKLIUNVAN;
        private string __ALACAKLITELNO;
        private string __ALACAKLIVEKILUNVAN;
        private string __ALACAKLIVEKILTELNO;
        private Decimal? __ICRATUTARI;
        private DateTime? __KESINTIBASLANGICDONEMI;
        private Int32? __KESINTISIRANO;
        private Int32? __AYLIKUCRETALANI;
        private Decimal? __EKSITUTAR;
        private Decimal? __AYLIKICRAORANI;
        private Decimal? __AYLIKICRATUTARI;
        private string __NOT1;
        private string __NOT2;
        private DateTime? __TEBLIGEKARSI_BELGETARIHI;
        private string __TEBLIGEKARSI_ACIKLAMA1;
        private string __TEBLIGEKARSI_ACIKLAMA2;
        private string __TEBLIGEKARSI_ACIKLAMA3;
        private string __TEBLIGEKARSI_ACIKLAMA4;
        private string __TEBLIGEKARSI_ACIKLAMA5;
        private DateTime? __ICRAKAPANIS_TARIHI;
        private bool? __ICRAKAPANIS_ONAYI;
        private string __ICRAKAPANIS_ACIKLAMA1;
        private string __ICRAKAPANIS_ACIKLAMA2;
        private string __ICRAKAPANIS_ACIKLAMA3;
        private string __ICRAKAPANIS_ACIKLAMA4;
        private string __ICRAKAPANIS_ACIKLAMA5;
        private string __KAYITDAMGA;
        private string __BAGLIDAMGA;
        private Int32? __IDTRANSKAYIT;
        private Int32? __PRIORITY;
        private Int32? __FIRMNMBR;
        private Int32? __FIRMYEAR;
        private string __FIRSTUSER;
        private DateTime? __FIRSTDATE;
        private string __EDITUSER;
        private DateTime? __EDITDATE;

        /// <summary>
        /// RequiredAttribute on a non-nullable Int32 can never fail, so an _ID of 0 passes
        /// validation; the same holds for _KONUM.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "ReqMsg")]
        public Int32 _ID { get { return __ID; } set { __ID = value; } }
        public Int32? _PIN { get { return __PIN; } set { __PIN = value; } }
        [Required(ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "ReqMsg")]
        public Int32 _KONUM { get { return __KONUM; } set { __KONUM = value; } }
        public Int32? _ISARET { get { return __ISARET; } set { __ISARET = value; } }
        public Int32? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }
        public bool? _SECIM { get { return __SECIM; } set { __SECIM = value; } }
        [Required(ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { get { return __ISEGIRISCIKIS_KAYITDAMGA; } set { __ISEGIRISCIKIS_KAYITDAMGA = value; } }
        public Int32? _ICRADAIREKODU { get { return __ICRADAIREKODU; } set { __ICRADAIREKODU = value; } }
        public DateTime? _BELGETARIHI { get { return __BELGETARIHI; } set { __BELGETARIHI = value; } }
        /// <summary>
        /// MaxLength counts string characters, and a null value passes. For example, a 51-character
        /// _DOSYANO fails, while a null or empty one does not.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg50")]
        public string _DOSYANO { get { return __DOSYANO; } set { __DOSYANO = value; } }
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg50")]
        public string _ALACAKLIUNVAN { get { return __ALACAKLIUNVAN; } set { __ALACAKLIUNVAN = value; } }
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg20")]
        public string _ALACAKLITELNO { get { return __ALACAKLITELNO; } set { __ALACAKLITELNO = value; } }
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg50")]
        public string _ALACAKLIVEKILUNVAN { get { return __ALACAKLIVEKILUNVAN; } set { __ALACAKLIVEKILUNVAN = value; } }
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg20")]
        public string _ALACAKLIVEKILTELNO { get { return __ALACAKLIVEKILTELNO; } set { __ALACAKLIVEKILTELNO = value; } }
        public Decimal? _ICRATUTARI { get { return __ICRATUTARI; } set { __ICRATUTARI = value; } }
        public DateTime? _KESINTIBASLANGICDONEMI { get { return __KESINTIBASLANGICDONEMI; } set { __KESINTIBASLANGICDONEMI = value; } }
        public Int32? _KESINTISIRANO { get { return __KESINTISIRANO; } set { __KESINTISIRANO = value; } }
        public Int32? _AYLIKUCRETALANI { get { return __AYLIKUCRETALANI; } set { __AYLIKUCRETALANI = value; } }
        public Decimal? _EKSITUTAR { get { return __EKSITUTAR; } set { __EKSITUTAR = value; } }
        public Decimal? _AYLIKICRAORANI { get { return __AYLIKICRAORANI; } set { __AYLIKICRAORANI = value; } }
        public Decimal? _AYLIKICRATUTARI { get { return __AYLIKICRATUTARI; } set { __AYLIKICRATUTARI = value; } }
        [MaxLength(500, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg500")]
        public string _NOT1 { get { return __NOT1; } set { __NOT1 = value; } }
        [MaxLength(500, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg500")]
        public string _NOT2 { get { return __NOT2; } set { __NOT2 = value; } }
        /// <summary>
        /// The _TEBLIGEKARSI_ and _ICRAKAPANIS_ groups carry no annotations, so their values have
        /// no length limit and may stay null.
        /// </summary>
        public DateTime? _TEBLIGEKARSI_BELGETARIHI { get { return __TEBLIGEKARSI_BELGETARIHI; } set { __TEBLIGEKARSI_BELGETARIHI = value; } }
        public string _TEBLIGEKARSI_ACIKLAMA1 { get { return __TEBLIGEKARSI_ACIKLAMA1; } set { __TEBLIGEKARSI_ACIKLAMA1 = value; } }
        public string _TEBLIGEKARSI_ACIKLAMA2 { get { return __TEBLIGEKARSI_ACIKLAMA2; } set { __TEBLIGEKARSI_ACIKLAMA2 = value; } }
        public string _TEBLIGEKARSI_ACIKLAMA3 { get { return __TEBLIGEKARSI_ACIKLAMA3; } set { __TEBLIGEKARSI_ACIKLAMA3 = value; } }
        public string _TEBLIGEKARSI_ACIKLAMA4 { get { return __TEBLIGEKARSI_ACIKLAMA4; } set { __TEBLIGEKARSI_ACIKLAMA4 = value; } }
        public string _TEBLIGEKARSI_ACIKLAMA5 { get { return __TEBLIGEKARSI_ACIKLAMA5; } set { __TEBLIGEKARSI_ACIKLAMA5 = value; } }
        public DateTime? _ICRAKAPANIS_TARIHI { get { return __ICRAKAPANIS_TARIHI; } set { __ICRAKAPANIS_TARIHI = value; } }
        public bool? _ICRAKAPANIS_ONAYI { get { return __ICRAKAPANIS_ONAYI; } set { __ICRAKAPANIS_ONAYI = value; } }
        public string _ICRAKAPANIS_ACIKLAMA1 { get { return __ICRAKAPANIS_ACIKLAMA1; } set { __ICRAKAPANIS_ACIKLAMA1 = value; } }
        public string _ICRAKAPANIS_ACIKLAMA2 { get { return __ICRAKAPANIS_ACIKLAMA2; } set { __ICRAKAPANIS_ACIKLAMA2 = value; } }
        public string _ICRAKAPANIS_ACIKLAMA3 { get { return __ICRAKAPANIS_ACIKLAMA3; } set { __ICRAKAPANIS_ACIKLAMA3 = value; } }
        public string _ICRAKAPANIS_ACIKLAMA4 { get { return __ICRAKAPANIS_ACIKLAMA4; } set { __ICRAKAPANIS_ACIKLAMA4 = value; } }
        public string _ICRAKAPANIS_ACIKLAMA5 { get { return __ICRAKAPANIS_ACIKLAMA5; } set { __ICRAKAPANIS_ACIKLAMA5 = value; } }
        /// <summary>
        /// The GUID assigned by the constructor meets this requirement. Setting _KAYITDAMGA to null
        /// or to an empty string makes validation fail.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }
        public Int32? _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }
        public Int32? _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }
        public Int32? _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }
        public Int32? _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }
        /// <summary>
        /// The user names are capped at 20 characters, and the constructor fills neither of them.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }
        public DateTime? _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }

    }
}
