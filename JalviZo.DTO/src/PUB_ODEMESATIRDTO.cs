/*
 * Holds one record's values in the same way as PUB_ODEMEBASLIKDTO: private double-underscore
 * fields behind pass-through properties, defaults set by field initializers on every new instance,
 * and checks only when a DataAnnotations validator reads the attributes, with messages from
 * Resources.RalvaroContent. Fewer members here are Required, and the Required ones are either
 * non-nullable values or start with a GUID, so a freshly constructed object passes those checks
 * without any value being assigned.
 */
using Newtonsoft.Json;
using JalviZo.DTO;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Binary formatters that honour [Serializable] write the private fields, so renaming a
    /// double-underscore field changes the serialized form.
    /// </summary>
    [Serializable]
    public class PUB_ODEMESATIRDTO
    {
        int __ID;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID { set { __ID = value; } get { return __ID; } }

        int? __PIN = 0;
        public int? _PIN { set { __PIN = value; } get { return __PIN; } }

        int __KONUM = 100000;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM { set { __KONUM = value; } get { return __KONUM; } }

        int? __ISARET = 0;
        public int? _ISARET { set { __ISARET = value; } get { return __ISARET; } }

        int? __IMGIDX = 0;
        public int? _IMGIDX { set { __IMGIDX = value; } get { return __IMGIDX; } }

        bool? __SECIM = false;
        public bool? _SECIM { set { __SECIM = value; } get { return __SECIM; } }

        /// <summary>
        /// Unlike in PUB_ODEMEBASLIKDTO, this is null by default and carries no Required attribute,
        /// so validation accepts it unset.
        /// </summary>
        string __ISEGIRISCIKIS_KAYITDAMGA;
        public string _ISEGIRISCIKIS_KAYITDAMGA { set { __ISEGIRISCIKIS_KAYITDAMGA = value; } get { return __ISEGIRISCIKIS_KAYITDAMGA; } }

        /// <summary>
        /// Nothing in this class fills this value; it stays null until a caller assigns one.
        /// </summary>
        string __ODEMEBASLIK_KAYITDAMGA;
        public string _ODEMEBASLIK_KAYITDAMGA { set { __ODEMEBASLIK_KAYITDAMGA = value; } get { return __ODEMEBASLIK_KAYITDAMGA; } }

        /// <summary>
        /// Here this is nullable and has no Required attribute, starting at -1. _KESINTITURU below
        /// has no initializer, so it starts as null rather than 0.
        /// </summary>
        int? __BORCALACAK = -1;
        public int? _BORCALACAK { set { __BORCALACAK = value; } get { return __BORCALACAK; } }

        int? __KESINTITURU;
        public int? _KESINTITURU { set { __KESINTITURU = value; } get { return __KESINTITURU; } }

        /// <summary>
        /// Null until set; _FIRSTDATE is the only date in this class that is filled at
        /// construction.
        /// </summary>
        DateTime? __KESINTIDONEMI;
        public DateTime? _KESINTIDONEMI { set { __KESINTIDONEMI = value; } get { return __KESINTIDONEMI; } }

        int? __TAKSITNO = 1;
        public int? _TAKSITNO { set { __TAKSITNO = value; } get { return __TAKSITNO; } }

        /// <summary>
        /// Null by default with only MaxLength applied, so an unset value passes validation, while
        /// 51 characters fails with MaxMsg50.
        /// </summary>
        string __ACIKLAMA;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ACIKLAMA { set { __ACIKLAMA = value; } get { return __ACIKLAMA; } }

        int? __DOVIZCINSI = 0;
        public int? _DOVIZCINSI { set { __DOVIZCINSI = value; } get { return __DOVIZCINSI; } }

        /// <summary>
        /// new decimal() gives 0m, so the amounts start at zero rather than null.
        /// </summary>
        decimal? __DOVIZKURU = new decimal();
        public decimal? _DOVIZKURU { set { __DOVIZKURU = value; } get { return __DOVIZKURU; } }

        decimal? __DOVIZTUTARI = new decimal();
        public decimal? _DOVIZTUTARI { set { __DOVIZTUTARI = value; } get { return __DOVIZTUTARI; } }

        decimal? __ODEMETUTARI = new decimal();
        public decimal? _ODEMETUTARI { set { __ODEMETUTARI = value; } get { return __ODEMETUTARI; } }

        decimal? __BORCVERGIIST = new decimal();
        public decimal? _BORCVERGIIST { set { __BORCVERGIIST = value; } get { return __BORCVERGIIST; } }

        /// <summary>
        /// _BORDROAKTARILDI starts false and _BORDROILISKILI starts true.
        /// </summary>
        bool? __BORDROAKTARILDI = false;
        public bool? _BORDROAKTARILDI { set { __BORDROAKTARILDI = value; } get { return __BORDROAKTARILDI; } }

        bool? __BORDROILISKILI = true;
        public bool? _BORDROILISKILI { set { __BORDROILISKILI = value; } get { return __BORDROILISKILI; } }

        /// <summary>
        /// Each instance gets a new GUID string, so Required is met from construction on, unless a
        /// caller later sets null or blank text.
        /// </summary>
        string __KAYITDAMGA = Guid.NewGuid().ToString();
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAYITDAMGA { set { __KAYITDAMGA = value; } get { return __KAYITDAMGA; } }

        string __BAGLIDAMGA;
        public string _BAGLIDAMGA { set { __BAGLIDAMGA = value; } get { return __BAGLIDAMGA; } }

        int? __IDTRANSKAYIT;
        public int? _IDTRANSKAYIT { set { __IDTRANSKAYIT = value; } get { return __IDTRANSKAYIT; } }

        int? __PRIORITY;
        public int? _PRIORITY { set { __PRIORITY = value; } get { return __PRIORITY; } }

        /// <summary>
        /// 9999 and 2150 remain the starting values unless input assigns others.
        /// </summary>
        int? __FIRMNMBR = 9999;
        public int? _FIRMNMBR { set { __FIRMNMBR = value; } get { return __FIRMNMBR; } }

        int? __FIRMYEAR = 2150;
        public int? _FIRMYEAR { set { __FIRMYEAR = value; } get { return __FIRMYEAR; } }

        string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER { set { __FIRSTUSER = value; } get { return __FIRSTUSER; } }

        /// <summary>
        /// Read at construction, so this holds the local creation time while _EDITDATE stays null.
        /// </summary>
        DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE { set { __FIRSTDATE = value; } get { return __FIRSTDATE; } }

        string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EDITUSER { set { __EDITUSER = value; } get { return __EDITUSER; } }

        DateTime? __EDITDATE;
        public DateTime? _EDITDATE { set { __EDITDATE = value; } get { return __EDITDATE; } }
    }
}
