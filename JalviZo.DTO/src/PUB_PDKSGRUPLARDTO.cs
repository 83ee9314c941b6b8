/*
 * Describes one record as a serializable object: a required pair of integers, _GRUP and _KOD, with
 * a required text _ACIKLAMA. It also has the stamp, company and audit fields that the other
 * records here share. Field initializers supply the defaults, so a new instance already has a
 * fresh GUID stamp and the current time in _FIRSTDATE. _KONUM, _FIRMNMBR and _FIRMYEAR start at
 * fixed numbers.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_PDKSGRUPLARDTO
    {
        public PUB_PDKSGRUPLARDTO()
        {

        }
        int? __PIN = 0;
        int __KONUM = 100000;
        private int __ID;

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }

        public int? _PIN { get { return __PIN; } set { __PIN = value; } }

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }

        /// <summary>
        /// These fields have no initializer, so they start as null, whereas PUB_GRUPDEGERLERIDTO
        /// starts the same two fields at 0.
        /// </summary>
        private int? __ISARET;
        public int? _ISARET { get { return __ISARET; } set { __ISARET = value; } }

        private int? __IMGIDX;
        public int? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }

        /// <summary>
        /// _GRUP and _KOD are non-nullable ints, so Required always passes and a value that was
        /// never set reads as 0.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _GRUP { get; set; }

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KOD { get; set; }

        /// <summary>
        /// The field starts as an empty string, which Required treats as missing. Validation
        /// therefore fails until text of 1 to 50 characters is set.
        /// </summary>
        string __ACIKLAMA = "";

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA { get { return __ACIKLAMA; } set { __ACIKLAMA = value; } }

        private string __KAYITDAMGA = Guid.NewGuid().ToString();

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }

        public string _BAGLIDAMGA { get; set; }
        public int? _IDTRANSKAYIT { get; set; }
        public int? _PRIORITY { get; set; }

        /// <summary>
        /// Company number and year default to fixed values on each new instance. Because they are
        /// nullable, a caller may also set them to null.
        /// </summary>
        private int? __FIRMNMBR = 9999;

        public int? _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }

        private int? __FIRMYEAR = 2150;

        public int? _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }

        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get; set; }
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }

        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get; set; }
        public DateTime? _EDITDATE { get; set; }
    }
}
