using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Generated Main DTO class for the table PUB (.) CALISILMAYANSURELER
    /// </summary>
    [Serializable]
    public class PUB_CALISILMAYANSURELERDTO
    {
        /// <summary>
        /// [Required] on ID and KONUM never fails, because both are value types.
        /// </summary>
        private int __ID;
        private Nullable<int> __PIN = 0; 
        private int __KONUM = 100000; 
        /// <summary>
        /// ISARET and IMGIDX default to 0 here, whereas in the asset-line DTO they default to null.
        /// </summary>
        private Nullable<int> __ISARET = 0; 
        private Nullable<int> __IMGIDX = 0; 
        /// <summary>
        /// Starts empty, so [Required] fails until the linked entry/exit record stamp is assigned.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = ""; 
        /// <summary>
        /// Start and end both take DateTime.Now at construction, read separately. The end can
        /// therefore be a few ticks later than the start, and neither is ordered against the other
        /// by this class.
        /// </summary>
        private DateTime __TARIH_BASLA = DateTime.Now; 
        private DateTime __TARIH_BITIS = DateTime.Now; 
        /// <summary>
        /// Null until set. Nothing here derives it from the start and end dates.
        /// </summary>
        private Nullable<int> __GUN; 
        private string __ACIKLAMA; 
        /// <summary>
        /// Both deduction fields are nullable ints with no default.
        /// </summary>
        private Nullable<int> __TAZMINAT_DUS; 
        private Nullable<int> __IZIN_DUS; 
        /// <summary>
        /// A fresh GUID per instance, so two new objects never share a stamp unless one is copied
        /// over.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString(); 
        private string __BAGLIDAMGA; 
        private Nullable<int> __IDTRANSKAYIT; 
        private Nullable<int> __PRIORITY; 
        /// <summary>
        /// Same default firm number and year as the other PUB DTOs.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999; 
        private Nullable<int> __FIRMYEAR = 2150; 
        private string __FIRSTUSER; 
        /// <summary>
        /// Set at construction time. The edit date stays null until assigned.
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
        /// Getter - Setter for IMGIDX
        /// </summary>
        public Nullable<int> _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }

        /// <summary>
        /// Getter - Setter for ISEGIRISCIKIS_KAYITDAMGA
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { __ISEGIRISCIKIS_KAYITDAMGA = value; }
        }

        /// <summary>
        /// Getter - Setter for TARIH_BASLA
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _TARIH_BASLA
        {
            get { return __TARIH_BASLA; }
            set { __TARIH_BASLA = value; }
        }

        /// <summary>
        /// Getter - Setter for TARIH_BITIS
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _TARIH_BITIS
        {
            get { return __TARIH_BITIS; }
            set { __TARIH_BITIS = value; }
        }

        /// <summary>
        /// Getter - Setter for GUN
        /// </summary>
        public Nullable<int> _GUN
        {
            get { return __GUN; }
            set { __GUN = value; }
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
        /// Getter - Setter for TAZMINAT_DUS
        /// </summary>
        public Nullable<int> _TAZMINAT_DUS
        {
            get { return __TAZMINAT_DUS; }
            set { __TAZMINAT_DUS = value; }
        }

        /// <summary>
        /// Getter - Setter for IZIN_DUS
        /// </summary>
        public Nullable<int> _IZIN_DUS
        {
            get { return __IZIN_DUS; }
            set { __IZIN_DUS = value; }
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
