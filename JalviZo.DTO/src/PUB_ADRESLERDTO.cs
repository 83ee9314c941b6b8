/*
 * Holds one record's address and contact values as a serializable container in which each public
 * property reads and writes its own private backing field with no extra logic, so every value
 * comes back exactly as it was assigned. Validation is declared only through data-annotation
 * attributes, which take effect when a validator such as Validator.TryValidateObject inspects the
 * instance; the error texts are looked up by keys like ReqMsg and MaxMsg50 in
 * Resources.RalvaroContent. Field initializers give a new instance its starting state: a fresh
 * GUID stamp, the current local time and fixed numeric defaults. No property reads or changes
 * another, so they can be set in any order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using JalviZo.Common;


namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_ADRESLERDTO
    {
        /// <summary>
        /// _ID is a non-nullable int, and Required only rejects null, so this check passes for any
        /// value; an instance whose _ID was never assigned simply carries 0.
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

        /// <summary>
        /// Starts at 0 rather than null, so a new instance reports a value even if the caller never
        /// set one; the setter still accepts null.
        /// </summary>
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
        /// Every new instance starts at 100000; as a non-nullable int it always satisfies Required,
        /// so validation cannot tell whether a caller changed it.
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

        /// <summary>
        /// Left null by default here, while the same-named fields in PUB_AGITESVIKTUTARDTO start at
        /// 0, so code that tests for null gets different answers depending on the DTO type.
        /// </summary>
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
        /// The initializer only keeps the getter from returning null on a new instance; Required
        /// rejects null and whitespace-only text, so assigning null later makes validation fail.
        /// </summary>
        private string __PERSONEL_KAYITDAMGA = "";
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _PERSONEL_KAYITDAMGA
        {
            get
            {
                return __PERSONEL_KAYITDAMGA;
            }
            set
            {
                __PERSONEL_KAYITDAMGA = value;
            }
        }

        private int? __ADRESTIPI;
        public int? _ADRESTIPI
        {
            get
            {
                return __ADRESTIPI;
            }
            set
            {
                __ADRESTIPI = value;
            }
        }

        /// <summary>
        /// MaxLength counts characters, so a 51-character value fails with the MaxMsg50 message,
        /// while null passes because MaxLength treats null as valid.
        /// </summary>
        private string __ADRES1;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ADRES1
        {
            get
            {
                return __ADRES1;
            }
            set
            {
                __ADRES1 = value;
            }
        }

        private string __ADRES2;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ADRES2
        {
            get
            {
                return __ADRES2;
            }
            set
            {
                __ADRES2 = value;
            }
        }

        /// <summary>
        /// Held as a string capped at 10 characters, so letters and leading zeros are kept exactly
        /// as typed.
        /// </summary>
        private string __KAPINO;
        [MaxLength(10, ErrorMessageResourceName = "MaxMsg10", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAPINO
        {
            get
            {
                return __KAPINO;
            }
            set
            {
                __KAPINO = value;
            }
        }

        private string __DAIRENO;
        [MaxLength(10, ErrorMessageResourceName = "MaxMsg10", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _DAIRENO
        {
            get
            {
                return __DAIRENO;
            }
            set
            {
                __DAIRENO = value;
            }
        }

        /// <summary>
        /// Held as int? with no length rule, so any leading zeros in an assigned value are lost,
        /// unlike the string fields around it that keep text as typed.
        /// </summary>
        private int? __POSTAKOD;
        public int? _POSTAKOD
        {
            get
            {
                return __POSTAKOD;
            }
            set
            {
                __POSTAKOD = value;
            }
        }

        private int? __ILCEKODU;
        public int? _ILCEKODU
        {
            get
            {
                return __ILCEKODU;
            }
            set
            {
                __ILCEKODU = value;
            }
        }

        /// <summary>
        /// The 20-character cap applies separately to each of these three fields, so one long value
        /// does not affect the others.
        /// </summary>
        private string __SEMT;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SEMT
        {
            get
            {
                return __SEMT;
            }
            set
            {
                __SEMT = value;
            }
        }

        private string __ILCE;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ILCE
        {
            get
            {
                return __ILCE;
            }
            set
            {
                __ILCE = value;
            }
        }

        private string __IL;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _IL
        {
            get
            {
                return __IL;
            }
            set
            {
                __IL = value;
            }
        }

        /// <summary>
        /// These four fields share a 15-character cap; no format attribute is applied, so any
        /// characters pass as long as the length fits.
        /// </summary>
        private string __TEL1;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _TEL1
        {
            get
            {
                return __TEL1;
            }
            set
            {
                __TEL1 = value;
            }
        }

        private string __TEL2;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _TEL2
        {
            get
            {
                return __TEL2;
            }
            set
            {
                __TEL2 = value;
            }
        }

        private string __GSM;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _GSM
        {
            get
            {
                return __GSM;
            }
            set
            {
                __GSM = value;
            }
        }

        private string __FAX;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FAX
        {
            get
            {
                return __FAX;
            }
            set
            {
                __FAX = value;
            }
        }

        /// <summary>
        /// Only a 50-character cap is checked; no format attribute is applied, so any text within
        /// that length is accepted.
        /// </summary>
        private string __EPOSTA;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EPOSTA
        {
            get
            {
                return __EPOSTA;
            }
            set
            {
                __EPOSTA = value;
            }
        }

        private string __KEPADRESI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KEPADRESI
        {
            get
            {
                return __KEPADRESI;
            }
            set
            {
                __KEPADRESI = value;
            }
        }

        private string __WEBADRESI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _WEBADRESI
        {
            get
            {
                return __WEBADRESI;
            }
            set
            {
                __WEBADRESI = value;
            }
        }

        private string __WEBPAROLA;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _WEBPAROLA
        {
            get
            {
                return __WEBPAROLA;
            }
            set
            {
                __WEBPAROLA = value;
            }
        }

        /// <summary>
        /// Each new instance gets its own GUID string in the default 36-character hyphenated form,
        /// so two objects created with new never share a stamp unless one is overwritten; no
        /// MaxLength limits what a caller may assign.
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
        /// Has no default and no validation, so it stays null until a caller assigns it.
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
        /// New instances start with 9999 here and 2150 in _FIRMYEAR; both are nullable, so a caller
        /// can still clear them, and no range rule applies.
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

        /// <summary>
        /// _FIRSTUSER and _EDITUSER share the same 20-character cap.
        /// </summary>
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
        /// Taken from DateTime.Now, in local time, when the instance is constructed rather than
        /// when it is stored; any later assignment replaces it.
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

        /// <summary>
        /// Unlike _FIRSTDATE this starts null, and nothing here updates it when other properties
        /// change; callers must set it themselves.
        /// </summary>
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
        /// Parameterless constructor with an empty body; every starting value comes from the field
        /// initializers, which run before it, so new() and serializers that call this constructor
        /// get the same defaults.
        /// </summary>
        public PUB_ADRESLERDTO()
        {

        }
    }
}
