/*
 * Serializable data object holding a byte array payload, length-limited strings and nullable flags
 * and numbers, each in a private field behind a pass-through property. Rules come only from the
 * data annotation attributes, applied when a caller runs DataAnnotations validation, with messages
 * looked up in Resources.RalvaroContent. A new instance starts with _KULLAN true, an empty
 * _FORMADI, a fresh GUID string in _KAYITDAMGA and _FIRSTDATE set to the local time at
 * construction, while every other field is null, or 0 for _ID.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace JalviZo.DTO
{
    /// <summary>
    /// The attribute covers the private fields, including the byte array, so the whole payload is
    /// part of the serialized object.
    /// </summary>
    [global::System.Serializable]
    public class GNL_FASTREPORTLARDTO
    {
        private int __ID;

        private int? __ISARET;

        private bool? __DEFAULTFORM;

        private bool? __KULLAN = true;

        private int? __FORMTIPI;

        private string __FIRMAKISAKOD;

        private string __ANAFORMADI;

        private string __FORMADI = "";

        private string __ACIKLAMA;

        /// <summary>
        /// Starts null, and Required on a byte array fails only on null, so an array of length 0
        /// passes validation.
        /// </summary>
        private byte[] __VERITABANI_DOSYA;

        private string __KAYITDAMGA = Guid.NewGuid().ToString();

        private string __FIRSTUSER;

        /// <summary>
        /// DateTime.Now is read when each object is constructed, so the default is local time
        /// rather than UTC and differs from one instance to the next; a setter can replace it.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
 
        /// <summary>
        /// Required on the int _ID never fails, since an int is never null.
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

        public int? _ISARET
        {
            get
            {
                return this.__ISARET;

            }
            set
            {
                this.__ISARET = value;
            }
        }

        public bool? _DEFAULTFORM
        {
            get
            {
                return this.__DEFAULTFORM;

            }
            set
            {
                this.__DEFAULTFORM = value;
            }
        }
  
        public bool? _KULLAN
        {
            get
            {
                return this.__KULLAN;

            }
            set
            {
                this.__KULLAN = value;
            }
        }

        public int? _FORMTIPI
        {
            get
            {
                return this.__FORMTIPI;

            }
            set
            {
                this.__FORMTIPI = value;
            }
        }

        /// <summary>
        /// MaxLength 20 counts characters, and null passes because this property has no Required.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRMAKISAKOD
        {
            get
            {
                return this.__FIRMAKISAKOD;

            }
            set
            {
                this.__FIRMAKISAKOD = value;
            }
        }
 
        /// <summary>
        /// _FORMADI starts as an empty string, which Required rejects by default, so a new instance
        /// fails validation until a value of at most 100 characters that is not all whitespace is
        /// set.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _FORMADI
        {
            get
            {
                return this.__FORMADI;

            }
            set
            {
                this.__FORMADI = value;
            }
        }
 
        /// <summary>
        /// _ANAFORMADI and _ACIKLAMA share the 100-character cap but have no Required, so both may
        /// stay null.
        /// </summary>
        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _ANAFORMADI
        {
            get
            {
                return this.__ANAFORMADI;

            }
            set
            {
                this.__ANAFORMADI = value;
            }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _ACIKLAMA
        {
            get
            {
                return this.__ACIKLAMA;

            }
            set
            {
                this.__ACIKLAMA = value;
            }
        }
 
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public byte[] _VERITABANI_DOSYA
        {
            get
            {
                return this.__VERITABANI_DOSYA;

            }
            set
            {
                this.__VERITABANI_DOSYA = value;
            }
        }

        /// <summary>
        /// Unlike _KAYITDAMGA on the GNL_CIHAZ classes this one has no Required; its GUID default
        /// keeps it at 36 characters until replaced.
        /// </summary>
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
 
        /// <summary>
        /// Same 20-character cap as _FIRMAKISAKOD, and it starts null.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get
            {
                return this.__FIRSTUSER;

            }
            set
            {
                this.__FIRSTUSER = value;
            }
        }
        public DateTime? _FIRSTDATE
        {
            get
            {
                return this.__FIRSTDATE;

            }
            set
            {
                this.__FIRSTDATE = value;
            }
        }
    }
}
