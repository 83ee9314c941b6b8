/*
 * Serializable data object whose string and integer values sit in private fields behind
 * pass-through properties and are checked only when a caller runs DataAnnotations validation, with
 * messages from Resources.RalvaroContent. A new instance starts with empty _BASLIKKAYITDAMGA and
 * _ALANADI, 0 in the three nullable integers and a fresh GUID string in _KAYITDAMGA. _PAREMETRE is
 * the one auto-property and has no explicit backing field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace JalviZo.DTO
{
    [global::System.Serializable]
    public class GNL_CIHAZSATIRDTO
    {
        private int __ID;

        private string __BASLIKKAYITDAMGA = "";

        private string __ALANADI = "";

        private int __SIRANO;

        private string __SABITDEGER;

        /// <summary>
        /// These three nullable ints start at 0 rather than null, so a fresh instance reports 0
        /// until a caller assigns null explicitly.
        /// </summary>
        private int? __BAS_KAREKTER = 0;

        private int? __COPY_KAREKTER = 0;

        private int? __FORMATNO = 0;

        private string __KAYITDAMGA = Guid.NewGuid().ToString();
 
        /// <summary>
        /// Required cannot fail on a non-nullable int; 0 passes like any other value.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]        
        public int _ID
        {
            get
            {
                return this.__ID;

            }
            set
            {
                this.__ID = value;
            }
        }

        /// <summary>
        /// This string and _ALANADI both start empty, which Required rejects by default, so both
        /// must be filled with text that is not all whitespace before validation passes.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _BASLIKKAYITDAMGA
        {
            get
            {
                return this.__BASLIKKAYITDAMGA;

            }
            set
            {
                this.__BASLIKKAYITDAMGA = value;
            }
        }

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ALANADI
        {
            get
            {
                return this.__ALANADI;

            }
            set
            {
                this.__ALANADI = value;
            }
        }

        /// <summary>
        /// As with _ID, Required accepts every int, so an unset _SIRANO shows up as 0 and still
        /// validates.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _SIRANO
        {
            get
            {
                return this.__SIRANO;

            }
            set
            {
                this.__SIRANO = value;
            }
        }

        /// <summary>
        /// _SABITDEGER has no Required, so null passes; only values longer than 50 characters fail.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _SABITDEGER
        {
            get
            {
                return this.__SABITDEGER;

            }
            set
            {
                this.__SABITDEGER = value;
            }
        }
        public int? _BAS_KAREKTER
        {
            get
            {
                return this.__BAS_KAREKTER;

            }
            set
            {
                this.__BAS_KAREKTER = value;
            }
        }
        public int? _COPY_KAREKTER
        {
            get
            {
                return this.__COPY_KAREKTER;

            }
            set
            {
                this.__COPY_KAREKTER = value;
            }
        }
        public int? _FORMATNO
        {
            get
            {
                return this.__FORMATNO;

            }
            set
            {
                this.__FORMATNO = value;
            }
        }
        /// <summary>
        /// Being an auto-property with no initializer, _PAREMETRE starts as null, and MaxLength
        /// treats null as valid.
        /// </summary>
        [MaxLength(255, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg255")]
        public string _PAREMETRE
        {
            get;set;
        }
        /// <summary>
        /// Unlike the other required strings, _KAYITDAMGA starts non-empty with a 36-character GUID
        /// string, so Required passes on a new instance.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get
            {
                return this.__KAYITDAMGA;

            }
            set
            {
                this.__KAYITDAMGA = value;
            }
        }
 
    }
}
