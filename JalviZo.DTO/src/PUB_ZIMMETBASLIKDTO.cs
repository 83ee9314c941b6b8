/*
 * Represents one record as a serializable set of get/set properties over private fields, carrying
 * defaults set at construction and data annotation rules checked by a DataAnnotations validator. A
 * new instance starts with _IODURUM at 1, _BELGETIPI at 0, a fresh GUID in _KAYITDAMGA, and both
 * _TARIHI and _FIRSTDATE at the local time of construction. _ISEGIRISCIKIS_KAYITDAMGA starts empty
 * and is marked [Required], so validation fails until a caller assigns it. _BELGEACIKLAMA is
 * limited to 50 characters and the user names to 20.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_ZIMMETBASLIKDTO
    {
        /// <summary>
        /// As a non-nullable int, _ID always satisfies [Required], whatever its value.
        /// </summary>
        private int __ID = 0;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }
        /// <summary>
        /// Defaults to 0, not null.
        /// </summary>
        private int? __PIN = 0;
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }
        private int __KONUM = 100000;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }
        private int? __ISARET;
        public int? _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }
        private int? __IMGIDX;
        public int? _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }
        /// <summary>
        /// Unlike most int fields here, this one starts at 1. The [Required] check on it cannot
        /// fail because int is never null.
        /// </summary>
        private int __IODURUM = 1;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _IODURUM
        {
            get { return __IODURUM; }
            set { __IODURUM = value; }
        }
        /// <summary>
        /// The 0 default counts as present for [Required], so an unchosen value is
        /// indistinguishable from an explicit 0.
        /// </summary>
        private int __BELGETIPI = 0;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _BELGETIPI
        {
            get { return __BELGETIPI; }
            set { __BELGETIPI = value; }
        }
        /// <summary>
        /// The empty default fails [Required] because empty and whitespace-only strings are
        /// rejected. A new object therefore reports ReqMsg here until real text is assigned.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { __ISEGIRISCIKIS_KAYITDAMGA = value; }
        }
        /// <summary>
        /// No attribute, so null, empty and any length are all accepted.
        /// </summary>
        private string __TSMEDISEGIRISCIKIS_KAYITDAMGA;
        public string _TSMEDISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __TSMEDISEGIRISCIKIS_KAYITDAMGA; }
            set { __TSMEDISEGIRISCIKIS_KAYITDAMGA = value; }
        }
        /// <summary>
        /// A non-nullable DateTime cannot be null, so [Required] always passes. An instance built
        /// and never updated reports the moment of construction, in local time.
        /// </summary>
        private DateTime __TARIHI = DateTime.Now;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _TARIHI
        {
            get { return __TARIHI; }
            set { __TARIHI = value; }
        }
        /// <summary>
        /// Stored as a 64-bit value, which holds up to 9,223,372,036,854,775,807 (19 digits), well
        /// beyond int's 2,147,483,647.
        /// </summary>
        private long? __BELGENO;
        public long? _BELGENO
        {
            get { return __BELGENO; }
            set { __BELGENO = value; }
        }
        private string __BELGEACIKLAMA;
        /// <summary>
        /// A 50-character text passes, a 51-character text fails with MaxMsg50, and null passes
        /// because MaxLength ignores null.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _BELGEACIKLAMA
        {
            get { return __BELGEACIKLAMA; }
            set { __BELGEACIKLAMA = value; }
        }
        /// <summary>
        /// A fresh hyphenated GUID string per constructed instance, satisfying [Required] from the
        /// start.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString();
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }
        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }
        private int? __IDTRANSKAYIT;
        public int? _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }
        private int? __PRIORITY;
        public int? _PRIORITY
        {
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }
        /// <summary>
        /// New instances take 9999 and 2150 as firm defaults until overwritten.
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
        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }
        /// <summary>
        /// Local time at construction, independent of _TARIHI even though both start from
        /// DateTime.Now. Each is read from the clock separately, so the two can differ slightly.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }
        /// <summary>
        /// Null passes MaxLength(20), and 21 or more characters fail with MaxMsg20.
        /// </summary>
        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }
        private DateTime? __EDITDATE;
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
    }
}
