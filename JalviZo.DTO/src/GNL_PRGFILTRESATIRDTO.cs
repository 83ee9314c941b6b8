/*
 * Holds one record's values as a serializable carrier. Each public property only reads and writes
 * its private backing field, so all state lives in those fields and no member depends on another.
 * Data annotation attributes add length and presence checks, but these run only when a
 * DataAnnotations validator is invoked on the object. Their messages are looked up by key in the
 * RalvaroContent resource class. Field initializers give each new instance its defaults, including
 * a fresh GUID string and the creation time, and callers can overwrite any of them through the
 * setters.
 */
namespace JalviZo.DTO
{
    using JalviZo.Common;
    using System;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Serializable lets runtime serializers that work on fields capture the private backing
    /// fields, which hold every value the properties expose.
    /// </summary>
    [Serializable()]
    public class GNL_PRGFILTRESATIRDTO
    {      
        private int __ID;
        /// <summary>
        /// The message text comes from the ReqMsg entry of RalvaroContent, so changing the wording
        /// means editing that resource, not this attribute.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }        
        /// <summary>
        /// Starts at 0 rather than null, so a new instance reports a value even if no caller ever
        /// sets it.
        /// </summary>
        private Nullable <int> __PIN = 0;
        public Nullable<int> _PIN { get { return __PIN; } set { __PIN = value; } }
        /// <summary>
        /// Each new instance starts at 100000 until a caller assigns another value, and null can
        /// still be set through the property.
        /// </summary>
        private Nullable <int> __KONUM = 100000;
        public Nullable<int> _KONUM { get { return __KONUM; } set { __KONUM = value; } }
        private Nullable <int> __ISARET;
        public Nullable<int> _ISARET { get { return __ISARET; } set { __ISARET = value; } }
        private Nullable <int> __IMGIDX;
        public Nullable<int> _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }
        /// <summary>
        /// This string has no MaxLength, unlike _FLD_NAME, so a value of any length passes
        /// validation.
        /// </summary>
        private string __FILTREKAYITDAMGA;
        public string _FILTREKAYITDAMGA { get { return __FILTREKAYITDAMGA; } set { __FILTREKAYITDAMGA = value; } }
        private Nullable <int> __FLD_SIRANO;
        public Nullable<int> _FLD_SIRANO { get { return __FLD_SIRANO; } set { __FLD_SIRANO = value; } }
        private string __FLD_NAME;
        /// <summary>
        /// MaxLength counts characters and lets null pass. A 50-character name is valid, while a
        /// 51-character one fails with the MaxMsg50 message.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _FLD_NAME { get { return __FLD_NAME; } set { __FLD_NAME = value; } }
        private string __FLD_FLTR;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _FLD_FLTR { get { return __FLD_FLTR; } set { __FLD_FLTR = value; } }
        private Nullable <int> __FLD_RPST;
        public Nullable<int> _FLD_RPST { get { return __FLD_RPST; } set { __FLD_RPST = value; } }
        /// <summary>
        /// Both this flag and _FLD_VSBL default to true, so a caller must assign false explicitly
        /// to clear either of them.
        /// </summary>
        private Nullable <bool> __FLD_KTRL = true;
        public Nullable<bool> _FLD_KTRL { get { return __FLD_KTRL; } set { __FLD_KTRL = value; } }
        private Nullable <bool> __FLD_VSBL = true;
        public Nullable<bool> _FLD_VSBL { get { return __FLD_VSBL; } set { __FLD_VSBL = value; } }
        private string __FLD_ETKT_1;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _FLD_ETKT_1 { get { return __FLD_ETKT_1; } set { __FLD_ETKT_1 = value; } }
        private string __FLD_ETKT_9;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _FLD_ETKT_9 { get { return __FLD_ETKT_9; } set { __FLD_ETKT_9 = value; } }
        /// <summary>
        /// Each construction calls Guid.NewGuid, so two instances differ by default. The string has
        /// 36 characters, for example 32 hex digits split 8-4-4-4-12 by hyphens. Giving two objects
        /// the same stamp requires the setter.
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
        /// <summary>
        /// User names here and in _EDITUSER allow at most 20 characters, and their failures report
        /// the MaxMsg20 message.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }
        /// <summary>
        /// DateTime.Now records local time when the object is constructed, not when it is stored.
        /// An instance built well before it is saved keeps that earlier time unless reassigned.
        /// </summary>
        private Nullable <DateTime> __FIRSTDATE = DateTime.Now;
        public Nullable<DateTime> _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }        
        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }
        /// <summary>
        /// Left null on creation, since only _FIRSTDATE receives a time by default.
        /// </summary>
        private Nullable <DateTime> __EDITDATE;
        public Nullable<DateTime> _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }

    }
}
