/*
 * Represents one entry with an integer code, a plan code, a parent plan code and a side flag, plus
 * the shared record fields such as the stamp, ownership values and audit users and times. Some
 * properties read and write private fields while others are auto-properties, but none of them has
 * logic, so the two styles behave the same for callers. Field-based serializers carry the private
 * fields across. The constructor sets the defaults, and data-annotation attributes on the
 * properties supply the required checks and the length limits when a validator runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_HESPLANDTO
    {
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return this.__ID; } set { this.__ID = value; } }
        private int __ID; 

        public int? _PIN { get; set; } = 0;

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get; set; } = 100000;

        public int? _ISARET { get { return this.__ISARET; } set { this.__ISARET = value; } }
        private int? __ISARET;

        /// <summary>
        /// This code must be non-empty and at most 30 characters: "" fails Required, while 31
        /// characters fail MaxLength with the MaxMsg30 text. The same rules apply to _PLANKOD
        /// below.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(30, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg30")]
        public string _ANA_PLANKOD { get; set; } = "";

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KOD { get { return this.__KOD; } set { this.__KOD = value; } }
        private int __KOD;

        /// <summary>
        /// This defaults to 1, so a new entry has a value here even when the caller never assigns
        /// one.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _BORCALACAK { get; set; } = 1;

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(30, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg30")]
        public string _PLANKOD { get; set; } = "";

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return this.__KAYITDAMGA; } set { this.__KAYITDAMGA = value; } }
        /// <summary>
        /// The stamp is set in the field initializer, so it has a value on every new object before
        /// any property is read; assigning through the property replaces it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();

        public string _BAGLIDAMGA { get { return this.__BAGLIDAMGA; } set { this.__BAGLIDAMGA = value; } }
        private string __BAGLIDAMGA;

        /// <summary>
        /// This and the priority start as null because their fields have no initializer.
        /// </summary>
        public int? _IDTRANSKAYIT { get { return this.__IDTRANSKAYIT; } set { this.__IDTRANSKAYIT = value; } }
        private int? __IDTRANSKAYIT;

        public int? _PRIORITY { get { return this.__PRIORITY; } set { this.__PRIORITY = value; } }
        private int? __PRIORITY;

        public int? _FIRMNMBR { get; set; } = 9999;

        public int? _FIRMYEAR { get; set; } = 2150;

        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return this.__FIRSTUSER; } set { this.__FIRSTUSER = value; } }
        private string __FIRSTUSER;

        /// <summary>
        /// The creation time uses an auto-property initializer, while _EDITDATE keeps its own
        /// private field and starts as null.
        /// </summary>
        public DateTime? _FIRSTDATE { get; set; } = (DateTime?)DateTime.Now;

        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return this.__EDITUSER; } set { this.__EDITUSER = value; } }
        private string __EDITUSER;

        public DateTime? _EDITDATE { get { return this.__EDITDATE; } set { this.__EDITDATE = value; } }
        private DateTime? __EDITDATE;

    }
}
