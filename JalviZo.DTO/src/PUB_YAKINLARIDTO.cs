/*
 * Holds one record as a serializable object of get/set properties over private fields, checked
 * only when a DataAnnotations validator runs over it. Two [Required] strings start as empty
 * strings. Because [Required] rejects empty and whitespace-only strings by default, a newly built
 * instance fails validation until both are given real text. _KAYITDAMGA, in contrast, already
 * holds a new GUID string, and the audit fields get their defaults from the same kind of
 * initializers, including a construction-time DateTime.Now.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_YAKINLARIDTO
    {
        /// <summary>
        /// [Required] on a non-nullable int always passes, so a 0 _ID is accepted by validation.
        /// </summary>
        private int __ID = 0;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }
        /// <summary>
        /// Starts at 0 rather than null, so code that tests for null will not treat a fresh
        /// instance as unset.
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
        /// <summary>
        /// No initializer: null until assigned, and no attribute limits its range.
        /// </summary>
        private int? __IMGIDX;
        public int? _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }
        /// <summary>
        /// An empty-string default still fails [Required], since AllowEmptyStrings is not set.
        /// Validating a new object straight away therefore reports ReqMsg for this property and for
        /// _KIMLIK_KAYITDAMGA.
        /// </summary>
        private string __PERSONEL_KAYITDAMGA = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _PERSONEL_KAYITDAMGA
        {
            get { return __PERSONEL_KAYITDAMGA; }
            set { __PERSONEL_KAYITDAMGA = value; }
        }
        private string __KIMLIK_KAYITDAMGA = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KIMLIK_KAYITDAMGA
        {
            get { return __KIMLIK_KAYITDAMGA; }
            set { __KIMLIK_KAYITDAMGA = value; }
        }
        /// <summary>
        /// The 0 default is a valid int, so [Required] cannot detect that this value was never set.
        /// </summary>
        private int __YAKINLIKDERECESI = 0;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _YAKINLIKDERECESI
        {
            get { return __YAKINLIKDERECESI; }
            set { __YAKINLIKDERECESI = value; }
        }
        private int? __ESDURUMU;
        public int? _ESDURUMU
        {
            get { return __ESDURUMU; }
            set { __ESDURUMU = value; }
        }
        private int? __COCUKDURUMU;
        public int? _COCUKDURUMU
        {
            get { return __COCUKDURUMU; }
            set { __COCUKDURUMU = value; }
        }
        /// <summary>
        /// A bool? has three states, and nothing here maps null to false. Callers must handle null
        /// separately from an explicit false.
        /// </summary>
        private bool? __AGI_HESABINDAN_CIKAR;
        public bool? _AGI_HESABINDAN_CIKAR
        {
            get { return __AGI_HESABINDAN_CIKAR; }
            set { __AGI_HESABINDAN_CIKAR = value; }
        }
        /// <summary>
        /// Each constructed instance gets its own GUID string from this initializer. The property
        /// setter can replace it with any string, including one that fails [Required].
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
        /// The 9999 and 2150 firm defaults apply to each new instance unless overwritten.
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
        /// Captured in local time when the object is constructed, not when it is saved or sent.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }
        /// <summary>
        /// MaxLength(20) passes null and fails at 21 characters. It is evaluated only by validators
        /// that check all properties, not by a Validator.TryValidateObject call without
        /// validateAllProperties.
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
