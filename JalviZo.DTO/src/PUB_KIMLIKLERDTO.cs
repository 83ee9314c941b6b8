/*
 * Carries one record as a flat set of string, nullable number, date and bool properties. Each
 * property is a plain get/set pair over its own private backing field, and the only logic is the
 * field initializers. Validation is declarative: the Required and MaxLength attributes, with
 * messages looked up by name in the RalvaroContent resources, take effect only when a
 * DataAnnotations validator is run over the object, and the setters store whatever they are given.
 * A new instance carries the initializer defaults (a fresh GUID string, its construction time and
 * several fixed numbers) until a caller overwrites them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Binary serialization writes the private double-underscore fields by name, so renaming or
    /// retyping a backing field stops earlier stored data from reading back. Deserialization fills
    /// the fields from the stream without running the initializers, so a restored object keeps its
    /// stored GUID and timestamp rather than getting new ones.
    /// </summary>
    [Serializable()]
    public class PUB_KIMLIKLERDTO
    {
        #region DATA ANNOTATIONS

        /// <summary>
        /// Starts at 0 rather than null, so a new instance reports a value through _PIN even though
        /// the type allows null.
        /// </summary>
        private int? __PIN = 0;
        private int __ID;
        /// <summary>
        /// RequiredAttribute fails only on null, or on an empty or whitespace string, and an int
        /// can never be null. This check therefore passes for every value, including the default 0
        /// of a new instance.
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
        /// A new instance starts at 100000, not 0. Because the property is a non-nullable int, the
        /// Required check on it passes whatever the value is, this default included.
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
        /// Has no attribute at all, so validation accepts null, empty or any length here.
        /// </summary>
        private string __TOPLU_ISLEM_UQ;
        public string _TOPLU_ISLEM_UQ
        {
            get { return __TOPLU_ISLEM_UQ; }
            set { __TOPLU_ISLEM_UQ = value; }
        }
        /// <summary>
        /// Nullable but starts at 1, so code that treats null as unset will see 1 on a fresh
        /// instance unless null is assigned explicitly.
        /// </summary>
        private int? __KIMLIKTIPI = 1;
        public int? _KIMLIKTIPI
        {
            get { return __KIMLIKTIPI; }
            set { __KIMLIKTIPI = value; }
        }
        /// <summary>
        /// Stored as a single-precision float, which keeps about seven significant digits. A value
        /// such as 1.1 is held as roughly 1.10000002, so equality tests after a round trip through
        /// a double or decimal can fail.
        /// </summary>
        private float? __ORKAPROGRAMNO;
        public float? _ORKAPROGRAMNO
        {
            get { return __ORKAPROGRAMNO; }
            set { __ORKAPROGRAMNO = value; }
        }
        /// <summary>
        /// Starts at 0 rather than null, like __PIN.
        /// </summary>
        private int? __ORKAYAKINTIPI = 0;
        public int? _ORKAYAKINTIPI
        {
            get { return __ORKAYAKINTIPI; }
            set { __ORKAYAKINTIPI = value; }
        }
        /// <summary>
        /// Starts as an empty string, and RequiredAttribute by default treats empty or
        /// whitespace-only strings as missing, so a new instance fails validation here until a
        /// value is assigned. MaxLength then counts characters: an 11-digit value passes and a
        /// 12-digit one fails.
        /// </summary>
        private string __TCKIMLIKNR = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(11, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg11")]
        public string _TCKIMLIKNR
        {
            get { return __TCKIMLIKNR; }
            set { __TCKIMLIKNR = value; }
        }
        private string __SERINO;
        /// <summary>
        /// MaxLength passes a null value, so this property is optional and only a non-null string
        /// longer than 5 characters fails. The resource key names end in the same number as the
        /// limit (here MaxMsg5), so changing a limit means picking the key that matches it.
        /// </summary>
        [MaxLength(5, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5")]
        public string _SERINO
        {
            get { return __SERINO; }
            set { __SERINO = value; }
        }
        private string __SIRANO;
        [MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _SIRANO
        {
            get { return __SIRANO; }
            set { __SIRANO = value; }
        }
        /// <summary>
        /// Like __TCKIMLIKNR, the empty default fails Required. Any value with at least one
        /// non-whitespace character and at most 50 characters passes both attributes.
        /// </summary>
        private string __ADI = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ADI
        {
            get { return __ADI; }
            set { __ADI = value; }
        }
        private string __SOYADI = "";
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _SOYADI
        {
            get { return __SOYADI; }
            set { __SOYADI = value; }
        }
        /// <summary>
        /// Its limit is 20, not the 50 used by the neighbouring name fields, so a 21-character
        /// value fails validation here while it would pass on _SOYADI.
        /// </summary>
        private string __ONCEKISOYADI;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _ONCEKISOYADI
        {
            get { return __ONCEKISOYADI; }
            set { __ONCEKISOYADI = value; }
        }
        private string __BABAADI;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _BABAADI
        {
            get { return __BABAADI; }
            set { __BABAADI = value; }
        }
        private string __ANAADI;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ANAADI
        {
            get { return __ANAADI; }
            set { __ANAADI = value; }
        }
        /// <summary>
        /// Nullable but starts at 1, not null.
        /// </summary>
        private int? __CINSIYETI = 1;
        public int? _CINSIYETI
        {
            get { return __CINSIYETI; }
            set { __CINSIYETI = value; }
        }
        private string __KANGRUBU;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _KANGRUBU
        {
            get { return __KANGRUBU; }
            set { __KANGRUBU = value; }
        }
        private string __DOGUMYERI;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _DOGUMYERI
        {
            get { return __DOGUMYERI; }
            set { __DOGUMYERI = value; }
        }
        /// <summary>
        /// No attribute or setter relates this date to the other date properties, so their order is
        /// not checked anywhere in this class.
        /// </summary>
        private DateTime? __DOGUMTARIHI;
        public DateTime? _DOGUMTARIHI
        {
            get { return __DOGUMTARIHI; }
            set { __DOGUMTARIHI = value; }
        }
        private DateTime? __OLUMTARIHI;
        public DateTime? _OLUMTARIHI
        {
            get { return __OLUMTARIHI; }
            set { __OLUMTARIHI = value; }
        }
        /// <summary>
        /// Stored on its own. Nothing in this class computes it from _DOGUMTARIHI, so the two can
        /// disagree unless the caller keeps them in step.
        /// </summary>
        private int? __YASI;
        public int? _YASI
        {
            get { return __YASI; }
            set { __YASI = value; }
        }
        /// <summary>
        /// Starts at -1 rather than null, so a fresh instance never reports null here unless null
        /// is assigned.
        /// </summary>
        private int? __MEDENIHALI = -1;
        public int? _MEDENIHALI
        {
            get { return __MEDENIHALI; }
            set { __MEDENIHALI = value; }
        }
        private DateTime? __EVLENMETARIHI;
        public DateTime? _EVLENMETARIHI
        {
            get { return __EVLENMETARIHI; }
            set { __EVLENMETARIHI = value; }
        }
        private DateTime? __BOSANMATARIHI;
        public DateTime? _BOSANMATARIHI
        {
            get { return __BOSANMATARIHI; }
            set { __BOSANMATARIHI = value; }
        }
        /// <summary>
        /// Limited to 10 characters; like the other optional strings it starts null, and null
        /// passes MaxLength.
        /// </summary>
        private string __UYRUGU;
        [MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _UYRUGU
        {
            get { return __UYRUGU; }
            set { __UYRUGU = value; }
        }
        /// <summary>
        /// A plain int? with no attribute, and nothing ties it to the string fields _DOGUMIL or
        /// _DOGUMILCE below, so they can be set independently.
        /// </summary>
        private int? __DOGUMILCEKODU;
        public int? _DOGUMILCEKODU
        {
            get { return __DOGUMILCEKODU; }
            set { __DOGUMILCEKODU = value; }
        }
        private string __DOGUMIL;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _DOGUMIL
        {
            get { return __DOGUMIL; }
            set { __DOGUMIL = value; }
        }
        private string __DOGUMILCE;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _DOGUMILCE
        {
            get { return __DOGUMILCE; }
            set { __DOGUMILCE = value; }
        }
        private string __DOGUMMAHALLEKOY;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _DOGUMMAHALLEKOY
        {
            get { return __DOGUMMAHALLEKOY; }
            set { __DOGUMMAHALLEKOY = value; }
        }
        private string __CILTNO;
        [MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _CILTNO
        {
            get { return __CILTNO; }
            set { __CILTNO = value; }
        }
        private string __AILESIRANO;
        [MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _AILESIRANO
        {
            get { return __AILESIRANO; }
            set { __AILESIRANO = value; }
        }
        private string __KUTUKNO;
        [MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _KUTUKNO
        {
            get { return __KUTUKNO; }
            set { __KUTUKNO = value; }
        }
        private string __DINI;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _DINI
        {
            get { return __DINI; }
            set { __DINI = value; }
        }
        private string __VERILDIGIYER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _VERILDIGIYER
        {
            get { return __VERILDIGIYER; }
            set { __VERILDIGIYER = value; }
        }
        private string __VERILISNEDENI;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _VERILISNEDENI
        {
            get { return __VERILISNEDENI; }
            set { __VERILISNEDENI = value; }
        }
        private DateTime? __KAYITTARIHI;
        public DateTime? _KAYITTARIHI
        {
            get { return __KAYITTARIHI; }
            set { __KAYITTARIHI = value; }
        }
        private string __KAYITNO;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _KAYITNO
        {
            get { return __KAYITNO; }
            set { __KAYITNO = value; }
        }
        private string __EMEKLIOLDUGUKURUM;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EMEKLIOLDUGUKURUM
        {
            get { return __EMEKLIOLDUGUKURUM; }
            set { __EMEKLIOLDUGUKURUM = value; }
        }
        private DateTime? __EMEKLILIKTARIHI;
        public DateTime? _EMEKLILIKTARIHI
        {
            get { return __EMEKLILIKTARIHI; }
            set { __EMEKLILIKTARIHI = value; }
        }
        private string __EMEKLINO;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EMEKLINO
        {
            get { return __EMEKLINO; }
            set { __EMEKLINO = value; }
        }
        private string __ESKISGKSICILNO;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ESKISGKSICILNO
        {
            get { return __ESKISGKSICILNO; }
            set { __ESKISGKSICILNO = value; }
        }
        private string __CD;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _CD
        {
            get { return __CD; }
            set { __CD = value; }
        }
        /// <summary>
        /// Kept apart from the text field _VERGIDAIRESI; no code here keeps the two consistent.
        /// </summary>
        private int? __VERGIDAIREKOD;
        public int? _VERGIDAIREKOD
        {
            get { return __VERGIDAIREKOD; }
            set { __VERGIDAIREKOD = value; }
        }
        private string __VERGIDAIRESI;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _VERGIDAIRESI
        {
            get { return __VERGIDAIRESI; }
            set { __VERGIDAIRESI = value; }
        }
        /// <summary>
        /// The only field using the 15-character limit and the MaxMsg15 key.
        /// </summary>
        private string __VERGINO;
        [MaxLength(15, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg15")]
        public string _VERGINO
        {
            get { return __VERGINO; }
            set { __VERGINO = value; }
        }
        /// <summary>
        /// Nullable date with no default, so a new instance holds null.
        /// </summary>
        private DateTime? __EHLIYETTARIHI;
        public DateTime? _EHLIYETTARIHI
        {
            get { return __EHLIYETTARIHI; }
            set { __EHLIYETTARIHI = value; }
        }
        private string __EHLIYETNO;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EHLIYETNO
        {
            get { return __EHLIYETNO; }
            set { __EHLIYETNO = value; }
        }
        private string __EHLIYETSINIFI;
        [MaxLength(5, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5")]
        public string _EHLIYETSINIFI
        {
            get { return __EHLIYETSINIFI; }
            set { __EHLIYETSINIFI = value; }
        }
        private string __ASKERLIKDURUMU;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _ASKERLIKDURUMU
        {
            get { return __ASKERLIKDURUMU; }
            set { __ASKERLIKDURUMU = value; }
        }
        private DateTime? __ASKERLIKBASTARIHI;
        public DateTime? _ASKERLIKBASTARIHI
        {
            get { return __ASKERLIKBASTARIHI; }
            set { __ASKERLIKBASTARIHI = value; }
        }
        private DateTime? __ASKERLIKBITTARIHI;
        public DateTime? _ASKERLIKBITTARIHI
        {
            get { return __ASKERLIKBITTARIHI; }
            set { __ASKERLIKBITTARIHI = value; }
        }
        private string __NOT1;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _NOT1
        {
            get { return __NOT1; }
            set { __NOT1 = value; }
        }
        private string __NOT2;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _NOT2
        {
            get { return __NOT2; }
            set { __NOT2 = value; }
        }
        private string __RESIMDOSYADI;
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _RESIMDOSYADI
        {
            get { return __RESIMDOSYADI; }
            set { __RESIMDOSYADI = value; }
        }
        /// <summary>
        /// Has three states: null, true and false. A new instance holds null, so a check that tests
        /// only for true or false treats the fresh object as neither.
        /// </summary>
        private bool? __EVSIZEMIAIT;
        public bool? _EVSIZEMIAIT
        {
            get { return __EVSIZEMIAIT; }
            set { __EVSIZEMIAIT = value; }
        }
        private DateTime? __TASINDIGINIZTARIH;
        public DateTime? _TASINDIGINIZTARIH
        {
            get { return __TASINDIGINIZTARIH; }
            set { __TASINDIGINIZTARIH = value; }
        }
        private bool? __ARACINIZVARMI;
        public bool? _ARACINIZVARMI
        {
            get { return __ARACINIZVARMI; }
            set { __ARACINIZVARMI = value; }
        }
        private string __ARACPLAKASI;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _ARACPLAKASI
        {
            get { return __ARACPLAKASI; }
            set { __ARACPLAKASI = value; }
        }
        private string __SACRENGI;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _SACRENGI
        {
            get { return __SACRENGI; }
            set { __SACRENGI = value; }
        }
        private string __GOZRENGI;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _GOZRENGI
        {
            get { return __GOZRENGI; }
            set { __GOZRENGI = value; }
        }
        private string __BEDEN;
        [MaxLength(5, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5")]
        public string _BEDEN
        {
            get { return __BEDEN; }
            set { __BEDEN = value; }
        }
        /// <summary>
        /// The float? fields from here to __BEDENOLCUBASEN share the single-precision rounding
        /// noted on __ORKAPROGRAMNO. None of them has an attribute, so negative or zero values pass
        /// validation.
        /// </summary>
        private float? __BOYU;
        public float? _BOYU
        {
            get { return __BOYU; }
            set { __BOYU = value; }
        }
        private float? __AYAKKABINO;
        public float? _AYAKKABINO
        {
            get { return __AYAKKABINO; }
            set { __AYAKKABINO = value; }
        }
        private float? __KILO;
        public float? _KILO
        {
            get { return __KILO; }
            set { __KILO = value; }
        }
        private float? __BEDENOLCUGOGUS;
        public float? _BEDENOLCUGOGUS
        {
            get { return __BEDENOLCUGOGUS; }
            set { __BEDENOLCUGOGUS = value; }
        }
        private float? __BEDENOLCUBEL;
        public float? _BEDENOLCUBEL
        {
            get { return __BEDENOLCUBEL; }
            set { __BEDENOLCUBEL = value; }
        }
        private float? __BEDENOLCUBASEN;
        public float? _BEDENOLCUBASEN
        {
            get { return __BEDENOLCUBASEN; }
            set { __BEDENOLCUBASEN = value; }
        }
        /// <summary>
        /// Each new instance gets its own GUID string in the default "D" format: 36 characters,
        /// with 32 hex digits in groups of 8-4-4-4-12 joined by hyphens. Required therefore passes
        /// from construction onward and fails only if a caller sets it to null, empty or
        /// whitespace.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString();
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }
        /// <summary>
        /// Unlike __KAYITDAMGA it has no initializer and no attribute, so it starts null and
        /// validation accepts null.
        /// </summary>
        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }
        /// <summary>
        /// This and __PRIORITY have no initializer, so both start null.
        /// </summary>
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
        /// A fixed default, written the same way on every new instance and not read from any
        /// setting. The same holds for __FIRMYEAR below.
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
        /// Starts null and nothing here fills it in. MaxLength allows null and rejects only strings
        /// of more than 20 characters.
        /// </summary>
        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }
        /// <summary>
        /// Takes the local clock reading when the object is constructed, not when it is saved, so
        /// an instance built and stored later carries the earlier time, with DateTimeKind.Local.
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
        /// Has no initializer, unlike __FIRSTDATE, so it stays null until a caller assigns it.
        /// </summary>
        private DateTime? __EDITDATE;
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
        #endregion
    }
}
