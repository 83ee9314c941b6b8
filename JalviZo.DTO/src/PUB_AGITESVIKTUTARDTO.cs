/*
 * Carries one record made of a date, a nullable flag, three nullable int fields, a decimal? value
 * and a 30-character code, in the same shape as the other DTOs: private fields behind pass-through
 * properties, with validation declared only through data-annotation attributes. A new instance
 * already holds the current local time in _DONEM, false in _MUDAHALE_ET and 0 in _PIN, _ISARET and
 * _IMGIDX, plus the GUID stamp and the fixed firm defaults. Nothing computes or cross-checks the
 * int fields or the decimal value; any relation between them is left to the code that fills and
 * reads the object.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using JalviZo.Common;


namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_AGITESVIKTUTARDTO
    {
        /// <summary>
        /// Non-nullable int, so Required accepts any value, 0 included.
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

        /// <summary>
        /// Starts at 0 here, while PUB_ADRESLERDTO leaves _ISARET and _IMGIDX null, so a null test
        /// behaves differently across the two types.
        /// </summary>
        private int? __ISARET = 0;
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

        private int? __IMGIDX = 0;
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
        /// Holds the full date and time from DateTime.Now at construction, not only a date part;
        /// callers that compare by date alone must drop the time themselves. As a value type it
        /// always satisfies Required.
        /// </summary>
        private DateTime __DONEM = DateTime.Now;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public DateTime _DONEM
        {
            get
            {
                return __DONEM;
            }
            set
            {
                __DONEM = value;
            }
        }

        /// <summary>
        /// Nullable bool starting at false, so null, false and true are three separate states a
        /// caller can set.
        /// </summary>
        private bool? __MUDAHALE_ET = false;
        public bool? _MUDAHALE_ET
        {
            get
            {
                return __MUDAHALE_ET;
            }
            set
            {
                __MUDAHALE_ET = value;
            }
        }

        /// <summary>
        /// These three int? fields have no defaults and no range checks, so null, zero or negative
        /// values pass through unchanged.
        /// </summary>
        private int? __GECENYIL_SGKGUN;
        public int? _GECENYIL_SGKGUN
        {
            get
            {
                return __GECENYIL_SGKGUN;
            }
            set
            {
                __GECENYIL_SGKGUN = value;
            }
        }

        private int? __BUYIL_SGKGUN;
        public int? _BUYIL_SGKGUN
        {
            get
            {
                return __BUYIL_SGKGUN;
            }
            set
            {
                __BUYIL_SGKGUN = value;
            }
        }

        private int? __HESAP_SGKGUN;
        public int? _HESAP_SGKGUN
        {
            get
            {
                return __HESAP_SGKGUN;
            }
            set
            {
                __HESAP_SGKGUN = value;
            }
        }

        /// <summary>
        /// decimal? keeps exact base-10 values, so 0.10 + 0.20 gives exactly 0.30; null means no
        /// value was assigned.
        /// </summary>
        private decimal? __TESVIK_TUTARI;
        public decimal? _TESVIK_TUTARI
        {
            get
            {
                return __TESVIK_TUTARI;
            }
            set
            {
                __TESVIK_TUTARI = value;
            }
        }

        /// <summary>
        /// Capped at 30 characters, the only 30-character limit among these DTOs; null passes.
        /// </summary>
        private string __BOLUMPLANKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _BOLUMPLANKOD
        {
            get
            {
                return __BOLUMPLANKOD;
            }
            set
            {
                __BOLUMPLANKOD = value;
            }
        }

        /// <summary>
        /// A fresh GUID string per instance, as in the other DTOs; Required passes unless a caller
        /// overwrites it with null or blank text.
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
        /// Same 9999 and 2150 starting values as the other PUB_ DTOs.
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
        /// Set once from local time at construction; _EDITDATE stays null until a caller assigns
        /// it.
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
        /// Empty parameterless constructor; the defaults above come from the field initializers.
        /// </summary>
        public PUB_AGITESVIKTUTARDTO()
        {

        }
    }
}
