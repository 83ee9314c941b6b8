/*
 * Carries one record's values as a serializable object whose properties are plain get/set pairs
 * over private backing fields, with no logic between them. Field initializers give each new
 * instance its starting values, among them a fresh GUID string and the local clock time. Presence
 * and length rules are data-annotation attributes on the properties. Setters never enforce these
 * rules, so they take effect only when a validator such as Validator.TryValidateObject reads the
 * attributes, and then only with validateAllProperties set to true for the non-Required ones.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Serializable lets runtime serializers write the private double-underscore fields, so
    /// renaming a backing field changes what such a stream holds.
    /// </summary>
    [Serializable]
    public class PUB_OGRENIMDURUMUDTO
    {
        private int __ID;
        /// <summary>
        /// Required rejects only null or, for strings, empty or whitespace text. An int is never
        /// null, so this check passes for every value, including the default 0. The error text
        /// comes from the ReqMsg resource on RalvaroContent.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }

        /// <summary>
        /// Starts at 0, not null, so a fresh instance reports HasValue true for _PIN; assign null
        /// explicitly to mean no value.
        /// </summary>
        private int? __PIN = 0;
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        /// <summary>
        /// A new instance starts with _KONUM at 100000 rather than 0.
        /// </summary>
        private int __KONUM = 100000;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }

        /// <summary>
        /// __ISARET and __IMGIDX start as null here, unlike PUB_ONPUANTAJSAATDTO, where both start
        /// at 0.
        /// </summary>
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
        /// Starts as the empty string, which Required treats as missing, so a new instance fails
        /// validation on this property until a non-blank value is assigned; null fails the same
        /// way.
        /// </summary>
        private string __PERSONEL_KAYITDAMGA = "";
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _PERSONEL_KAYITDAMGA
        {
            get { return __PERSONEL_KAYITDAMGA; }
            set { __PERSONEL_KAYITDAMGA = value; }
        }

        private string __OGRENIMDURUMU;
        /// <summary>
        /// MaxLength counts characters and accepts null, so a null _OGRENIMDURUMU passes, while a
        /// 51-character string fails with the MaxMsg50 text.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _OGRENIMDURUMU
        {
            get { return __OGRENIMDURUMU; }
            set { __OGRENIMDURUMU = value; }
        }

        private string __OKULADI = "";
        /// <summary>
        /// Both attributes apply: the "" default fails Required, and anything over 50 characters
        /// fails MaxLength, so only 1 to 50 characters that are not all whitespace pass.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _OKULADI
        {
            get { return __OKULADI; }
            set { __OKULADI = value; }
        }

        private string __BOLUMADI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _BOLUMADI
        {
            get { return __BOLUMADI; }
            set { __BOLUMADI = value; }
        }

        private int? __SINIF;
        public int? _SINIF
        {
            get { return __SINIF; }
            set { __SINIF = value; }
        }

        /// <summary>
        /// Either date may be null, and no order between _BASLANGICTARIHI and _BITISTARIHI is
        /// checked here.
        /// </summary>
        private Nullable<System.DateTime> __BASLANGICTARIHI;
        public System.Nullable<System.DateTime> _BASLANGICTARIHI
        {
            get { return __BASLANGICTARIHI; }
            set { __BASLANGICTARIHI = value; }
        }

        private Nullable<System.DateTime> __BITISTARIHI;
        public System.Nullable<System.DateTime> _BITISTARIHI
        {
            get { return __BITISTARIHI; }
            set { __BITISTARIHI = value; }
        }

        private string __YABANCIDILI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _YABANCIDILI
        {
            get { return __YABANCIDILI; }
            set { __YABANCIDILI = value; }
        }

        private string __REFERANS1ADI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _REFERANS1ADI
        {
            get { return __REFERANS1ADI; }
            set { __REFERANS1ADI = value; }
        }

        private string __REFERANS2ADI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _REFERANS2ADI
        {
            get { return __REFERANS2ADI; }
            set { __REFERANS2ADI = value; }
        }

        private string __REFERANS1TELNO;
        /// <summary>
        /// Kept as text exactly as assigned; MaxLength caps it at 15 characters, so a 16-character
        /// string fails with the MaxMsg15 text.
        /// </summary>
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _REFERANS1TELNO
        {
            get { return __REFERANS1TELNO; }
            set { __REFERANS1TELNO = value; }
        }

        private string __REFERANS2TELNO;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _REFERANS2TELNO
        {
            get { return __REFERANS2TELNO; }
            set { __REFERANS2TELNO = value; }
        }

        private string __WEBADRESI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _WEBADRESI
        {
            get { return __WEBADRESI; }
            set { __WEBADRESI = value; }
        }

        /// <summary>
        /// The int literal 0 converts to a float? holding 0f, so _NOTORTALAMASI has a value of 0,
        /// not null, on a new instance.
        /// </summary>
        private Nullable<float> __NOTORTALAMASI = 0;
        public Nullable<float> _NOTORTALAMASI
        {
            get { return __NOTORTALAMASI; }
            set { __NOTORTALAMASI = value; }
        }

        /// <summary>
        /// Each constructed instance gets its own Guid.NewGuid() text, 36 characters in the default
        /// hyphenated format, so Required passes from the start; setting it to "" or null makes
        /// validation fail.
        /// </summary>
        private string __KAYITDAMGA = (Guid.NewGuid()).ToString();
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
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
        /// _FIRMNMBR and _FIRMYEAR start at 9999 and 2150 rather than null, and no attribute limits
        /// either one.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999;
        public Nullable<int> _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }

        private Nullable<int> __FIRMYEAR = 2150;
        public Nullable<int> _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }

        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// DateTime.Now is read once per construction and gives local time, so comparing this value
        /// with UTC timestamps needs a conversion first.
        /// </summary>
        private Nullable<System.DateTime> __FIRSTDATE = DateTime.Now;
        public Nullable<System.DateTime> _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }

        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }

        /// <summary>
        /// Unlike _FIRSTDATE, _EDITDATE has no initializer and stays null until a caller sets it.
        /// </summary>
        private Nullable<System.DateTime> __EDITDATE;
        public Nullable<System.DateTime> _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }

    }
}
