/*
 * Holds one row of values as a serializable object, with validation attributes on its properties
 * and no behaviour beyond storing values. When a check fails, its message is looked up by key in
 * Resources.RalvaroContent. Each new instance gets a fresh GUID string in _KAYITDAMGA and the
 * current local time in _DONEM and _FIRSTDATE. _KONUM, _FIRMNMBR and _FIRMYEAR start at fixed
 * numbers until a caller sets them.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_GRUPDEGERLERIDTO
    {
        /// <summary>
        /// The body is empty, but the field initializers below run first, so every instance made
        /// with new already holds the defaults.
        /// </summary>
        public PUB_GRUPDEGERLERIDTO()
        {

        }
        int? __PIN = 0;
        int __KONUM = 100000;
        private int __ID;

        /// <summary>
        /// An int can never be null, so this Required check passes for any value, 0 included.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }

        public int? _PIN { get { return __PIN; } set { __PIN = value; } }

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }

        private int? __ISARET = 0;
        public int? _ISARET { get { return __ISARET; } set { __ISARET = value; } }

        private int? __IMGIDX = 0;
        public int? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }

        /// <summary>
        /// Required rejects empty and whitespace-only strings by default, so a new instance fails
        /// validation here until a non-empty value is set.
        /// </summary>
        string __ISEGIRISCIKIS_KAYITDAMGA = "";

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { get { return __ISEGIRISCIKIS_KAYITDAMGA; } set { __ISEGIRISCIKIS_KAYITDAMGA = value; } }

        private DateTime __DONEM = DateTime.Now;

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _DONEM { get { return __DONEM; } set { __DONEM = value; } }

        public int? _GRUPNO { get; set; }
        public int? _IODURUM { get; set; }
        public Decimal? _TUTAR { get; set; }

        /// <summary>
        /// Guid.NewGuid runs once per instance, so two objects made one after another carry
        /// different stamps.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }

        public string _BAGLIDAMGA { get; set; }
        public int? _IDTRANSKAYIT { get; set; }
        public int? _PRIORITY { get; set; }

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

        /// <summary>
        /// MaxLength lets null through and rejects strings longer than 20 characters. Both user
        /// fields start as null, so they pass until a longer name is assigned.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get; set; }
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }

        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get; set; }
        public DateTime? _EDITDATE { get; set; }
    }
}
