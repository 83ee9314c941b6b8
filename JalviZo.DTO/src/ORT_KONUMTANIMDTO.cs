/*
 * Acts as a plain serializable record with no behaviour of its own. Each private double-underscore
 * field is exposed through a same-named public property with one leading underscore, and those
 * accessors only read or write the field. Several fields start with defaults, including a fresh
 * GUID string and the construction time, so a newly built instance already carries those values.
 * Data-annotation attributes on many string properties, and on the three properties marked
 * Required, let an external validator check the object, with messages looked up by key in the
 * RalvaroContent resource type. Nothing in the class runs validation; callers must invoke it, so
 * an invalid object can be built and passed around freely.
 */
namespace JalviZo.DTO
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using JalviZo.Common;
    using Resources;
    
    
    /// <summary>
    /// Marking the class serializable lets formatter-based serialization write the private fields
    /// by name, not the properties, so renaming a double-underscore field changes the serialized
    /// shape that older payloads were written with.
    /// </summary>
    [Serializable]
    public class ORT_KONUMTANIMDTO
    {
        
        /// <summary>
        /// Starts at 0 rather than null, so a reader that treats null as "not set" sees a value on
        /// every new instance; only an explicit assignment of null clears it.
        /// </summary>
        private Nullable<int> __PIN = 0;
        
        /// <summary>
        /// Starts as true, so a fresh instance reports this flag as set until a caller assigns
        /// false or null.
        /// </summary>
        private Nullable<bool> __AKTIFPASIF = true;
        
        /// <summary>
        /// A plain int rather than a nullable one, so it can never hold null and defaults to 0 on a
        /// new instance.
        /// </summary>
        private int __ID;
        
        /// <summary>
        /// This and the other nullable fields without an initializer start as null, which callers
        /// must handle before reading .Value.
        /// </summary>
        private Nullable<int> __ISARET;
        
        private Nullable<int> __IMGIDX;
        
        private string __SUBEKISAADI;
        
        /// <summary>
        /// Initialized to an empty string rather than null; the Required attribute on its property
        /// still rejects this default, so a caller must assign non-blank text before validation
        /// passes.
        /// </summary>
        private string __UNVAN1 = "";
        
        private string __UNVAN2;
        
        private string __SOYADI;
        
        private Nullable<int> __VERGIDAIREKOD;
        
        private string __VERGIDAIRESI;
        
        private string __VERGINO;
        
        private string __TCKIMLIKNR;
        
        private string __MERNISNO;
        
        private Nullable<int> __TICARETSICILMUDUR;
        
        private string __TICARETSICILNO;
        
        private string __EMEKLISANDIKNO;
        
        private string __BAGKURNO;
        
        private Nullable<int> __BEYANFALIYETKOD;
        
        /// <summary>
        /// Defaults to 28 on every new instance; the property has no range attribute, so any int or
        /// null can replace it.
        /// </summary>
        private Nullable<int> __MESLEKGRUPKOD = 28;
        
        private Nullable<int> __SERBESTBOLGEKODU;
        
        private string __ADRES1;
        
        private string __ADRES2;
        
        private string __BINAADI;
        
        private string __BINANO;
        
        private string __KAPINO;
        
        private string __KASABAKOY;
        
        private Nullable<int> __POSTAKOD;
        
        private string __ADRESNO;
        
        private string __SEMT;
        
        private string __ILCE;
        
        private string __IL;
        
        /// <summary>
        /// Defaults to 52 on every new instance and, like the other numeric defaults, is not
        /// checked by any attribute.
        /// </summary>
        private Nullable<int> __ULKEKODU = 52;
        
        private string __TEL1;
        
        private string __TEL2;
        
        private string __GSM;
        
        private string __FAX;
        
        private string __EPOSTA;
        
        private string __WEBADRESI;
        
        private string __SSKMUDURLUKADI;
        
        /// <summary>
        /// Both date fields start as null; nothing in the class relates them, so a closing date
        /// earlier than an opening date is accepted.
        /// </summary>
        private Nullable<DateTime> __SSKACILISTARIHI;
        
        private Nullable<DateTime> __SSKKAPANISTARIHI;
        
        private Nullable<int> __ISYERITURU;
        
        private Nullable<int> __ISYERIKODU;
        
        private Nullable<int> __ISYERIMULKIYETDURUMU;
        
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
        
        /// <summary>
        /// The float fields here carry numeric defaults (2, 30, 7.3, 7.3, then 1 further down);
        /// with no attributes on their properties, negative or zero values are accepted as well.
        /// </summary>
        private Nullable<float> __KVSKPORANI = 2;
        
        private Nullable<float> __KIDEMTAZMINATGUNU = 30;
        
        /// <summary>
        /// Stored as a single-precision float, so 7.3F is not exact: widened to double it reads
        /// about 7.30000019, which matters if a caller compares it for equality with a double 7.3.
        /// </summary>
        private Nullable<float> __SSKGUNLUKCALISMASAATI = 7.3F;
        
        private Nullable<float> __TELAFIGUNLUKCALISMASAATI = 7.3F;
        
        /// <summary>
        /// Unlike its neighbours this float has no initializer, so it starts as null while the
        /// surrounding numeric fields start with values.
        /// </summary>
        private Nullable<float> __AVANSODEMESINIRI;
        
        /// <summary>
        /// Declared as an int while the neighbouring fields are floats, and it defaults to 1.
        /// </summary>
        private Nullable<int> __AVANSODEMELERDEN = 1;
        
        /// <summary>
        /// Defaults to 1 as a float, so it reads back as 1.0 and can hold fractional values such as
        /// 0.5.
        /// </summary>
        private Nullable<float> __DEVREDENSGKUCRETI = 1;
        
        private Nullable<int> __BEYANDEFTERTUR;
        
        private string __EDEFTER_KAYITDAMGA;
        
        /// <summary>
        /// A nullable bool with no default, so it has three states (true, false and null) and
        /// starts at null, unlike the flag below that starts at true.
        /// </summary>
        private Nullable<bool> __EFATURAUYGULAMASINATABI;
        
        private Nullable<DateTime> __EFATURA_BASDONEMI;
        
        private Nullable<int> __EFATURA_GONDERIMARACI;
        
        private string __EFATURA_PROGRAMFATURASERINO;
        
        /// <summary>
        /// Held as a long rather than an int, so it can go beyond 2,147,483,647 without overflow;
        /// it starts as null.
        /// </summary>
        private Nullable<long> __EFATURA_PROGRAMFATURANO;
        
        private string __EFATURA_SENDERPOSTBOXNAME;
        
        private string __EFATURA_RECEIVERPOSTBOXNAME;
        
        /// <summary>
        /// Starts as true on each new instance, unlike the nullable bool above it, which starts as
        /// null.
        /// </summary>
        private Nullable<bool> __EFATURA_IMZALIMI = true;
        
        /// <summary>
        /// Each instance gets its own GUID in the default 36-character hyphenated text form at
        /// construction, so two objects built separately never share this value unless a caller
        /// copies or assigns it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        
        private string __BAGLIDAMGA;
        
        private Nullable<int> __IDTRANSKAYIT;
        
        private Nullable<int> __PRIORITY;
        
        /// <summary>
        /// Defaults to 9999, and the field below defaults to 2150; both are plain defaults that any
        /// caller may overwrite, including with null.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999;
        
        private Nullable<int> __FIRMYEAR = 2150;
        
        private string __FIRSTUSER;
        
        /// <summary>
        /// Captures the local clock time when the object is constructed, so each instance carries
        /// its own creation moment rather than the time it is saved or sent.
        /// </summary>
        private Nullable<DateTime> __FIRSTDATE = DateTime.Now;
        
        private string __EDITUSER;
        
        /// <summary>
        /// Left null at construction, in contrast to the first-date field above, so an unedited
        /// instance carries a creation time but no edit time.
        /// </summary>
        private Nullable<DateTime> __EDITDATE;
        
        /// <summary>
        /// Required on a non-nullable int can never fail: a boxed int is never null, so the default
        /// 0 passes validation too.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="ReqMsg")]
        public int _ID
        {
            get
            {
                return this.__ID;
            }
            set
            {
                this.__ID = value;
            }
        }
        
        /// <summary>
        /// MaxLength counts the string's Length in UTF-16 units, so 50 characters pass and 51 fail;
        /// a null value passes, because the attribute accepts null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _SUBEKISAADI
        {
            get
            {
                return this.__SUBEKISAADI;
            }
            set
            {
                this.__SUBEKISAADI = value;
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, so the initial ""
        /// fails until a caller assigns text; MaxLength then caps it at 50 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="ReqMsg")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _UNVAN1
        {
            get
            {
                return this.__UNVAN1;
            }
            set
            {
                this.__UNVAN1 = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _UNVAN2
        {
            get
            {
                return this.__UNVAN2;
            }
            set
            {
                this.__UNVAN2 = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _SOYADI
        {
            get
            {
                return this.__SOYADI;
            }
            set
            {
                this.__SOYADI = value;
            }
        }
        
        /// <summary>
        /// This property has no attributes, so validation accepts any int or null here.
        /// </summary>
        public Nullable<int> _VERGIDAIREKOD
        {
            get
            {
                return this.__VERGIDAIREKOD;
            }
            set
            {
                this.__VERGIDAIREKOD = value;
            }
        }
        
        /// <summary>
        /// The resource key follows the limit (MaxLength 20 pairs with MaxMsg20), so changing a
        /// limit means using the matching key, or the shown message will state the wrong number.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _VERGIDAIRESI
        {
            get
            {
                return this.__VERGIDAIRESI;
            }
            set
            {
                this.__VERGIDAIRESI = value;
            }
        }
        
        /// <summary>
        /// Limited to 15 characters; a 16-character value fails validation with the MaxMsg15
        /// message, while null passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(15, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg15")]
        public string _VERGINO
        {
            get
            {
                return this.__VERGINO;
            }
            set
            {
                this.__VERGINO = value;
            }
        }
        
        /// <summary>
        /// Capped at 11 characters: an 11-character value passes and a 12-character one fails;
        /// shorter values and non-digit characters are not rejected by this attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(11, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg11")]
        public string _TCKIMLIKNR
        {
            get
            {
                return this.__TCKIMLIKNR;
            }
            set
            {
                this.__TCKIMLIKNR = value;
            }
        }
        
        /// <summary>
        /// Only length is checked here; content and format are not validated by any attribute on
        /// this property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _MERNISNO
        {
            get
            {
                return this.__MERNISNO;
            }
            set
            {
                this.__MERNISNO = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _TICARETSICILNO
        {
            get
            {
                return this.__TICARETSICILNO;
            }
            set
            {
                this.__TICARETSICILNO = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _EMEKLISANDIKNO
        {
            get
            {
                return this.__EMEKLISANDIKNO;
            }
            set
            {
                this.__EMEKLISANDIKNO = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _BAGKURNO
        {
            get
            {
                return this.__BAGKURNO;
            }
            set
            {
                this.__BAGKURNO = value;
            }
        }
        
        /// <summary>
        /// The two address-line properties each cap at 50 characters independently, so together
        /// they can hold up to 100 characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _ADRES1
        {
            get
            {
                return this.__ADRES1;
            }
            set
            {
                this.__ADRES1 = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _ADRES2
        {
            get
            {
                return this.__ADRES2;
            }
            set
            {
                this.__ADRES2 = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _BINAADI
        {
            get
            {
                return this.__BINAADI;
            }
            set
            {
                this.__BINAADI = value;
            }
        }
        
        /// <summary>
        /// This and the next property share a 10-character limit with the MaxMsg10 key, tighter
        /// than the 50-character limit on the surrounding address text.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg10")]
        public string _BINANO
        {
            get
            {
                return this.__BINANO;
            }
            set
            {
                this.__BINANO = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(10, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg10")]
        public string _KAPINO
        {
            get
            {
                return this.__KAPINO;
            }
            set
            {
                this.__KAPINO = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _KASABAKOY
        {
            get
            {
                return this.__KASABAKOY;
            }
            set
            {
                this.__KASABAKOY = value;
            }
        }
        
        /// <summary>
        /// Although its name pairs it with the numbers above, this property takes up to 50
        /// characters, not 10.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _ADRESNO
        {
            get
            {
                return this.__ADRESNO;
            }
            set
            {
                this.__ADRESNO = value;
            }
        }
        
        /// <summary>
        /// This and the next two properties are each limited to 20 characters with the MaxMsg20
        /// message.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _SEMT
        {
            get
            {
                return this.__SEMT;
            }
            set
            {
                this.__SEMT = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _ILCE
        {
            get
            {
                return this.__ILCE;
            }
            set
            {
                this.__ILCE = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _IL
        {
            get
            {
                return this.__IL;
            }
            set
            {
                this.__IL = value;
            }
        }
        
        /// <summary>
        /// The four contact-number properties from here on each cap at 15 characters; formatting
        /// characters such as spaces or dashes count toward that limit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(15, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg15")]
        public string _TEL1
        {
            get
            {
                return this.__TEL1;
            }
            set
            {
                this.__TEL1 = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(15, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg15")]
        public string _TEL2
        {
            get
            {
                return this.__TEL2;
            }
            set
            {
                this.__TEL2 = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(15, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg15")]
        public string _GSM
        {
            get
            {
                return this.__GSM;
            }
            set
            {
                this.__GSM = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(15, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg15")]
        public string _FAX
        {
            get
            {
                return this.__FAX;
            }
            set
            {
                this.__FAX = value;
            }
        }
        
        /// <summary>
        /// Only length is enforced: a 50-character string of any form passes, since no format
        /// attribute is applied.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _EPOSTA
        {
            get
            {
                return this.__EPOSTA;
            }
            set
            {
                this.__EPOSTA = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _WEBADRESI
        {
            get
            {
                return this.__WEBADRESI;
            }
            set
            {
                this.__WEBADRESI = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _SSKMUDURLUKADI
        {
            get
            {
                return this.__SSKMUDURLUKADI;
            }
            set
            {
                this.__SSKMUDURLUKADI = value;
            }
        }
        
        /// <summary>
        /// The SSK_ properties from here on each take up to 20 characters and are checked
        /// independently; no attribute ties them together.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _SSK_M
        {
            get
            {
                return this.__SSK_M;
            }
            set
            {
                this.__SSK_M = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _SSK_ISKOLU
        {
            get
            {
                return this.__SSK_ISKOLU;
            }
            set
            {
                this.__SSK_ISKOLU = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _SSK_UNITE
        {
            get
            {
                return this.__SSK_UNITE;
            }
            set
            {
                this.__SSK_UNITE = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _SSK_YENI
        {
            get
            {
                return this.__SSK_YENI;
            }
            set
            {
                this.__SSK_YENI = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _SSK_SIRANO
        {
            get
            {
                return this.__SSK_SIRANO;
            }
            set
            {
                this.__SSK_SIRANO = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _SSK_IL
        {
            get
            {
                return this.__SSK_IL;
            }
            set
            {
                this.__SSK_IL = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _SSK_ILCE
        {
            get
            {
                return this.__SSK_ILCE;
            }
            set
            {
                this.__SSK_ILCE = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _SSK_KONT
        {
            get
            {
                return this.__SSK_KONT;
            }
            set
            {
                this.__SSK_KONT = value;
            }
        }
        
        /// <summary>
        /// The tightest string limit in the class: 3 characters pass and a 4-character value such
        /// as "ABCD" fails with the MaxMsg3 message.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(3, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg3")]
        public string _ARACIKODU
        {
            get
            {
                return this.__ARACIKODU;
            }
            set
            {
                this.__ARACIKODU = value;
            }
        }
        
        /// <summary>
        /// The CALBOL_ properties from here on each cap at 20 characters and, like the SSK_ group,
        /// are not checked against one another.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _CALBOL_M
        {
            get
            {
                return this.__CALBOL_M;
            }
            set
            {
                this.__CALBOL_M = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _CALBOL_ISKOLU
        {
            get
            {
                return this.__CALBOL_ISKOLU;
            }
            set
            {
                this.__CALBOL_ISKOLU = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _CALBOL_SIRANO
        {
            get
            {
                return this.__CALBOL_SIRANO;
            }
            set
            {
                this.__CALBOL_SIRANO = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _CALBOL_IL
        {
            get
            {
                return this.__CALBOL_IL;
            }
            set
            {
                this.__CALBOL_IL = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _ISKURADI
        {
            get
            {
                return this.__ISKURADI;
            }
            set
            {
                this.__ISKURADI = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg50")]
        public string _ISKURNO
        {
            get
            {
                return this.__ISKURNO;
            }
            set
            {
                this.__ISKURNO = value;
            }
        }
        
        /// <summary>
        /// Limited to 5 characters with the MaxMsg5 key; the matching number field is a separate
        /// long property with no length rule.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(5, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg5")]
        public string _EFATURA_PROGRAMFATURASERINO
        {
            get
            {
                return this.__EFATURA_PROGRAMFATURASERINO;
            }
            set
            {
                this.__EFATURA_PROGRAMFATURASERINO = value;
            }
        }
        
        /// <summary>
        /// This and the next property allow up to 100 characters, the largest limit in the class,
        /// with the MaxMsg100 message.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg100")]
        public string _EFATURA_SENDERPOSTBOXNAME
        {
            get
            {
                return this.__EFATURA_SENDERPOSTBOXNAME;
            }
            set
            {
                this.__EFATURA_SENDERPOSTBOXNAME = value;
            }
        }
        
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(100, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg100")]
        public string _EFATURA_RECEIVERPOSTBOXNAME
        {
            get
            {
                return this.__EFATURA_RECEIVERPOSTBOXNAME;
            }
            set
            {
                this.__EFATURA_RECEIVERPOSTBOXNAME = value;
            }
        }
        
        /// <summary>
        /// Required is met by default because the field starts with a generated GUID string;
        /// assigning null, "" or whitespace makes validation fail, and no length limit applies.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="ReqMsg")]
        public string _KAYITDAMGA
        {
            get
            {
                return this.__KAYITDAMGA;
            }
            set
            {
                this.__KAYITDAMGA = value;
            }
        }

        /// <summary>
        /// This and the nullable int properties below have no attributes, so validation accepts any
        /// value including null; the 0 default only comes from the field initializer.
        /// </summary>
        public Nullable<int> _PIN
        {
            get
            {
                return this.__PIN;
            }
            set
            {
                this.__PIN = value;
            }
        }
        
        public Nullable<int> _ISARET
        {
            get
            {
                return this.__ISARET;
            }
            set
            {
                this.__ISARET = value;
            }
        }
        
        public Nullable<int> _IMGIDX
        {
            get
            {
                return this.__IMGIDX;
            }
            set
            {
                this.__IMGIDX = value;
            }
        }
        
        /// <summary>
        /// Returns the field's default true until set; assigning null gives a third state that
        /// readers must handle apart from false.
        /// </summary>
        public Nullable<bool> _AKTIFPASIF
        {
            get
            {
                return this.__AKTIFPASIF;
            }
            set
            {
                this.__AKTIFPASIF = value;
            }
        }
        
        public Nullable<int> _TICARETSICILMUDUR
        {
            get
            {
                return this.__TICARETSICILMUDUR;
            }
            set
            {
                this.__TICARETSICILMUDUR = value;
            }
        }
        
        public Nullable<int> _BEYANFALIYETKOD
        {
            get
            {
                return this.__BEYANFALIYETKOD;
            }
            set
            {
                this.__BEYANFALIYETKOD = value;
            }
        }
        
        /// <summary>
        /// Reads back 28 on a new instance; setting null removes the default and nothing restores
        /// it.
        /// </summary>
        public Nullable<int> _MESLEKGRUPKOD
        {
            get
            {
                return this.__MESLEKGRUPKOD;
            }
            set
            {
                this.__MESLEKGRUPKOD = value;
            }
        }
        
        public Nullable<int> _SERBESTBOLGEKODU
        {
            get
            {
                return this.__SERBESTBOLGEKODU;
            }
            set
            {
                this.__SERBESTBOLGEKODU = value;
            }
        }
        
        public Nullable<int> _POSTAKOD
        {
            get
            {
                return this.__POSTAKOD;
            }
            set
            {
                this.__POSTAKOD = value;
            }
        }
        
        /// <summary>
        /// Reads back 52 on a new instance until overwritten.
        /// </summary>
        public Nullable<int> _ULKEKODU
        {
            get
            {
                return this.__ULKEKODU;
            }
            set
            {
                this.__ULKEKODU = value;
            }
        }
        
        /// <summary>
        /// No validation links this date to the closing date below, so both can be null, either
        /// order is accepted, and values keep whatever DateTimeKind the caller supplies.
        /// </summary>
        public Nullable<DateTime> _SSKACILISTARIHI
        {
            get
            {
                return this.__SSKACILISTARIHI;
            }
            set
            {
                this.__SSKACILISTARIHI = value;
            }
        }
        
        public Nullable<DateTime> _SSKKAPANISTARIHI
        {
            get
            {
                return this.__SSKKAPANISTARIHI;
            }
            set
            {
                this.__SSKKAPANISTARIHI = value;
            }
        }
        
        public Nullable<int> _ISYERITURU
        {
            get
            {
                return this.__ISYERITURU;
            }
            set
            {
                this.__ISYERITURU = value;
            }
        }
        
        public Nullable<int> _ISYERIKODU
        {
            get
            {
                return this.__ISYERIKODU;
            }
            set
            {
                this.__ISYERIKODU = value;
            }
        }
        
        public Nullable<int> _ISYERIMULKIYETDURUMU
        {
            get
            {
                return this.__ISYERIMULKIYETDURUMU;
            }
            set
            {
                this.__ISYERIMULKIYETDURUMU = value;
            }
        }
        
        /// <summary>
        /// The float properties from here on return their field defaults (2, 30, 7.3, 7.3, then
        /// null for the advance-payment limit) until assigned, and no range attribute bounds them.
        /// </summary>
        public Nullable<float> _KVSKPORANI
        {
            get
            {
                return this.__KVSKPORANI;
            }
            set
            {
                this.__KVSKPORANI = value;
            }
        }
        
        public Nullable<float> _KIDEMTAZMINATGUNU
        {
            get
            {
                return this.__KIDEMTAZMINATGUNU;
            }
            set
            {
                this.__KIDEMTAZMINATGUNU = value;
            }
        }
        
        public Nullable<float> _SSKGUNLUKCALISMASAATI
        {
            get
            {
                return this.__SSKGUNLUKCALISMASAATI;
            }
            set
            {
                this.__SSKGUNLUKCALISMASAATI = value;
            }
        }
        
        public Nullable<float> _TELAFIGUNLUKCALISMASAATI
        {
            get
            {
                return this.__TELAFIGUNLUKCALISMASAATI;
            }
            set
            {
                this.__TELAFIGUNLUKCALISMASAATI = value;
            }
        }
        
        public Nullable<float> _AVANSODEMESINIRI
        {
            get
            {
                return this.__AVANSODEMESINIRI;
            }
            set
            {
                this.__AVANSODEMESINIRI = value;
            }
        }
        
        /// <summary>
        /// An int, unlike the float properties around it, so it cannot hold fractional values.
        /// </summary>
        public Nullable<int> _AVANSODEMELERDEN
        {
            get
            {
                return this.__AVANSODEMELERDEN;
            }
            set
            {
                this.__AVANSODEMELERDEN = value;
            }
        }
        
        public Nullable<float> _DEVREDENSGKUCRETI
        {
            get
            {
                return this.__DEVREDENSGKUCRETI;
            }
            set
            {
                this.__DEVREDENSGKUCRETI = value;
            }
        }
        
        public Nullable<int> _BEYANDEFTERTUR
        {
            get
            {
                return this.__BEYANDEFTERTUR;
            }
            set
            {
                this.__BEYANDEFTERTUR = value;
            }
        }
        
        /// <summary>
        /// Unlike the primary GUID property, this string has no Required or MaxLength attribute and
        /// no default, so it starts as null and any length passes validation.
        /// </summary>
        public string _EDEFTER_KAYITDAMGA
        {
            get
            {
                return this.__EDEFTER_KAYITDAMGA;
            }
            set
            {
                this.__EDEFTER_KAYITDAMGA = value;
            }
        }
        
        /// <summary>
        /// Three-state flag starting at null; code that tests it with == true treats null the same
        /// as false.
        /// </summary>
        public Nullable<bool> _EFATURAUYGULAMASINATABI
        {
            get
            {
                return this.__EFATURAUYGULAMASINATABI;
            }
            set
            {
                this.__EFATURAUYGULAMASINATABI = value;
            }
        }
        
        /// <summary>
        /// Starts as null; no attribute requires it to be set when the related flag above is true.
        /// </summary>
        public Nullable<DateTime> _EFATURA_BASDONEMI
        {
            get
            {
                return this.__EFATURA_BASDONEMI;
            }
            set
            {
                this.__EFATURA_BASDONEMI = value;
            }
        }
        
        /// <summary>
        /// Starts as null and has no range check, so any int is accepted.
        /// </summary>
        public Nullable<int> _EFATURA_GONDERIMARACI
        {
            get
            {
                return this.__EFATURA_GONDERIMARACI;
            }
            set
            {
                this.__EFATURA_GONDERIMARACI = value;
            }
        }
        
        /// <summary>
        /// Nullable long starting at null; unlike the 5-character series string above, it has no
        /// attribute limiting its size.
        /// </summary>
        public Nullable<long> _EFATURA_PROGRAMFATURANO
        {
            get
            {
                return this.__EFATURA_PROGRAMFATURANO;
            }
            set
            {
                this.__EFATURA_PROGRAMFATURANO = value;
            }
        }
        
        /// <summary>
        /// Returns true on a new instance because of the field initializer; unlike the flag at
        /// 1113, it does not start as null.
        /// </summary>
        public Nullable<bool> _EFATURA_IMZALIMI
        {
            get
            {
                return this.__EFATURA_IMZALIMI;
            }
            set
            {
                this.__EFATURA_IMZALIMI = value;
            }
        }
        
        /// <summary>
        /// No attribute and no default, so it starts as null; nothing checks that it matches the
        /// primary GUID property or any other value.
        /// </summary>
        public string _BAGLIDAMGA
        {
            get
            {
                return this.__BAGLIDAMGA;
            }
            set
            {
                this.__BAGLIDAMGA = value;
            }
        }
        
        /// <summary>
        /// Starts as null and has no attribute, so any int or null passes validation.
        /// </summary>
        public Nullable<int> _IDTRANSKAYIT
        {
            get
            {
                return this.__IDTRANSKAYIT;
            }
            set
            {
                this.__IDTRANSKAYIT = value;
            }
        }
        
        /// <summary>
        /// Starts as null with no range check, so negative values are accepted.
        /// </summary>
        public Nullable<int> _PRIORITY
        {
            get
            {
                return this.__PRIORITY;
            }
            set
            {
                this.__PRIORITY = value;
            }
        }
        
        /// <summary>
        /// Reads back 9999 on a new instance until a caller overwrites it; no validation bounds it.
        /// </summary>
        public Nullable<int> _FIRMNMBR
        {
            get
            {
                return this.__FIRMNMBR;
            }
            set
            {
                this.__FIRMNMBR = value;
            }
        }
        
        /// <summary>
        /// Reads back 2150 on a new instance until overwritten; it is a plain nullable int, not a
        /// date.
        /// </summary>
        public Nullable<int> _FIRMYEAR
        {
            get
            {
                return this.__FIRMYEAR;
            }
            set
            {
                this.__FIRMYEAR = value;
            }
        }
        
        /// <summary>
        /// Capped at 20 characters with MaxMsg20; it starts as null and is not filled in by the
        /// class, unlike the creation date below.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _FIRSTUSER
        {
            get
            {
                return this.__FIRSTUSER;
            }
            set
            {
                this.__FIRSTUSER = value;
            }
        }
        
        /// <summary>
        /// Returns the construction-time timestamp from the field initializer unless a caller
        /// replaces it, for example with a value loaded from storage.
        /// </summary>
        public Nullable<DateTime> _FIRSTDATE
        {
            get
            {
                return this.__FIRSTDATE;
            }
            set
            {
                this.__FIRSTDATE = value;
            }
        }
        
        /// <summary>
        /// Same 20-character limit as the first-user property; it starts as null and nothing sets
        /// it on change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(20, ErrorMessageResourceType=typeof(Resources.RalvaroContent), ErrorMessageResourceName="MaxMsg20")]
        public string _EDITUSER
        {
            get
            {
                return this.__EDITUSER;
            }
            set
            {
                this.__EDITUSER = value;
            }
        }
        
        /// <summary>
        /// Stays null until a caller assigns it; no setter elsewhere in this class updates it, so
        /// it only changes when set explicitly.
        /// </summary>
        public Nullable<DateTime> _EDITDATE
        {
            get
            {
                return this.__EDITDATE;
            }
            set
            {
                this.__EDITDATE = value;
            }
        }
    }
}
