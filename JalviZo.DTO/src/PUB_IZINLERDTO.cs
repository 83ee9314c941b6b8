/*
 * Holds one record's values as a flat, serializable data-transfer object. Each value lives in a
 * private double-underscore field and is exposed through a pass-through property with a single
 * leading underscore. The constructor seeds most fields with fixed defaults, current local times
 * and a fresh GUID string, so a new instance is filled before any caller sets anything. Setters
 * store whatever they are given. The Required and MaxLength attributes take effect only when a
 * DataAnnotations validator runs over the object, and their error text comes from RalvaroContent
 * entries named by resource name.
 */
using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Serializable marks the private fields for runtime binary serialization. That path restores
    /// stored fields without running the constructor, so the defaults below apply only to instances
    /// created with new.
    /// </summary>
    [Serializable]
    public class PUB_IZINLERDTO
    {

        /// <summary>
        /// Fields not assigned here keep CLR defaults. That means null for _TOPLU_ISLEM_UQ, the two
        /// IZNI... stamps, the ACIKLAMA strings, _WEB_ONAYDURUMU, _BAGLIDAMGA, _IDTRANSKAYIT,
        /// _PRIORITY, _FIRSTUSER, _EDITUSER and _EDITDATE, and 0 for _ID.
        /// </summary>
        public PUB_IZINLERDTO()
        {
            __PIN = 0;
            __KONUM = 100000;
            __ISARET = 0;
            __IMGIDX = 0;
            // An empty string does not satisfy Required, because RequiredAttribute rejects empty
            // strings by default. A freshly constructed object therefore fails validation on this
            // property until the caller assigns a non-empty value.
            __ISEGIRISCIKIS_KAYITDAMGA = "";
            __VARDIYANO = 1;
            // Each of these lines reads DateTime.Now separately, in local time, so the values can
            // differ by a few ticks and should not be compared for equality. For example, an
            // object created at 09:30 has start and end both at about 09:30, a span of zero, until
            // the caller sets them.
            __IZIN_ISTEK_TARIHI = DateTime.Now;
            __IZIN_ONAY_TARIHI = DateTime.Now;
            __IZINBASLAMA_TARIHI = DateTime.Now;
            __IZINBITIS_TARIHI = DateTime.Now;
            __ISEBASLAMATARIHI = DateTime.Now;
            __CALISMATIPI = 0;
            // The counters start at 0 rather than null, so HasValue is true on a new instance. The
            // class keeps no relation between hak edilen, kullanilan and kalan values; each is set
            // independently.
            __IZINGUNU = 0;
            __ONAYLAMA = false;
            __HAKEDILENIZIN = 0;
            __KULLANILANIZIN = 0;
            __KALANIZIN = 0;
            __IZINUCRETI = 0;
            __R_DVCINS = 0;
            __R_DVKURU = 0;
            __R_DEGER1 = 0;
            __R_DEGER2 = 0;
            __R_DEGER3 = 0;
            __R_DEGER4 = 0;
            __R_DEGER5 = 0;
            // Guid.NewGuid().ToString() gives a new 36-character hyphenated string per instance.
            // This lets _KAYITDAMGA pass Required from construction, and two objects created with
            // new never share it unless a caller copies one.
            __KAYITDAMGA = Guid.NewGuid().ToString();
            // These are fixed defaults that a caller is expected to overwrite; nothing in this
            // class derives them.
            __FIRMNMBR = 9999;
            __FIRMYEAR = 2150;
            // Only the creation time is seeded; _EDITDATE and _EDITUSER stay null until an edit
            // path assigns them.
            __FIRSTDATE = DateTime.Now;
        }

        #region Variables

        /// <summary>
        /// Because int cannot be null, Required is met by any value, including the default 0 that
        /// an unset _ID keeps.
        /// </summary>
        private int __ID;
        /// <summary> 
        /// ID
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }


        /// <summary>
        /// The constructor stores 0 here, so null appears only after a caller assigns it
        /// explicitly.
        /// </summary>
        private int? __PIN;
        /// <summary>   
        /// PIN
        /// </summary>
        public int? _PIN { get { return __PIN; } set { __PIN = value; } }


        /// <summary>
        /// As with _ID, Required cannot fail on a non-nullable int; the seeded 100000 or any other
        /// number passes.
        /// </summary>
        private int __KONUM;
        /// <summary>   
        /// KONUM
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }


        private int? __ISARET;
        /// <summary>   
        /// ISARET
        /// </summary>
        public int? _ISARET { get { return __ISARET; } set { __ISARET = value; } }


        private int? __IMGIDX;
        /// <summary>   
        /// IMGIDX
        /// </summary>
        public int? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }

        /// <summary>
        /// Has no constructor default and no validation attribute, so null is accepted.
        /// </summary>
        private string __TOPLU_ISLEM_UQ;
        /// <summary>   
        /// TOPLU_ISLEM_UQ
        /// </summary>
        public string _TOPLU_ISLEM_UQ { get { return __TOPLU_ISLEM_UQ; } set { __TOPLU_ISLEM_UQ = value; } }

        private string __ISEGIRISCIKIS_KAYITDAMGA;
        /// <summary>   
        /// ISEGIRISCIKIS_KAYITDAMGA
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { get { return __ISEGIRISCIKIS_KAYITDAMGA; } set { __ISEGIRISCIKIS_KAYITDAMGA = value; } }

        /// <summary>
        /// Neither approval-related stamp is seeded or required; both stay null unless set.
        /// </summary>
        private string __IZNIVEREN_ISEGIRISCIKIS_KAYITDAMGA;
        /// <summary>   
        /// IZNIVEREN_ISEGIRISCIKIS_KAYITDAMGA
        /// </summary>
        public string _IZNIVEREN_ISEGIRISCIKIS_KAYITDAMGA { get { return __IZNIVEREN_ISEGIRISCIKIS_KAYITDAMGA; } set { __IZNIVEREN_ISEGIRISCIKIS_KAYITDAMGA = value; } }

        private string __IZNIONAY_ISEGIRISCIKIS_KAYITDAMGA;
        /// <summary>   
        /// IZNIONAY_ISEGIRISCIKIS_KAYITDAMGA
        /// </summary>
        public string _IZNIONAY_ISEGIRISCIKIS_KAYITDAMGA { get { return __IZNIONAY_ISEGIRISCIKIS_KAYITDAMGA; } set { __IZNIONAY_ISEGIRISCIKIS_KAYITDAMGA = value; } }


        private int? __VARDIYANO;
        /// <summary>   
        /// VARDIYANO
        /// </summary>
        public int? _VARDIYANO { get { return __VARDIYANO; } set { __VARDIYANO = value; } }


        private DateTime? __IZIN_ISTEK_TARIHI;
        /// <summary>   
        /// IZIN_ISTEK_TARIHI
        /// </summary>
        public DateTime? _IZIN_ISTEK_TARIHI { get { return __IZIN_ISTEK_TARIHI; } set { __IZIN_ISTEK_TARIHI = value; } }


        private DateTime? __IZIN_ONAY_TARIHI;
        /// <summary>   
        /// IZIN_ONAY_TARIHI
        /// </summary>
        public DateTime? _IZIN_ONAY_TARIHI { get { return __IZIN_ONAY_TARIHI; } set { __IZIN_ONAY_TARIHI = value; } }


        private DateTime? __IZINBASLAMA_TARIHI;
        /// <summary>   
        /// IZINBASLAMA_TARIHI
        /// </summary>
        public DateTime? _IZINBASLAMA_TARIHI { get { return __IZINBASLAMA_TARIHI; } set { __IZINBASLAMA_TARIHI = value; } }


        private DateTime? __IZINBITIS_TARIHI;
        /// <summary>   
        /// IZINBITIS_TARIHI
        /// </summary>
        public DateTime? _IZINBITIS_TARIHI { get { return __IZINBITIS_TARIHI; } set { __IZINBITIS_TARIHI = value; } }


        private DateTime? __ISEBASLAMATARIHI;
        /// <summary>   
        /// ISEBASLAMATARIHI
        /// </summary>
        public DateTime? _ISEBASLAMATARIHI { get { return __ISEBASLAMATARIHI; } set { __ISEBASLAMATARIHI = value; } }


        private int? __CALISMATIPI;
        /// <summary>   
        /// CALISMATIPI
        /// </summary>
        public int? _CALISMATIPI { get { return __CALISMATIPI; } set { __CALISMATIPI = value; } }


        private int? __IZINGUNU;
        /// <summary>   
        /// IZINGUNU
        /// </summary>
        public int? _IZINGUNU { get { return __IZINGUNU; } set { __IZINGUNU = value; } }

        /// <summary>
        /// MaxLength counts characters: a 50-character text passes, a 51-character one fails with
        /// the MaxMsg50 message. A null value passes, since none of the four ACIKLAMA fields is
        /// required or seeded.
        /// </summary>
        private string __ACIKLAMA;
        /// <summary>
        /// ACIKLAMA
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA { get { return __ACIKLAMA; } set { __ACIKLAMA = value; } }


        private string __ACIKLAMA1;
        /// <summary>   
        /// ACIKLAMA1
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA1 { get { return __ACIKLAMA1; } set { __ACIKLAMA1 = value; } }


        private string __ACIKLAMA2;
        /// <summary>   
        /// ACIKLAMA2
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA2 { get { return __ACIKLAMA2; } set { __ACIKLAMA2 = value; } }


        private string __ACIKLAMA3;
        /// <summary>   
        /// ACIKLAMA3
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA3 { get { return __ACIKLAMA3; } set { __ACIKLAMA3 = value; } }


        /// <summary>
        /// A nullable bool has three states. The constructor picks false, so null means a caller
        /// cleared it.
        /// </summary>
        private bool? __ONAYLAMA;
        /// <summary>   
        /// ONAYLAMA
        /// </summary>
        public bool? _ONAYLAMA { get { return __ONAYLAMA; } set { __ONAYLAMA = value; } }


        /// <summary>
        /// Unlike _ONAYLAMA, this is not seeded, so a new instance reports null here.
        /// </summary>
        private int? __WEB_ONAYDURUMU;
        /// <summary>   
        /// WEB_ONAYDURUMU
        /// </summary>
        public int? _WEB_ONAYDURUMU { get { return __WEB_ONAYDURUMU; } set { __WEB_ONAYDURUMU = value; } }


        private int? __HAKEDILENIZIN;
        /// <summary>   
        /// HAKEDILENIZIN
        /// </summary>
        public int? _HAKEDILENIZIN { get { return __HAKEDILENIZIN; } set { __HAKEDILENIZIN = value; } }


        private int? __KULLANILANIZIN;
        /// <summary>   
        /// KULLANILANIZIN
        /// </summary>
        public int? _KULLANILANIZIN { get { return __KULLANILANIZIN; } set { __KULLANILANIZIN = value; } }


        private int? __KALANIZIN;
        /// <summary>   
        /// KALANIZIN
        /// </summary>
        public int? _KALANIZIN { get { return __KALANIZIN; } set { __KALANIZIN = value; } }


        /// <summary>
        /// Money amounts use decimal, which keeps base-10 fractions such as 0.10 exact.
        /// </summary>
        private decimal? __IZINUCRETI;
        /// <summary>   
        /// IZINUCRETI
        /// </summary>
        public decimal? _IZINUCRETI { get { return __IZINUCRETI; } set { __IZINUCRETI = value; } }


        private int? __R_DVCINS;
        /// <summary>   
        /// R_DVCINS
        /// </summary>
        public int? _R_DVCINS { get { return __R_DVCINS; } set { __R_DVCINS = value; } }


        /// <summary>
        /// This one value is a float, unlike the decimal R_DEGER fields around it. It keeps about
        /// seven significant digits, and combining it with a decimal needs an explicit cast.
        /// </summary>
        private float? __R_DVKURU;
        /// <summary>   
        /// R_DVKURU
        /// </summary>
        public float? _R_DVKURU { get { return __R_DVKURU; } set { __R_DVKURU = value; } }


        private decimal? __R_DEGER1;
        /// <summary>   
        /// R_DEGER1
        /// </summary>
        public decimal? _R_DEGER1 { get { return __R_DEGER1; } set { __R_DEGER1 = value; } }


        private decimal? __R_DEGER2;
        /// <summary>   
        /// R_DEGER2
        /// </summary>
        public decimal? _R_DEGER2 { get { return __R_DEGER2; } set { __R_DEGER2 = value; } }


        private decimal? __R_DEGER3;
        /// <summary>   
        /// R_DEGER3
        /// </summary>
        public decimal? _R_DEGER3 { get { return __R_DEGER3; } set { __R_DEGER3 = value; } }


        private decimal? __R_DEGER4;
        /// <summary>   
        /// R_DEGER4
        /// </summary>
        public decimal? _R_DEGER4 { get { return __R_DEGER4; } set { __R_DEGER4 = value; } }


        private decimal? __R_DEGER5;
        /// <summary>   
        /// R_DEGER5
        /// </summary>
        public decimal? _R_DEGER5 { get { return __R_DEGER5; } set { __R_DEGER5 = value; } }

        /// <summary>
        /// Required always has a value here on new instances thanks to the GUID set in the
        /// constructor. Assigning null or an empty string makes validation fail.
        /// </summary>
        private string __KAYITDAMGA;
        /// <summary>   
        /// KAYITDAMGA
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }

        /// <summary>
        /// Optional link stamp; no default and no check, so it may be null.
        /// </summary>
        private string __BAGLIDAMGA;
        /// <summary>   
        /// BAGLIDAMGA
        /// </summary>
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }


        /// <summary>
        /// Both are plain nullable ints with no default, left null on a new instance.
        /// </summary>
        private int? __IDTRANSKAYIT;
        /// <summary>   
        /// IDTRANSKAYIT
        /// </summary>
        public int? _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }


        private int? __PRIORITY;
        /// <summary>   
        /// PRIORITY
        /// </summary>
        public int? _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }


        private int? __FIRMNMBR;
        /// <summary>   
        /// FIRMNMBR
        /// </summary>
        public int? _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }


        private int? __FIRMYEAR;
        /// <summary>   
        /// FIRMYEAR
        /// </summary>
        public int? _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }

        /// <summary>
        /// Limited to 20 characters when validated. It is never seeded, so null passes until a
        /// caller fills it.
        /// </summary>
        private string __FIRSTUSER;
        /// <summary>
        /// FIRSTUSER
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }
        private DateTime? __FIRSTDATE;
        /// <summary>   
        /// FIRSTDATE
        /// </summary>
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }

        private string __EDITUSER;
        /// <summary>   
        /// EDITUSER
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }


        /// <summary>
        /// Remains null until set by a caller; the constructor deliberately seeds only _FIRSTDATE.
        /// </summary>
        private DateTime? __EDITDATE;
        /// <summary>   
        /// EDITDATE
        /// </summary>
        public DateTime? _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }

        #endregion

    }
}
