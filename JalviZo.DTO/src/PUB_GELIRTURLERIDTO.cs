/*
 * Carries one record as a plain property bag whose properties only pass values to and from private
 * fields, so what is set is exactly what is read back. Data-annotation attributes mark the
 * required values and cap the user-name lengths, and their error text is looked up on the
 * RalvaroContent resource type. The constructor fills in defaults, including a fresh stamp and the
 * creation time, so callers only need to set the remaining values before validating or persisting.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_GELIRTURLERIDTO
    {
        /// <summary>
        /// A validator reads the message from the static ReqMsg property of RalvaroContent by name,
        /// so renaming that resource entry breaks message lookup when validation runs.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return this.__ID; } set { this.__ID = value; } }
        private int __ID; 

        public int? _PIN { get; set; } = 0;

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get; set; } = 100000;

        /// <summary>
        /// This and the other nullable fields that have no initializer start as null, unlike _PIN,
        /// which starts at 0.
        /// </summary>
        public int? _ISARET { get { return this.__ISARET; } set { this.__ISARET = value; } }
        private int? __ISARET;

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KOD { get { return this.__KOD; } set { this.__KOD = value; } }
        private int __KOD;

        public bool? _SECIM { get { return this.__SECIM; } set { this.__SECIM = value; } }
        private bool? __SECIM;

        public int? _KIDEMTAZMINATI { get { return this.__KIDEMTAZMINATI; } set { this.__KIDEMTAZMINATI = value; } }
        private int? __KIDEMTAZMINATI;

        public int? _IHBARTAZMINATI { get { return this.__IHBARTAZMINATI; } set { this.__IHBARTAZMINATI = value; } }
        private int? __IHBARTAZMINATI;

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return this.__KAYITDAMGA; } set { this.__KAYITDAMGA = value; } }
        /// <summary>
        /// Each new instance gets its own random stamp in the 36-character hyphenated form (32 hex
        /// digits plus 4 hyphens), so two fresh objects never share one unless a caller assigns it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();

        public string _BAGLIDAMGA { get { return this.__BAGLIDAMGA; } set { this.__BAGLIDAMGA = value; } }
        private string __BAGLIDAMGA;

        public int? _IDTRANSKAYIT { get { return this.__IDTRANSKAYIT; } set { this.__IDTRANSKAYIT = value; } }
        private int? __IDTRANSKAYIT;

        public int? _PRIORITY { get { return this.__PRIORITY; } set { this.__PRIORITY = value; } }
        private int? __PRIORITY;

        public int? _FIRMNMBR { get; set; } = 9999;

        public int? _FIRMYEAR { get; set; } = 2150;

        /// <summary>
        /// A null name passes this check; a name of 21 characters fails it, while one of 20 passes.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return this.__FIRSTUSER; } set { this.__FIRSTUSER = value; } }
        private string __FIRSTUSER;

        /// <summary>
        /// This takes the local clock time at construction, so it records when the object was
        /// built; loading a stored record must overwrite it.
        /// </summary>
        public DateTime? _FIRSTDATE { get; set; } = (DateTime?)DateTime.Now;

        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return this.__EDITUSER; } set { this.__EDITUSER = value; } }
        private string __EDITUSER;

        public DateTime? _EDITDATE { get { return this.__EDITDATE; } set { this.__EDITDATE = value; } }
        private DateTime? __EDITDATE;

    }
}
