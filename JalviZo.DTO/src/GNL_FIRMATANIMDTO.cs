/*
 * A serializable data carrier in which each public property with a single leading underscore reads
 * and writes its double-underscore private field and adds no logic, so any value of the declared
 * type is stored when assigned. The only constraints are System.ComponentModel.DataAnnotations
 * attributes (Required and MaxLength). They take effect only when something validates the whole
 * object, for example Validator.TryValidateObject; the setters never check them. Error texts are
 * looked up by resource name on Resources.RalvaroContent. A new instance starts with a fresh GUID
 * string in _KAYITDAMGA, its construction time in _FIRSTDATE, 0 in _PIN and empty strings in
 * _VERITABANIADI and _UNVAN1; every other field starts at its type's default. No member depends on
 * another, so properties can be set in any order.
 */
using System;
using JalviZo.Common;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// Formatters that honour [Serializable], such as BinaryFormatter, write the private
    /// double-underscore fields, not the properties. Renaming or removing a field therefore changes
    /// the stored shape and can stop older serialized data from loading. Those formatters also
    /// create the object without running field initializers, so a deserialized _KAYITDAMGA and
    /// _FIRSTDATE hold the values from the stream, not a new GUID and the current time.
    /// </summary>
    [Serializable]
    public class GNL_FIRMATANIMDTO
    {
        /// <summary>
        /// Non-nullable, so an untouched instance reads 0 here rather than null.
        /// </summary>
        private int __ID;
        /// <summary>
        /// Unlike the other int? fields, this one starts at 0 instead of null, so _PIN.HasValue is
        /// true on a fresh instance.
        /// </summary>
        private int? __PIN = 0;
        private int? __ISARET;
        private int? __IMGIDX;
        private int? __GUNCELNO;
        private int? __SUBETANIMI;
        /// <summary>
        /// Starts as an empty string, not null. Because RequiredAttribute rejects empty and
        /// whitespace-only strings by default, a fresh instance fails validation on _VERITABANIADI
        /// until non-blank text is assigned.
        /// </summary>
        private string __VERITABANIADI = "";
        /// <summary>
        /// Non-nullable like __ID, so it reads 0 until assigned.
        /// </summary>
        private int __KONUM;
        /// <summary>
        /// Same empty-string start as __VERITABANIADI, with the same effect under the Required
        /// check on _UNVAN1.
        /// </summary>
        private string __UNVAN1 = "";
        private string __UNVAN2;
        private string __SOYADI;
        private int? __VERGIDAIREKOD;
        private string __VERGIDAIRESI;
        private string __VERGINO;
        private string __TCKIMLIKNR;
        private string __MERNISNO;
        private string __TICARETSICILNO;
        private string __ADRES1;
        private string __ADRES2;
        private string __BINAADI;
        private string __BINANO;
        private string __KAPINO;
        private string __KASABAKOY;
        private string __SEMT;
        private string __ILCE;
        private string __IL;
        private int? __ILCEKODU;
        private int? __POSTAKOD;
        private int? __ULKEKODU;
        private string __ADRESNO;
        private string __TEL1;
        private string __TEL2;
        private string __GSM;
        private string __FAX;
        private string __EPOSTA;
        private string __WEBADRESI;
        private string __FIRMAKISAKOD;
        private int? __IDSMMM;
        private int? __IDYMM;
        private int? __IDDUZENLEYEN;
        private int? __IDKANUNITEMSILCI;
        private int? __MUHUCRETBRUTNET;
        /// <summary>
        /// Nullable decimal: null and 0 are different states, and decimal keeps base-10 amounts
        /// exact rather than rounding them to the nearest binary fraction as float or double would.
        /// </summary>
        private Decimal? __MUHASEBEUCRETI;
        private string __MUHASEBEHIZMETNEVI;
        private string __MUHASEBEHIZMETSURE;
        private DateTime? __MUHASEBESOZLESMETARIHI;
        private string __MUHASEBESOZLESMENO;
        private DateTime? __SOZBASLADONEMI;
        private DateTime? __SOZBITISDONEMI;
        private string __ISVEYAHIZMETNEVI;
        private string __KULLANICIKOD;
        private string __PAROLA;
        private string __SIFRE;
        private string __ORKASIFRE;
        private int? __BEYANKDVDONEM;
        private int? __BEYANKDV2DONEM;
        private int? __BEYANDEFTERTUR;
        private int? __BEYANMUHTASARDONEM;
        private int? __BEYANFIRMATUR;
        private int? __BEYANFALIYETKOD;
        private int? __BEYANANAFALIYET;
        private int? __BEYANMESLEKGRUPKOD;
        private string __BEYANMESLEKTES;
        private string __BEYANMESLEKTESNO;
        private string __BEYANBAGKURNO;
        private int? __FISNUMARALAMADUZENI;
        private int? __FISNUMARALAMATIPI;
        private DateTime? __DONEMBASLA;
        private DateTime? __DONEMBITIS;
        /// <summary>
        /// Nullable bools have three states. In C#, a test such as _KONTROL0 == true is false for
        /// null, so null behaves like false there, but not in a test written as != false.
        /// </summary>
        private Boolean? __KONTROL0;
        private Boolean? __KONTROL1;
        private Boolean? __KONTROL2;
        private Boolean? __KONTROL3;
        private Boolean? __KONTROL4;
        private Boolean? __AKTIFPASIF;
        private string __FIRMAUNVAN;
        private string __SUBEKISAADI;
        private int? __TICARETSICILMUDUR;
        private string __SSKMUDURLUKADI;
        private DateTime? __SSKACILISTARIHI;
        private DateTime? __SSKKAPANISTARIHI;
        private int? __MESLEKGRUPKOD;
        private string __SSK_M;
        private string __SSK_ISKOLU;
        private string __SSK_UNITE;
        private string __SSK_YENI;
        private string __SSK_SIRANO;
        private string __SSK_IL;
        private string __SSK_ILCE;
        private string __SSK_KONT;
        private string __ARACIKODU;
        private string __CALBOL_M;
        private string __CALBOL_ISKOLU;
        private string __CALBOL_SIRANO;
        private string __CALBOL_IL;
        private string __ISKURADI;
        private string __ISKURNO;
        private float? __SSK_PINKODU;
        private float? __SSK_PINKODUONAYI;
        private string __SSKSIFRE_KULLANICIADI;
        private string __SSKSIFRE_KULLANICIKODU;
        private string __SSKSIFRE_SISTEM;
        private string __SSKSIFRE_ISYERI;
        private string __ISKURSIFRE_KULLANICI;
        private string __ISKURSIFRE;
        private int? __SERBESTBOLGEKODU;
        private int? __ISYERITURU;
        private int? __ISYERIKODU;
        private int? __ISYERIMULKIYETDURUMU;
        /// <summary>
        /// Every instance gets its own value from Guid.NewGuid(). Its default ToString format gives
        /// 36 characters: 32 hex digits in 8-4-4-4-12 groups joined by hyphens. Copying _KAYITDAMGA
        /// from another object replaces this value.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        /// <summary>
        /// No initializer, so this starts as null, unlike __KAYITDAMGA.
        /// </summary>
        private string __BAGLIDAMGA;
        private int? __IDTRANSKAYIT;
        private int? __PRIORITY;
        private int? __FIRMNMBR;
        private int? __FIRMYEAR;
        private string __FIRSTUSER;
        /// <summary>
        /// DateTime.Now is local time with Kind set to Local, captured when the object is
        /// constructed, not when it is stored. An instance built at 09:00 and saved at 09:30 still
        /// reports 09:00 unless _FIRSTDATE is reassigned.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        private string __EDITUSER;
        /// <summary>
        /// Starts null, and nothing here changes it when other properties are set; it moves only
        /// through its own setter.
        /// </summary>
        private DateTime? __EDITDATE;
        /// <summary>
        /// Starts null, and its property carries no attributes.
        /// </summary>
        private string __TOPLU_ISLEM_UQ;
        private Boolean? __EDEFTERUYGULAMASINATABI;
        private Boolean? __EFATURAUYGULAMASINATABI;
        private int? __JALVIZO_KULLANIM_TIPI;

        /// <summary>
        /// An int can never be null, so this Required check passes for every value, including the 0
        /// of a fresh instance. The resource lookup still needs a public static string property
        /// named ReqMsg on Resources.RalvaroContent; if it is missing, validation throws
        /// InvalidOperationException at run time, not at compile time.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID { get { return __ID; } set { __ID = value; } }
        /// <summary>
        /// Returns the initial 0 until set; assigning null makes HasValue false.
        /// </summary>
        public int? _PIN { get { return __PIN; } set { __PIN = value; } }
        public int? _ISARET { get { return __ISARET; } set { __ISARET = value; } }
        public int? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }
        public int? _GUNCELNO { get { return __GUNCELNO; } set { __GUNCELNO = value; } }
        public int? _SUBETANIMI { get { return __SUBETANIMI; } set { __SUBETANIMI = value; } }
        /// <summary>
        /// Worked cases: "" or "   " fails Required with ReqMsg, a 50-character name passes, and a
        /// 51-character name fails MaxLength with MaxMsg50. In every case the setter has already
        /// stored the value; only a later validation pass reports it.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _VERITABANIADI { get { return __VERITABANIADI; } set { __VERITABANIADI = value; } }
        /// <summary>
        /// The same always-satisfied Required on an int as on _ID, so a default 0 passes.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }
        /// <summary>
        /// Starts as "", so it fails Required until given non-blank text of at most 50 characters.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _UNVAN1 { get { return __UNVAN1; } set { __UNVAN1 = value; } }
        /// <summary>
        /// MaxLengthAttribute treats null as valid, so this property may stay unset. For a string
        /// it compares string.Length, which counts UTF-16 code units, so a character outside the
        /// Basic Multilingual Plane counts as 2 toward the 50.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _UNVAN2 { get { return __UNVAN2; } set { __UNVAN2 = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SOYADI { get { return __SOYADI; } set { __SOYADI = value; } }
        public int? _VERGIDAIREKOD { get { return __VERGIDAIREKOD; } set { __VERGIDAIREKOD = value; } }
        /// <summary>
        /// Each MaxLength names the resource whose numeric suffix matches its own limit (20 with
        /// MaxMsg20, 15 with MaxMsg15, and so on). If a limit changes, change the resource name
        /// with it, and make sure that resource exists on Resources.RalvaroContent.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _VERGIDAIRESI { get { return __VERGIDAIRESI; } set { __VERGIDAIRESI = value; } }
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _VERGINO { get { return __VERGINO; } set { __VERGINO = value; } }
        /// <summary>
        /// Only the upper bound of 11 characters is enforced. A shorter value, or one with
        /// non-digit characters, still passes validation.
        /// </summary>
        [MaxLength(11, ErrorMessageResourceName = "MaxMsg11", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _TCKIMLIKNR { get { return __TCKIMLIKNR; } set { __TCKIMLIKNR = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _MERNISNO { get { return __MERNISNO; } set { __MERNISNO = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _TICARETSICILNO { get { return __TICARETSICILNO; } set { __TICARETSICILNO = value; } }
        /// <summary>
        /// Both address lines share the 50-character limit, and each is checked on its own, so
        /// their combined length can reach 100.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ADRES1 { get { return __ADRES1; } set { __ADRES1 = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ADRES2 { get { return __ADRES2; } set { __ADRES2 = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _BINAADI { get { return __BINAADI; } set { __BINAADI = value; } }
        /// <summary>
        /// This and _KAPINO are strings with a 10-character limit, so a value such as "12/A" is
        /// accepted as text.
        /// </summary>
        [MaxLength(10, ErrorMessageResourceName = "MaxMsg10", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _BINANO { get { return __BINANO; } set { __BINANO = value; } }
        [MaxLength(10, ErrorMessageResourceName = "MaxMsg10", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAPINO { get { return __KAPINO; } set { __KAPINO = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KASABAKOY { get { return __KASABAKOY; } set { __KASABAKOY = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SEMT { get { return __SEMT; } set { __SEMT = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ILCE { get { return __ILCE; } set { __ILCE = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _IL { get { return __IL; } set { __IL = value; } }
        /// <summary>
        /// These codes are nullable ints without Range attributes, so any int value, negatives
        /// included, passes validation.
        /// </summary>
        public int? _ILCEKODU { get { return __ILCEKODU; } set { __ILCEKODU = value; } }
        public int? _POSTAKOD { get { return __POSTAKOD; } set { __POSTAKOD = value; } }
        public int? _ULKEKODU { get { return __ULKEKODU; } set { __ULKEKODU = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ADRESNO { get { return __ADRESNO; } set { __ADRESNO = value; } }
        /// <summary>
        /// The phone-type fields are plain strings limited to 15 characters; no attribute checks
        /// their format.
        /// </summary>
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _TEL1 { get { return __TEL1; } set { __TEL1 = value; } }
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _TEL2 { get { return __TEL2; } set { __TEL2 = value; } }
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _GSM { get { return __GSM; } set { __GSM = value; } }
        [MaxLength(15, ErrorMessageResourceName = "MaxMsg15", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FAX { get { return __FAX; } set { __FAX = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EPOSTA { get { return __EPOSTA; } set { __EPOSTA = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _WEBADRESI { get { return __WEBADRESI; } set { __WEBADRESI = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRMAKISAKOD { get { return __FIRMAKISAKOD; } set { __FIRMAKISAKOD = value; } }
        /// <summary>
        /// These int? references carry no attributes, so null and any int value are accepted.
        /// </summary>
        public int? _IDSMMM { get { return __IDSMMM; } set { __IDSMMM = value; } }
        public int? _IDYMM { get { return __IDYMM; } set { __IDYMM = value; } }
        public int? _IDDUZENLEYEN { get { return __IDDUZENLEYEN; } set { __IDDUZENLEYEN = value; } }
        public int? _IDKANUNITEMSILCI { get { return __IDKANUNITEMSILCI; } set { __IDKANUNITEMSILCI = value; } }
        public int? _MUHUCRETBRUTNET { get { return __MUHUCRETBRUTNET; } set { __MUHUCRETBRUTNET = value; } }
        /// <summary>
        /// No Range attribute applies, so negative or zero amounts pass validation just as null
        /// does.
        /// </summary>
        public Decimal? _MUHASEBEUCRETI { get { return __MUHASEBEUCRETI; } set { __MUHASEBEUCRETI = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _MUHASEBEHIZMETNEVI { get { return __MUHASEBEHIZMETNEVI; } set { __MUHASEBEHIZMETNEVI = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _MUHASEBEHIZMETSURE { get { return __MUHASEBEHIZMETSURE; } set { __MUHASEBEHIZMETSURE = value; } }
        /// <summary>
        /// Dates here carry no attributes, so null and any DateTime value pass validation.
        /// </summary>
        public DateTime? _MUHASEBESOZLESMETARIHI { get { return __MUHASEBESOZLESMETARIHI; } set { __MUHASEBESOZLESMETARIHI = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _MUHASEBESOZLESMENO { get { return __MUHASEBESOZLESMENO; } set { __MUHASEBESOZLESMENO = value; } }
        /// <summary>
        /// No attribute relates _SOZBASLADONEMI to _SOZBITISDONEMI, so a start later than the end
        /// still passes validation.
        /// </summary>
        public DateTime? _SOZBASLADONEMI { get { return __SOZBASLADONEMI; } set { __SOZBASLADONEMI = value; } }
        public DateTime? _SOZBITISDONEMI { get { return __SOZBITISDONEMI; } set { __SOZBITISDONEMI = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ISVEYAHIZMETNEVI { get { return __ISVEYAHIZMETNEVI; } set { __ISVEYAHIZMETNEVI = value; } }
        /// <summary>
        /// These int? settings are stored as given, with no attributes restricting their values.
        /// </summary>
        public int? _BEYANKDVDONEM { get { return __BEYANKDVDONEM; } set { __BEYANKDVDONEM = value; } }
        public int? _BEYANKDV2DONEM { get { return __BEYANKDV2DONEM; } set { __BEYANKDV2DONEM = value; } }
        public int? _BEYANDEFTERTUR { get { return __BEYANDEFTERTUR; } set { __BEYANDEFTERTUR = value; } }
        public int? _BEYANMUHTASARDONEM { get { return __BEYANMUHTASARDONEM; } set { __BEYANMUHTASARDONEM = value; } }
        public int? _BEYANFIRMATUR { get { return __BEYANFIRMATUR; } set { __BEYANFIRMATUR = value; } }
        public int? _BEYANFALIYETKOD { get { return __BEYANFALIYETKOD; } set { __BEYANFALIYETKOD = value; } }
        public int? _BEYANANAFALIYET { get { return __BEYANANAFALIYET; } set { __BEYANANAFALIYET = value; } }
        public int? _BEYANMESLEKGRUPKOD { get { return __BEYANMESLEKGRUPKOD; } set { __BEYANMESLEKGRUPKOD = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _BEYANMESLEKTES { get { return __BEYANMESLEKTES; } set { __BEYANMESLEKTES = value; } }
        /// <summary>
        /// This and _BEYANBAGKURNO use the 30-character limit and its matching MaxMsg30 resource.
        /// </summary>
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _BEYANMESLEKTESNO { get { return __BEYANMESLEKTESNO; } set { __BEYANMESLEKTESNO = value; } }
        [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _BEYANBAGKURNO { get { return __BEYANBAGKURNO; } set { __BEYANBAGKURNO = value; } }
        /// <summary>
        /// Stored as raw nullable ints, with no attribute limiting them.
        /// </summary>
        public int? _FISNUMARALAMADUZENI { get { return __FISNUMARALAMADUZENI; } set { __FISNUMARALAMADUZENI = value; } }
        public int? _FISNUMARALAMATIPI { get { return __FISNUMARALAMATIPI; } set { __FISNUMARALAMATIPI = value; } }
        /// <summary>
        /// As with the contract dates, nothing here requires _DONEMBASLA to be before _DONEMBITIS
        /// or either one to be set.
        /// </summary>
        public DateTime? _DONEMBASLA { get { return __DONEMBASLA; } set { __DONEMBASLA = value; } }
        public DateTime? _DONEMBITIS { get { return __DONEMBITIS; } set { __DONEMBITIS = value; } }
        /// <summary>
        /// Five independent three-state flags; each starts null until assigned.
        /// </summary>
        public Boolean? _KONTROL0 { get { return __KONTROL0; } set { __KONTROL0 = value; } }
        public Boolean? _KONTROL1 { get { return __KONTROL1; } set { __KONTROL1 = value; } }
        public Boolean? _KONTROL2 { get { return __KONTROL2; } set { __KONTROL2 = value; } }
        public Boolean? _KONTROL3 { get { return __KONTROL3; } set { __KONTROL3 = value; } }
        public Boolean? _KONTROL4 { get { return __KONTROL4; } set { __KONTROL4 = value; } }
        /// <summary>
        /// Starts null, which is neither true nor false, so code that branches on it must decide
        /// how to treat an unset value.
        /// </summary>
        public Boolean? _AKTIFPASIF { get { return __AKTIFPASIF; } set { __AKTIFPASIF = value; } }
        /// <summary>
        /// The widest limit here: 200 characters, with the MaxMsg200 resource.
        /// </summary>
        [MaxLength(200, ErrorMessageResourceName = "MaxMsg200", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRMAUNVAN { get { return __FIRMAUNVAN; } set { __FIRMAUNVAN = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SUBEKISAADI { get { return __SUBEKISAADI; } set { __SUBEKISAADI = value; } }
        /// <summary>
        /// Nullable int with no attribute, unlike the name fields around it.
        /// </summary>
        public int? _TICARETSICILMUDUR { get { return __TICARETSICILMUDUR; } set { __TICARETSICILMUDUR = value; } }
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SSKMUDURLUKADI { get { return __SSKMUDURLUKADI; } set { __SSKMUDURLUKADI = value; } }
        /// <summary>
        /// Two independent nullable dates; nothing ties the closing date to the opening date.
        /// </summary>
        public DateTime? _SSKACILISTARIHI { get { return __SSKACILISTARIHI; } set { __SSKACILISTARIHI = value; } }
        public DateTime? _SSKKAPANISTARIHI { get { return __SSKKAPANISTARIHI; } set { __SSKKAPANISTARIHI = value; } }
        public int? _MESLEKGRUPKOD { get { return __MESLEKGRUPKOD; } set { __MESLEKGRUPKOD = value; } }
        /// <summary>
        /// The eight _SSK_ string parts are each limited to 20 characters and validated separately;
        /// validation never joins them.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SSK_M { get { return __SSK_M; } set { __SSK_M = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SSK_ISKOLU { get { return __SSK_ISKOLU; } set { __SSK_ISKOLU = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SSK_UNITE { get { return __SSK_UNITE; } set { __SSK_UNITE = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SSK_YENI { get { return __SSK_YENI; } set { __SSK_YENI = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SSK_SIRANO { get { return __SSK_SIRANO; } set { __SSK_SIRANO = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SSK_IL { get { return __SSK_IL; } set { __SSK_IL = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SSK_ILCE { get { return __SSK_ILCE; } set { __SSK_ILCE = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _SSK_KONT { get { return __SSK_KONT; } set { __SSK_KONT = value; } }
        /// <summary>
        /// The tightest limit here: a 4-character value fails MaxLength with MaxMsg3, while null or
        /// up to 3 characters passes.
        /// </summary>
        [MaxLength(3, ErrorMessageResourceName = "MaxMsg3", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ARACIKODU { get { return __ARACIKODU; } set { __ARACIKODU = value; } }
        /// <summary>
        /// The four _CALBOL_ parts each follow the same separate 20-character rule as the _SSK_
        /// parts.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _CALBOL_M { get { return __CALBOL_M; } set { __CALBOL_M = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _CALBOL_ISKOLU { get { return __CALBOL_ISKOLU; } set { __CALBOL_ISKOLU = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _CALBOL_SIRANO { get { return __CALBOL_SIRANO; } set { __CALBOL_SIRANO = value; } }
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _CALBOL_IL { get { return __CALBOL_IL; } set { __CALBOL_IL = value; } }
        /// <summary>
        /// Nullable ints with no attributes; null and any int value are accepted.
        /// </summary>
        public int? _SERBESTBOLGEKODU { get { return __SERBESTBOLGEKODU; } set { __SERBESTBOLGEKODU = value; } }
        public int? _ISYERITURU { get { return __ISYERITURU; } set { __ISYERITURU = value; } }
        public int? _ISYERIKODU { get { return __ISYERIKODU; } set { __ISYERIKODU = value; } }
        public int? _ISYERIMULKIYETDURUMU { get { return __ISYERIMULKIYETDURUMU; } set { __ISYERIMULKIYETDURUMU = value; } }
        /// <summary>
        /// Required is already met when the object is built, because the field starts with a GUID
        /// string. Assigning null, "" or whitespace makes validation fail with ReqMsg. With no
        /// MaxLength, values longer than 36 characters still pass.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }
        /// <summary>
        /// No attributes, so null, empty or text of any length passes validation.
        /// </summary>
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }
        /// <summary>
        /// Nullable ints with no attributes; none is checked against any other property.
        /// </summary>
        public int? _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }
        public int? _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }
        public int? _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }
        public int? _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }
        /// <summary>
        /// Limited to 20 characters. An empty or null value still passes, because no Required is
        /// applied.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }
        /// <summary>
        /// The setter can replace the construction time from the field initializer. Assigning null
        /// is also allowed, since no Required applies.
        /// </summary>
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }
        /// <summary>
        /// Same 20-character limit as _FIRSTUSER, with no Required, so it may stay null.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }
        /// <summary>
        /// Stays null until assigned; nothing here sets it when other properties change.
        /// </summary>
        public DateTime? _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }
        /// <summary>
        /// No attributes, so any length and null pass validation.
        /// </summary>
        public string _TOPLU_ISLEM_UQ { get { return __TOPLU_ISLEM_UQ; } set { __TOPLU_ISLEM_UQ = value; } }
        /// <summary>
        /// Both flags are nullable, so "not set" (null) is kept apart from an explicit false.
        /// </summary>
        public Boolean? _EDEFTERUYGULAMASINATABI { get { return __EDEFTERUYGULAMASINATABI; } set { __EDEFTERUYGULAMASINATABI = value; } }
        public Boolean? _EFATURAUYGULAMASINATABI { get { return __EFATURAUYGULAMASINATABI; } set { __EFATURAUYGULAMASINATABI = value; } }
        /// <summary>
        /// Nullable int with no attributes, so null and any int value pass validation.
        /// </summary>
        public int? _JALVIZO_KULLANIM_TIPI { get { return __JALVIZO_KULLANIM_TIPI; } set { __JALVIZO_KULLANIM_TIPI = value; } }
    }
}
