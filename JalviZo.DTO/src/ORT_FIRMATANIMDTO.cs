/*
 * Carries one record as a flat set of private fields, each exposed through a get/set property that
 * stores and returns the value unchanged, with no logic, events or cross-field checks.
 * Data-annotation attributes mark a few properties Required and many strings with MaxLength
 * limits, and their messages come from named static members of the _RES resource type. These rules
 * act only when a validator reads the attributes; the setters accept any value. Field initializers
 * give a fresh instance its starting state, including a new GUID string and the current local
 * time, so two instances built back to back differ in those two values. The Serializable mark lets
 * formatter-based serialization copy the private fields directly.
 */
using System;
using System.ComponentModel.DataAnnotations;
using _DTO = JalviZo.DTO;
using _RES = JalviZo.Resources.RalvaroContent;

namespace JalviZo.DTO
{
    /// <summary>
    /// Formatter-based serialization works on the private fields, the ones whose names start with a
    /// double underscore, not on the properties. Renaming a field therefore changes the serialized
    /// shape even when the property keeps its name. BinaryFormatter-style deserialization builds
    /// the object without running field initializers, so a restored instance gets its values from
    /// the stream and not from the defaults below.
    /// </summary>
    [Serializable]
    public class ORT_FIRMATANIMDTO
    { 
        /// <summary>
        /// A plain int, so a new instance starts at 0. RequiredAttribute only fails on null or
        /// blank strings, and an int can never be null, so this property passes Required for every
        /// value, 0 included; any rule about a usable identifier has to come from the code that
        /// fills it.
        /// </summary>
        private int __ID;
		[Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(_RES))]
        public int _ID
        { 
            get { return __ID; }
            set { __ID = value; }
        }
        /// <summary>
        /// Unlike a bare nullable, this one starts at 0, so a fresh instance reports HasValue true.
        /// Code that uses null to mean "not set" will not see null here unless something assigns
        /// it.
        /// </summary>
        private Int32? __PIN =0;
		public Int32? _PIN
        { 
            get { return __PIN; }
            set { __PIN = value; }
        }
        /// <summary>
        /// No initializer, so this starts as null. Readers must check HasValue or use a fallback
        /// before reading Value, or they get an InvalidOperationException.
        /// </summary>
        private Int32? __ISARET;
		public Int32? _ISARET
        { 
            get { return __ISARET; }
            set { __ISARET = value; }
        }
        /// <summary>
        /// Starts as null like the previous nullable int; the setter stores negative or huge values
        /// as given, because no Range attribute is applied.
        /// </summary>
        private Int32? __IMGIDX;
		public Int32? _IMGIDX
        { 
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }
        /// <summary>
        /// Starts at 629 on every new instance. The number is only a field initializer: the setter
        /// replaces it freely, and a deserialized instance keeps whatever value was stored.
        /// </summary>
        private Int32? __GUNCELNO =629;
		public Int32? _GUNCELNO
        { 
            get { return __GUNCELNO; }
            set { __GUNCELNO = value; }
        }
        /// <summary>
        /// MaxLength(50) is checked on the string's length only: a 50-character value passes and a
        /// 51-character one fails with the message found under the MaxMsg50 name.
        /// MaxLengthAttribute treats null as valid, so this property may stay unset.
        /// </summary>
        private String __VERITABANIADI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _VERITABANIADI
        { 
            get { return __VERITABANIADI; }
            set { __VERITABANIADI = value; }
        }
        /// <summary>
        /// Three states are possible: null, false or true. The initializer picks false, so a new
        /// instance never starts in the null state unless a caller assigns null.
        /// </summary>
        private Boolean? __SUBETANIMI =false;
		public Boolean? _SUBETANIMI
        { 
            get { return __SUBETANIMI; }
            set { __SUBETANIMI = value; }
        }
        /// <summary>
        /// A non-nullable int that starts at 100000. As with the identifier above, Required cannot
        /// fail on a value type, so 0 or a negative number passes validation too.
        /// </summary>
        private Int32 __KONUM =100000;
		[Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(_RES))]
        public Int32 _KONUM
        { 
            get { return __KONUM; }
            set { __KONUM = value; }
        }
        /// <summary>
        /// MaxLength(20): a 20-character code passes, while 21 characters fails under the MaxMsg20
        /// message. An empty string also passes, because only the upper bound is checked.
        /// </summary>
        private String __FIRMAKISAKOD;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _FIRMAKISAKOD
        { 
            get { return __FIRMAKISAKOD; }
            set { __FIRMAKISAKOD = value; }
        }
        /// <summary>
        /// This is the one string that is both Required and given a default, and the default is "".
        /// RequiredAttribute rejects empty and whitespace-only strings unless AllowEmptyStrings is
        /// set, so a freshly built instance fails validation here until it gets non-blank text.
        /// Together with MaxLength(50), valid values run from 1 to 50 characters with at least one
        /// non-whitespace character.
        /// </summary>
        private String __UNVAN1 ="";
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(_RES))]
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _UNVAN1
        { 
            get { return __UNVAN1; }
            set { __UNVAN1 = value; }
        }
        /// <summary>
        /// Has no Required, only MaxLength(50), so null, "" and any text up to 50 characters all
        /// pass.
        /// </summary>
        private String __UNVAN2;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _UNVAN2
        { 
            get { return __UNVAN2; }
            set { __UNVAN2 = value; }
        }
        /// <summary>
        /// Same 50-character cap as the neighbouring strings. It starts as null, because reference
        /// fields without an initializer default to null.
        /// </summary>
        private String __SOYADI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _SOYADI
        { 
            get { return __SOYADI; }
            set { __SOYADI = value; }
        }
        /// <summary>
        /// A nullable int with no attribute and no default. Any value, including null, passes
        /// validation.
        /// </summary>
        private Int32? __VERGIDAIREKOD;
		public Int32? _VERGIDAIREKOD
        { 
            get { return __VERGIDAIREKOD; }
            set { __VERGIDAIREKOD = value; }
        }
        /// <summary>
        /// Limited to 20 characters. It is stored next to the nullable int above, but nothing keeps
        /// the two in step: setting one does not change or check the other.
        /// </summary>
        private String __VERGIDAIRESI;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _VERGIDAIRESI
        { 
            get { return __VERGIDAIRESI; }
            set { __VERGIDAIRESI = value; }
        }
        /// <summary>
        /// Capped at 15 characters. The attribute counts characters only, so letters, spaces or
        /// punctuation inside the limit all pass.
        /// </summary>
        private String __VERGINO;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(_RES))]
		public String _VERGINO
        { 
            get { return __VERGINO; }
            set { __VERGINO = value; }
        }
        /// <summary>
        /// MaxLength(11) bounds only the upper length: an 11-character value passes, a 12-character
        /// one fails, and a 3-character one still passes. The content is not checked, because no
        /// other attribute is applied.
        /// </summary>
        private String __TCKIMLIKNR;
        [MaxLength(11, ErrorMessageResourceName = "MaxMsg11", ErrorMessageResourceType = typeof(_RES))]
		public String _TCKIMLIKNR
        { 
            get { return __TCKIMLIKNR; }
            set { __TCKIMLIKNR = value; }
        }
        /// <summary>
        /// Capped at 20 characters and independent of the 11-character field above; neither limit
        /// refers to the other.
        /// </summary>
        private String __MERNISNO;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _MERNISNO
        { 
            get { return __MERNISNO; }
            set { __MERNISNO = value; }
        }
        /// <summary>
        /// Both address lines share a 50-character cap and are validated separately, so two
        /// 50-character lines pass even though together they hold 100 characters.
        /// </summary>
        private String __ADRES1;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _ADRES1
        { 
            get { return __ADRES1; }
            set { __ADRES1 = value; }
        }
        private String __ADRES2;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _ADRES2
        { 
            get { return __ADRES2; }
            set { __ADRES2 = value; }
        }
        /// <summary>
        /// The 50-character limit applies here, while the two following strings allow only 10
        /// characters each.
        /// </summary>
        private String __BINAADI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _BINAADI
        { 
            get { return __BINAADI; }
            set { __BINAADI = value; }
        }
        /// <summary>
        /// MaxLength(10): "12345678901" (11 characters) fails, "1234567890" passes. Leading zeros
        /// and non-digits are kept exactly as typed, because the value is a string.
        /// </summary>
        private String __BINANO;
        [MaxLength(10, ErrorMessageResourceName = "MaxMsg10", ErrorMessageResourceType = typeof(_RES))]
		public String _BINANO
        { 
            get { return __BINANO; }
            set { __BINANO = value; }
        }
        /// <summary>
        /// Same 10-character rule as the previous string and checked on its own.
        /// </summary>
        private String __KAPINO;
        [MaxLength(10, ErrorMessageResourceName = "MaxMsg10", ErrorMessageResourceType = typeof(_RES))]
		public String _KAPINO
        { 
            get { return __KAPINO; }
            set { __KAPINO = value; }
        }
        /// <summary>
        /// A 50-character cap, unlike the 20-character cap on the next few location strings.
        /// </summary>
        private String __KASABAKOY;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _KASABAKOY
        { 
            get { return __KASABAKOY; }
            set { __KASABAKOY = value; }
        }
        /// <summary>
        /// Limited to 20 characters; null passes because MaxLength skips null values.
        /// </summary>
        private String __SEMT;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _SEMT
        { 
            get { return __SEMT; }
            set { __SEMT = value; }
        }
        /// <summary>
        /// A nullable int with no default or validation. It sits beside a string capped at 20
        /// characters, and the class does not derive either one from the other.
        /// </summary>
        private Int32? __ILCEKODU;
		public Int32? _ILCEKODU
        { 
            get { return __ILCEKODU; }
            set { __ILCEKODU = value; }
        }
        private String __ILCE;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ILCE
        { 
            get { return __ILCE; }
            set { __ILCE = value; }
        }
        /// <summary>
        /// A string capped at 20 characters under the MaxMsg20 message. It has no default, so it
        /// starts as null.
        /// </summary>
        private String __IL;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _IL
        { 
            get { return __IL; }
            set { __IL = value; }
        }
        /// <summary>
        /// A nullable int, so leading zeros typed by a user cannot survive storage here: 06500 is
        /// stored as 6500.
        /// </summary>
        private Int32? __POSTAKOD;
		public Int32? _POSTAKOD
        { 
            get { return __POSTAKOD; }
            set { __POSTAKOD = value; }
        }
        /// <summary>
        /// Starts at 52 on a new instance. As with the other numeric defaults, the class gives the
        /// number no meaning and applies no range check.
        /// </summary>
        private Int32? __ULKEKODU =52;
		public Int32? _ULKEKODU
        { 
            get { return __ULKEKODU; }
            set { __ULKEKODU = value; }
        }
        /// <summary>
        /// Capped at 50 characters like the address lines.
        /// </summary>
        private String __ADRESNO;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _ADRESNO
        { 
            get { return __ADRESNO; }
            set { __ADRESNO = value; }
        }
        /// <summary>
        /// All four contact-number strings from here on share MaxLength(15): a 15-character value
        /// with spaces or a plus sign passes, and a 16-character one fails.
        /// </summary>
        private String __TEL1;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(_RES))]
		public String _TEL1
        { 
            get { return __TEL1; }
            set { __TEL1 = value; }
        }
        private String __TEL2;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(_RES))]
		public String _TEL2
        { 
            get { return __TEL2; }
            set { __TEL2 = value; }
        }
        private String __GSM;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(_RES))]
		public String _GSM
        { 
            get { return __GSM; }
            set { __GSM = value; }
        }
        private String __FAX;
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(_RES))]
		public String _FAX
        { 
            get { return __FAX; }
            set { __FAX = value; }
        }
        /// <summary>
        /// Only MaxLength(50) is applied here, with no format attribute, so any text of up to 50
        /// characters passes validation.
        /// </summary>
        private String __EPOSTA;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _EPOSTA
        { 
            get { return __EPOSTA; }
            set { __EPOSTA = value; }
        }
        private String __WEBADRESI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _WEBADRESI
        { 
            get { return __WEBADRESI; }
            set { __WEBADRESI = value; }
        }
        /// <summary>
        /// Unlike its neighbours, this string has no MaxLength, so validation puts no upper limit
        /// on its length.
        /// </summary>
        private String __GONDERICI_EPOSTAADRESI;
		public String _GONDERICI_EPOSTAADRESI
        { 
            get { return __GONDERICI_EPOSTAADRESI; }
            set { __GONDERICI_EPOSTAADRESI = value; }
        }
        /// <summary>
        /// The next four nullable ints start at 1, 0, 1 and 0 in that order. They are plain stored
        /// numbers, and nothing in the class resolves them against other records.
        /// </summary>
        private Int32? __IDSMMM =1;
		public Int32? _IDSMMM
        { 
            get { return __IDSMMM; }
            set { __IDSMMM = value; }
        }
        private Int32? __IDYMM =0;
		public Int32? _IDYMM
        { 
            get { return __IDYMM; }
            set { __IDYMM = value; }
        }
        private Int32? __IDDUZENLEYEN =1;
		public Int32? _IDDUZENLEYEN
        { 
            get { return __IDDUZENLEYEN; }
            set { __IDDUZENLEYEN = value; }
        }
        private Int32? __IDKANUNITEMSILCI =0;
		public Int32? _IDKANUNITEMSILCI
        { 
            get { return __IDKANUNITEMSILCI; }
            set { __IDKANUNITEMSILCI = value; }
        }
        /// <summary>
        /// Starts as null, so three states are possible: unset, false or true.
        /// </summary>
        private Boolean? __MUHASEBEOFISTETUTULUYOR;
		public Boolean? _MUHASEBEOFISTETUTULUYOR
        { 
            get { return __MUHASEBEOFISTETUTULUYOR; }
            set { __MUHASEBEOFISTETUTULUYOR = value; }
        }
        /// <summary>
        /// A nullable int stored next to a Decimal?. The class never combines the two: the integer
        /// does not change the decimal, and neither is checked against the other.
        /// </summary>
        private Int32? __MUHUCRETBRUTNET;
		public Int32? _MUHUCRETBRUTNET
        { 
            get { return __MUHUCRETBRUTNET; }
            set { __MUHUCRETBRUTNET = value; }
        }
        /// <summary>
        /// Decimal? keeps base-10 digits exactly, so a value such as 0.10 adds without binary
        /// rounding error. It starts as null, and no range or precision attribute limits it.
        /// </summary>
        private Decimal? __MUHASEBEUCRETI;
		public Decimal? _MUHASEBEUCRETI
        { 
            get { return __MUHASEBEUCRETI; }
            set { __MUHASEBEUCRETI = value; }
        }
        /// <summary>
        /// Both descriptive strings here are capped at 50 characters and start as null.
        /// </summary>
        private String __MUHASEBEHIZMETNEVI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _MUHASEBEHIZMETNEVI
        { 
            get { return __MUHASEBEHIZMETNEVI; }
            set { __MUHASEBEHIZMETNEVI = value; }
        }
        private String __MUHASEBEHIZMETSURE;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _MUHASEBEHIZMETSURE
        { 
            get { return __MUHASEBEHIZMETSURE; }
            set { __MUHASEBEHIZMETSURE = value; }
        }
        /// <summary>
        /// DateTime? with no default, so it stays null until set; when it is set, its Kind (Local,
        /// Utc or Unspecified) is kept as given.
        /// </summary>
        private DateTime? __MUHASEBESOZLESMETARIHI;
		public DateTime? _MUHASEBESOZLESMETARIHI
        { 
            get { return __MUHASEBESOZLESMETARIHI; }
            set { __MUHASEBESOZLESMETARIHI = value; }
        }
        private String __MUHASEBESOZLESMENO;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _MUHASEBESOZLESMENO
        { 
            get { return __MUHASEBESOZLESMENO; }
            set { __MUHASEBESOZLESMENO = value; }
        }
        /// <summary>
        /// This pair of dates and the similar pair further down are stored independently: nothing
        /// here rejects an end value earlier than the start value.
        /// </summary>
        private DateTime? __SOZBASLADONEMI;
		public DateTime? _SOZBASLADONEMI
        { 
            get { return __SOZBASLADONEMI; }
            set { __SOZBASLADONEMI = value; }
        }
        private DateTime? __SOZBITISDONEMI;
		public DateTime? _SOZBITISDONEMI
        { 
            get { return __SOZBITISDONEMI; }
            set { __SOZBITISDONEMI = value; }
        }
        /// <summary>
        /// A second group with the same shape as the one above: a nullable int, a Decimal?, two
        /// 50-character strings, a date, a 50-character string and two more dates. No field is
        /// shared or copied between the two groups.
        /// </summary>
        private Int32? __YMMUCRETBRUTNET;
		public Int32? _YMMUCRETBRUTNET
        { 
            get { return __YMMUCRETBRUTNET; }
            set { __YMMUCRETBRUTNET = value; }
        }
        private Decimal? __YMMUCRETI;
		public Decimal? _YMMUCRETI
        { 
            get { return __YMMUCRETI; }
            set { __YMMUCRETI = value; }
        }
        private String __YMMHIZMETNEVI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _YMMHIZMETNEVI
        { 
            get { return __YMMHIZMETNEVI; }
            set { __YMMHIZMETNEVI = value; }
        }
        private String __YMMHIZMETSURE;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _YMMHIZMETSURE
        { 
            get { return __YMMHIZMETSURE; }
            set { __YMMHIZMETSURE = value; }
        }
        /// <summary>
        /// Null until set, like every DateTime? in this class that has no initializer.
        /// </summary>
        private DateTime? __YMMSOZLESMETARIHI;
		public DateTime? _YMMSOZLESMETARIHI
        { 
            get { return __YMMSOZLESMETARIHI; }
            set { __YMMSOZLESMETARIHI = value; }
        }
        private String __YMMSOZLESMENO;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _YMMSOZLESMENO
        { 
            get { return __YMMSOZLESMENO; }
            set { __YMMSOZLESMENO = value; }
        }
        /// <summary>
        /// Paired with the next date as a start and end; no ordering check is applied between them.
        /// </summary>
        private DateTime? __YMMSOZBASLADONEMI;
		public DateTime? _YMMSOZBASLADONEMI
        { 
            get { return __YMMSOZBASLADONEMI; }
            set { __YMMSOZBASLADONEMI = value; }
        }
        private DateTime? __YMMSOZBITISDONEMI;
		public DateTime? _YMMSOZBITISDONEMI
        { 
            get { return __YMMSOZBITISDONEMI; }
            set { __YMMSOZBITISDONEMI = value; }
        }
        /// <summary>
        /// Capped at 20 characters and included in serialization with every other private field.
        /// </summary>
        private String __ORKASIFRE;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ORKASIFRE
        { 
            get { return __ORKASIFRE; }
            set { __ORKASIFRE = value; }
        }
        /// <summary>
        /// Most of this run of nullable ints start at 1; the one at the end of the run starts at 0.
        /// Every one can still be set to null or to any int.
        /// </summary>
        private Int32? __BEYANDEFTERTUR =1;
		public Int32? _BEYANDEFTERTUR
        { 
            get { return __BEYANDEFTERTUR; }
            set { __BEYANDEFTERTUR = value; }
        }
        private Int32? __BEYANFIRMATUR =1;
		public Int32? _BEYANFIRMATUR
        { 
            get { return __BEYANFIRMATUR; }
            set { __BEYANFIRMATUR = value; }
        }
        private Int32? __BEYANKDVDONEM =1;
		public Int32? _BEYANKDVDONEM
        { 
            get { return __BEYANKDVDONEM; }
            set { __BEYANKDVDONEM = value; }
        }
        private Int32? __BEYANKDV2DONEM =1;
		public Int32? _BEYANKDV2DONEM
        { 
            get { return __BEYANKDV2DONEM; }
            set { __BEYANKDV2DONEM = value; }
        }
        private Int32? __BEYANMUHTASARDONEM =1;
		public Int32? _BEYANMUHTASARDONEM
        { 
            get { return __BEYANMUHTASARDONEM; }
            set { __BEYANMUHTASARDONEM = value; }
        }
        /// <summary>
        /// Starts at 0, unlike the surrounding values, which start at 1.
        /// </summary>
        private Int32? __BEYANFALIYETKOD =0;
		public Int32? _BEYANFALIYETKOD
        { 
            get { return __BEYANFALIYETKOD; }
            set { __BEYANFALIYETKOD = value; }
        }
        private Int32? __BEYANANAFALIYET =1;
		public Int32? _BEYANANAFALIYET
        { 
            get { return __BEYANANAFALIYET; }
            set { __BEYANANAFALIYET = value; }
        }
        private Int32? __BEYANMESLEKGRUPKOD =1;
		public Int32? _BEYANMESLEKGRUPKOD
        { 
            get { return __BEYANMESLEKGRUPKOD; }
            set { __BEYANMESLEKGRUPKOD = value; }
        }
        /// <summary>
        /// This string allows 50 characters, while the following number-like string allows only 30.
        /// </summary>
        private String __BEYANMESLEKTES;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _BEYANMESLEKTES
        { 
            get { return __BEYANMESLEKTES; }
            set { __BEYANMESLEKTES = value; }
        }
        /// <summary>
        /// MaxLength(30) uses the MaxMsg30 message; 30 characters pass and 31 fail.
        /// </summary>
        private String __BEYANMESLEKTESNO;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _BEYANMESLEKTESNO
        { 
            get { return __BEYANMESLEKTESNO; }
            set { __BEYANMESLEKTESNO = value; }
        }
        /// <summary>
        /// A nullable int with no default, placed next to a string capped at 30 characters.
        /// </summary>
        private Int32? __BEYANSGKKURUMU;
		public Int32? _BEYANSGKKURUMU
        { 
            get { return __BEYANSGKKURUMU; }
            set { __BEYANSGKKURUMU = value; }
        }
        private String __BEYANBAGKURNO;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _BEYANBAGKURNO
        { 
            get { return __BEYANBAGKURNO; }
            set { __BEYANBAGKURNO = value; }
        }
        /// <summary>
        /// Capped at 20 characters, while the next nullable int has no limit.
        /// </summary>
        private String __TICARETSICILNO;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _TICARETSICILNO
        { 
            get { return __TICARETSICILNO; }
            set { __TICARETSICILNO = value; }
        }
        private Int32? __TICARETSICILMUDUR;
		public Int32? _TICARETSICILMUDUR
        { 
            get { return __TICARETSICILMUDUR; }
            set { __TICARETSICILMUDUR = value; }
        }
        /// <summary>
        /// Capped at 50 characters and starts as null.
        /// </summary>
        private String __ISVEYAHIZMETNEVI;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _ISVEYAHIZMETNEVI
        { 
            get { return __ISVEYAHIZMETNEVI; }
            set { __ISVEYAHIZMETNEVI = value; }
        }
        /// <summary>
        /// The two dates here are independent nullable values; either can be set without the other.
        /// </summary>
        private DateTime? __VDACILISTARIHI;
		public DateTime? _VDACILISTARIHI
        { 
            get { return __VDACILISTARIHI; }
            set { __VDACILISTARIHI = value; }
        }
        private DateTime? __VDKAPANISTARIHI;
		public DateTime? _VDKAPANISTARIHI
        { 
            get { return __VDKAPANISTARIHI; }
            set { __VDKAPANISTARIHI = value; }
        }
        /// <summary>
        /// Starts as null, so "not decided" is distinct from false. The related values that follow
        /// are stored separately and are not cleared when this flag changes.
        /// </summary>
        private Boolean? __EDEFTERUYGULAMASINATABI;
		public Boolean? _EDEFTERUYGULAMASINATABI
        { 
            get { return __EDEFTERUYGULAMASINATABI; }
            set { __EDEFTERUYGULAMASINATABI = value; }
        }
        /// <summary>
        /// A nullable date with no default.
        /// </summary>
        private DateTime? __EDEFTER_BASDONEMI;
		public DateTime? _EDEFTER_BASDONEMI
        { 
            get { return __EDEFTER_BASDONEMI; }
            set { __EDEFTER_BASDONEMI = value; }
        }
        /// <summary>
        /// Both strings here are capped at 50 characters and kept as ordinary strings in the
        /// serialized fields.
        /// </summary>
        private String __EDEFTER_ZAMANDAMGA_KULKODU;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _EDEFTER_ZAMANDAMGA_KULKODU
        { 
            get { return __EDEFTER_ZAMANDAMGA_KULKODU; }
            set { __EDEFTER_ZAMANDAMGA_KULKODU = value; }
        }
        private String __EDEFTER_ZAMANDAMGA_KULPAROLA;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _EDEFTER_ZAMANDAMGA_KULPAROLA
        { 
            get { return __EDEFTER_ZAMANDAMGA_KULPAROLA; }
            set { __EDEFTER_ZAMANDAMGA_KULPAROLA = value; }
        }
        /// <summary>
        /// A nullable int with no default or range.
        /// </summary>
        private Int32? __EDEFTER_DEVIRPARCAADETI;
		public Int32? _EDEFTER_DEVIRPARCAADETI
        { 
            get { return __EDEFTER_DEVIRPARCAADETI; }
            set { __EDEFTER_DEVIRPARCAADETI = value; }
        }
        /// <summary>
        /// Capped at 20 characters; the two Boolean? values after it start as null.
        /// </summary>
        private String __EDEFTER_DOVIZKAYNAGI;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _EDEFTER_DOVIZKAYNAGI
        { 
            get { return __EDEFTER_DOVIZKAYNAGI; }
            set { __EDEFTER_DOVIZKAYNAGI = value; }
        }
        private Boolean? __EDEFTER_DOVIZGONDER;
		public Boolean? _EDEFTER_DOVIZGONDER
        { 
            get { return __EDEFTER_DOVIZGONDER; }
            set { __EDEFTER_DOVIZGONDER = value; }
        }
        private Boolean? __EDEFTER_SUBELI;
		public Boolean? _EDEFTER_SUBELI
        { 
            get { return __EDEFTER_SUBELI; }
            set { __EDEFTER_SUBELI = value; }
        }
        /// <summary>
        /// Starts as null. The values that follow are stored separately and are not cleared or
        /// checked when this flag changes.
        /// </summary>
        private Boolean? __EFATURAUYGULAMASINATABI;
		public Boolean? _EFATURAUYGULAMASINATABI
        { 
            get { return __EFATURAUYGULAMASINATABI; }
            set { __EFATURAUYGULAMASINATABI = value; }
        }
        private DateTime? __EFATURA_BASDONEMI;
		public DateTime? _EFATURA_BASDONEMI
        { 
            get { return __EFATURA_BASDONEMI; }
            set { __EFATURA_BASDONEMI = value; }
        }
        /// <summary>
        /// A nullable int with no default, unlike the option fields a few lines below, which start
        /// at 0.
        /// </summary>
        private Int32? __EFATURA_GONDERIMARACI;
		public Int32? _EFATURA_GONDERIMARACI
        { 
            get { return __EFATURA_GONDERIMARACI; }
            set { __EFATURA_GONDERIMARACI = value; }
        }
        /// <summary>
        /// MaxLength(5): "ABCDE" passes and "ABCDEF" fails under the MaxMsg5 message.
        /// </summary>
        private String __EFATURA_PROGRAMFATURASERINO;
        [MaxLength(5, ErrorMessageResourceName = "MaxMsg5", ErrorMessageResourceType = typeof(_RES))]
		public String _EFATURA_PROGRAMFATURASERINO
        { 
            get { return __EFATURA_PROGRAMFATURASERINO; }
            set { __EFATURA_PROGRAMFATURASERINO = value; }
        }
        /// <summary>
        /// The only Int64? in the class, holding values up to 9,223,372,036,854,775,807 where the
        /// Int32? fields stop at 2,147,483,647.
        /// </summary>
        private Int64? __EFATURA_PROGRAMFATURANO;
		public Int64? _EFATURA_PROGRAMFATURANO
        { 
            get { return __EFATURA_PROGRAMFATURANO; }
            set { __EFATURA_PROGRAMFATURANO = value; }
        }
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private Int32? __EFATURA_SERINOYONTEMI =0;
		public Int32? _EFATURA_SERINOYONTEMI
        { 
            get { return __EFATURA_SERINOYONTEMI; }
            set { __EFATURA_SERINOYONTEMI = value; }
        }
        /// <summary>
        /// Starts as true, unlike most Boolean? fields, which start as false or null.
        /// </summary>
        private Boolean? __EFATURA_IMZALIMI =true;
		public Boolean? _EFATURA_IMZALIMI
        { 
            get { return __EFATURA_IMZALIMI; }
            set { __EFATURA_IMZALIMI = value; }
        }
        /// <summary>
        /// Both strings here allow 100 characters, the widest limit in the class, using the
        /// MaxMsg100 message.
        /// </summary>
        private String __EFATURA_SENDERPOSTBOXNAME;
        [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(_RES))]
		public String _EFATURA_SENDERPOSTBOXNAME
        { 
            get { return __EFATURA_SENDERPOSTBOXNAME; }
            set { __EFATURA_SENDERPOSTBOXNAME = value; }
        }
        private String __EFATURA_RECEIVERPOSTBOXNAME;
        [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(_RES))]
		public String _EFATURA_RECEIVERPOSTBOXNAME
        { 
            get { return __EFATURA_RECEIVERPOSTBOXNAME; }
            set { __EFATURA_RECEIVERPOSTBOXNAME = value; }
        }
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private Int32? __EARSIV_SENDINGTYPE =0;
		public Int32? _EARSIV_SENDINGTYPE
        { 
            get { return __EARSIV_SENDINGTYPE; }
            set { __EARSIV_SENDINGTYPE = value; }
        }
        /// <summary>
        /// Both nullable ints here start at 1.
        /// </summary>
        private Int32? __FISNUMARALAMADUZENI =1;
		public Int32? _FISNUMARALAMADUZENI
        { 
            get { return __FISNUMARALAMADUZENI; }
            set { __FISNUMARALAMADUZENI = value; }
        }
        private Int32? __FISNUMARALAMATIPI =1;
		public Int32? _FISNUMARALAMATIPI
        { 
            get { return __FISNUMARALAMATIPI; }
            set { __FISNUMARALAMATIPI = value; }
        }
        /// <summary>
        /// A date, an int and a Decimal? follow, all starting as null and stored without any link
        /// between them.
        /// </summary>
        private DateTime? __SONYEVMIYETARIH;
		public DateTime? _SONYEVMIYETARIH
        { 
            get { return __SONYEVMIYETARIH; }
            set { __SONYEVMIYETARIH = value; }
        }
        private Int32? __SONYEVMIYENO;
		public Int32? _SONYEVMIYENO
        { 
            get { return __SONYEVMIYENO; }
            set { __SONYEVMIYENO = value; }
        }
        private Decimal? __YEVMIYEDEVIRTUTAR;
		public Decimal? _YEVMIYEDEVIRTUTAR
        { 
            get { return __YEVMIYEDEVIRTUTAR; }
            set { __YEVMIYEDEVIRTUTAR = value; }
        }
        /// <summary>
        /// Starts as null, like the other Boolean? fields in this run that have no initializer.
        /// </summary>
        private Boolean? __RESIMCARILER;
		public Boolean? _RESIMCARILER
        { 
            get { return __RESIMCARILER; }
            set { __RESIMCARILER = value; }
        }
        private Boolean? __PAREKENDE;
		public Boolean? _PAREKENDE
        { 
            get { return __PAREKENDE; }
            set { __PAREKENDE = value; }
        }
        /// <summary>
        /// Five Boolean? fields follow, and all of them start as null; a reader has to choose how
        /// to treat null, for example by using GetValueOrDefault(), which turns null into false.
        /// </summary>
        private Boolean? __AKT_CARIOZELFIYAT;
		public Boolean? _AKT_CARIOZELFIYAT
        { 
            get { return __AKT_CARIOZELFIYAT; }
            set { __AKT_CARIOZELFIYAT = value; }
        }
        private Boolean? __AKT_CARIKREDILIMIT;
		public Boolean? _AKT_CARIKREDILIMIT
        { 
            get { return __AKT_CARIKREDILIMIT; }
            set { __AKT_CARIKREDILIMIT = value; }
        }
        private Boolean? __AKT_VADETAKIBI;
		public Boolean? _AKT_VADETAKIBI
        { 
            get { return __AKT_VADETAKIBI; }
            set { __AKT_VADETAKIBI = value; }
        }
        private Boolean? __AKT_ACIKHESAPTAKIBI;
		public Boolean? _AKT_ACIKHESAPTAKIBI
        { 
            get { return __AKT_ACIKHESAPTAKIBI; }
            set { __AKT_ACIKHESAPTAKIBI = value; }
        }
        private Boolean? __AKT_CARIMUSTAHSILBILGI;
		public Boolean? _AKT_CARIMUSTAHSILBILGI
        { 
            get { return __AKT_CARIMUSTAHSILBILGI; }
            set { __AKT_CARIMUSTAHSILBILGI = value; }
        }
        /// <summary>
        /// Starts at 5.
        /// </summary>
        private Int32? __CARIHESAPHANESAYI =5;
		public Int32? _CARIHESAPHANESAYI
        { 
            get { return __CARIHESAPHANESAYI; }
            set { __CARIHESAPHANESAYI = value; }
        }
        /// <summary>
        /// Both flags start as null.
        /// </summary>
        private Boolean? __ACIK_BELGE_PIN_GRUPLA;
		public Boolean? _ACIK_BELGE_PIN_GRUPLA
        { 
            get { return __ACIK_BELGE_PIN_GRUPLA; }
            set { __ACIK_BELGE_PIN_GRUPLA = value; }
        }
        private Boolean? __ACIK_BELGE_DOVIZ_GRUPLA;
		public Boolean? _ACIK_BELGE_DOVIZ_GRUPLA
        { 
            get { return __ACIK_BELGE_DOVIZ_GRUPLA; }
            set { __ACIK_BELGE_DOVIZ_GRUPLA = value; }
        }
        /// <summary>
        /// Starts at 0; the Boolean? after it starts as false.
        /// </summary>
        private Int32? __DOVIZCINSI =0;
		public Int32? _DOVIZCINSI
        { 
            get { return __DOVIZCINSI; }
            set { __DOVIZCINSI = value; }
        }
        private Boolean? __MUAVINDOVIZ =false;
		public Boolean? _MUAVINDOVIZ
        { 
            get { return __MUAVINDOVIZ; }
            set { __MUAVINDOVIZ = value; }
        }
        /// <summary>
        /// Starts at -1, which differs from both null and 0. A check of HasValue alone reports true
        /// for a new instance.
        /// </summary>
        private Int32? __FIRMASEKTOR =-1;
		public Int32? _FIRMASEKTOR
        { 
            get { return __FIRMASEKTOR; }
            set { __FIRMASEKTOR = value; }
        }
        /// <summary>
        /// Starts at 0, while the next nullable int starts at -1.
        /// </summary>
        private Int32? __FIRMACALISMADURUMU =0;
		public Int32? _FIRMACALISMADURUMU
        { 
            get { return __FIRMACALISMADURUMU; }
            set { __FIRMACALISMADURUMU = value; }
        }
        private Int32? __EVRAKDONEMI =-1;
		public Int32? _EVRAKDONEMI
        { 
            get { return __EVRAKDONEMI; }
            set { __EVRAKDONEMI = value; }
        }
        /// <summary>
        /// The two dates that follow start as null and are not ordered or checked against each
        /// other.
        /// </summary>
        private DateTime? __DONEMBASLA;
		public DateTime? _DONEMBASLA
        { 
            get { return __DONEMBASLA; }
            set { __DONEMBASLA = value; }
        }
        private DateTime? __DONEMBITIS;
		public DateTime? _DONEMBITIS
        { 
            get { return __DONEMBITIS; }
            set { __DONEMBITIS = value; }
        }
        /// <summary>
        /// Both flags start as false.
        /// </summary>
        private Boolean? __SEFFAFKULLAN =false;
		public Boolean? _SEFFAFKULLAN
        { 
            get { return __SEFFAFKULLAN; }
            set { __SEFFAFKULLAN = value; }
        }
        private Boolean? __SUBESORULACAKMI =false;
		public Boolean? _SUBESORULACAKMI
        { 
            get { return __SUBESORULACAKMI; }
            set { __SUBESORULACAKMI = value; }
        }
        /// <summary>
        /// Starts at 1; the next nullable int starts at 0.
        /// </summary>
        private Int32? __VERIYOGUNLUKSEVIYESI =1;
		public Int32? _VERIYOGUNLUKSEVIYESI
        { 
            get { return __VERIYOGUNLUKSEVIYESI; }
            set { __VERIYOGUNLUKSEVIYESI = value; }
        }
        private Int32? __STOKCALISMAMETODU =0;
		public Int32? _STOKCALISMAMETODU
        { 
            get { return __STOKCALISMAMETODU; }
            set { __STOKCALISMAMETODU = value; }
        }
        /// <summary>
        /// Starts as true; the barcode flag after it starts as false.
        /// </summary>
        private Boolean? __RESIMSTOKKART =true;
		public Boolean? _RESIMSTOKKART
        { 
            get { return __RESIMSTOKKART; }
            set { __RESIMSTOKKART = value; }
        }
        private Boolean? __KTRSTKBARKOD =false;
		public Boolean? _KTRSTKBARKOD
        { 
            get { return __KTRSTKBARKOD; }
            set { __KTRSTKBARKOD = value; }
        }
        /// <summary>
        /// Both barcode strings are capped at 5 characters, so a 6-character value fails even
        /// though the two fields together could hold 10.
        /// </summary>
        private String __BARKODULKEKODU;
        [MaxLength(5, ErrorMessageResourceName = "MaxMsg5", ErrorMessageResourceType = typeof(_RES))]
		public String _BARKODULKEKODU
        { 
            get { return __BARKODULKEKODU; }
            set { __BARKODULKEKODU = value; }
        }
        private String __BARKODFIRMAKODU;
        [MaxLength(5, ErrorMessageResourceName = "MaxMsg5", ErrorMessageResourceType = typeof(_RES))]
		public String _BARKODFIRMAKODU
        { 
            get { return __BARKODFIRMAKODU; }
            set { __BARKODFIRMAKODU = value; }
        }
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private Int32? __BARKODCALISMA =0;
		public Int32? _BARKODCALISMA
        { 
            get { return __BARKODCALISMA; }
            set { __BARKODCALISMA = value; }
        }
        /// <summary>
        /// Starts as false.
        /// </summary>
        private Boolean? __KTRSTKTERAZIBARKOD =false;
		public Boolean? _KTRSTKTERAZIBARKOD
        { 
            get { return __KTRSTKTERAZIBARKOD; }
            set { __KTRSTKTERAZIBARKOD = value; }
        }
        /// <summary>
        /// Three nullable int defaults follow: 0, then 1, then 18.
        /// </summary>
        private Int32? __STOKCINSI =0;
		public Int32? _STOKCINSI
        { 
            get { return __STOKCINSI; }
            set { __STOKCINSI = value; }
        }
        private Int32? __KDVORANI =1;
		public Int32? _KDVORANI
        { 
            get { return __KDVORANI; }
            set { __KDVORANI = value; }
        }
        /// <summary>
        /// Starts at 18. Like every numeric initializer here, the value is used only when the
        /// object is constructed.
        /// </summary>
        private Int32? __STOKIADEFIYATMETODU =18;
		public Int32? _STOKIADEFIYATMETODU
        { 
            get { return __STOKIADEFIYATMETODU; }
            set { __STOKIADEFIYATMETODU = value; }
        }
        /// <summary>
        /// From here to the rounding values, most Boolean? fields start as false. The exceptions
        /// start as true: the two "SEC" flags, the KDV flag and the MUHASEBE flag.
        /// </summary>
        private Boolean? __SATISSIPARISDUS =false;
		public Boolean? _SATISSIPARISDUS
        { 
            get { return __SATISSIPARISDUS; }
            set { __SATISSIPARISDUS = value; }
        }
        private Boolean? __SATISTEKLIFDUS =false;
		public Boolean? _SATISTEKLIFDUS
        { 
            get { return __SATISTEKLIFDUS; }
            set { __SATISTEKLIFDUS = value; }
        }
        private Boolean? __BARKODADETSAYILI =false;
		public Boolean? _BARKODADETSAYILI
        { 
            get { return __BARKODADETSAYILI; }
            set { __BARKODADETSAYILI = value; }
        }
        private Boolean? __SIPARISTAKIBI =false;
		public Boolean? _SIPARISTAKIBI
        { 
            get { return __SIPARISTAKIBI; }
            set { __SIPARISTAKIBI = value; }
        }
        private Boolean? __KAMPANYATAKIBI =false;
		public Boolean? _KAMPANYATAKIBI
        { 
            get { return __KAMPANYATAKIBI; }
            set { __KAMPANYATAKIBI = value; }
        }
        private Boolean? __KTRSTKEKKOD =false;
		public Boolean? _KTRSTKEKKOD
        { 
            get { return __KTRSTKEKKOD; }
            set { __KTRSTKEKKOD = value; }
        }
        private Boolean? __KTRSTKEKACIKLAMA =false;
		public Boolean? _KTRSTKEKACIKLAMA
        { 
            get { return __KTRSTKEKACIKLAMA; }
            set { __KTRSTKEKACIKLAMA = value; }
        }
        /// <summary>
        /// Starts as true, as does the next flag.
        /// </summary>
        private Boolean? __KTRSTKCINSISEC =true;
		public Boolean? _KTRSTKCINSISEC
        { 
            get { return __KTRSTKCINSISEC; }
            set { __KTRSTKCINSISEC = value; }
        }
        private Boolean? __KTRSTKBIRIMSEC =true;
		public Boolean? _KTRSTKBIRIMSEC
        { 
            get { return __KTRSTKBIRIMSEC; }
            set { __KTRSTKBIRIMSEC = value; }
        }
        private Boolean? __KTRSTKSTOKMODEL =false;
		public Boolean? _KTRSTKSTOKMODEL
        { 
            get { return __KTRSTKSTOKMODEL; }
            set { __KTRSTKSTOKMODEL = value; }
        }
        private Boolean? __KTRSTKGRUP =false;
		public Boolean? _KTRSTKGRUP
        { 
            get { return __KTRSTKGRUP; }
            set { __KTRSTKGRUP = value; }
        }
        /// <summary>
        /// Starts as true, while the neighbouring flags start as false.
        /// </summary>
        private Boolean? __KTRSTKKDV =true;
		public Boolean? _KTRSTKKDV
        { 
            get { return __KTRSTKKDV; }
            set { __KTRSTKKDV = value; }
        }
        private Boolean? __KTRSTKOTV =false;
		public Boolean? _KTRSTKOTV
        { 
            get { return __KTRSTKOTV; }
            set { __KTRSTKOTV = value; }
        }
        private Boolean? __KTRSTKOIV =false;
		public Boolean? _KTRSTKOIV
        { 
            get { return __KTRSTKOIV; }
            set { __KTRSTKOIV = value; }
        }
        private Boolean? __KTRSTKSTOPAJ =false;
		public Boolean? _KTRSTKSTOPAJ
        { 
            get { return __KTRSTKSTOPAJ; }
            set { __KTRSTKSTOPAJ = value; }
        }
        private Boolean? __KTRSTKDAMGA =false;
		public Boolean? _KTRSTKDAMGA
        { 
            get { return __KTRSTKDAMGA; }
            set { __KTRSTKDAMGA = value; }
        }
        private Boolean? __KTRSTKGTIPNO =false;
		public Boolean? _KTRSTKGTIPNO
        { 
            get { return __KTRSTKGTIPNO; }
            set { __KTRSTKGTIPNO = value; }
        }
        /// <summary>
        /// Starts as true; the surrounding flags start as false.
        /// </summary>
        private Boolean? __KTRSTKMUHASEBE =true;
		public Boolean? _KTRSTKMUHASEBE
        { 
            get { return __KTRSTKMUHASEBE; }
            set { __KTRSTKMUHASEBE = value; }
        }
        private Boolean? __KTRSTKMUHTASAR =false;
		public Boolean? _KTRSTKMUHTASAR
        { 
            get { return __KTRSTKMUHTASAR; }
            set { __KTRSTKMUHTASAR = value; }
        }
        private Boolean? __KTRSTKDOVIZ =false;
		public Boolean? _KTRSTKDOVIZ
        { 
            get { return __KTRSTKDOVIZ; }
            set { __KTRSTKDOVIZ = value; }
        }
        private Boolean? __KTRURETIMSBL1 =false;
		public Boolean? _KTRURETIMSBL1
        { 
            get { return __KTRURETIMSBL1; }
            set { __KTRURETIMSBL1 = value; }
        }
        private Boolean? __KTRURETIMSBL2 =false;
		public Boolean? _KTRURETIMSBL2
        { 
            get { return __KTRURETIMSBL2; }
            set { __KTRURETIMSBL2 = value; }
        }
        /// <summary>
        /// Single? starting at 0F. A float keeps about 7 significant digits, so 0.1F is stored as
        /// 0.100000001.
        /// </summary>
        private Single? __STDONBIRIM =0F;
		public Single? _STDONBIRIM
        { 
            get { return __STDONBIRIM; }
            set { __STDONBIRIM = value; }
        }
        private Boolean? __KTRFIRMAMARKA =false;
		public Boolean? _KTRFIRMAMARKA
        { 
            get { return __KTRFIRMAMARKA; }
            set { __KTRFIRMAMARKA = value; }
        }
        private Boolean? __KTRKOLIADETBIL =false;
		public Boolean? _KTRKOLIADETBIL
        { 
            get { return __KTRKOLIADETBIL; }
            set { __KTRKOLIADETBIL = value; }
        }
        private Boolean? __KTRVERGIMETOD =false;
		public Boolean? _KTRVERGIMETOD
        { 
            get { return __KTRVERGIMETOD; }
            set { __KTRVERGIMETOD = value; }
        }
        private Boolean? __KTRSTKFIYATGIRIS =false;
		public Boolean? _KTRSTKFIYATGIRIS
        { 
            get { return __KTRSTKFIYATGIRIS; }
            set { __KTRSTKFIYATGIRIS = value; }
        }
        private Boolean? __KTRSTKMINMAXGIRIS =false;
		public Boolean? _KTRSTKMINMAXGIRIS
        { 
            get { return __KTRSTKMINMAXGIRIS; }
            set { __KTRSTKMINMAXGIRIS = value; }
        }
        private Boolean? __KTRSIPARISKODU =false;
		public Boolean? _KTRSIPARISKODU
        { 
            get { return __KTRSIPARISKODU; }
            set { __KTRSIPARISKODU = value; }
        }
        /// <summary>
        /// This flag and the two that follow start as false.
        /// </summary>
        private Boolean? __PUANUYGULAMASIVAR =false;
		public Boolean? _PUANUYGULAMASIVAR
        { 
            get { return __PUANUYGULAMASIVAR; }
            set { __PUANUYGULAMASIVAR = value; }
        }
        private Boolean? __OZELMIKTARFORMUL =false;
		public Boolean? _OZELMIKTARFORMUL
        { 
            get { return __OZELMIKTARFORMUL; }
            set { __OZELMIKTARFORMUL = value; }
        }
        private Boolean? __OZELFIYATFORMUL =false;
		public Boolean? _OZELFIYATFORMUL
        { 
            get { return __OZELFIYATFORMUL; }
            set { __OZELFIYATFORMUL = value; }
        }
        /// <summary>
        /// Starts at 0.
        /// </summary>
        private Int32? __STOKARAMAMETOD =0;
		public Int32? _STOKARAMAMETOD
        { 
            get { return __STOKARAMAMETOD; }
            set { __STOKARAMAMETOD = value; }
        }
        private Boolean? __TESLIMATTARIHI =false;
		public Boolean? _TESLIMATTARIHI
        { 
            get { return __TESLIMATTARIHI; }
            set { __TESLIMATTARIHI = value; }
        }
        /// <summary>
        /// Stored as a string capped at 20 characters, not as a DateTime, so no date parsing takes
        /// place here.
        /// </summary>
        private String __ETKTESLIMATTARIHI;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKTESLIMATTARIHI
        { 
            get { return __ETKTESLIMATTARIHI; }
            set { __ETKTESLIMATTARIHI = value; }
        }
        /// <summary>
        /// Capped at 20 characters, while the next string allows 50.
        /// </summary>
        private String __KOMISYONSTOKKODU;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _KOMISYONSTOKKODU
        { 
            get { return __KOMISYONSTOKKODU; }
            set { __KOMISYONSTOKKODU = value; }
        }
        private String __MUSTAHSILSABLONDOSYA;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _MUSTAHSILSABLONDOSYA
        { 
            get { return __MUSTAHSILSABLONDOSYA; }
            set { __MUSTAHSILSABLONDOSYA = value; }
        }
        /// <summary>
        /// Starts as false.
        /// </summary>
        private Boolean? __CARIOZELDOVIZCINSIKULLAN =false;
		public Boolean? _CARIOZELDOVIZCINSIKULLAN
        { 
            get { return __CARIOZELDOVIZCINSIKULLAN; }
            set { __CARIOZELDOVIZCINSIKULLAN = value; }
        }
        /// <summary>
        /// Starts at 1, and the next flag starts as true.
        /// </summary>
        private Int32? __NEGATIFSTOKCIKIS =1;
		public Int32? _NEGATIFSTOKCIKIS
        { 
            get { return __NEGATIFSTOKCIKIS; }
            set { __NEGATIFSTOKCIKIS = value; }
        }
        private Boolean? __INDIRIMKULLANILACAK =true;
		public Boolean? _INDIRIMKULLANILACAK
        { 
            get { return __INDIRIMKULLANILACAK; }
            set { __INDIRIMKULLANILACAK = value; }
        }
        /// <summary>
        /// The next three fields start as null.
        /// </summary>
        private Int32? __MIN_MAX_FIYAT_KTRL;
		public Int32? _MIN_MAX_FIYAT_KTRL
        { 
            get { return __MIN_MAX_FIYAT_KTRL; }
            set { __MIN_MAX_FIYAT_KTRL = value; }
        }
        private Boolean? __OZELSERINUMARA;
		public Boolean? _OZELSERINUMARA
        { 
            get { return __OZELSERINUMARA; }
            set { __OZELSERINUMARA = value; }
        }
        private Int32? __YUVARLAMATIPI;
		public Int32? _YUVARLAMATIPI
        { 
            get { return __YUVARLAMATIPI; }
            set { __YUVARLAMATIPI = value; }
        }
        /// <summary>
        /// Single? with no default; it starts as null, so arithmetic on it needs a null check or
        /// GetValueOrDefault().
        /// </summary>
        private Single? __YUVARLAMAEKLENTI;
		public Single? _YUVARLAMAEKLENTI
        { 
            get { return __YUVARLAMAEKLENTI; }
            set { __YUVARLAMAEKLENTI = value; }
        }
        /// <summary>
        /// Starts at 0; the following flag starts as false and the int after it at 0.
        /// </summary>
        private Int32? __GRP_OTO_ACMAK_ORTA_GRUP_SECIMI =0;
		public Int32? _GRP_OTO_ACMAK_ORTA_GRUP_SECIMI
        { 
            get { return __GRP_OTO_ACMAK_ORTA_GRUP_SECIMI; }
            set { __GRP_OTO_ACMAK_ORTA_GRUP_SECIMI = value; }
        }
        private Boolean? __YAZDIRILMISBELGEKONTROLEDILSIN =false;
		public Boolean? _YAZDIRILMISBELGEKONTROLEDILSIN
        { 
            get { return __YAZDIRILMISBELGEKONTROLEDILSIN; }
            set { __YAZDIRILMISBELGEKONTROLEDILSIN = value; }
        }
        private Int32? __STKEKSTRAACIKLAMAOLUSMATIPI =0;
		public Int32? _STKEKSTRAACIKLAMAOLUSMATIPI
        { 
            get { return __STKEKSTRAACIKLAMAOLUSMATIPI; }
            set { __STKEKSTRAACIKLAMAOLUSMATIPI = value; }
        }
        /// <summary>
        /// Starts as null, between neighbours that all have defaults.
        /// </summary>
        private Int32? __STKBAS_DONEM_METODU;
		public Int32? _STKBAS_DONEM_METODU
        { 
            get { return __STKBAS_DONEM_METODU; }
            set { __STKBAS_DONEM_METODU = value; }
        }
        /// <summary>
        /// Starts as true, and the next flag starts as false.
        /// </summary>
        private Boolean? __DONEMSELGUNLUK =true;
		public Boolean? _DONEMSELGUNLUK
        { 
            get { return __DONEMSELGUNLUK; }
            set { __DONEMSELGUNLUK = value; }
        }
        private Boolean? __DONEMSELYILDEGISIMI280 =false;
		public Boolean? _DONEMSELYILDEGISIMI280
        { 
            get { return __DONEMSELYILDEGISIMI280; }
            set { __DONEMSELYILDEGISIMI280 = value; }
        }
        /// <summary>
        /// The first of these two ints starts at 0 and the second at 6.
        /// </summary>
        private Int32? __STKMATRAHGRUPKODU =0;
		public Int32? _STKMATRAHGRUPKODU
        { 
            get { return __STKMATRAHGRUPKODU; }
            set { __STKMATRAHGRUPKODU = value; }
        }
        private Int32? __STKMATRAHGRUPSEVIYE =6;
		public Int32? _STKMATRAHGRUPSEVIYE
        { 
            get { return __STKMATRAHGRUPSEVIYE; }
            set { __STKMATRAHGRUPSEVIYE = value; }
        }
        /// <summary>
        /// All five plan-code strings here share MaxLength(30) and start as null.
        /// </summary>
        private String __STOPAJSATISPLANKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _STOPAJSATISPLANKOD
        { 
            get { return __STOPAJSATISPLANKOD; }
            set { __STOPAJSATISPLANKOD = value; }
        }
        private String __STOPAJALISPLANKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _STOPAJALISPLANKOD
        { 
            get { return __STOPAJALISPLANKOD; }
            set { __STOPAJALISPLANKOD = value; }
        }
        private String __IHRACKDVPLANKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _IHRACKDVPLANKOD
        { 
            get { return __IHRACKDVPLANKOD; }
            set { __IHRACKDVPLANKOD = value; }
        }
        private String __IHRACOTVPLANKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _IHRACOTVPLANKOD
        { 
            get { return __IHRACOTVPLANKOD; }
            set { __IHRACOTVPLANKOD = value; }
        }
        private String __BANKAKOMISYONPLANKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _BANKAKOMISYONPLANKOD
        { 
            get { return __BANKAKOMISYONPLANKOD; }
            set { __BANKAKOMISYONPLANKOD = value; }
        }
        /// <summary>
        /// Every Boolean? from here down to the ONBIRIM flag starts as false. Each has a string
        /// with the same suffix in the next block, and the class does not link the flag and the
        /// string.
        /// </summary>
        private Boolean? __AKTSTOKMARKA =false;
		public Boolean? _AKTSTOKMARKA
        { 
            get { return __AKTSTOKMARKA; }
            set { __AKTSTOKMARKA = value; }
        }
        private Boolean? __AKTSTOKMODEL =false;
		public Boolean? _AKTSTOKMODEL
        { 
            get { return __AKTSTOKMODEL; }
            set { __AKTSTOKMODEL = value; }
        }
        private Boolean? __AKTSTOKBOYUT =false;
		public Boolean? _AKTSTOKBOYUT
        { 
            get { return __AKTSTOKBOYUT; }
            set { __AKTSTOKBOYUT = value; }
        }
        private Boolean? __AKTSTOKRENK =false;
		public Boolean? _AKTSTOKRENK
        { 
            get { return __AKTSTOKRENK; }
            set { __AKTSTOKRENK = value; }
        }
        private Boolean? __AKTSTOKNITELIK =false;
		public Boolean? _AKTSTOKNITELIK
        { 
            get { return __AKTSTOKNITELIK; }
            set { __AKTSTOKNITELIK = value; }
        }
        private Boolean? __AKTSTOKBOYUT1 =false;
		public Boolean? _AKTSTOKBOYUT1
        { 
            get { return __AKTSTOKBOYUT1; }
            set { __AKTSTOKBOYUT1 = value; }
        }
        private Boolean? __AKTSTOKBOYUT2 =false;
		public Boolean? _AKTSTOKBOYUT2
        { 
            get { return __AKTSTOKBOYUT2; }
            set { __AKTSTOKBOYUT2 = value; }
        }
        private Boolean? __AKTSTOKBOYUT3 =false;
		public Boolean? _AKTSTOKBOYUT3
        { 
            get { return __AKTSTOKBOYUT3; }
            set { __AKTSTOKBOYUT3 = value; }
        }
        private Boolean? __AKTSTOKSERINO =false;
		public Boolean? _AKTSTOKSERINO
        { 
            get { return __AKTSTOKSERINO; }
            set { __AKTSTOKSERINO = value; }
        }
        private Boolean? __AKTSTOKULKEKOD =false;
		public Boolean? _AKTSTOKULKEKOD
        { 
            get { return __AKTSTOKULKEKOD; }
            set { __AKTSTOKULKEKOD = value; }
        }
        private Boolean? __AKTSTOKDVCINSI =false;
		public Boolean? _AKTSTOKDVCINSI
        { 
            get { return __AKTSTOKDVCINSI; }
            set { __AKTSTOKDVCINSI = value; }
        }
        private Boolean? __AKTSTOKSONTARIH =false;
		public Boolean? _AKTSTOKSONTARIH
        { 
            get { return __AKTSTOKSONTARIH; }
            set { __AKTSTOKSONTARIH = value; }
        }
        private Boolean? __AKTSTOKVADETARIH =false;
		public Boolean? _AKTSTOKVADETARIH
        { 
            get { return __AKTSTOKVADETARIH; }
            set { __AKTSTOKVADETARIH = value; }
        }
        private Boolean? __AKTSTOKKALITE =false;
		public Boolean? _AKTSTOKKALITE
        { 
            get { return __AKTSTOKKALITE; }
            set { __AKTSTOKKALITE = value; }
        }
        private Boolean? __AKTSTOKALAN =false;
		public Boolean? _AKTSTOKALAN
        { 
            get { return __AKTSTOKALAN; }
            set { __AKTSTOKALAN = value; }
        }
        private Boolean? __AKTSTOKHACIM =false;
		public Boolean? _AKTSTOKHACIM
        { 
            get { return __AKTSTOKHACIM; }
            set { __AKTSTOKHACIM = value; }
        }
        private Boolean? __AKTSTOKBRUTKG =false;
		public Boolean? _AKTSTOKBRUTKG
        { 
            get { return __AKTSTOKBRUTKG; }
            set { __AKTSTOKBRUTKG = value; }
        }
        private Boolean? __AKTSTOKNETKG =false;
		public Boolean? _AKTSTOKNETKG
        { 
            get { return __AKTSTOKNETKG; }
            set { __AKTSTOKNETKG = value; }
        }
        private Boolean? __AKTSTOKILKBIRIM =false;
		public Boolean? _AKTSTOKILKBIRIM
        { 
            get { return __AKTSTOKILKBIRIM; }
            set { __AKTSTOKILKBIRIM = value; }
        }
        private Boolean? __AKTSTOKONBIRIM =false;
		public Boolean? _AKTSTOKONBIRIM
        { 
            get { return __AKTSTOKONBIRIM; }
            set { __AKTSTOKONBIRIM = value; }
        }
        /// <summary>
        /// Every string from here down to the ONBIRIM string is capped at 20 characters and starts
        /// as null. Validation checks each one separately.
        /// </summary>
        private String __ETKSTOKMARKA;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKMARKA
        { 
            get { return __ETKSTOKMARKA; }
            set { __ETKSTOKMARKA = value; }
        }
        private String __ETKSTOKMODEL;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKMODEL
        { 
            get { return __ETKSTOKMODEL; }
            set { __ETKSTOKMODEL = value; }
        }
        private String __ETKSTOKBOYUT;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKBOYUT
        { 
            get { return __ETKSTOKBOYUT; }
            set { __ETKSTOKBOYUT = value; }
        }
        private String __ETKSTOKRENK;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKRENK
        { 
            get { return __ETKSTOKRENK; }
            set { __ETKSTOKRENK = value; }
        }
        private String __ETKSTOKNITELIK;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKNITELIK
        { 
            get { return __ETKSTOKNITELIK; }
            set { __ETKSTOKNITELIK = value; }
        }
        private String __ETKSTOKBOYUT1;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKBOYUT1
        { 
            get { return __ETKSTOKBOYUT1; }
            set { __ETKSTOKBOYUT1 = value; }
        }
        private String __ETKSTOKBOYUT2;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKBOYUT2
        { 
            get { return __ETKSTOKBOYUT2; }
            set { __ETKSTOKBOYUT2 = value; }
        }
        private String __ETKSTOKBOYUT3;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKBOYUT3
        { 
            get { return __ETKSTOKBOYUT3; }
            set { __ETKSTOKBOYUT3 = value; }
        }
        private String __ETKSTOKSERINO;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKSERINO
        { 
            get { return __ETKSTOKSERINO; }
            set { __ETKSTOKSERINO = value; }
        }
        private String __ETKSTOKULKEKOD;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKULKEKOD
        { 
            get { return __ETKSTOKULKEKOD; }
            set { __ETKSTOKULKEKOD = value; }
        }
        private String __ETKSTOKDVCINSI;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKDVCINSI
        { 
            get { return __ETKSTOKDVCINSI; }
            set { __ETKSTOKDVCINSI = value; }
        }
        private String __ETKSTOKSONTARIH;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKSONTARIH
        { 
            get { return __ETKSTOKSONTARIH; }
            set { __ETKSTOKSONTARIH = value; }
        }
        private String __ETKSTOKVADETARIH;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKVADETARIH
        { 
            get { return __ETKSTOKVADETARIH; }
            set { __ETKSTOKVADETARIH = value; }
        }
        private String __ETKSTOKKALITE;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKKALITE
        { 
            get { return __ETKSTOKKALITE; }
            set { __ETKSTOKKALITE = value; }
        }
        private String __ETKSTOKALAN;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKALAN
        { 
            get { return __ETKSTOKALAN; }
            set { __ETKSTOKALAN = value; }
        }
        private String __ETKSTOKHACIM;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKHACIM
        { 
            get { return __ETKSTOKHACIM; }
            set { __ETKSTOKHACIM = value; }
        }
        private String __ETKSTOKBRUTKG;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKBRUTKG
        { 
            get { return __ETKSTOKBRUTKG; }
            set { __ETKSTOKBRUTKG = value; }
        }
        private String __ETKSTOKNETKG;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKNETKG
        { 
            get { return __ETKSTOKNETKG; }
            set { __ETKSTOKNETKG = value; }
        }
        private String __ETKSTOKILKBIRIM;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKILKBIRIM
        { 
            get { return __ETKSTOKILKBIRIM; }
            set { __ETKSTOKILKBIRIM = value; }
        }
        private String __ETKSTOKONBIRIM;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKSTOKONBIRIM
        { 
            get { return __ETKSTOKONBIRIM; }
            set { __ETKSTOKONBIRIM = value; }
        }
        /// <summary>
        /// Starts at 10000F, and the next value starts at 1000000F. Both whole numbers lie below
        /// 2^24, so a float holds them exactly.
        /// </summary>
        private Single? __ALANBOLENI =10000F;
		public Single? _ALANBOLENI
        { 
            get { return __ALANBOLENI; }
            set { __ALANBOLENI = value; }
        }
        private Single? __HACIMBOLENI =1000000F;
		public Single? _HACIMBOLENI
        { 
            get { return __HACIMBOLENI; }
            set { __HACIMBOLENI = value; }
        }
        /// <summary>
        /// Every string from here to the STOKKOD string is capped at 30 characters and starts as
        /// null. Each one has a Boolean? with the same suffix in the following block, and nothing
        /// here keeps the pairs consistent.
        /// </summary>
        private String __ETKGRPADRES;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPADRES
        { 
            get { return __ETKGRPADRES; }
            set { __ETKGRPADRES = value; }
        }
        private String __ETKGRPCARI;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPCARI
        { 
            get { return __ETKGRPCARI; }
            set { __ETKGRPCARI = value; }
        }
        private String __ETKGRPDEPARTMAN;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPDEPARTMAN
        { 
            get { return __ETKGRPDEPARTMAN; }
            set { __ETKGRPDEPARTMAN = value; }
        }
        private String __ETKGRPDEPOYERI;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPDEPOYERI
        { 
            get { return __ETKGRPDEPOYERI; }
            set { __ETKGRPDEPOYERI = value; }
        }
        private String __ETKGRPFIRMASEKTOR;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPFIRMASEKTOR
        { 
            get { return __ETKGRPFIRMASEKTOR; }
            set { __ETKGRPFIRMASEKTOR = value; }
        }
        private String __ETKGRPGELIRLER;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPGELIRLER
        { 
            get { return __ETKGRPGELIRLER; }
            set { __ETKGRPGELIRLER = value; }
        }
        private String __ETKGRPGENEL;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPGENEL
        { 
            get { return __ETKGRPGENEL; }
            set { __ETKGRPGENEL = value; }
        }
        private String __ETKGRPISTATISTIK;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPISTATISTIK
        { 
            get { return __ETKGRPISTATISTIK; }
            set { __ETKGRPISTATISTIK = value; }
        }
        private String __ETKGRPKATALOG;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPKATALOG
        { 
            get { return __ETKGRPKATALOG; }
            set { __ETKGRPKATALOG = value; }
        }
        private String __ETKGRPLISTE;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPLISTE
        { 
            get { return __ETKGRPLISTE; }
            set { __ETKGRPLISTE = value; }
        }
        private String __ETKGRPNAKLIYE;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPNAKLIYE
        { 
            get { return __ETKGRPNAKLIYE; }
            set { __ETKGRPNAKLIYE = value; }
        }
        private String __ETKGRPPERSONEL;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPPERSONEL
        { 
            get { return __ETKGRPPERSONEL; }
            set { __ETKGRPPERSONEL = value; }
        }
        private String __ETKGRPPLASIYER;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPPLASIYER
        { 
            get { return __ETKGRPPLASIYER; }
            set { __ETKGRPPLASIYER = value; }
        }
        private String __ETKGRPPROJEHIZMET;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPPROJEHIZMET
        { 
            get { return __ETKGRPPROJEHIZMET; }
            set { __ETKGRPPROJEHIZMET = value; }
        }
        private String __ETKGRPSATISYERI;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPSATISYERI
        { 
            get { return __ETKGRPSATISYERI; }
            set { __ETKGRPSATISYERI = value; }
        }
        private String __ETKGRPSTOKKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _ETKGRPSTOKKOD
        { 
            get { return __ETKGRPSTOKKOD; }
            set { __ETKGRPSTOKKOD = value; }
        }
        /// <summary>
        /// Starts as false. In this block the CARI, DEPARTMAN, GELIRLER, GENEL, NAKLIYE, PLASIYER,
        /// PROJEHIZMET and STOKKOD flags start as true; the rest start as false.
        /// </summary>
        private Boolean? __KTRGRPADRES =false;
		public Boolean? _KTRGRPADRES
        { 
            get { return __KTRGRPADRES; }
            set { __KTRGRPADRES = value; }
        }
        /// <summary>
        /// Starts as true.
        /// </summary>
        private Boolean? __KTRGRPCARI =true;
		public Boolean? _KTRGRPCARI
        { 
            get { return __KTRGRPCARI; }
            set { __KTRGRPCARI = value; }
        }
        private Boolean? __KTRGRPDEPARTMAN =true;
		public Boolean? _KTRGRPDEPARTMAN
        { 
            get { return __KTRGRPDEPARTMAN; }
            set { __KTRGRPDEPARTMAN = value; }
        }
        /// <summary>
        /// This flag and the next one start as false.
        /// </summary>
        private Boolean? __KTRGRPDEPOYERI =false;
		public Boolean? _KTRGRPDEPOYERI
        { 
            get { return __KTRGRPDEPOYERI; }
            set { __KTRGRPDEPOYERI = value; }
        }
        private Boolean? __KTRGRPFIRMASEKTOR =false;
		public Boolean? _KTRGRPFIRMASEKTOR
        { 
            get { return __KTRGRPFIRMASEKTOR; }
            set { __KTRGRPFIRMASEKTOR = value; }
        }
        /// <summary>
        /// Starts as true, as does the next flag.
        /// </summary>
        private Boolean? __KTRGRPGELIRLER =true;
		public Boolean? _KTRGRPGELIRLER
        { 
            get { return __KTRGRPGELIRLER; }
            set { __KTRGRPGELIRLER = value; }
        }
        private Boolean? __KTRGRPGENEL =true;
		public Boolean? _KTRGRPGENEL
        { 
            get { return __KTRGRPGENEL; }
            set { __KTRGRPGENEL = value; }
        }
        /// <summary>
        /// Three flags in a row start as false.
        /// </summary>
        private Boolean? __KTRGRPISTATISTIK =false;
		public Boolean? _KTRGRPISTATISTIK
        { 
            get { return __KTRGRPISTATISTIK; }
            set { __KTRGRPISTATISTIK = value; }
        }
        private Boolean? __KTRGRPKATALOG =false;
		public Boolean? _KTRGRPKATALOG
        { 
            get { return __KTRGRPKATALOG; }
            set { __KTRGRPKATALOG = value; }
        }
        private Boolean? __KTRGRPLISTE =false;
		public Boolean? _KTRGRPLISTE
        { 
            get { return __KTRGRPLISTE; }
            set { __KTRGRPLISTE = value; }
        }
        /// <summary>
        /// Starts as true; the flag after it starts as false.
        /// </summary>
        private Boolean? __KTRGRPNAKLIYE =true;
		public Boolean? _KTRGRPNAKLIYE
        { 
            get { return __KTRGRPNAKLIYE; }
            set { __KTRGRPNAKLIYE = value; }
        }
        private Boolean? __KTRGRPPERSONEL =false;
		public Boolean? _KTRGRPPERSONEL
        { 
            get { return __KTRGRPPERSONEL; }
            set { __KTRGRPPERSONEL = value; }
        }
        /// <summary>
        /// This flag and the next one start as true.
        /// </summary>
        private Boolean? __KTRGRPPLASIYER =true;
		public Boolean? _KTRGRPPLASIYER
        { 
            get { return __KTRGRPPLASIYER; }
            set { __KTRGRPPLASIYER = value; }
        }
        private Boolean? __KTRGRPPROJEHIZMET =true;
		public Boolean? _KTRGRPPROJEHIZMET
        { 
            get { return __KTRGRPPROJEHIZMET; }
            set { __KTRGRPPROJEHIZMET = value; }
        }
        /// <summary>
        /// Starts as false, and the last flag in the block starts as true.
        /// </summary>
        private Boolean? __KTRGRPSATISYERI =false;
		public Boolean? _KTRGRPSATISYERI
        { 
            get { return __KTRGRPSATISYERI; }
            set { __KTRGRPSATISYERI = value; }
        }
        private Boolean? __KTRGRPSTOKKOD =true;
		public Boolean? _KTRGRPSTOKKOD
        { 
            get { return __KTRGRPSTOKKOD; }
            set { __KTRGRPSTOKKOD = value; }
        }
        /// <summary>
        /// Starts as true; the four flags after it start as false.
        /// </summary>
        private Boolean? __KTRDEVIRPIN =true;
		public Boolean? _KTRDEVIRPIN
        { 
            get { return __KTRDEVIRPIN; }
            set { __KTRDEVIRPIN = value; }
        }
        private Boolean? __KTRDEVIRDOVIZCINS =false;
		public Boolean? _KTRDEVIRDOVIZCINS
        { 
            get { return __KTRDEVIRDOVIZCINS; }
            set { __KTRDEVIRDOVIZCINS = value; }
        }
        private Boolean? __KTRDEVIRKONUM =false;
		public Boolean? _KTRDEVIRKONUM
        { 
            get { return __KTRDEVIRKONUM; }
            set { __KTRDEVIRKONUM = value; }
        }
        private Boolean? __KTRDEVIRGRUPLAR =false;
		public Boolean? _KTRDEVIRGRUPLAR
        { 
            get { return __KTRDEVIRGRUPLAR; }
            set { __KTRDEVIRGRUPLAR = value; }
        }
        private Boolean? __KTRDEVIRHESAPALTBIRIM =false;
		public Boolean? _KTRDEVIRHESAPALTBIRIM
        { 
            get { return __KTRDEVIRHESAPALTBIRIM; }
            set { __KTRDEVIRHESAPALTBIRIM = value; }
        }
        /// <summary>
        /// Both nullable ints here start at 1.
        /// </summary>
        private Int32? __MALIYETNEREDENHESAPLA =1;
		public Int32? _MALIYETNEREDENHESAPLA
        { 
            get { return __MALIYETNEREDENHESAPLA; }
            set { __MALIYETNEREDENHESAPLA = value; }
        }
        private Int32? __MALIYETYONTEMI =1;
		public Int32? _MALIYETYONTEMI
        { 
            get { return __MALIYETYONTEMI; }
            set { __MALIYETYONTEMI = value; }
        }
        /// <summary>
        /// Both flags here start as true.
        /// </summary>
        private Boolean? __HIZLIMALIYETRAPORUNUKULLAN =true;
		public Boolean? _HIZLIMALIYETRAPORUNUKULLAN
        { 
            get { return __HIZLIMALIYETRAPORUNUKULLAN; }
            set { __HIZLIMALIYETRAPORUNUKULLAN = value; }
        }
        private Boolean? __FIFOSATIRBAZLIMALIYETHAZIRLA =true;
		public Boolean? _FIFOSATIRBAZLIMALIYETHAZIRLA
        { 
            get { return __FIFOSATIRBAZLIMALIYETHAZIRLA; }
            set { __FIFOSATIRBAZLIMALIYETHAZIRLA = value; }
        }
        /// <summary>
        /// Starts at 1.
        /// </summary>
        private Int32? __STKRAPOR_TARIHYONTEMI =1;
		public Int32? _STKRAPOR_TARIHYONTEMI
        { 
            get { return __STKRAPOR_TARIHYONTEMI; }
            set { __STKRAPOR_TARIHYONTEMI = value; }
        }
        /// <summary>
        /// The three digit-count defaults are 2, 4 and 2. The class applies none of them itself;
        /// they are only stored values.
        /// </summary>
        private Int32? __TLFIYATONDALIKHANE =2;
		public Int32? _TLFIYATONDALIKHANE
        { 
            get { return __TLFIYATONDALIKHANE; }
            set { __TLFIYATONDALIKHANE = value; }
        }
        private Int32? __DVFIYATONDALIKHANE =4;
		public Int32? _DVFIYATONDALIKHANE
        { 
            get { return __DVFIYATONDALIKHANE; }
            set { __DVFIYATONDALIKHANE = value; }
        }
        private Int32? __FIRMASTOKGENELONDALIK =2;
		public Int32? _FIRMASTOKGENELONDALIK
        { 
            get { return __FIRMASTOKGENELONDALIK; }
            set { __FIRMASTOKGENELONDALIK = value; }
        }
        /// <summary>
        /// Both nullable ints here start as null.
        /// </summary>
        private Int32? __SQLTRANBAGLANTITURU;
		public Int32? _SQLTRANBAGLANTITURU
        { 
            get { return __SQLTRANBAGLANTITURU; }
            set { __SQLTRANBAGLANTITURU = value; }
        }
        private Int32? __SQLTRANPROGRAMI;
		public Int32? _SQLTRANPROGRAMI
        { 
            get { return __SQLTRANPROGRAMI; }
            set { __SQLTRANPROGRAMI = value; }
        }
        /// <summary>
        /// All six strings here are capped at 30 characters and start as null; each one is
        /// validated separately.
        /// </summary>
        private String __SQLTRANSUNUCUADI;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _SQLTRANSUNUCUADI
        { 
            get { return __SQLTRANSUNUCUADI; }
            set { __SQLTRANSUNUCUADI = value; }
        }
        private String __SQLTRANKULLANICIADI;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _SQLTRANKULLANICIADI
        { 
            get { return __SQLTRANKULLANICIADI; }
            set { __SQLTRANKULLANICIADI = value; }
        }
        /// <summary>
        /// Capped at 30 characters and kept as an ordinary string field, so it is serialized with
        /// all the other fields.
        /// </summary>
        private String __SQLTRANPAROLA;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _SQLTRANPAROLA
        { 
            get { return __SQLTRANPAROLA; }
            set { __SQLTRANPAROLA = value; }
        }
        private String __SQLTRANDATABASEADI;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _SQLTRANDATABASEADI
        { 
            get { return __SQLTRANDATABASEADI; }
            set { __SQLTRANDATABASEADI = value; }
        }
        private String __SQLTRANFIRMAKODU;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _SQLTRANFIRMAKODU
        { 
            get { return __SQLTRANFIRMAKODU; }
            set { __SQLTRANFIRMAKODU = value; }
        }
        private String __SQLTRANDONEM;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _SQLTRANDONEM
        { 
            get { return __SQLTRANDONEM; }
            set { __SQLTRANDONEM = value; }
        }
        /// <summary>
        /// Starts as true; the three flags after it start as null.
        /// </summary>
        private Boolean? __RESIMPERSONEL =true;
		public Boolean? _RESIMPERSONEL
        { 
            get { return __RESIMPERSONEL; }
            set { __RESIMPERSONEL = value; }
        }
        private Boolean? __DONUSUMLUVARDIYATAKIBIVARMI;
		public Boolean? _DONUSUMLUVARDIYATAKIBIVARMI
        { 
            get { return __DONUSUMLUVARDIYATAKIBIVARMI; }
            set { __DONUSUMLUVARDIYATAKIBIVARMI = value; }
        }
        private Boolean? __VARDIYAICIFARKLIMOLAVARMI;
		public Boolean? _VARDIYAICIFARKLIMOLAVARMI
        { 
            get { return __VARDIYAICIFARKLIMOLAVARMI; }
            set { __VARDIYAICIFARKLIMOLAVARMI = value; }
        }
        private Boolean? __BORDROISTISNALARINIYUVARLA;
		public Boolean? _BORDROISTISNALARINIYUVARLA
        { 
            get { return __BORDROISTISNALARINIYUVARLA; }
            set { __BORDROISTISNALARINIYUVARLA = value; }
        }
        /// <summary>
        /// Capped at 30 characters.
        /// </summary>
        private String __PERSONELBANKAODEMEPLANKOD;
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(_RES))]
		public String _PERSONELBANKAODEMEPLANKOD
        { 
            get { return __PERSONELBANKAODEMEPLANKOD; }
            set { __PERSONELBANKAODEMEPLANKOD = value; }
        }
        /// <summary>
        /// The five strings here are capped at 50 characters each and have no default. Nothing
        /// prevents two of them from holding the same value.
        /// </summary>
        private String __BORDRO_SIRALA01;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _BORDRO_SIRALA01
        { 
            get { return __BORDRO_SIRALA01; }
            set { __BORDRO_SIRALA01 = value; }
        }
        private String __BORDRO_SIRALA02;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _BORDRO_SIRALA02
        { 
            get { return __BORDRO_SIRALA02; }
            set { __BORDRO_SIRALA02 = value; }
        }
        private String __BORDRO_SIRALA03;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _BORDRO_SIRALA03
        { 
            get { return __BORDRO_SIRALA03; }
            set { __BORDRO_SIRALA03 = value; }
        }
        private String __BORDRO_SIRALA04;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _BORDRO_SIRALA04
        { 
            get { return __BORDRO_SIRALA04; }
            set { __BORDRO_SIRALA04 = value; }
        }
        private String __BORDRO_SIRALA05;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(_RES))]
		public String _BORDRO_SIRALA05
        { 
            get { return __BORDRO_SIRALA05; }
            set { __BORDRO_SIRALA05 = value; }
        }
        /// <summary>
        /// Starts as true; the next flag starts as null.
        /// </summary>
        private Boolean? __RESIMDEMIRBAS =true;
		public Boolean? _RESIMDEMIRBAS
        { 
            get { return __RESIMDEMIRBAS; }
            set { __RESIMDEMIRBAS = value; }
        }
        private Boolean? __AYRILANAMORFISIOLANMI;
		public Boolean? _AYRILANAMORFISIOLANMI
        { 
            get { return __AYRILANAMORFISIOLANMI; }
            set { __AYRILANAMORFISIOLANMI = value; }
        }
        /// <summary>
        /// Single? with no default, unlike the next Single?, which starts at 3F.
        /// </summary>
        private Single? __DEMIRBASSATISFISTIPI;
		public Single? _DEMIRBASSATISFISTIPI
        { 
            get { return __DEMIRBASSATISFISTIPI; }
            set { __DEMIRBASSATISFISTIPI = value; }
        }
        private Single? __AMORTISMANDONEMTIPI =3F;
		public Single? _AMORTISMANDONEMTIPI
        { 
            get { return __AMORTISMANDONEMTIPI; }
            set { __AMORTISMANDONEMTIPI = value; }
        }
        /// <summary>
        /// The five flags with numbered suffixes all start as null and have no attributes.
        /// </summary>
        private Boolean? __KONTROL0;
		public Boolean? _KONTROL0
        { 
            get { return __KONTROL0; }
            set { __KONTROL0 = value; }
        }
        private Boolean? __KONTROL1;
		public Boolean? _KONTROL1
        { 
            get { return __KONTROL1; }
            set { __KONTROL1 = value; }
        }
        private Boolean? __KONTROL2;
		public Boolean? _KONTROL2
        { 
            get { return __KONTROL2; }
            set { __KONTROL2 = value; }
        }
        private Boolean? __KONTROL3;
		public Boolean? _KONTROL3
        { 
            get { return __KONTROL3; }
            set { __KONTROL3 = value; }
        }
        private Boolean? __KONTROL4;
		public Boolean? _KONTROL4
        { 
            get { return __KONTROL4; }
            set { __KONTROL4 = value; }
        }
        /// <summary>
        /// Each construction runs Guid.NewGuid().ToString() and produces a 36-character string in
        /// the default format of 32 hex digits and four hyphens, so each new instance starts with a
        /// different value that passes Required. A setter or deserialization can replace it; no
        /// MaxLength applies, so a longer replacement also passes.
        /// </summary>
        private String __KAYITDAMGA = Guid.NewGuid().ToString();
		[Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(_RES))]
        public String _KAYITDAMGA
        { 
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }
        /// <summary>
        /// A string with no attribute and no default, so it starts as null, while the GUID field
        /// above starts filled.
        /// </summary>
        private String __BAGLIDAMGA;
		public String _BAGLIDAMGA
        { 
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }
        /// <summary>
        /// Both nullable ints here start as null.
        /// </summary>
        private Int32? __IDTRANSKAYIT;
		public Int32? _IDTRANSKAYIT
        { 
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }
        private Int32? __PRIORITY;
		public Int32? _PRIORITY
        { 
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }
        /// <summary>
        /// Starts at 9999, and the next field starts at 2150; both can be overwritten by the
        /// setter.
        /// </summary>
        private Int32? __FIRMNMBR =9999;
		public Int32? _FIRMNMBR
        { 
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }
        private Int32? __FIRMYEAR =2150;
		public Int32? _FIRMYEAR
        { 
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }
        /// <summary>
        /// Capped at 20 characters and starts as null.
        /// </summary>
        private String __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _FIRSTUSER
        { 
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }
        /// <summary>
        /// Set from DateTime.Now when the object is constructed, so it holds local time with Kind
        /// Local. The value is taken when the object is created, not when it is saved.
        /// Deserialization skips the initializer and keeps the stored value.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
		public DateTime? _FIRSTDATE
        { 
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }
        /// <summary>
        /// Capped at 20 characters, like the creating-user string above.
        /// </summary>
        private String __EDITUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(_RES))]
		public String _EDITUSER
        { 
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }
        /// <summary>
        /// Starts as null, so a fresh instance has the creation date set and this date empty until
        /// a caller assigns it.
        /// </summary>
        private DateTime? __EDITDATE;
		public DateTime? _EDITDATE
        { 
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
    }
}
