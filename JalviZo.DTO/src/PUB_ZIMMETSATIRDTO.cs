using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Generated Main DTO class for the table PUB (.) ZIMMETSATIR
    /// </summary>
    [Serializable]
    public class PUB_ZIMMETSATIRDTO
    {
        /// <summary>
        /// The database key stays 0 until a value is assigned. [Required] on a non-nullable int
        /// always passes, because an int can never be null.
        /// </summary>
        private int __ID;
        /// <summary>
        /// Defaults to 0 rather than null, so a new line carries a PIN value even if none is set.
        /// </summary>
        private Nullable<int> __PIN = 0; 
        /// <summary>
        /// Every new instance starts at 100000. [Required] on this int never fails, so only this
        /// default or an explicit set gives it a value.
        /// </summary>
        private int __KONUM = 100000; 
        private Nullable<int> __ISARET; 
        private Nullable<int> __IMGIDX; 
        /// <summary>
        /// Starts as an empty string. [Required] rejects empty strings by default, so validation
        /// fails until a header stamp is assigned.
        /// </summary>
        private string __ZIMMETBASLIKKAYITDAMGA = ""; 
        /// <summary>
        /// Starts empty, so [Required] fails until a stock code of 1 to 20 characters is set.
        /// </summary>
        private string __STOKKOD = ""; 
        private Nullable<long> __BARKODU; 
        /// <summary>
        /// A new line defaults to a quantity of 1. Because it is a float, fractional quantities
        /// such as 0.5 can be stored.
        /// </summary>
        private Nullable<float> __ADET = 1; 
        private string __ACIKLAMA; 
        /// <summary>
        /// Each instance gets its own new GUID string, so [Required] passes without any assignment.
        /// The 36-character text form, for example "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx", is the
        /// value this field holds unless overwritten.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString(); 
        private string __BAGLIDAMGA; 
        private Nullable<int> __IDTRANSKAYIT; 
        private Nullable<int> __PRIORITY; 
        /// <summary>
        /// Default firm number for new instances. It is overwritten only when a caller sets it.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999; 
        /// <summary>
        /// Default firm year for new instances, set in the same way as the firm number.
        /// </summary>
        private Nullable<int> __FIRMYEAR = 2150; 
        private string __FIRSTUSER; 
        /// <summary>
        /// Captures the local clock when the object is constructed, not when it is saved. A DTO
        /// built long before a save therefore keeps the earlier time.
        /// </summary>
        private Nullable<System.DateTime> __FIRSTDATE = DateTime.Now; 
        private string __EDITUSER; 
        /// <summary>
        /// Stays null until an edit sets it, unlike FIRSTDATE, which is filled at construction.
        /// </summary>
        private Nullable<System.DateTime> __EDITDATE;


        /// <summary>
        /// Getter - Setter for ID
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }

        /// <summary>
        /// Getter - Setter for PIN
        /// </summary>
        public Nullable<int> _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        /// <summary>
        /// Getter - Setter for KONUM
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }

        /// <summary>
        /// Getter - Setter for ISARET
        /// </summary>
        public Nullable<int> _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }

        /// <summary>
        /// Getter - Setter for IMGIDX
        /// </summary>
        public Nullable<int> _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }

        /// <summary>
        /// Getter - Setter for ZIMMETBASLIKKAYITDAMGA
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ZIMMETBASLIKKAYITDAMGA
        {
            get { return __ZIMMETBASLIKKAYITDAMGA; }
            set { __ZIMMETBASLIKKAYITDAMGA = value; }
        }

        /// <summary>
        /// Getter - Setter for STOKKOD
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(20, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _STOKKOD
        {
            get { return __STOKKOD; }
            set { __STOKKOD = value; }
        }

        /// <summary>
        /// Getter - Setter for BARKODU
        /// </summary>
        public Nullable<long> _BARKODU
        {
            get { return __BARKODU; }
            set { __BARKODU = value; }
        }

        /// <summary>
        /// Getter - Setter for ADET
        /// </summary>
        public Nullable<float> _ADET
        {
            get { return __ADET; }
            set { __ADET = value; }
        }

        /// <summary>
        /// Getter - Setter for ACIKLAMA
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA
        {
            get { return __ACIKLAMA; }
            set { __ACIKLAMA = value; }
        }

        /// <summary>
        /// Getter - Setter for KAYITDAMGA
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }

        /// <summary>
        /// Getter - Setter for BAGLIDAMGA
        /// </summary>
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }

        /// <summary>
        /// Getter - Setter for IDTRANSKAYIT
        /// </summary>
        public Nullable<int> _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }

        /// <summary>
        /// Getter - Setter for PRIORITY
        /// </summary>
        public Nullable<int> _PRIORITY
        {
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }

        /// <summary>
        /// Getter - Setter for FIRMNMBR
        /// </summary>
        public Nullable<int> _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }

        /// <summary>
        /// Getter - Setter for FIRMYEAR
        /// </summary>
        public Nullable<int> _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }

        /// <summary>
        /// Getter - Setter for FIRSTUSER
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// Getter - Setter for FIRSTDATE
        /// </summary>
        public Nullable<System.DateTime> _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }

        /// <summary>
        /// Getter - Setter for EDITUSER
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }

        /// <summary>
        /// Getter - Setter for EDITDATE
        /// </summary>
        public Nullable<System.DateTime> _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }


    }

}
