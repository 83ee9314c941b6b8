using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Generated Main DTO class for the table PUB (.) CALISMADUZENIMOLA
    /// </summary>
    [Serializable]
    public class PUB_CALISMADUZENIMOLADTO
    {
        /// <summary>
        /// [Required] on the int members ID, KONUM, CALISMADUZENIKODU and CALISMAHAREKETTIPI always
        /// passes. An unset value reads as 0.
        /// </summary>
        private int __ID;
        private Nullable<int> __PIN = 0; 
        /// <summary>
        /// New rows start at position 100000, the same as the other PUB DTOs.
        /// </summary>
        private int __KONUM = 100000; 
        private Nullable<int> __ISARET; 
        /// <summary>
        /// Defaults to 0. Validation cannot tell an unset schedule code from a real 0.
        /// </summary>
        private int __CALISMADUZENIKODU; 
        /// <summary>
        /// Entry and exit times are nullable with no default, unlike the date fields of the other
        /// classes. An open break may have either one missing.
        /// </summary>
        private Nullable<System.DateTime> __GIRIS_SAAT; 
        private Nullable<System.DateTime> __CIKIS_SAAT; 
        /// <summary>
        /// Defaults to 0 and is never rejected by [Required].
        /// </summary>
        private int __CALISMAHAREKETTIPI; 
        /// <summary>
        /// Each instance generates its own GUID string, so [Required] is met at construction.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString(); 
        private string __BAGLIDAMGA; 
        private Nullable<int> __IDTRANSKAYIT; 
        private Nullable<int> __PRIORITY; 
        /// <summary>
        /// Defaults for firm number and year, overwritten only by explicit assignment.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999; 
        private Nullable<int> __FIRMYEAR = 2150; 
        private string __FIRSTUSER; 
        /// <summary>
        /// Construction time, not save time. EDITDATE stays null.
        /// </summary>
        private Nullable<System.DateTime> __FIRSTDATE = DateTime.Now; 
        private string __EDITUSER; 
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
        /// Getter - Setter for CALISMADUZENIKODU
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _CALISMADUZENIKODU
        {
            get { return __CALISMADUZENIKODU; }
            set { __CALISMADUZENIKODU = value; }
        }

        /// <summary>
        /// Getter - Setter for GIRIS_SAAT
        /// </summary>
        public Nullable<System.DateTime> _GIRIS_SAAT
        {
            get { return __GIRIS_SAAT; }
            set { __GIRIS_SAAT = value; }
        }

        /// <summary>
        /// Getter - Setter for CIKIS_SAAT
        /// </summary>
        public Nullable<System.DateTime> _CIKIS_SAAT
        {
            get { return __CIKIS_SAAT; }
            set { __CIKIS_SAAT = value; }
        }

        /// <summary>
        /// Getter - Setter for CALISMAHAREKETTIPI
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _CALISMAHAREKETTIPI
        {
            get { return __CALISMAHAREKETTIPI; }
            set { __CALISMAHAREKETTIPI = value; }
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
