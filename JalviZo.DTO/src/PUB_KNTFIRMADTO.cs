/*
 * Carries one record as plain get/set properties over private backing fields. Its leading and
 * trailing members, with the same defaults and attributes, also appear in PUB_KIMLIKLERDTO, and
 * four optional length-limited strings sit between them. The attributes act only when a
 * DataAnnotations validator runs, and the setters store any value they receive.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Binary serialization writes the private fields by name, so renaming a backing field breaks
    /// reading data stored earlier. Restored objects keep their stored GUID and timestamp because
    /// the initializers are not run.
    /// </summary>
    [Serializable()]
    public class PUB_KNTFIRMADTO
    {
        #region DATA ANNOTATIONS

        private int? __PIN = 0;
        private int __ID;
        /// <summary>
        /// Never fails, since an int cannot be null, so a default 0 passes.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }
        /// <summary>
        /// Starts at 100000 rather than 0.
        /// </summary>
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
        /// This and the next three strings start null and carry only MaxLength, which passes null,
        /// so each one is optional. A 31-character _KOD fails and a 30-character one passes.
        /// </summary>
        private string __KOD;
        [MaxLength(30, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg30")]
        public string _KOD
        {
            get { return __KOD; }
            set { __KOD = value; }
        }
        /// <summary>
        /// Allows up to 100 characters, the largest limit here, with the matching MaxMsg100 message
        /// key.
        /// </summary>
        private string __UNVAN;
        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _UNVAN
        {
            get { return __UNVAN; }
            set { __UNVAN = value; }
        }
        private string __YETKILIADI;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _YETKILIADI
        {
            get { return __YETKILIADI; }
            set { __YETKILIADI = value; }
        }
        private string __PLANKOD;
        [MaxLength(30, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg30")]
        public string _PLANKOD
        {
            get { return __PLANKOD; }
            set { __PLANKOD = value; }
        }
        /// <summary>
        /// Each instance gets a fresh 36-character GUID string, so Required passes unless a caller
        /// clears it.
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
        /// Fixed default, the same on every instance, and likewise __FIRMYEAR below.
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
        /// Records the local time of construction, not of saving, while __EDITDATE stays null until
        /// assigned.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }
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
        #endregion
    }
}
