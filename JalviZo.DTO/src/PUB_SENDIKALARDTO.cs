/*
 * Carries a flat set of values as get/set properties, each reading and writing its own private
 * field with no logic in between. Field initializers give a new instance its defaults, including a
 * fresh GUID string in _KAYITDAMGA and the local clock time in _FIRSTDATE. Setting a property
 * never triggers the Required and MaxLength attributes; a DataAnnotations validator checks them
 * only when it examines the object, looking up each message by name on Resources.RalvaroContent.
 * The [Serializable] mark lets the runtime formatters write and restore the private fields by
 * name, so those field names are part of the serialized form.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_SENDIKALARDTO
    {
        /// <summary>
        /// A non-nullable int can never be null, so the Required check on _ID passes for every
        /// value, including the default 0.
        /// </summary>
        private int __ID;
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }

        /// <summary>
        /// Starts at 0 rather than null; a caller that wants null has to assign it.
        /// </summary>
        private int? __PIN = 0;
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        /// <summary>
        /// New instances start at 100000; as with _ID, Required cannot fail on this non-nullable
        /// int.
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
        /// Starts as the empty string, and Required treats empty or whitespace-only strings as
        /// missing, so a new instance fails validation with ReqMsg until a non-blank value is set.
        /// MaxLength counts characters: 50 passes and 51 fails with MaxMsg50.
        /// </summary>
        private string __UNVAN1 = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg"), MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _UNVAN1
        {
            get { return __UNVAN1; }
            set { __UNVAN1 = value; }
        }

        /// <summary>
        /// Unlike _UNVAN1, this starts null and MaxLength accepts null, so leaving it unset is
        /// valid; only a value longer than 50 characters fails.
        /// </summary>
        private string __UNVAN2;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _UNVAN2
        {
            get { return __UNVAN2; }
            set { __UNVAN2 = value; }
        }

        private string __ADRES1;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ADRES1
        {
            get { return __ADRES1; }
            set { __ADRES1 = value; }
        }

        private string __ADRES2;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ADRES2
        {
            get { return __ADRES2; }
            set { __ADRES2 = value; }
        }

        /// <summary>
        /// The cap here and on _DAIRENO is 10 characters, reported with MaxMsg10, so an
        /// 11-character value fails.
        /// </summary>
        private string __KAPINO;
        [MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _KAPINO
        {
            get { return __KAPINO; }
            set { __KAPINO = value; }
        }

        private string __DAIRENO;
        [MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _DAIRENO
        {
            get { return __DAIRENO; }
            set { __DAIRENO = value; }
        }

        /// <summary>
        /// An int? with no attribute, so null or any int value, negative included, passes
        /// validation.
        /// </summary>
        private int? __POSTAKOD;
        public int? _POSTAKOD
        {
            get { return __POSTAKOD; }
            set { __POSTAKOD = value; }
        }

        private int? __ILCEKODU;
        public int? _ILCEKODU
        {
            get { return __ILCEKODU; }
            set { __ILCEKODU = value; }
        }

        /// <summary>
        /// _SEMT, _ILCE and _IL share a 20-character cap with the MaxMsg20 message.
        /// </summary>
        private string __SEMT;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _SEMT
        {
            get { return __SEMT; }
            set { __SEMT = value; }
        }

        private string __ILCE;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _ILCE
        {
            get { return __ILCE; }
            set { __ILCE = value; }
        }

        private string __IL;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _IL
        {
            get { return __IL; }
            set { __IL = value; }
        }

        /// <summary>
        /// _TEL1, _TEL2, _GSM and _FAX are strings capped at 15 characters each; every stored
        /// character, spaces and punctuation included, counts toward that cap.
        /// </summary>
        private string __TEL1;
        [MaxLength(15, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg15")]
        public string _TEL1
        {
            get { return __TEL1; }
            set { __TEL1 = value; }
        }

        private string __TEL2;
        [MaxLength(15, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg15")]
        public string _TEL2
        {
            get { return __TEL2; }
            set { __TEL2 = value; }
        }

        private string __GSM;
        [MaxLength(15, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg15")]
        public string _GSM
        {
            get { return __GSM; }
            set { __GSM = value; }
        }

        private string __FAX;
        [MaxLength(15, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg15")]
        public string _FAX
        {
            get { return __FAX; }
            set { __FAX = value; }
        }

        /// <summary>
        /// MaxLength checks only the length, not the form, so any string of up to 50 characters
        /// passes here and on _WEBADRESI.
        /// </summary>
        private string __EPOSTA;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _EPOSTA
        {
            get { return __EPOSTA; }
            set { __EPOSTA = value; }
        }

        private string __WEBADRESI;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _WEBADRESI
        {
            get { return __WEBADRESI; }
            set { __WEBADRESI = value; }
        }

        /// <summary>
        /// This is the tightest cap in the class: 3 characters with MaxMsg3, so "123" passes and
        /// "1234" fails.
        /// </summary>
        private string __BANKAKOD;
        [MaxLength(3, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg3")]
        public string _BANKAKOD
        {
            get { return __BANKAKOD; }
            set { __BANKAKOD = value; }
        }

        private string __BANKASUBENR;
        [MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _BANKASUBENR
        {
            get { return __BANKASUBENR; }
            set { __BANKASUBENR = value; }
        }

        private string __BANKASUBEADI;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _BANKASUBEADI
        {
            get { return __BANKASUBEADI; }
            set { __BANKASUBEADI = value; }
        }

        /// <summary>
        /// Capped at 30 characters via MaxMsg30, while _BANKAIBANNO below allows 50.
        /// </summary>
        private string __BANKAHESAPNR;
        [MaxLength(30, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg30")]
        public string _BANKAHESAPNR
        {
            get { return __BANKAHESAPNR; }
            set { __BANKAHESAPNR = value; }
        }

        private string __BANKAIBANNO;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _BANKAIBANNO
        {
            get { return __BANKAIBANNO; }
            set { __BANKAIBANNO = value; }
        }

        private DateTime? __SENDIKAODEMETARIHI;
        public DateTime? _SENDIKAODEMETARIHI
        {
            get { return __SENDIKAODEMETARIHI; }
            set { __SENDIKAODEMETARIHI = value; }
        }

        private int? __KESINTISEKLI;
        public int? _KESINTISEKLI
        {
            get { return __KESINTISEKLI; }
            set { __KESINTISEKLI = value; }
        }

        /// <summary>
        /// _KESINTITUTARI and _KESINTIORANI are nullable decimals with no range attribute, so
        /// negative values pass validation as readily as positive ones.
        /// </summary>
        private decimal? __KESINTITUTARI;
        public decimal? _KESINTITUTARI
        {
            get { return __KESINTITUTARI; }
            set { __KESINTITUTARI = value; }
        }

        private decimal? __KESINTIORANI;
        public decimal? _KESINTIORANI
        {
            get { return __KESINTIORANI; }
            set { __KESINTIORANI = value; }
        }

        /// <summary>
        /// New instances start at 30 rather than null.
        /// </summary>
        private int? __KIDEMTAZMINATGUNU = 30;
        public int? _KIDEMTAZMINATGUNU
        {
            get { return __KIDEMTAZMINATGUNU; }
            set { __KIDEMTAZMINATGUNU = value; }
        }

        private DateTime? __SENDIKALISTETARIHI;
        public DateTime? _SENDIKALISTETARIHI
        {
            get { return __SENDIKALISTETARIHI; }
            set { __SENDIKALISTETARIHI = value; }
        }

        /// <summary>
        /// Each new instance gets its own GUID string in the 36-character hyphenated form, so
        /// Required passes without further setup; assigning the property, as a caller or
        /// deserializer may, replaces it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }

        /// <summary>
        /// Has no default and no attributes, so it stays null unless assigned.
        /// </summary>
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
        /// New instances start with _FIRMNMBR 9999 and _FIRMYEAR 2150; these are plain defaults,
        /// and nothing in the class ties them to each other or to the dates.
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
        /// _FIRSTUSER and _EDITUSER both allow up to 20 characters, reported with MaxMsg20; null
        /// passes.
        /// </summary>
        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// Takes the local clock time at the moment the object is constructed, whereas _EDITDATE
        /// stays null until something assigns it.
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
