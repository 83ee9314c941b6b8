using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Generated Main DTO class for the table GNL (.) TATILLER
    /// </summary>
    [Serializable]
    public class GNL_TATILLERDTO
    {
        /// <summary>
        /// The key defaults to 0 and always passes [Required].
        /// </summary>
        private int __ID;
        /// <summary>
        /// Non-nullable and filled from the clock at construction. [Required] therefore always
        /// passes, and an unset date silently means "now".
        /// </summary>
        private DateTime __TARIH = DateTime.Now; 
        private string __ACIKLAMA; 
        /// <summary>
        /// Both times default to the construction moment, so a new record starts with entry equal
        /// to exit, a zero-length span, until set.
        /// </summary>
        private Nullable<System.DateTime> __TARIH_GIRIS = DateTime.Now; 
        private Nullable<System.DateTime> __TARIH_CIKIS = DateTime.Now; 
        /// <summary>
        /// Defaults to 0 rather than null.
        /// </summary>
        private Nullable<int> __CALISMATIPI = 0;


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
        /// Getter - Setter for TARIH
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _TARIH
        {
            get { return __TARIH; }
            set { __TARIH = value; }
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
        /// Getter - Setter for TARIH_GIRIS
        /// </summary>
        public Nullable<System.DateTime> _TARIH_GIRIS
        {
            get { return __TARIH_GIRIS; }
            set { __TARIH_GIRIS = value; }
        }

        /// <summary>
        /// Getter - Setter for TARIH_CIKIS
        /// </summary>
        public Nullable<System.DateTime> _TARIH_CIKIS
        {
            get { return __TARIH_CIKIS; }
            set { __TARIH_CIKIS = value; }
        }

        /// <summary>
        /// Getter - Setter for CALISMATIPI
        /// </summary>
        public Nullable<int> _CALISMATIPI
        {
            get { return __CALISMATIPI; }
            set { __CALISMATIPI = value; }
        }


    }

}
