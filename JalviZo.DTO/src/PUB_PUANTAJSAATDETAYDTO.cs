/*
 * Holds one detail row in private fields with pass-through properties. These include a block of
 * nullable int GRP fields, a nullable DateTime, and a mix of float? and decimal? figures prefixed
 * RPR. Construction fills in a fresh GUID string, the current local time and a few fixed numeric
 * defaults, and every other field starts at its type default. The attributes declare required
 * fields and length caps, which take effect only when a validator inspects the object. The
 * Serializable attribute lets runtime serialization copy the private fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Common;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_PUANTAJSAATDETAYDTO
    {
        #region Gizli alanlar
        private int? __PIN = 0;
        private int __KONUM = 100000;
        private int? __ISARET = 0;
        private int? __IMGIDX = 0;
        private int __ID;
        /// <summary>
        /// Has no initializer, so it starts at 0, and the Required attribute on _KAYITTIPI is
        /// satisfied by 0 as by any other int.
        /// </summary>
        private int __KAYITTIPI;
        /// <summary>
        /// The Required attribute on _ISEGIRISCIKIS_KAYITDAMGA rejects this empty default, so
        /// validation fails until a non-blank value is set.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        private bool? __SECIM = false;
        /// <summary>
        /// __DONEM is a plain DateTime and __TARIH is nullable. Both read the clock separately in
        /// local time at construction.
        /// </summary>
        private DateTime __DONEM = DateTime.Now;
        private DateTime? __TARIH = DateTime.Now;
        private string __PLANKOD;
        /// <summary>
        /// The GRP fields have no initializer, so each reads as null, not 0, until a caller sets
        /// it.
        /// </summary>
        private int? __GRPADRES;
        private int? __GRPCARI;
        private int? __GRPDEPARTMAN;
        private int? __GRPDEPOYERI;
        private int? __GRPGELIRLER;
        private int? __GRPGENEL;
        private int? __GRPISTATISTIK;
        private int? __GRPKATALOG;
        private int? __GRPLISTE;
        private int? __GRPNAKLIYE;
        private int? __GRPPERSONEL;
        private int? __GRPPLASIYER;
        private int? __GRPPROJEHIZMET;
        private int? __GRPSATISYERI;
        /// <summary>
        /// Typed DateTime? rather than a number and starts null, so computing with it needs
        /// DateTime or TimeSpan operations.
        /// </summary>
        private DateTime? __CALISILANSAAT;
        /// <summary>
        /// C# has no implicit conversion between float and decimal, so combining a float? RPR field
        /// with a decimal? one, for example _RPR_BIRIMDKMALIYETI with _RPR_MALIYETTUTARI, needs an
        /// explicit cast. All five RPR fields start null.
        /// </summary>
        private float? __RPR_CALISILANDK;
        private float? __RPR_TOPLAMDK;
        /// <summary>
        /// decimal? keeps base-10 values such as 12.34 exactly, unlike the float? fields beside it.
        /// </summary>
        private decimal? __RPR_TOPLAMMALIYET;
        private float? __RPR_BIRIMDKMALIYETI;
        private decimal? __RPR_MALIYETTUTARI;
        /// <summary>
        /// Every new instance gets its own GUID string, which keeps the Required attribute on
        /// _KAYITDAMGA satisfied unless it is overwritten.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        private string __BAGLIDAMGA;
        private int? __IDTRANSKAYIT;
        private int? __PRIORITY;
        /// <summary>
        /// These numbers stay as the values of _FIRMNMBR and _FIRMYEAR until a caller assigns
        /// others.
        /// </summary>
        private int? __FIRMNMBR = 9999;
        private int? __FIRMYEAR = 2150;
        private string __FIRSTUSER;
        private DateTime? __FIRSTDATE = DateTime.Now;
        private string __EDITUSER;
        private DateTime? __EDITDATE;


        #endregion

        #region Genel Alanlar
        /// <summary>
        /// Required on an int is always met, 0 included, because a boxed value type is never null.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID
        {
            get { return __ID; }
            set { this.__ID = value; }
        }
        public int? _PIN
        {
            get { return __PIN; }
            set { this.__PIN = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM
        {
            get { return __KONUM; }
            set { this.__KONUM = value; }
        }
        public int? _ISARET
        {
            get { return __ISARET; }
            set { this.__ISARET = value; }
        }
        public int? _IMGIDX
        {
            get { return __IMGIDX; }
            set { this.__IMGIDX = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { this.__ISEGIRISCIKIS_KAYITDAMGA = value; }
        }
        public bool? _SECIM
        {
            get { return __SECIM; }
            set { this.__SECIM = value; }
        }
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KAYITTIPI
        {
            get { return __KAYITTIPI; }
            set { this.__KAYITTIPI = value; }
        }
        /// <summary>
        /// Required on a non-nullable DateTime passes even for default(DateTime), since that value
        /// is not null either.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _DONEM
        {
            get { return __DONEM; }
            set { this.__DONEM = value; }
        }
        public DateTime? _TARIH
        {
            get { return __TARIH; }
            set { this.__TARIH = value; }
        }
        /// <summary>
        /// MaxLength allows up to 30 characters: 31 fail with the MaxMsg30 resource message, and
        /// null passes.
        /// </summary>
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _PLANKOD
        {
            get { return __PLANKOD; }
            set { this.__PLANKOD = value; }
        }
        public int? _GRPADRES
        {
            get { return __GRPADRES; }
            set { this.__GRPADRES = value; }
        }
        public int? _GRPCARI
        {
            get { return __GRPCARI; }
            set { this.__GRPCARI = value; }
        }
        public int? _GRPDEPARTMAN
        {
            get { return __GRPDEPARTMAN; }
            set { this.__GRPDEPARTMAN = value; }
        }
        public int? _GRPDEPOYERI
        {
            get { return __GRPDEPOYERI; }
            set { this.__GRPDEPOYERI = value; }
        }
        public int? _GRPGELIRLER
        {
            get { return __GRPGELIRLER; }
            set { this.__GRPGELIRLER = value; }
        }
        public int? _GRPGENEL
        {
            get { return __GRPGENEL; }
            set { this.__GRPGENEL = value; }
        }
        public int? _GRPISTATISTIK
        {
            get { return __GRPISTATISTIK; }
            set { this.__GRPISTATISTIK = value; }
        }
        public int? _GRPKATALOG
        {
            get { return __GRPKATALOG; }
            set { this.__GRPKATALOG = value; }
        }
        public int? _GRPLISTE
        {
            get { return __GRPLISTE; }
            set { this.__GRPLISTE = value; }
        }
        public int? _GRPNAKLIYE
        {
            get { return __GRPNAKLIYE; }
            set { this.__GRPNAKLIYE = value; }
        }
        public int? _GRPPERSONEL
        {
            get { return __GRPPERSONEL; }
            set { this.__GRPPERSONEL = value; }
        }
        public int? _GRPPLASIYER
        {
            get { return __GRPPLASIYER; }
            set { this.__GRPPLASIYER = value; }
        }
        public int? _GRPPROJEHIZMET
        {
            get { return __GRPPROJEHIZMET; }
            set { this.__GRPPROJEHIZMET = value; }
        }
        public int? _GRPSATISYERI
        {
            get { return __GRPSATISYERI; }
            set { this.__GRPSATISYERI = value; }
        }
        public DateTime? _CALISILANSAAT
        {
            get { return __CALISILANSAAT; }
            set { this.__CALISILANSAAT = value; }
        }
        public float? _RPR_CALISILANDK
        {
            get { return __RPR_CALISILANDK; }
            set { this.__RPR_CALISILANDK = value; }
        }
        public float? _RPR_TOPLAMDK
        {
            get { return __RPR_TOPLAMDK; }
            set { this.__RPR_TOPLAMDK = value; }
        }
        public decimal? _RPR_TOPLAMMALIYET
        {
            get { return __RPR_TOPLAMMALIYET; }
            set { this.__RPR_TOPLAMMALIYET = value; }
        }
        public float? _RPR_BIRIMDKMALIYETI
        {
            get { return __RPR_BIRIMDKMALIYETI; }
            set { this.__RPR_BIRIMDKMALIYETI = value; }
        }
        public decimal? _RPR_MALIYETTUTARI
        {
            get { return __RPR_MALIYETTUTARI; }
            set { this.__RPR_MALIYETTUTARI = value; }
        }
        /// <summary>
        /// Assigning null, "" or "  " makes validation fail here, while the GUID default passes.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { this.__KAYITDAMGA = value; }
        }
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { this.__BAGLIDAMGA = value; }
        }
        public int? _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { this.__IDTRANSKAYIT = value; }
        }
        public int? _PRIORITY
        {
            get { return __PRIORITY; }
            set { this.__PRIORITY = value; }
        }
        public int? _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { this.__FIRMNMBR = value; }
        }
        public int? _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { this.__FIRMYEAR = value; }
        }
        /// <summary>
        /// A value of more than 20 characters fails with the MaxMsg20 resource message, and null
        /// passes.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { this.__FIRSTUSER = value; }
        }
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { this.__FIRSTDATE = value; }
        }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { this.__EDITUSER = value; }
        }
        /// <summary>
        /// Starts null because it has no initializer, unlike _FIRSTDATE, which is set at
        /// construction.
        /// </summary>
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { this.__EDITDATE = value; }
        }
        #endregion
    }
}
