using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Generated Main DTO class for the table GNL (.) KISATANIMLAMALAR
    /// </summary>
    [Serializable]
    public class GNL_KISATANIMLAMALARDTO
    {
        /// <summary>
        /// The only [Required] member is this int key, which always validates, so an instance with
        /// all text fields null still passes.
        /// </summary>
        private int __ID;
        /// <summary>
        /// Null until set. No default is given.
        /// </summary>
        private Nullable<int> __IMGIDX; 
        private string __GRUPADI; 
        private Nullable<int> __SAYISALDEGERI; 
        private string __KISAKOD; 
        private string __ACIKLAMA;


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
        /// Getter - Setter for IMGIDX
        /// </summary>
        public Nullable<int> _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }

        /// <summary>
        /// Getter - Setter for GRUPADI
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _GRUPADI
        {
            get { return __GRUPADI; }
            set { __GRUPADI = value; }
        }

        /// <summary>
        /// Getter - Setter for SAYISALDEGERI
        /// </summary>
        public Nullable<int> _SAYISALDEGERI
        {
            get { return __SAYISALDEGERI; }
            set { __SAYISALDEGERI = value; }
        }

        /// <summary>
        /// Getter - Setter for KISAKOD
        /// </summary>
        [MaxLength(100, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _KISAKOD
        {
            get { return __KISAKOD; }
            set { __KISAKOD = value; }
        }

        /// <summary>
        /// Getter - Setter for ACIKLAMA
        /// </summary>
        [MaxLength(255, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg255")]
        public string _ACIKLAMA
        {
            get { return __ACIKLAMA; }
            set { __ACIKLAMA = value; }
        }


    }

}
