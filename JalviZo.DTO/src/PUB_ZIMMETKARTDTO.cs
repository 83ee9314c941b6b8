/*
 * Carries one record as a serializable object whose properties wrap private fields one to one,
 * with defaults set by field initializers and rules expressed as data annotations. A new instance
 * has _KODAKTIF true, _GRUPKOD 0, _STOKBIRIM 1, a fresh GUID in _KAYITDAMGA, and _FIRSTDATE at
 * construction time. _STOKKOD and _STOKADI start as empty strings while being both [Required] and
 * length-limited, so a fresh object fails validation on both until they are filled. The four
 * expiry-style dates are independent nullable values that nothing here compares.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_ZIMMETKARTDTO
    {
        /// <summary>
        /// [Required] on this non-nullable int always passes, so validation does not catch an _ID
        /// of 0.
        /// </summary>
        private int __ID = 0;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }
        /// <summary>
        /// Initialised to 0, so it is never null on a new instance.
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
        /// Defaults to true, not null. As a bool?, null is a third state that nothing here converts
        /// to true or false.
        /// </summary>
        private bool? __KODAKTIF = true;
        public bool? _KODAKTIF
        {
            get { return __KODAKTIF; }
            set { __KODAKTIF = value; }
        }
        /// <summary>
        /// Two rules combine here: the value must be non-empty and not whitespace-only for
        /// [Required], and at most 20 characters for MaxLength. For example, "" fails Required, a
        /// 21-character code fails MaxLength, and a 20-character code passes both.
        /// </summary>
        private string __STOKKOD = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _STOKKOD
        {
            get { return __STOKKOD; }
            set { __STOKKOD = value; }
        }
        /// <summary>
        /// A 64-bit nullable value holds up to 19 digits, so a 13-digit number fits where an int
        /// (10 digits, max 2,147,483,647) could not.
        /// </summary>
        private long? __BARKOD1;
        public long? _BARKOD1
        {
            get { return __BARKOD1; }
            set { __BARKOD1 = value; }
        }
        /// <summary>
        /// MaxLength alone accepts null and empty strings and rejects 21 or more characters.
        /// </summary>
        private string __MARKA;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _MARKA
        {
            get { return __MARKA; }
            set { __MARKA = value; }
        }
        private string __SERINO;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _SERINO
        {
            get { return __SERINO; }
            set { __SERINO = value; }
        }
        /// <summary>
        /// Valid values have 1 to 50 non-whitespace-only characters. The "" default fails
        /// [Required], and 51 characters fail with MaxMsg50.
        /// </summary>
        private string __STOKADI = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _STOKADI
        {
            get { return __STOKADI; }
            set { __STOKADI = value; }
        }
        /// <summary>
        /// Starts at 0 rather than null, while _STOKBIRIM below starts at 1. Neither has a range
        /// check.
        /// </summary>
        private int? __GRUPKOD = 0;
        public int? _GRUPKOD
        {
            get { return __GRUPKOD; }
            set { __GRUPKOD = value; }
        }
        /// <summary>
        /// Defaults to 1 and accepts any int or null.
        /// </summary>
        private int? __STOKBIRIM = 1;
        public int? _STOKBIRIM
        {
            get { return __STOKBIRIM; }
            set { __STOKBIRIM = value; }
        }
        /// <summary>
        /// This date and the three that follow are nullable and unchecked. Nothing compares them
        /// with each other or with the current date.
        /// </summary>
        private DateTime? __GARANTIBITTARIH;
        public DateTime? _GARANTIBITTARIH
        {
            get { return __GARANTIBITTARIH; }
            set { __GARANTIBITTARIH = value; }
        }
        private DateTime? __MUAYENEBITTARIH;
        public DateTime? _MUAYENEBITTARIH
        {
            get { return __MUAYENEBITTARIH; }
            set { __MUAYENEBITTARIH = value; }
        }
        private DateTime? __SIGORTABITTARIH;
        public DateTime? _SIGORTABITTARIH
        {
            get { return __SIGORTABITTARIH; }
            set { __SIGORTABITTARIH = value; }
        }
        private DateTime? __KASKOBITTARIH;
        public DateTime? _KASKOBITTARIH
        {
            get { return __KASKOBITTARIH; }
            set { __KASKOBITTARIH = value; }
        }
        /// <summary>
        /// No attribute, so null or any string is stored unchanged.
        /// </summary>
        private string __SONZIMLENENISEGIRISCIKIS_KAYITDAMGA;
        public string _SONZIMLENENISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __SONZIMLENENISEGIRISCIKIS_KAYITDAMGA; }
            set { __SONZIMLENENISEGIRISCIKIS_KAYITDAMGA = value; }
        }
        /// <summary>
        /// Each constructed object gets its own hyphenated 36-character GUID string. Assigning the
        /// property replaces it without any format check.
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
        /// Defaults of 9999 and 2150 hold for every new instance until overwritten.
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
        /// Set from the local clock when the object is built.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }
        /// <summary>
        /// Null passes MaxLength(20), and a longer value fails with MaxMsg20, but only when the
        /// validator checks all properties.
        /// </summary>
        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }
        /// <summary>
        /// Stays null until a caller records an edit.
        /// </summary>
        private DateTime? __EDITDATE;
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
    }
}
