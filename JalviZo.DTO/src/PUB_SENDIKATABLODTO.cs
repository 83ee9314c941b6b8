/*
 * Carries a flat set of values as get/set properties over private fields. It ends with the same
 * common block of stamp, firm and audit fields, with the same defaults, that closes
 * PUB_SENDIKALARDTO, though the two are separate classes with no shared base. The setters run no
 * checks; the Required and MaxLength attributes take effect only when a DataAnnotations validator
 * examines the object, using messages from Resources.RalvaroContent. [Serializable] lets the
 * runtime formatters store the private fields by name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_SENDIKATABLODTO
    {
        /// <summary>
        /// As in the other DTOs, Required on this non-nullable int passes for every value,
        /// including the default 0.
        /// </summary>
        private int __ID;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }

        private int? __PIN = 0;
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        /// <summary>
        /// Defaults to 100000; Required cannot fail on a non-nullable int.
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
        /// Every int? property prefixed _SENDIKA_ starts null and carries no range attribute, so
        /// null or any int value passes validation.
        /// </summary>
        private int? __SENDIKA_TABLONO;
        public int? _SENDIKA_TABLONO
        {
            get { return __SENDIKA_TABLONO; }
            set { __SENDIKA_TABLONO = value; }
        }

        private int? __SENDIKA_GRUPNO;
        public int? _SENDIKA_GRUPNO
        {
            get { return __SENDIKA_GRUPNO; }
            set { __SENDIKA_GRUPNO = value; }
        }

        private int? __SENDIKA_SIRANO;
        public int? _SENDIKA_SIRANO
        {
            get { return __SENDIKA_SIRANO; }
            set { __SENDIKA_SIRANO = value; }
        }

        /// <summary>
        /// Null passes MaxLength, so this may stay unset; only strings over 50 characters fail,
        /// with MaxMsg50.
        /// </summary>
        private string __SENDIKA_ACIKLAMA;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _SENDIKA_ACIKLAMA
        {
            get { return __SENDIKA_ACIKLAMA; }
            set { __SENDIKA_ACIKLAMA = value; }
        }

        /// <summary>
        /// No check in this class relates _SENDIKA_BASSAYI, _SENDIKA_BITSAYI and _SENDIKA_SAYI to
        /// one another; each is stored exactly as given.
        /// </summary>
        private int? __SENDIKA_BASSAYI;
        public int? _SENDIKA_BASSAYI
        {
            get { return __SENDIKA_BASSAYI; }
            set { __SENDIKA_BASSAYI = value; }
        }

        private int? __SENDIKA_BITSAYI;
        public int? _SENDIKA_BITSAYI
        {
            get { return __SENDIKA_BITSAYI; }
            set { __SENDIKA_BITSAYI = value; }
        }

        private int? __SENDIKA_SAYI;
        public int? _SENDIKA_SAYI
        {
            get { return __SENDIKA_SAYI; }
            set { __SENDIKA_SAYI = value; }
        }

        private int? __SENDIKA_BRUTNET;
        public int? _SENDIKA_BRUTNET
        {
            get { return __SENDIKA_BRUTNET; }
            set { __SENDIKA_BRUTNET = value; }
        }

        private int? __SENDIKA_DONEMTIPI;
        public int? _SENDIKA_DONEMTIPI
        {
            get { return __SENDIKA_DONEMTIPI; }
            set { __SENDIKA_DONEMTIPI = value; }
        }

        private int? __SENDIKA_SARTTIPI;
        public int? _SENDIKA_SARTTIPI
        {
            get { return __SENDIKA_SARTTIPI; }
            set { __SENDIKA_SARTTIPI = value; }
        }

        /// <summary>
        /// Starts as "", and Required rejects empty or whitespace-only strings. A new instance
        /// therefore fails validation with ReqMsg until this is set to a non-blank value, unlike
        /// _KAYITDAMGA below, which starts with a GUID string.
        /// </summary>
        private string __SENDIKA_KAYITDAMGA = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _SENDIKA_KAYITDAMGA
        {
            get { return __SENDIKA_KAYITDAMGA; }
            set { __SENDIKA_KAYITDAMGA = value; }
        }

        /// <summary>
        /// Holds a fresh hyphenated GUID string for each new instance; assigning the property
        /// replaces it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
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
        /// The defaults 9999 and 2150 apply only to new instances; nothing here relates them.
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

        /// <summary>
        /// Both user fields allow up to 20 characters, reported with MaxMsg20; null passes.
        /// </summary>
        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// Holds the local clock time at construction; _EDITDATE has no default and stays null.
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
    }
}
