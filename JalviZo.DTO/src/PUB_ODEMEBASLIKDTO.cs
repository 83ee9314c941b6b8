/*
 * Holds one record's values as a plain data object. Each value sits in a private double-underscore
 * field behind a public property whose getter and setter only read and write that field, so
 * nothing is computed or checked on assignment. Field initializers run for every new instance, so
 * a fresh object already carries the current local time in several dates, a new GUID string and
 * fixed numeric starting values. Checks happen only when a DataAnnotations validator reads the
 * Required and MaxLength attributes, whose messages are looked up by resource name in
 * Resources.RalvaroContent.
 */
using Newtonsoft.Json;
using JalviZo.DTO;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Binary formatters that honour [Serializable] write the private fields, so the
    /// double-underscore names are part of that serialized form. Field initializers do not run when
    /// such a formatter rebuilds an instance.
    /// </summary>
    [Serializable]
    public class PUB_ODEMEBASLIKDTO
    {
        /// <summary>
        /// Required fails only on null or, for strings, empty or whitespace text, so on this
        /// non-nullable int it never rejects a value; an unset ID simply reads as 0.
        /// </summary>
        int __ID;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID { set { __ID = value; } get { return __ID; } }

        /// <summary>
        /// Nullable ints in this class start at 0 rather than null, so a value that input never
        /// sets stays 0 unless a caller assigns null explicitly.
        /// </summary>
        int? __PIN = 0;
        public int? _PIN { set { __PIN = value; } get { return __PIN; } }

        /// <summary>
        /// Starts at 100000, not 0, so any test for an unset _KONUM has to compare against this
        /// default.
        /// </summary>
        int __KONUM = 100000;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM { set { __KONUM = value; } get { return __KONUM; } }

        int? __ISARET = 0;
        public int? _ISARET { set { __ISARET = value; } get { return __ISARET; } }

        int? __IMGIDX = 0;
        public int? _IMGIDX { set { __IMGIDX = value; } get { return __IMGIDX; } }

        /// <summary>
        /// No initializer and no attribute, so this stays null until set and validation accepts
        /// null.
        /// </summary>
        string __TOPLU_ISLEM_UQ;
        public string _TOPLU_ISLEM_UQ { set { __TOPLU_ISLEM_UQ = value; } get { return __TOPLU_ISLEM_UQ; } }

        bool? __SECIM = false;
        public bool? _SECIM { set { __SECIM = value; } get { return __SECIM; } }

        /// <summary>
        /// Starts as an empty string, which Required rejects by default, so a new instance fails
        /// validation until a non-blank value is assigned.
        /// </summary>
        string __ISEGIRISCIKIS_KAYITDAMGA = "";
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ISEGIRISCIKIS_KAYITDAMGA { set { __ISEGIRISCIKIS_KAYITDAMGA = value; } get { return __ISEGIRISCIKIS_KAYITDAMGA; } }

        string __ICRA_KAYITDAMGA;
        public string _ICRA_KAYITDAMGA { set { __ICRA_KAYITDAMGA = value; } get { return __ICRA_KAYITDAMGA; } }

        /// <summary>
        /// DateTime.Now is read when the instance is constructed, so each object gets its local
        /// creation time; Required can never fail on a non-nullable DateTime.
        /// </summary>
        DateTime __BORDRODONEMI = DateTime.Now;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _BORDRODONEMI { set { __BORDRODONEMI = value; } get { return __BORDRODONEMI; } }

        /// <summary>
        /// _BORCALACAK and _KAYITYERI start at -1 and _ISLEMTIPI at 1. Required cannot reject these
        /// ints, so these starting values remain when a caller never sets them.
        /// </summary>
        int __BORCALACAK = -1;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _BORCALACAK { set { __BORCALACAK = value; } get { return __BORCALACAK; } }

        int __KAYITYERI = -1;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KAYITYERI { set { __KAYITYERI = value; } get { return __KAYITYERI; } }

        int __ISLEMTIPI = 1;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ISLEMTIPI { set { __ISLEMTIPI = value; } get { return __ISLEMTIPI; } }

        int __KESINTITURU;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KESINTITURU { set { __KESINTITURU = value; } get { return __KESINTITURU; } }

        DateTime __TALEPTARIHI = DateTime.Now;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _TALEPTARIHI { set { __TALEPTARIHI = value; } get { return __TALEPTARIHI; } }

        long? __BELGENO;
        public long? _BELGENO { set { __BELGENO = value; } get { return __BELGENO; } }

        /// <summary>
        /// Both checks apply here. The empty default fails Required, and text longer than 50
        /// characters fails MaxLength with MaxMsg50, so a 51-character value is rejected while
        /// exactly 50 passes.
        /// </summary>
        string __ACIKLAMA = "";
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent)), MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ACIKLAMA { set { __ACIKLAMA = value; } get { return __ACIKLAMA; } }

        int? __DOVIZCINSI = 0;
        public int? _DOVIZCINSI { set { __DOVIZCINSI = value; } get { return __DOVIZCINSI; } }

        /// <summary>
        /// new decimal() is 0m, so the decimal amounts in this class start at zero, not null.
        /// </summary>
        decimal? __DOVIZKURU = new decimal();
        public decimal? _DOVIZKURU { set { __DOVIZKURU = value; } get { return __DOVIZKURU; } }

        decimal? __DOVIZTUTARI = new decimal();
        public decimal? _DOVIZTUTARI { set { __DOVIZTUTARI = value; } get { return __DOVIZTUTARI; } }

        decimal? __ODEMETUTARI = new decimal();
        public decimal? _ODEMETUTARI { set { __ODEMETUTARI = value; } get { return __ODEMETUTARI; } }

        /// <summary>
        /// Starts at 1 while the per-installment amounts below start at 0; no setter derives one
        /// amount from another, so assigning one leaves the others unchanged.
        /// </summary>
        int? __TAKSITSAYISI = 1;
        public int? _TAKSITSAYISI { set { __TAKSITSAYISI = value; } get { return __TAKSITSAYISI; } }

        decimal? __TLTAKSITTUTARI = new decimal();
        public decimal? _TLTAKSITTUTARI { set { __TLTAKSITTUTARI = value; } get { return __TLTAKSITTUTARI; } }

        decimal? __DVTAKSITTUTARI = new decimal();
        public decimal? _DVTAKSITTUTARI { set { __DVTAKSITTUTARI = value; } get { return __DVTAKSITTUTARI; } }

        DateTime __ILKKESINTIDONEMI = DateTime.Now;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _ILKKESINTIDONEMI { set { __ILKKESINTIDONEMI = value; } get { return __ILKKESINTIDONEMI; } }

        decimal? __BORCVERGIIST = new decimal();
        public decimal? _BORCVERGIIST { set { __BORCVERGIIST = value; } get { return __BORCVERGIIST; } }

        /// <summary>
        /// MaxLength passes a null string, so this code is checked only once it is assigned; 31
        /// characters fails with MaxMsg30.
        /// </summary>
        string __ODEMEPLANKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ODEMEPLANKOD { set { __ODEMEPLANKOD = value; } get { return __ODEMEPLANKOD; } }

        string __PERSONELPLANKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _PERSONELPLANKOD { set { __PERSONELPLANKOD = value; } get { return __PERSONELPLANKOD; } }

        bool? __ODEMEONAYI = false;
        public bool? _ODEMEONAYI { set { __ODEMEONAYI = value; } get { return __ODEMEONAYI; } }

        /// <summary>
        /// Unlike the other dates, this one has no initializer and stays null until set.
        /// </summary>
        DateTime? __ODEMETARIHI;
        public DateTime? _ODEMETARIHI { set { __ODEMETARIHI = value; } get { return __ODEMETARIHI; } }

        int? __WEB_ONAYDURUMU;
        public int? _WEB_ONAYDURUMU { set { __WEB_ONAYDURUMU = value; } get { return __WEB_ONAYDURUMU; } }

        /// <summary>
        /// Defaults to true, the only boolean in this class that starts true.
        /// </summary>
        bool? __BORDROILISKILI = true;
        public bool? _BORDROILISKILI { set { __BORDROILISKILI = value; } get { return __BORDROILISKILI; } }

        bool? __MUHENTEGRE = false;
        public bool? _MUHENTEGRE { set { __MUHENTEGRE = value; } get { return __MUHENTEGRE; } }

        int? __IDFISBASLIK;
        public int? _IDFISBASLIK { set { __IDFISBASLIK = value; } get { return __IDFISBASLIK; } }

        int? __GRPADRES = 0;
        public int? _GRPADRES { set { __GRPADRES = value; } get { return __GRPADRES; } }

        int? __GRPCARI = 0;
        public int? _GRPCARI { set { __GRPCARI = value; } get { return __GRPCARI; } }

        int? __GRPDEPARTMAN = 0;
        public int? _GRPDEPARTMAN { set { __GRPDEPARTMAN = value; } get { return __GRPDEPARTMAN; } }

        int? __GRPGELIRLER = 0;
        public int? _GRPGELIRLER { set { __GRPGELIRLER = value; } get { return __GRPGELIRLER; } }

        int? __GRPGENEL = 0;
        public int? _GRPGENEL { set { __GRPGENEL = value; } get { return __GRPGENEL; } }

        int? __GRPISTATISTIK = 0;
        public int? _GRPISTATISTIK { set { __GRPISTATISTIK = value; } get { return __GRPISTATISTIK; } }

        int? __GRPKATALOG = 0;
        public int? _GRPKATALOG { set { __GRPKATALOG = value; } get { return __GRPKATALOG; } }

        int? __GRPLISTE = 0;
        public int? _GRPLISTE { set { __GRPLISTE = value; } get { return __GRPLISTE; } }

        int? __GRPNAKLIYE = 0;
        public int? _GRPNAKLIYE { set { __GRPNAKLIYE = value; } get { return __GRPNAKLIYE; } }

        int? __GRPPERSONEL = 0;
        public int? _GRPPERSONEL { set { __GRPPERSONEL = value; } get { return __GRPPERSONEL; } }

        int? __GRPPLASIYER = 0;
        public int? _GRPPLASIYER { set { __GRPPLASIYER = value; } get { return __GRPPLASIYER; } }

        int? __GRPPROJEHIZMET = 0;
        public int? _GRPPROJEHIZMET { set { __GRPPROJEHIZMET = value; } get { return __GRPPROJEHIZMET; } }

        /// <summary>
        /// Each instance gets a new GUID in its 36-character hyphenated form, so objects created
        /// separately do not share a _KAYITDAMGA unless one is assigned from another. Required
        /// fails only if a caller sets it to null or blank text.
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
        /// These two start at 9999 and 2150 and keep those values unless input assigns others.
        /// </summary>
        int? __FIRMNMBR = 9999;
        public int? _FIRMNMBR { set { __FIRMNMBR = value; } get { return __FIRMNMBR; } }

        int? __FIRMYEAR = 2150;
        public int? _FIRMYEAR { set { __FIRMYEAR = value; } get { return __FIRMYEAR; } }

        string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER { set { __FIRSTUSER = value; } get { return __FIRSTUSER; } }

        /// <summary>
        /// _FIRSTDATE is filled at construction while _EDITDATE stays null, so on a new object only
        /// the first stamp has a value.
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
