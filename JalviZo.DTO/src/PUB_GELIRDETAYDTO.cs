/*
 * Holds one row of named numeric and text values as a plain serializable object with no behavior:
 * each public property is a pass-through getter and setter over a private field, so setting a
 * value never checks, converts or recomputes anything. The only rules are data annotation
 * attributes, which take effect only when a caller runs DataAnnotations validation over the
 * object, and field initializers, which give each new instance its starting values. Amounts are
 * stored independently, so any arithmetic link between them must be kept by the code that fills
 * the object.
 */
using Newtonsoft.Json;
using JalviZo.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// [Serializable] lets formatters that honor it, such as BinaryFormatter, write the private
    /// backing fields directly, so renaming a double-underscore field changes the serialized shape
    /// even if the public property name stays the same.
    /// </summary>
    [Serializable]
    public class PUB_GELIRDETAYDTO
    {
        private int __ID;

        /// <summary>
        /// Required fails only on null, or on an empty or whitespace string, so on a non-nullable
        /// int any value passes, 0 included. The message text is looked up at validation time as
        /// the static "ReqMsg" property of the resource class named here.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID { get { return __ID; } set { __ID = value; } }

        /// <summary>
        /// _PIN, _ISARET and _IMGIDX start at 0 rather than null, while the nullable members
        /// declared without an initializer start as null; code that treats null as 'not set' will
        /// see these three as set on a new instance.
        /// </summary>
        private Int32? __PIN = 0;

        public Int32? _PIN { get { return __PIN; } set { __PIN = value; } }

        /// <summary>
        /// New instances start _KONUM at 100000 until a caller assigns another value; as with _ID,
        /// its Required attribute cannot fail because the type is a non-nullable int.
        /// </summary>
        private int __KONUM = 100000;

        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }

        private Int32? __ISARET = 0;

        public Int32? _ISARET { get { return __ISARET; } set { __ISARET = value; } }

        private Int32? __IMGIDX = 0;

        public Int32? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }

        /// <summary>
        /// Starts as an empty string, and Required rejects empty strings unless AllowEmptyStrings
        /// is set, so a new instance fails validation on this property until it gets non-empty
        /// text; assigning null fails it the same way.
        /// </summary>
        private String __ISEGIRISCIKIS_KAYITDAMGA = "";

        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public String _ISEGIRISCIKIS_KAYITDAMGA { get { return __ISEGIRISCIKIS_KAYITDAMGA; } set { __ISEGIRISCIKIS_KAYITDAMGA = value; } }

        /// <summary>
        /// DateTime.Now is read once per instance at construction, in local time, so two objects
        /// built a moment apart carry slightly different _DONEM values including the time of day;
        /// Required cannot fail here since DateTime is a value type.
        /// </summary>
        private DateTime __DONEM = DateTime.Now;

        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _DONEM { get { return __DONEM; } set { __DONEM = value; } }

        /// <summary>
        /// _GELIRTUR_KOD and _PROFIL_NO have no initializer and so start at 0; because they are
        /// non-nullable, Required does not catch a missing value, and an unassigned 0 looks the
        /// same as an explicit 0.
        /// </summary>
        private Int32 __GELIRTUR_KOD;

        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public Int32 _GELIRTUR_KOD { get { return __GELIRTUR_KOD; } set { __GELIRTUR_KOD = value; } }

        private Int32 __PROFIL_NO;

        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public Int32 _PROFIL_NO { get { return __PROFIL_NO; } set { __PROFIL_NO = value; } }

        /// <summary>
        /// _HESAPGUN is Single, a binary float, unlike the Decimal amounts below, so a fraction
        /// such as 0.1 is stored approximately and an exact equality test against a decimal result
        /// can fail.
        /// </summary>
        private Single? __HESAPGUN;

        public Single? _HESAPGUN { get { return __HESAPGUN; } set { __HESAPGUN = value; } }

        private Int32? __UCRETTIPI;

        public Int32? _UCRETTIPI { get { return __UCRETTIPI; } set { __UCRETTIPI = value; } }

        private Int32? __DOVIZCINSI;

        public Int32? _DOVIZCINSI { get { return __DOVIZCINSI; } set { __DOVIZCINSI = value; } }

        /// <summary>
        /// _DVBRUTMAAS, _DVILKNETMAAS and _DVNETMAAS each sit beside a matching member without the
        /// DV prefix; the class keeps both values separately and never derives one from the other.
        /// </summary>
        private Decimal? __DVBRUTMAAS;

        public Decimal? _DVBRUTMAAS { get { return __DVBRUTMAAS; } set { __DVBRUTMAAS = value; } }

        private Decimal? __BRUTMAAS;

        public Decimal? _BRUTMAAS { get { return __BRUTMAAS; } set { __BRUTMAAS = value; } }

        /// <summary>
        /// The SGKM_ members from here to _SGKM_ISVEREN are nullable decimals that start as null,
        /// so a reader should treat null as 'not supplied' rather than zero, for example by calling
        /// GetValueOrDefault() before adding them.
        /// </summary>
        private Decimal? __SGKM_BRUT;

        public Decimal? _SGKM_BRUT { get { return __SGKM_BRUT; } set { __SGKM_BRUT = value; } }

        private Decimal? __SGKM_MUAF_GLB;

        public Decimal? _SGKM_MUAF_GLB { get { return __SGKM_MUAF_GLB; } set { __SGKM_MUAF_GLB = value; } }

        private Decimal? __SGKM_MUAF_GO;

        public Decimal? _SGKM_MUAF_GO { get { return __SGKM_MUAF_GO; } set { __SGKM_MUAF_GO = value; } }

        private Decimal? __SGKM_MUAF_CY;

        public Decimal? _SGKM_MUAF_CY { get { return __SGKM_MUAF_CY; } set { __SGKM_MUAF_CY = value; } }

        private Decimal? __SGKM_MUAF_MAX;

        public Decimal? _SGKM_MUAF_MAX { get { return __SGKM_MUAF_MAX; } set { __SGKM_MUAF_MAX = value; } }

        private Decimal? __SGKM_MUAF;

        public Decimal? _SGKM_MUAF { get { return __SGKM_MUAF; } set { __SGKM_MUAF = value; } }

        private Decimal? __SGKM_ILAVE;

        public Decimal? _SGKM_ILAVE { get { return __SGKM_ILAVE; } set { __SGKM_ILAVE = value; } }

        private Decimal? __SGKM_MAXKALAN;

        public Decimal? _SGKM_MAXKALAN { get { return __SGKM_MAXKALAN; } set { __SGKM_MAXKALAN = value; } }

        private Decimal? __SGKM_NET;

        public Decimal? _SGKM_NET { get { return __SGKM_NET; } set { __SGKM_NET = value; } }

        private Decimal? __SGKM_DEVIR_EDEN;

        public Decimal? _SGKM_DEVIR_EDEN { get { return __SGKM_DEVIR_EDEN; } set { __SGKM_DEVIR_EDEN = value; } }

        private Decimal? __SGKM_ISVERENILAVE;

        public Decimal? _SGKM_ISVERENILAVE { get { return __SGKM_ISVERENILAVE; } set { __SGKM_ISVERENILAVE = value; } }

        private Decimal? __SGKM_ISVEREN;

        public Decimal? _SGKM_ISVEREN { get { return __SGKM_ISVEREN; } set { __SGKM_ISVEREN = value; } }

        /// <summary>
        /// From here the SGKT_ members come in ORAN, NET and TESVIK triples: ISCI for SGK and ISZ,
        /// then _SGKT_ISCI_NET and _SGKT_ISCI_TESVIK, then the same for ISVEREN, then _SGKT_NET and
        /// _SGKT_TESVIK. Nothing here checks that a NET matches an amount times its ORAN.
        /// </summary>
        private Decimal? __SGKT_ISCI_SGK_ORAN;

        public Decimal? _SGKT_ISCI_SGK_ORAN { get { return __SGKT_ISCI_SGK_ORAN; } set { __SGKT_ISCI_SGK_ORAN = value; } }

        private Decimal? __SGKT_ISCI_SGK_NET;

        public Decimal? _SGKT_ISCI_SGK_NET { get { return __SGKT_ISCI_SGK_NET; } set { __SGKT_ISCI_SGK_NET = value; } }

        private Decimal? __SGKT_ISCI_SGK_TESVIK;

        public Decimal? _SGKT_ISCI_SGK_TESVIK { get { return __SGKT_ISCI_SGK_TESVIK; } set { __SGKT_ISCI_SGK_TESVIK = value; } }

        private Decimal? __SGKT_ISCI_ISZ_ORAN;

        public Decimal? _SGKT_ISCI_ISZ_ORAN { get { return __SGKT_ISCI_ISZ_ORAN; } set { __SGKT_ISCI_ISZ_ORAN = value; } }

        private Decimal? __SGKT_ISCI_ISZ_NET;

        public Decimal? _SGKT_ISCI_ISZ_NET { get { return __SGKT_ISCI_ISZ_NET; } set { __SGKT_ISCI_ISZ_NET = value; } }

        private Decimal? __SGKT_ISCI_ISZ_TESVIK;

        public Decimal? _SGKT_ISCI_ISZ_TESVIK { get { return __SGKT_ISCI_ISZ_TESVIK; } set { __SGKT_ISCI_ISZ_TESVIK = value; } }

        private Decimal? __SGKT_ISCI_NET;

        public Decimal? _SGKT_ISCI_NET { get { return __SGKT_ISCI_NET; } set { __SGKT_ISCI_NET = value; } }

        private Decimal? __SGKT_ISCI_TESVIK;

        public Decimal? _SGKT_ISCI_TESVIK { get { return __SGKT_ISCI_TESVIK; } set { __SGKT_ISCI_TESVIK = value; } }

        /// <summary>
        /// Same triple layout as the ISCI members above, plus a KVSKP triple that has no ISCI
        /// counterpart in this class.
        /// </summary>
        private Decimal? __SGKT_ISVEREN_SGK_ORAN;

        public Decimal? _SGKT_ISVEREN_SGK_ORAN { get { return __SGKT_ISVEREN_SGK_ORAN; } set { __SGKT_ISVEREN_SGK_ORAN = value; } }

        private Decimal? __SGKT_ISVEREN_SGK_NET;

        public Decimal? _SGKT_ISVEREN_SGK_NET { get { return __SGKT_ISVEREN_SGK_NET; } set { __SGKT_ISVEREN_SGK_NET = value; } }

        private Decimal? __SGKT_ISVEREN_SGK_TESVIK;

        public Decimal? _SGKT_ISVEREN_SGK_TESVIK { get { return __SGKT_ISVEREN_SGK_TESVIK; } set { __SGKT_ISVEREN_SGK_TESVIK = value; } }

        private Decimal? __SGKT_ISVEREN_ISZ_ORAN;

        public Decimal? _SGKT_ISVEREN_ISZ_ORAN { get { return __SGKT_ISVEREN_ISZ_ORAN; } set { __SGKT_ISVEREN_ISZ_ORAN = value; } }

        private Decimal? __SGKT_ISVEREN_ISZ_NET;

        public Decimal? _SGKT_ISVEREN_ISZ_NET { get { return __SGKT_ISVEREN_ISZ_NET; } set { __SGKT_ISVEREN_ISZ_NET = value; } }

        private Decimal? __SGKT_ISVEREN_ISZ_TESVIK;

        public Decimal? _SGKT_ISVEREN_ISZ_TESVIK { get { return __SGKT_ISVEREN_ISZ_TESVIK; } set { __SGKT_ISVEREN_ISZ_TESVIK = value; } }

        private Decimal? __SGKT_ISVEREN_KVSKP_ORAN;

        public Decimal? _SGKT_ISVEREN_KVSKP_ORAN { get { return __SGKT_ISVEREN_KVSKP_ORAN; } set { __SGKT_ISVEREN_KVSKP_ORAN = value; } }

        private Decimal? __SGKT_ISVEREN_KVSKP_NET;

        public Decimal? _SGKT_ISVEREN_KVSKP_NET { get { return __SGKT_ISVEREN_KVSKP_NET; } set { __SGKT_ISVEREN_KVSKP_NET = value; } }

        private Decimal? __SGKT_ISVEREN_KVSKP_TESVIK;

        public Decimal? _SGKT_ISVEREN_KVSKP_TESVIK { get { return __SGKT_ISVEREN_KVSKP_TESVIK; } set { __SGKT_ISVEREN_KVSKP_TESVIK = value; } }

        private Decimal? __SGKT_ISVEREN_NET;

        public Decimal? _SGKT_ISVEREN_NET { get { return __SGKT_ISVEREN_NET; } set { __SGKT_ISVEREN_NET = value; } }

        private Decimal? __SGKT_ISVEREN_TESVIK;

        public Decimal? _SGKT_ISVEREN_TESVIK { get { return __SGKT_ISVEREN_TESVIK; } set { __SGKT_ISVEREN_TESVIK = value; } }

        private Decimal? __SGKT_NET;

        public Decimal? _SGKT_NET { get { return __SGKT_NET; } set { __SGKT_NET = value; } }

        private Decimal? __SGKT_TESVIK;

        public Decimal? _SGKT_TESVIK { get { return __SGKT_TESVIK; } set { __SGKT_TESVIK = value; } }

        /// <summary>
        /// The GVM_ members run from OKUMULATIF through BRUT, the MUAF variants, ILAVE and NET to
        /// SKUMULATIF, and the GVT_ members hold ORAN, BRUT, INDIRIM, NET and TESVIK; the DVM_ and
        /// DVT_ blocks below repeat exactly these suffixes, one member for one.
        /// </summary>
        private Decimal? __GVM_OKUMULATIF;

        public Decimal? _GVM_OKUMULATIF { get { return __GVM_OKUMULATIF; } set { __GVM_OKUMULATIF = value; } }

        private Decimal? __GVM_BRUT;

        public Decimal? _GVM_BRUT { get { return __GVM_BRUT; } set { __GVM_BRUT = value; } }

        private Decimal? __GVM_MUAF_GLB;

        public Decimal? _GVM_MUAF_GLB { get { return __GVM_MUAF_GLB; } set { __GVM_MUAF_GLB = value; } }

        private Decimal? __GVM_MUAF_GO;

        public Decimal? _GVM_MUAF_GO { get { return __GVM_MUAF_GO; } set { __GVM_MUAF_GO = value; } }

        private Decimal? __GVM_MUAF_CY;

        public Decimal? _GVM_MUAF_CY { get { return __GVM_MUAF_CY; } set { __GVM_MUAF_CY = value; } }

        private Decimal? __GVM_MUAF;

        public Decimal? _GVM_MUAF { get { return __GVM_MUAF; } set { __GVM_MUAF = value; } }

        private Decimal? __GVM_ILAVE;

        public Decimal? _GVM_ILAVE { get { return __GVM_ILAVE; } set { __GVM_ILAVE = value; } }

        private Decimal? __GVM_NET;

        public Decimal? _GVM_NET { get { return __GVM_NET; } set { __GVM_NET = value; } }

        private Decimal? __GVM_SKUMULATIF;

        public Decimal? _GVM_SKUMULATIF { get { return __GVM_SKUMULATIF; } set { __GVM_SKUMULATIF = value; } }

        private Decimal? __GVT_ORAN;

        public Decimal? _GVT_ORAN { get { return __GVT_ORAN; } set { __GVT_ORAN = value; } }

        private Decimal? __GVT_BRUT;

        public Decimal? _GVT_BRUT { get { return __GVT_BRUT; } set { __GVT_BRUT = value; } }

        private Decimal? __GVT_INDIRIM;

        public Decimal? _GVT_INDIRIM { get { return __GVT_INDIRIM; } set { __GVT_INDIRIM = value; } }

        private Decimal? __GVT_NET;

        public Decimal? _GVT_NET { get { return __GVT_NET; } set { __GVT_NET = value; } }

        private Decimal? __GVT_TESVIK;

        public Decimal? _GVT_TESVIK { get { return __GVT_TESVIK; } set { __GVT_TESVIK = value; } }

        private Decimal? __DVM_OKUMULATIF;

        public Decimal? _DVM_OKUMULATIF { get { return __DVM_OKUMULATIF; } set { __DVM_OKUMULATIF = value; } }

        private Decimal? __DVM_BRUT;

        public Decimal? _DVM_BRUT { get { return __DVM_BRUT; } set { __DVM_BRUT = value; } }

        private Decimal? __DVM_MUAF_GLB;

        public Decimal? _DVM_MUAF_GLB { get { return __DVM_MUAF_GLB; } set { __DVM_MUAF_GLB = value; } }

        private Decimal? __DVM_MUAF_GO;

        public Decimal? _DVM_MUAF_GO { get { return __DVM_MUAF_GO; } set { __DVM_MUAF_GO = value; } }

        private Decimal? __DVM_MUAF_CY;

        public Decimal? _DVM_MUAF_CY { get { return __DVM_MUAF_CY; } set { __DVM_MUAF_CY = value; } }

        private Decimal? __DVM_MUAF;

        public Decimal? _DVM_MUAF { get { return __DVM_MUAF; } set { __DVM_MUAF = value; } }

        private Decimal? __DVM_ILAVE;

        public Decimal? _DVM_ILAVE { get { return __DVM_ILAVE; } set { __DVM_ILAVE = value; } }

        private Decimal? __DVM_NET;

        public Decimal? _DVM_NET { get { return __DVM_NET; } set { __DVM_NET = value; } }

        private Decimal? __DVM_SKUMULATIF;

        public Decimal? _DVM_SKUMULATIF { get { return __DVM_SKUMULATIF; } set { __DVM_SKUMULATIF = value; } }

        private Decimal? __DVT_ORAN;

        public Decimal? _DVT_ORAN { get { return __DVT_ORAN; } set { __DVT_ORAN = value; } }

        private Decimal? __DVT_BRUT;

        public Decimal? _DVT_BRUT { get { return __DVT_BRUT; } set { __DVT_BRUT = value; } }

        private Decimal? __DVT_INDIRIM;

        public Decimal? _DVT_INDIRIM { get { return __DVT_INDIRIM; } set { __DVT_INDIRIM = value; } }

        private Decimal? __DVT_NET;

        public Decimal? _DVT_NET { get { return __DVT_NET; } set { __DVT_NET = value; } }

        private Decimal? __DVT_TESVIK;

        public Decimal? _DVT_TESVIK { get { return __DVT_TESVIK; } set { __DVT_TESVIK = value; } }

        /// <summary>
        /// _KESINTILER through _ISCI_MALIYETI are further independent nullable decimals starting as
        /// null; with lifted operators, adding a null decimal? to any other decimal? yields null,
        /// not the other value, so sums over these fields need explicit null handling.
        /// </summary>
        private Decimal? __KESINTILER;

        public Decimal? _KESINTILER { get { return __KESINTILER; } set { __KESINTILER = value; } }

        private Decimal? __ILKNETMAAS;

        public Decimal? _ILKNETMAAS { get { return __ILKNETMAAS; } set { __ILKNETMAAS = value; } }

        private Decimal? __DVILKNETMAAS;

        public Decimal? _DVILKNETMAAS { get { return __DVILKNETMAAS; } set { __DVILKNETMAAS = value; } }

        private Decimal? __NETMAAS;

        public Decimal? _NETMAAS { get { return __NETMAAS; } set { __NETMAAS = value; } }

        private Decimal? __DVNETMAAS;

        public Decimal? _DVNETMAAS { get { return __DVNETMAAS; } set { __DVNETMAAS = value; } }

        private Decimal? __AGITUTARI;

        public Decimal? _AGITUTARI { get { return __AGITUTARI; } set { __AGITUTARI = value; } }

        private Decimal? __ISCI_MALIYETI;

        public Decimal? _ISCI_MALIYETI { get { return __ISCI_MALIYETI; } set { __ISCI_MALIYETI = value; } }

        /// <summary>
        /// The GRP members are nullable ints with no initializer, so each is null on a new
        /// instance; the class attaches no meaning to their values.
        /// </summary>
        private Int32? __GRPADRES;

        public Int32? _GRPADRES { get { return __GRPADRES; } set { __GRPADRES = value; } }

        private Int32? __GRPCARI;

        public Int32? _GRPCARI { get { return __GRPCARI; } set { __GRPCARI = value; } }

        private Int32? __GRPDEPARTMAN;

        public Int32? _GRPDEPARTMAN { get { return __GRPDEPARTMAN; } set { __GRPDEPARTMAN = value; } }

        private Int32? __GRPDEPOYERI;

        public Int32? _GRPDEPOYERI { get { return __GRPDEPOYERI; } set { __GRPDEPOYERI = value; } }

        private Int32? __GRPGELIRLER;

        public Int32? _GRPGELIRLER { get { return __GRPGELIRLER; } set { __GRPGELIRLER = value; } }

        private Int32? __GRPGENEL;

        public Int32? _GRPGENEL { get { return __GRPGENEL; } set { __GRPGENEL = value; } }

        private Int32? __GRPISTATISTIK;

        public Int32? _GRPISTATISTIK { get { return __GRPISTATISTIK; } set { __GRPISTATISTIK = value; } }

        private Int32? __GRPKATALOG;

        public Int32? _GRPKATALOG { get { return __GRPKATALOG; } set { __GRPKATALOG = value; } }

        private Int32? __GRPLISTE;

        public Int32? _GRPLISTE { get { return __GRPLISTE; } set { __GRPLISTE = value; } }

        private Int32? __GRPNAKLIYE;

        public Int32? _GRPNAKLIYE { get { return __GRPNAKLIYE; } set { __GRPNAKLIYE = value; } }

        private Int32? __GRPPERSONEL;

        public Int32? _GRPPERSONEL { get { return __GRPPERSONEL; } set { __GRPPERSONEL = value; } }

        private Int32? __GRPPLASIYER;

        public Int32? _GRPPLASIYER { get { return __GRPPLASIYER; } set { __GRPPLASIYER = value; } }

        private Int32? __GRPPROJEHIZMET;

        public Int32? _GRPPROJEHIZMET { get { return __GRPPROJEHIZMET; } set { __GRPPROJEHIZMET = value; } }

        private Int32? __GRPSATISYERI;

        public Int32? _GRPSATISYERI { get { return __GRPSATISYERI; } set { __GRPSATISYERI = value; } }

        /// <summary>
        /// Each new instance gets its own GUID string, so _KAYITDAMGA is non-empty and passes
        /// Required from construction on, and two objects built separately practically never share
        /// a value unless a caller copies one over; assigning null or "" makes validation fail.
        /// </summary>
        private String __KAYITDAMGA = System.Guid.NewGuid().ToString();

        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }

        /// <summary>
        /// No initializer and no attribute, so _BAGLIDAMGA starts null and validation accepts null
        /// or text of any length.
        /// </summary>
        private String __BAGLIDAMGA;

        public String _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }

        private Int32? __IDTRANSKAYIT;

        public Int32? _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }

        private Int32? __PRIORITY;

        public Int32? _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }

        /// <summary>
        /// _FIRMNMBR and _FIRMYEAR start at 9999 and 2150 rather than null, so a new instance
        /// already carries these values until a caller replaces them.
        /// </summary>
        private Int32? __FIRMNMBR = 9999;

        public Int32? _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }

        private Int32? __FIRMYEAR = 2150;

        public Int32? _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }

        /// <summary>
        /// MaxLength(20) compares the string's Length and passes for null, so _FIRSTUSER may be
        /// left unset; a 21-character value fails with the "MaxMsg20" resource text.
        /// </summary>
        private String __FIRSTUSER;

        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public String _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }

        /// <summary>
        /// _FIRSTDATE gets the local time at construction while _EDITDATE below starts null, so a
        /// new object reads as created but never edited until a caller sets the edit fields.
        /// </summary>
        private Nullable<DateTime> __FIRSTDATE = DateTime.Now;

        public Nullable<DateTime> _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }

        /// <summary>
        /// Same 20-character limit as _FIRSTUSER, also passing for null.
        /// </summary>
        private String __EDITUSER;

        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public String _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }

        private Nullable<DateTime> __EDITDATE;

        public Nullable<DateTime> _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }
    }
}
