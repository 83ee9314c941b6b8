/*
 * Carries one record as a serializable object whose public properties each read and write their
 * own private field, with no logic in between. Behaviour comes only from field initializers and
 * data annotation attributes. The initializers run on each construction, so every new instance
 * gets a fresh GUID string in _KAYITDAMGA and the current local time in _FIRSTDATE. The attributes
 * take effect only when a DataAnnotations validator is run over the object. On failure, the
 * validator takes its message text from the named entry (ReqMsg or MaxMsg20) of
 * Resources.RalvaroContent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_VARDIYAPLANLARIDTO
    {
        /// <summary>
        /// [Required] on a non-nullable int can never fail, because a boxed int is never null. An
        /// _ID left at 0 passes validation, so any check for an unset key has to be made outside
        /// this class.
        /// </summary>
        private int __ID = 0;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }
        /// <summary>
        /// Nullable but initialised to 0, so a new instance reports 0 rather than null until a
        /// caller explicitly assigns null.
        /// </summary>
        private int? __PIN = 0;
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }
        /// <summary>
        /// A new instance carries 100000 until it is assigned. As with _ID, the [Required] check on
        /// this int cannot fail.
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
        /// <summary>
        /// Nothing here compares the start and end dates. An end before the start, or either date
        /// null, is stored as given.
        /// </summary>
        private DateTime? __TARIH_BASLA;
        public DateTime? _TARIH_BASLA
        {
            get { return __TARIH_BASLA; }
            set { __TARIH_BASLA = value; }
        }
        private DateTime? __TARIH_BITIS;
        public DateTime? _TARIH_BITIS
        {
            get { return __TARIH_BITIS; }
            set { __TARIH_BITIS = value; }
        }
        /// <summary>
        /// The ten _VARDIYA_GRUP properties are independent nullable ints with no shared logic, so
        /// setting one never changes another.
        /// </summary>
        private int? __VARDIYA_GRUP1;
        public int? _VARDIYA_GRUP1
        {
            get { return __VARDIYA_GRUP1; }
            set { __VARDIYA_GRUP1 = value; }
        }
        private int? __VARDIYA_GRUP2;
        public int? _VARDIYA_GRUP2
        {
            get { return __VARDIYA_GRUP2; }
            set { __VARDIYA_GRUP2 = value; }
        }
        private int? __VARDIYA_GRUP3;
        public int? _VARDIYA_GRUP3
        {
            get { return __VARDIYA_GRUP3; }
            set { __VARDIYA_GRUP3 = value; }
        }
        private int? __VARDIYA_GRUP4;
        public int? _VARDIYA_GRUP4
        {
            get { return __VARDIYA_GRUP4; }
            set { __VARDIYA_GRUP4 = value; }
        }
        private int? __VARDIYA_GRUP5;
        public int? _VARDIYA_GRUP5
        {
            get { return __VARDIYA_GRUP5; }
            set { __VARDIYA_GRUP5 = value; }
        }
        private int? __VARDIYA_GRUP6;
        public int? _VARDIYA_GRUP6
        {
            get { return __VARDIYA_GRUP6; }
            set { __VARDIYA_GRUP6 = value; }
        }
        private int? __VARDIYA_GRUP7;
        public int? _VARDIYA_GRUP7
        {
            get { return __VARDIYA_GRUP7; }
            set { __VARDIYA_GRUP7 = value; }
        }
        private int? __VARDIYA_GRUP8;
        public int? _VARDIYA_GRUP8
        {
            get { return __VARDIYA_GRUP8; }
            set { __VARDIYA_GRUP8 = value; }
        }
        private int? __VARDIYA_GRUP9;
        public int? _VARDIYA_GRUP9
        {
            get { return __VARDIYA_GRUP9; }
            set { __VARDIYA_GRUP9 = value; }
        }
        private int? __VARDIYA_GRUP10;
        public int? _VARDIYA_GRUP10
        {
            get { return __VARDIYA_GRUP10; }
            set { __VARDIYA_GRUP10 = value; }
        }
        /// <summary>
        /// Guid.NewGuid().ToString() yields the hyphenated 36-character form, giving each
        /// constructed object a distinct value. Assigning the property replaces that value
        /// entirely.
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
        /// Both firm defaults (9999 here, 2150 below) apply to every new instance and stay until
        /// overwritten.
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
        /// <summary>
        /// MaxLength treats null as valid, so an unset user passes, while a 21-character value
        /// fails with MaxMsg20. Validator.TryValidateObject checks this attribute only when
        /// validateAllProperties is true; otherwise it checks [Required] alone.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }
        /// <summary>
        /// DateTime.Now is local time captured at construction, so the stamp depends on when and on
        /// which machine the object was built.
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
        /// <summary>
        /// No initializer, so the edit stamp stays null until a caller sets it.
        /// </summary>
        private DateTime? __EDITDATE;
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
    }
}
