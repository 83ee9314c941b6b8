using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Generated Main DTO class for the table GNL (.) CALISMAGUNTIPI
    /// </summary>
    [Serializable]
    public class GNL_CALISMAGUNTIPIDTO
    {
        /// <summary>
        /// [Required] on this int and on KOD always passes, since neither can be null. Both default
        /// to 0.
        /// </summary>
        private int __ID;
        private int __KOD;
        /// <summary>
        /// Starts empty. [Required] rejects the empty string, so a description of 1 to 50
        /// characters must be set.
        /// </summary>
        private string __ACIKLAMA = ""; 
        private Nullable<int> __MESAIUCRETTIPI; 
        private Nullable<int> __IMGIDX; 
        /// <summary>
        /// Three-state flag: true, false, or null when unset.
        /// </summary>
        private Nullable<bool> __KULLAN; 
        private string __SEMBOL;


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
        /// Getter - Setter for KOD
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KOD
        {
            get { return __KOD; }
            set { __KOD = value; }
        }

        /// <summary>
        /// Getter - Setter for ACIKLAMA
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA
        {
            get { return __ACIKLAMA; }
            set { __ACIKLAMA = value; }
        }

        /// <summary>
        /// Getter - Setter for MESAIUCRETTIPI
        /// </summary>
        public Nullable<int> _MESAIUCRETTIPI
        {
            get { return __MESAIUCRETTIPI; }
            set { __MESAIUCRETTIPI = value; }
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
        /// Getter - Setter for KULLAN
        /// </summary>
        public Nullable<bool> _KULLAN
        {
            get { return __KULLAN; }
            set { __KULLAN = value; }
        }

        /// <summary>
        /// Getter - Setter for SEMBOL
        /// </summary>
        [MaxLength(2, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg2")]
        public string _SEMBOL
        {
            get { return __SEMBOL; }
            set { __SEMBOL = value; }
        }


    }

}
