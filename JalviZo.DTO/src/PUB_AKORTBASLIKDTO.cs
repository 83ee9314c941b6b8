/*
 * Holds one record that refers to other records only through string stamp fields, together with a
 * required date, an optional long number, two optional dates, a float? value, a 100-character text
 * and a block of fourteen nullable int fields prefixed GRP, every one of which starts at 0. Like
 * the other DTOs it is a passive container: each property passes straight through to a private
 * field, validation lives only in data-annotation attributes read by a validator, and field
 * initializers set the defaults of a new instance. The two optional dates are independent fields;
 * nothing checks their order or how they relate to _BELGETARIHI. Only _ISEGIRISCIKIS_KAYITDAMGA,
 * _BELGETARIHI, _ID, _KONUM and _KAYITDAMGA carry Required, and of these only the string ones can
 * actually fail it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using JalviZo.Common;


namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_AKORTBASLIKDTO
    {
        /// <summary>
        /// Non-nullable int, so Required passes for any value, including the 0 of an unassigned
        /// instance.
        /// </summary>
        private int __ID;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID
        {
            get
            {
                return __ID;
            }
            set
            {
                __ID = value;
            }
        }

        private int? __PIN = 0;
        public int? _PIN
        {
            get
            {
                return __PIN;
            }
            set
            {
                __PIN = value;
            }
        }

        /// <summary>
        /// Starts at 100000 for every new instance; as a non-nullable int it always satisfies
        /// Required.
        /// </summary>
        private int __KONUM = 100000;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM
        {
            get
            {
                return __KONUM;
            }
            set
            {
                __KONUM = value;
            }
        }

        private int? __ISARET;
        public int? _ISARET
        {
            get
            {
                return __ISARET;
            }
            set
            {
                __ISARET = value;
            }
        }

        private int? __IMGIDX;
        public int? _IMGIDX
        {
            get
            {
                return __IMGIDX;
            }
            set
            {
                __IMGIDX = value;
            }
        }

        /// <summary>
        /// Required string with no length cap; the initializer keeps it non-null on a new instance,
        /// but Required rejects null and whitespace-only text, so assigning null makes validation
        /// fail.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get
            {
                return __ISEGIRISCIKIS_KAYITDAMGA;
            }
            set
            {
                __ISEGIRISCIKIS_KAYITDAMGA = value;
            }
        }

        /// <summary>
        /// Defaults to the construction time; being a non-nullable DateTime it always satisfies
        /// Required, so an unassigned value cannot be told apart from one set on purpose.
        /// </summary>
        private DateTime __BELGETARIHI = DateTime.Now;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _BELGETARIHI
        {
            get
            {
                return __BELGETARIHI;
            }
            set
            {
                __BELGETARIHI = value;
            }
        }

        /// <summary>
        /// long? holds values beyond the int range, such as 3000000000; it stays null when not
        /// assigned.
        /// </summary>
        private long? __BELGENO;
        public long? _BELGENO
        {
            get
            {
                return __BELGENO;
            }
            set
            {
                __BELGENO = value;
            }
        }

        /// <summary>
        /// No rule ties _BASTARIHI and _BITTARIHI to each other or to _BELGETARIHI, so a _BITTARIHI
        /// earlier than _BASTARIHI is accepted.
        /// </summary>
        private DateTime? __BASTARIHI;
        public DateTime? _BASTARIHI
        {
            get
            {
                return __BASTARIHI;
            }
            set
            {
                __BASTARIHI = value;
            }
        }

        private DateTime? __BITTARIHI;
        public DateTime? _BITTARIHI
        {
            get
            {
                return __BITTARIHI;
            }
            set
            {
                __BITTARIHI = value;
            }
        }

        /// <summary>
        /// float? keeps about seven significant digits, so a value like 0.1 is stored only
        /// approximately and equality tests on computed values can fail.
        /// </summary>
        private float? __AKORTORANI;
        public float? _AKORTORANI
        {
            get
            {
                return __AKORTORANI;
            }
            set
            {
                __AKORTORANI = value;
            }
        }

        /// <summary>
        /// Unlike _ISEGIRISCIKIS_KAYITDAMGA this stamp has no Required attribute and no default, so
        /// it stays null until set.
        /// </summary>
        private string __AMIRISEGIRISCIKIS_KAYITDAMGA;
        public string _AMIRISEGIRISCIKIS_KAYITDAMGA
        {
            get
            {
                return __AMIRISEGIRISCIKIS_KAYITDAMGA;
            }
            set
            {
                __AMIRISEGIRISCIKIS_KAYITDAMGA = value;
            }
        }

        /// <summary>
        /// Up to 100 characters; null passes because MaxLength treats null as valid.
        /// </summary>
        private string __ACIKLAMA;
        [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ACIKLAMA
        {
            get
            {
                return __ACIKLAMA;
            }
            set
            {
                __ACIKLAMA = value;
            }
        }

        /// <summary>
        /// The fourteen GRP fields from here on all start at 0 rather than null and carry no
        /// validation, so a new instance reports 0 in each until a caller changes it.
        /// </summary>
        private int? __GRPADRES = 0;
        public int? _GRPADRES
        {
            get
            {
                return __GRPADRES;
            }
            set
            {
                __GRPADRES = value;
            }
        }

        private int? __GRPCARI = 0;
        public int? _GRPCARI
        {
            get
            {
                return __GRPCARI;
            }
            set
            {
                __GRPCARI = value;
            }
        }

        private int? __GRPDEPARTMAN = 0;
        public int? _GRPDEPARTMAN
        {
            get
            {
                return __GRPDEPARTMAN;
            }
            set
            {
                __GRPDEPARTMAN = value;
            }
        }

        private int? __GRPDEPOYERI = 0;
        public int? _GRPDEPOYERI
        {
            get
            {
                return __GRPDEPOYERI;
            }
            set
            {
                __GRPDEPOYERI = value;
            }
        }

        private int? __GRPGELIRLER = 0;
        public int? _GRPGELIRLER
        {
            get
            {
                return __GRPGELIRLER;
            }
            set
            {
                __GRPGELIRLER = value;
            }
        }

        private int? __GRPGENEL = 0;
        public int? _GRPGENEL
        {
            get
            {
                return __GRPGENEL;
            }
            set
            {
                __GRPGENEL = value;
            }
        }

        private int? __GRPISTATISTIK = 0;
        public int? _GRPISTATISTIK
        {
            get
            {
                return __GRPISTATISTIK;
            }
            set
            {
                __GRPISTATISTIK = value;
            }
        }

        private int? __GRPKATALOG = 0;
        public int? _GRPKATALOG
        {
            get
            {
                return __GRPKATALOG;
            }
            set
            {
                __GRPKATALOG = value;
            }
        }

        private int? __GRPLISTE = 0;
        public int? _GRPLISTE
        {
            get
            {
                return __GRPLISTE;
            }
            set
            {
                __GRPLISTE = value;
            }
        }

        private int? __GRPNAKLIYE = 0;
        public int? _GRPNAKLIYE
        {
            get
            {
                return __GRPNAKLIYE;
            }
            set
            {
                __GRPNAKLIYE = value;
            }
        }

        private int? __GRPPERSONEL = 0;
        public int? _GRPPERSONEL
        {
            get
            {
                return __GRPPERSONEL;
            }
            set
            {
                __GRPPERSONEL = value;
            }
        }

        private int? __GRPPLASIYER = 0;
        public int? _GRPPLASIYER
        {
            get
            {
                return __GRPPLASIYER;
            }
            set
            {
                __GRPPLASIYER = value;
            }
        }

        private int? __GRPPROJEHIZMET = 0;
        public int? _GRPPROJEHIZMET
        {
            get
            {
                return __GRPPROJEHIZMET;
            }
            set
            {
                __GRPPROJEHIZMET = value;
            }
        }

        private int? __GRPSATISYERI = 0;
        public int? _GRPSATISYERI
        {
            get
            {
                return __GRPSATISYERI;
            }
            set
            {
                __GRPSATISYERI = value;
            }
        }

        /// <summary>
        /// Each new instance gets its own GUID string; Required passes unless a caller replaces it
        /// with null or blank text.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAYITDAMGA
        {
            get
            {
                return __KAYITDAMGA;
            }
            set
            {
                __KAYITDAMGA = value;
            }
        }

        /// <summary>
        /// No default and no validation, so it stays null until assigned.
        /// </summary>
        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA
        {
            get
            {
                return __BAGLIDAMGA;
            }
            set
            {
                __BAGLIDAMGA = value;
            }
        }

        private int? __IDTRANSKAYIT;
        public int? _IDTRANSKAYIT
        {
            get
            {
                return __IDTRANSKAYIT;
            }
            set
            {
                __IDTRANSKAYIT = value;
            }
        }

        private int? __PRIORITY;
        public int? _PRIORITY
        {
            get
            {
                return __PRIORITY;
            }
            set
            {
                __PRIORITY = value;
            }
        }

        /// <summary>
        /// New instances start with 9999 here and 2150 in _FIRMYEAR; both are nullable and
        /// unchecked.
        /// </summary>
        private int? __FIRMNMBR = 9999;
        public int? _FIRMNMBR
        {
            get
            {
                return __FIRMNMBR;
            }
            set
            {
                __FIRMNMBR = value;
            }
        }

        private int? __FIRMYEAR = 2150;
        public int? _FIRMYEAR
        {
            get
            {
                return __FIRMYEAR;
            }
            set
            {
                __FIRMYEAR = value;
            }
        }

        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER
        {
            get
            {
                return __FIRSTUSER;
            }
            set
            {
                __FIRSTUSER = value;
            }
        }

        /// <summary>
        /// Taken from local time when the instance is constructed; _EDITDATE below starts null and
        /// is never set automatically.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE
        {
            get
            {
                return __FIRSTDATE;
            }
            set
            {
                __FIRSTDATE = value;
            }
        }

        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EDITUSER
        {
            get
            {
                return __EDITUSER;
            }
            set
            {
                __EDITUSER = value;
            }
        }

        private DateTime? __EDITDATE;
        public DateTime? _EDITDATE
        {
            get
            {
                return __EDITDATE;
            }
            set
            {
                __EDITDATE = value;
            }
        }

        /// <summary>
        /// Empty parameterless constructor; all defaults come from the field initializers, which
        /// run before it.
        /// </summary>
        public PUB_AKORTBASLIKDTO()
        {

        }
    }
}
