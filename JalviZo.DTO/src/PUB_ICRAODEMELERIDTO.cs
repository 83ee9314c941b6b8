/*
 * Holds one ICRAODEMELERI record as serializable private fields behind plain get/set properties.
 * Defaults come from field initializers rather than a constructor: a new GUID string in
 * _KAYITDAMGA, firm number and year from Helper.FirmaBilgisi, and the creation time in _FIRSTDATE.
 * The two required stamp fields, _ISEGIRISCIKIS_KAYITDAMGA and _ICRABASLIK_KAYITDAMGA, start as
 * empty strings. The only rules are the Required and MaxLength attributes, checked when a caller
 * runs a validator.
 */
#region USING
using JalviZo.Common;
using System;
using System.ComponentModel.DataAnnotations;
#endregion USING

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_ICRAODEMELERIDTO
    {
        /// <summary>
        /// The class declares no constructor, so these initializers are the only defaults; they run
        /// each time an instance is created with new.
        /// </summary>
        private Int32? __PIN = 0;
        private Int32 __KONUM = 100000;
        private Int32? __ISARET = 0;
        private Int32? __IMGIDX = 0;
        /// <summary>
        /// Both stamp fields start empty, and RequiredAttribute rejects empty strings by default. A
        /// fresh object therefore fails validation until both are given non-empty values.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        private string __ICRABASLIK_KAYITDAMGA ="";
        /// <summary>
        /// Each instance gets its own GUID, which already meets the Required check on _KAYITDAMGA.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        private Int32? __FIRMNMBR = (Int32)Helper.FirmaBilgisi.FIRMANO;
        private Int32? __FIRMYEAR = (Int32)Helper.FirmaBilgisi.FIRMAYIL;
        private DateTime? __FIRSTDATE = DateTime.Now;

        /// <summary>
        /// Fields from here on have no initializer, so _ID starts at 0 and the rest start null,
        /// including all four amounts. For example, _MATRAH + _TUTAR on a new object evaluates to
        /// null rather than 0.
        /// </summary>
        private Int32 __ID;
        private Int32? __IODURUM;
        private Int32? __ODEMETIPI;
        private DateTime? __BELGETARIHI;
        /// <summary>
        /// _BELGENO is an Int64, unlike the other numbers here, so it can hold values above
        /// 2,147,483,647.
        /// </summary>
        private Int64? __BELGENO;
        private string __ACIKLAMA;
        private Decimal? __MATRAH;
        private Decimal? __BORDROTUTARI;
        private Decimal? __SERBESTTUTAR;
        private Decimal? __TUTAR;
        private DateTime? __KESINTIBASLANGICDONEMI;
        private string __BAGLIDAMGA;
        private Int32? __IDTRANSKAYIT;
        private Int32? __PRIORITY;
        private string __FIRSTUSER;
        private string __EDITUSER;
        private DateTime? __EDITDATE;

        /// <summary>
        /// Required on the non-nullable _ID and _KONUM can never fail, because neither can be null;
        /// 0 passes.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "ReqMsg")]
        public Int32 _ID { get { return __ID; } set { __ID = value; } }
        public Int32? _PIN { get { return __PIN; } set { __PIN = value; } }
        [Required(ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "ReqMsg")]
        public Int32 _KONUM { get { return __KONUM; } set { __KONUM = value; } }
        public Int32? _ISARET { get { return __ISARET; } set { __ISARET = value; } }
        public Int32? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }
        [Required(ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { get { return __ISEGIRISCIKIS_KAYITDAMGA; } set { __ISEGIRISCIKIS_KAYITDAMGA = value; } }
        [Required(ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "ReqMsg")]
        public string _ICRABASLIK_KAYITDAMGA { get { return __ICRABASLIK_KAYITDAMGA; } set { __ICRABASLIK_KAYITDAMGA = value; } }
        public Int32? _IODURUM { get { return __IODURUM; } set { __IODURUM = value; } }
        public Int32? _ODEMETIPI { get { return __ODEMETIPI; } set { __ODEMETIPI = value; } }
        public DateTime? _BELGETARIHI { get { return __BELGETARIHI; } set { __BELGETARIHI = value; } }
        public Int64? _BELGENO { get { return __BELGENO; } set { __BELGENO = value; } }
        /// <summary>
        /// _ACIKLAMA is capped at 50 characters and the two user fields at 20; a null value passes
        /// these checks.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA { get { return __ACIKLAMA; } set { __ACIKLAMA = value; } }
        public Decimal? _MATRAH { get { return __MATRAH; } set { __MATRAH = value; } }
        public Decimal? _BORDROTUTARI { get { return __BORDROTUTARI; } set { __BORDROTUTARI = value; } }
        public Decimal? _SERBESTTUTAR { get { return __SERBESTTUTAR; } set { __SERBESTTUTAR = value; } }
        public Decimal? _TUTAR { get { return __TUTAR; } set { __TUTAR = value; } }
        public DateTime? _KESINTIBASLANGICDONEMI { get { return __KESINTIBASLANGICDONEMI; } set { __KESINTIBASLANGICDONEMI = value; } }
        [Required(ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }
        public Int32? _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }
        public Int32? _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }
        public Int32? _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }
        public Int32? _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.DogrulamaMesajlari), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }
        public DateTime? _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }
    }
}
