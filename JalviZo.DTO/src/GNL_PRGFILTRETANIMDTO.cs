/*
 * Carries one record's values in the same way as GNL_PRGFILTRESATIRDTO: pass-through properties
 * over private fields, with attribute checks that act only when a DataAnnotations validator runs.
 * Defaults set by the field initializers, such as zeros, a true flag, a new GUID string and the
 * construction time, hold until a caller replaces them.
 */
namespace JalviZo.DTO
{
    using JalviZo.Common;
    using System;
    using System.ComponentModel.DataAnnotations;

    [Serializable()]
    public class GNL_PRGFILTRETANIMDTO
    {      
        private int __ID;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }        
        private Nullable <int> __PIN = 0;
        public Nullable<int> _PIN { get { return __PIN; } set { __PIN = value; } }
        private Nullable <int> __KONUM = 100000;
        public Nullable<int> _KONUM { get { return __KONUM; } set { __KONUM = value; } }
        private Nullable <int> __ISARET;
        public Nullable<int> _ISARET { get { return __ISARET; } set { __ISARET = value; } }
        private Nullable <int> __IMGIDX;
        public Nullable<int> _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }
        /// <summary>
        /// Both tags start at 0, not null, so an instance whose tags are never set still reports 0
        /// for each.
        /// </summary>
        private Nullable <int> __PRGMRTAG = 0;
        public Nullable<int> _PRGMRTAG { get { return __PRGMRTAG; } set { __PRGMRTAG = value; } }
        private Nullable <int> __MODULTAG = 0;
        public Nullable<int> _MODULTAG { get { return __MODULTAG; } set { __MODULTAG = value; } }
        private string __FILTREADI;
        /// <summary>
        /// Allows up to 100 characters, double the limit on the name fields of
        /// GNL_PRGFILTRESATIRDTO, and reports the MaxMsg100 message when the value is longer. Null
        /// passes.
        /// </summary>
        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _FILTREADI { get { return __FILTREADI; } set { __FILTREADI = value; } }
        /// <summary>
        /// Defaults to 0 like the tags, so an unset number cannot be told apart from one set to 0.
        /// </summary>
        private Nullable <int> __FILTRENO = 0;
        public Nullable<int> _FILTRENO { get { return __FILTRENO; } set { __FILTRENO = value; } }
        /// <summary>
        /// Starts true, so a caller has to assign false to turn it off.
        /// </summary>
        private Nullable <bool> __FILTRESIFIRLA = true;
        public Nullable<bool> _FILTRESIFIRLA { get { return __FILTRESIFIRLA; } set { __FILTRESIFIRLA = value; } }
        /// <summary>
        /// Every construction yields a different 36-character GUID string, and a shared value has
        /// to be copied in through the setter.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }
        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }
        private Nullable <int> __IDTRANSKAYIT;
        public Nullable<int> _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }
        private Nullable <int> __PRIORITY;
        public Nullable<int> _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }
        private Nullable <int> __FIRMNMBR;
        public Nullable<int> _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }
        private Nullable <int> __FIRMYEAR;
        public Nullable<int> _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }
        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }
        /// <summary>
        /// Captured once, in local time, when the object is built, and it stays that way unless
        /// reassigned.
        /// </summary>
        private Nullable <DateTime> __FIRSTDATE = DateTime.Now;
        public Nullable<DateTime> _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }        
        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }
        /// <summary>
        /// No default, so it stays null until a caller records an edit.
        /// </summary>
        private Nullable <DateTime> __EDITDATE;
        public Nullable<DateTime> _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }

    }
}
