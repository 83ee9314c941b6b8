/*
 * Holds one record's values as private fields. Each field has a public property whose getter
 * returns the field and whose setter stores the incoming value unchanged. The constructor is the
 * only logic: it gives many fields fixed defaults, gives the record a fresh GUID string stamp and
 * notes the local creation time, and leaves the other fields null. Data annotation attributes on
 * some properties declare required values and string length limits, with messages taken from a
 * shared resource class. The setters do not enforce these attributes, so they apply only when a
 * validator or model binder reads them. Instances share no state, and the only order the code
 * needs is that construction comes before any property is set.
 */
namespace JalviZo.DTO
{
    /// <summary>
    /// Marks the class for runtime serialization. Formatters that use this attribute write every
    /// instance field, private ones included, under the field's name. The double-underscore field
    /// names and their types, not the property names, therefore form the stored shape, and renaming
    /// or retyping a field can stop earlier streams from loading. Such formatters rebuild objects
    /// without calling the constructor, so on that path the defaults below are not applied again.
    /// </summary>
    [System.Serializable()]
    public class PUB_ISEGIRISCIKISDTO
    {
        /// <summary>
        /// A plain int, so it can never hold null. The constructor does not set it, so a new
        /// instance reads 0 until a caller assigns a value.
        /// </summary>
        private int __ID;

        /// <summary>
        /// Nullable, but the constructor sets it to 0, so a fresh instance reports 0 rather than
        /// null. It becomes null only when a caller or a deserializer puts null there.
        /// </summary>
        private int? __PIN;

        /// <summary>
        /// Non-nullable and given 100000 by the constructor, so unlike __ID it does not start at 0.
        /// Code that reads 0 as "not yet set" cannot use that test on this field.
        /// </summary>
        private int __KONUM;

        /// <summary>
        /// The constructor gives neither this field nor __IMGIDX a default, so both start null and
        /// readers must handle null.
        /// </summary>
        private int? __ISARET;

        private int? __IMGIDX;

        /// <summary>
        /// A three-state flag that starts false, so it is null only after an explicit null
        /// assignment.
        /// </summary>
        private bool? __SECIM;

        /// <summary>
        /// Starts null, and its property carries no attribute, so no validator checks whether it is
        /// present or how long it is.
        /// </summary>
        private string __TOPLU_ISLEM_UQ;

        /// <summary>
        /// Given 1, not 0, unlike most of the nullable int fields the constructor fills.
        /// </summary>
        private int? __GIRISTIPI;

        /// <summary>
        /// Starts as an empty string, and its property is marked Required. The required check
        /// rejects empty and whitespace-only strings by default, so a freshly built instance fails
        /// validation until this field holds real text.
        /// </summary>
        private string __PERSONEL_KAYITDAMGA;

        private string __PERSONELKARTNO;

        private string __BOLUMPLANKOD;

        private string __PERSONELPLANKOD;

        /// <summary>
        /// The constructor skips this field, so it starts null. The string fields around it also
        /// start null, and only their length attributes apply to them.
        /// </summary>
        private int? __PROFIL_NO;

        private string __BELBILKODU;

        private string __TABSIGKODU;

        /// <summary>
        /// A nullable date with no default. __FIRSTDATE is the only date field the constructor
        /// sets, so every other date field, this one included, starts null.
        /// </summary>
        private System.Nullable<System.DateTime> __TESVIKBASLATARIHI;

        private string __YENITABSIGKODU;

        /// <summary>
        /// Decimal fields that the constructor fills start at 0m, not null. A stored 0 therefore
        /// does not show on its own whether a value was ever supplied.
        /// </summary>
        private decimal? __SGKTAVANMATRAHKATSAYISI;

        private System.Nullable<System.DateTime> __ISEGIRISTARIHI;

        /// <summary>
        /// Starts null, as does __CIKISBILDIRIMIYAP below, because the constructor skips both.
        /// Readers must treat the null state explicitly, unlike the flags that start as true or
        /// false.
        /// </summary>
        private bool? __GIRISBILDIRIMIYAP;

        private System.Nullable<System.DateTime> __ISDENCIKISTARIHI;

        private string __NAKILGELENISYERISGKKODU;

        private bool? __CIKISBILDIRIMIYAP;

        /// <summary>
        /// This field, __ISKURISDENCIKIS, __CALBOLISDENCIKIS and __SGKGIRISCIKISKTRL below get no
        /// default and start null.
        /// </summary>
        private int? __SGKISDENCIKIS;

        private int? __ISKURISDENCIKIS;

        private int? __CALBOLISDENCIKIS;

        private string __NAKILISYERISGKKODU;

        private int? __SGKGIRISCIKISKTRL;

        /// <summary>
        /// Given true by the constructor, along with __DAMGAVERGISINETABI. These are the only two
        /// flags in the class that start true; every other flag the constructor sets starts false.
        /// </summary>
        private bool? __GELIRVERGISINETABI;

        private bool? __DAMGAVERGISINETABI;

        /// <summary>
        /// Starts null, while the decimal on the next field starts at 0m. A new record can
        /// therefore carry a 0 amount with no date beside it.
        /// </summary>
        private System.Nullable<System.DateTime> __DEVIRKUMULATIFVERGIDONEMI;

        private decimal? __DEVIRKUMULATIFVERGIMATRAHI;

        /// <summary>
        /// This field, __ARGEDOKTORATIPI and __SAKATLIKIND start at 0, not null.
        /// </summary>
        private int? __CALISMAYERI;

        private int? __ARGEDOKTORATIPI;

        private int? __SAKATLIKIND;

        private decimal? __SABITOZELGELIRVERGIORANI;

        /// <summary>
        /// __TESVIKGRUBU, __SAKATLIKORANI, __GELIRDAGITIMTIPI and __MUHTASARKOD get no default and
        /// start null, unlike the zero-seeded fields around them.
        /// </summary>
        private int? __TESVIKGRUBU;

        private decimal? __SAKATLIKORANI;

        private int? __GELIRDAGITIMTIPI;

        private int? __MUHTASARKOD;

        private int? __AGIHESAPTIPI;

        private decimal? __ISEGIRISDONEMINDEODENENAGI;

        private bool? __AGITUTARITASINSINMI;

        /// <summary>
        /// Left null by the constructor, while __AGIHESAPTIPI, __UCRETTIPI and the other int fields
        /// nearby start at 0.
        /// </summary>
        private int? __AYLIK_UCRET_GELIRKODU;

        private bool? __AGIDAHILNETUCRETUYGULA;

        private bool? __OZELUCRETTEAGIDAHILNETUCRETUYGULA;

        private int? __UCRETTIPI;

        private decimal? __AYLIKUCRETI;

        private int? __DOVIZCINSI;

        private int? __UCRETCINSI;

        private int? __AYLIKMESAIDAGITIMTIPI;

        private decimal? __AYLIKMESAITUTARI;

        /// <summary>
        /// The only float field in the class. It stores a binary floating value, so a figure such
        /// as 0.1 is held approximately, while the decimal fields keep it exactly. Combining it
        /// with those decimals needs an explicit cast in C#, because no implicit conversion exists
        /// between float and decimal.
        /// </summary>
        private float? __AYLIKMESAISAATI;

        private string __MESAIORANGRUBU;

        /// <summary>
        /// This field and __MAXICRAORANI get no default and start null.
        /// </summary>
        private int? __MAXICRA_UCRETALANI;

        private decimal? __MAXICRAORANI;

        private System.Nullable<System.DateTime> __SONMUAYENEHANETARIHI;

        private int? __PUANTAJTIPI;

        /// <summary>
        /// Starts null, while __VARDIYAGRUP starts at 0 and __VARDIYANO at 1, so these three
        /// neighbouring fields begin in three different states.
        /// </summary>
        private int? __VARDIYAKAYNAK;

        private int? __VARDIYAGRUP;

        private int? __VARDIYANO;

        private int? __CALISMADUZENIGRUP;

        /// <summary>
        /// Given 1, while __CALISMADUZENIGRUP just above starts at 0.
        /// </summary>
        private int? __CALISMADUZENIKODU;

        private bool? __PDKSLISTECIKAR;

        private int? __PDKSMESAIAKTARIMTIPI;

        private System.Nullable<System.DateTime> __KIDEMBASLATARIHI;

        /// <summary>
        /// Given 30 by the constructor. The three day-count fields that follow get no default and
        /// start null.
        /// </summary>
        private int? __KIDEMTAZMINATGUNU;

        private int? __TAZMINATISTIRAHATGUN_GECENYIL;

        private int? __TAZMINATISTIRAHATGUN_BUYIL;

        private int? __TAZMINATISTIRAHATGUN_SONRAKIYIL;

        private string __SGKMESLEKKODU;

        private string __ISKURMESLEKKODU;

        /// <summary>
        /// Given 7 by the constructor. __SGKGOREVKODU below is given 2. Both are plain constants
        /// and are not derived from any other field.
        /// </summary>
        private int? __MESLEKGRUBU;

        private string __ISGOREVTANIMI;

        private int? __SGKGOREVKODU;

        private int? __SOZLESMEDURUMU;

        private System.Nullable<System.DateTime> __SOZLESMEBITISTARIHI;

        /// <summary>
        /// Starts at 0m, like __AYLIKUCRETI and __MESAIDAHILAYLIKUCRETI. Each amount is stored
        /// separately, and nothing here keeps them consistent with one another.
        /// </summary>
        private decimal? __UCRETI;

        private int? __DENEMESURESI;

        private int? __KANUNIDURUMU;

        private int? __ISTIHDAMDURUMU;

        private int? __KISMICALISMAGUNU;

        private bool? __YERALTINDACALISAN;

        private bool? __OZELGUVENLIK;

        private decimal? __MESAIDAHILAYLIKUCRETI;

        /// <summary>
        /// Every __GRP field from here through __GRPSATISYERI starts at 0, as does
        /// __TEKNOPARK_PROJE_DAGILIM_GRUBU after them.
        /// </summary>
        private int? __GRPADRES;

        private int? __GRPCARI;

        private int? __GRPDEPARTMAN;

        private int? __GRPDEPOYERI;

        private int? __GRPGELIRLER;

        private int? __GRPGENEL;

        private int? __GRPISTATISTIK;

        private int? __GRPKATALOG;

        private int? __GRPLISTE;

        private int? __GRPNAKLIYE;

        private int? __GRPPERSONEL;

        private int? __GRPPLASIYER;

        private int? __GRPPROJEHIZMET;

        private int? __GRPSATISYERI;

        private int? __TEKNOPARK_PROJE_DAGILIM_GRUBU;

        private string __TEKNOPARKPROJEGOREVI;

        private string __FIRMABANKAPLANKOD;

        /// <summary>
        /// A nullable int with no default, so it starts null. The bank text fields around it also
        /// start null, which passes their length limits.
        /// </summary>
        private int? __BANKAHESAPID;

        private string __BANKAKOD;

        private string __BANKASUBENR;

        private string __BANKASUBEADI;

        private string __BANKAHESAPNR;

        private string __BANKAIBANNO;

        /// <summary>
        /// Starts null. Unlike __KAYITDAMGA and __PERSONEL_KAYITDAMGA, its property has no Required
        /// attribute, so validation accepts it empty.
        /// </summary>
        private string __SENDIKAKAYITDAMGA;

        /// <summary>
        /// These four group numbers get no default and start null.
        /// </summary>
        private int? __SENDIKAGELIRGRUBU;

        private int? __SENDIKAUCRETGRUBU;

        private int? __SENDIKAIHBARGRUBU;

        private int? __SENDIKAIZINGRUBU;

        /// <summary>
        /// The start and end dates are stored separately and both start null. Nothing here checks
        /// that the start comes before the end.
        /// </summary>
        private System.Nullable<System.DateTime> __SENDIKA_UYE_BASLA_TARIHI;

        private System.Nullable<System.DateTime> __SENDIKA_UYE_BITIS_TARIHI;

        private string __UYEOLDUGUSENDIKA;

        /// <summary>
        /// Of the fields from here to __EKIZINHAKKI_340, only __GECENYILKULLANILMAYANYILLIKIZINGUNU
        /// gets a default, 0. The rest start null.
        /// </summary>
        private System.Nullable<System.DateTime> __IZINKIDEM_TARIHI;

        private System.Nullable<System.DateTime> __IZINHESAP_TARIHI;

        private int? __IZINHESAP_CALYIL;

        private int? __IZINHESAP_CALGUN;

        private int? __GECENYILKULLANILMAYANYILLIKIZINGUNU;

        private int? __IZINHESAP_BUYILHAKEDIZIN;

        private int? __IZINHESAP_HAKEDILENIZIN;

        private int? __IZINHESAP_KULLANILANIZIN;

        /// <summary>
        /// Stored exactly as assigned. No property here works it out from __IZINHESAP_HAKEDILENIZIN
        /// or __IZINHESAP_KULLANILANIZIN, so any relation among these counts must be kept by the
        /// code that fills them.
        /// </summary>
        private int? __IZINHESAP_KALANIZIN;

        private int? __EKIZINHAKKI_340;

        /// <summary>
        /// The two dates and __ZBES_HESAPLAMATIPI get no default and start null.
        /// </summary>
        private System.Nullable<System.DateTime> __ZBES_BASLA;

        private System.Nullable<System.DateTime> __ZBES_BITIS;

        private int? __ZBES_HESAPLAMATIPI;

        /// <summary>
        /// Each of the five __R_DEGER fields starts at 0m.
        /// </summary>
        private decimal? __R_DEGER1;

        private decimal? __R_DEGER2;

        private decimal? __R_DEGER3;

        private decimal? __R_DEGER4;

        private decimal? __R_DEGER5;

        /// <summary>
        /// The constructor fills this with a new GUID string, so two instances built separately
        /// hold different values in practice.
        /// </summary>
        private string __KAYITDAMGA;

        /// <summary>
        /// Starts null, and no attribute on its property checks it.
        /// </summary>
        private string __BAGLIDAMGA;

        /// <summary>
        /// This field and __PRIORITY get no default and start null.
        /// </summary>
        private int? __IDTRANSKAYIT;

        private int? __PRIORITY;

        /// <summary>
        /// Given 9999 by the constructor, and __FIRMYEAR below is given 2150. Both stay at these
        /// fixed numbers until a caller sets them.
        /// </summary>
        private int? __FIRMNMBR;

        private int? __FIRMYEAR;

        /// <summary>
        /// This field, __EDITUSER and __EDITDATE start null. Of the four audit fields, the
        /// constructor sets only __FIRSTDATE.
        /// </summary>
        private string __FIRSTUSER;

        private System.Nullable<System.DateTime> __FIRSTDATE;

        private string __EDITUSER;

        private System.Nullable<System.DateTime> __EDITDATE;

        /// <summary>
        /// Fills defaults one field at a time. Each assignment targets a different field, so their
        /// order does not change the result. Fields it skips keep the language default: 0 for __ID
        /// and null for every nullable or string field it leaves out. A serializer that builds
        /// objects through this constructor keeps these values for any property its input does not
        /// set.
        /// </summary>
        public PUB_ISEGIRISCIKISDTO()
        {
            this.__PIN = 0;
            this.__KONUM = 100000;
            this.__SECIM = false;
            this.__GIRISTIPI = 1;
            this.__PERSONEL_KAYITDAMGA = "";
            // new decimal() yields 0m. Decimal is a value type, so each field receives its own
            // copy. Resetting this local before every later use, as the following lines do, still
            // leaves each seeded decimal field at 0m on its own.
            decimal __defaultDecimalValue = new decimal();
            this.__SGKTAVANMATRAHKATSAYISI = __defaultDecimalValue;
            // These two flags are the only ones given true. The flags assigned further down are
            // all given false.
            this.__GELIRVERGISINETABI = true;
            this.__DAMGAVERGISINETABI = true;
            __defaultDecimalValue = new decimal();
            this.__DEVIRKUMULATIFVERGIMATRAHI = __defaultDecimalValue;
            this.__CALISMAYERI = 0;
            this.__ARGEDOKTORATIPI = 0;
            this.__SAKATLIKIND = 0;
            __defaultDecimalValue = new decimal();
            this.__SABITOZELGELIRVERGIORANI = __defaultDecimalValue;
            this.__AGIHESAPTIPI = 0;
            __defaultDecimalValue = new decimal();
            this.__ISEGIRISDONEMINDEODENENAGI = __defaultDecimalValue;
            this.__AGITUTARITASINSINMI = false;
            this.__AGIDAHILNETUCRETUYGULA = false;
            this.__OZELUCRETTEAGIDAHILNETUCRETUYGULA = false;
            this.__UCRETTIPI = 0;
            __defaultDecimalValue = new decimal();
            this.__AYLIKUCRETI = __defaultDecimalValue;
            this.__DOVIZCINSI = 0;
            this.__UCRETCINSI = 0;
            this.__AYLIKMESAIDAGITIMTIPI = 0;
            __defaultDecimalValue = new decimal();
            this.__AYLIKMESAITUTARI = __defaultDecimalValue;
            // The int literal 0 converts implicitly to 0f for this float? field.
            this.__AYLIKMESAISAATI = 0;
            this.__PUANTAJTIPI = 0;
            this.__VARDIYAGRUP = 0;
            // This field and __CALISMADUZENIKODU below start at 1, while the group fields beside
            // them start at 0.
            this.__VARDIYANO = 1;
            this.__CALISMADUZENIGRUP = 0;
            this.__CALISMADUZENIKODU = 1;
            this.__PDKSLISTECIKAR = false;
            this.__PDKSMESAIAKTARIMTIPI = 0;
            this.__KIDEMTAZMINATGUNU = 30;
            this.__MESLEKGRUBU = 7;
            this.__SGKGOREVKODU = 2;
            this.__SOZLESMEDURUMU = 0;
            __defaultDecimalValue = new decimal();
            this.__UCRETI = __defaultDecimalValue;
            this.__DENEMESURESI = 0;
            this.__KANUNIDURUMU = 0;
            this.__ISTIHDAMDURUMU = 0;
            this.__KISMICALISMAGUNU = 0;
            this.__YERALTINDACALISAN = false;
            this.__OZELGUVENLIK = false;
            __defaultDecimalValue = new decimal();
            this.__MESAIDAHILAYLIKUCRETI = __defaultDecimalValue;
            this.__GRPADRES = 0;
            this.__GRPCARI = 0;
            this.__GRPDEPARTMAN = 0;
            this.__GRPDEPOYERI = 0;
            this.__GRPGELIRLER = 0;
            this.__GRPGENEL = 0;
            this.__GRPISTATISTIK = 0;
            this.__GRPKATALOG = 0;
            this.__GRPLISTE = 0;
            this.__GRPNAKLIYE = 0;
            this.__GRPPERSONEL = 0;
            this.__GRPPLASIYER = 0;
            this.__GRPPROJEHIZMET = 0;
            this.__GRPSATISYERI = 0;
            this.__TEKNOPARK_PROJE_DAGILIM_GRUBU = 0;
            // Among the fields from __IZINKIDEM_TARIHI to __EKIZINHAKKI_340, this is the only one
            // the constructor assigns.
            this.__GECENYILKULLANILMAYANYILLIKIZINGUNU = 0;
            __defaultDecimalValue = new decimal();
            this.__R_DEGER1 = __defaultDecimalValue;
            __defaultDecimalValue = new decimal();
            this.__R_DEGER2 = __defaultDecimalValue;
            __defaultDecimalValue = new decimal();
            this.__R_DEGER3 = __defaultDecimalValue;
            __defaultDecimalValue = new decimal();
            this.__R_DEGER4 = __defaultDecimalValue;
            __defaultDecimalValue = new decimal();
            this.__R_DEGER5 = __defaultDecimalValue;
            // Guid.ToString() with no argument uses the "D" format: 32 hex digits in groups of
            // 8-4-4-4-12 joined by hyphens, 36 characters in all. Each construction makes a new
            // value. A copy of a record built through a new instance therefore gets a different
            // stamp, unless the original value is assigned across.
            this.__KAYITDAMGA = System.Guid.NewGuid().ToString();
            // Fixed numbers given to every instance built through this constructor. They are not
            // derived from any input.
            this.__FIRMNMBR = 9999;
            this.__FIRMYEAR = 2150;
            // Reads the local clock, so the value has DateTimeKind.Local and marks when the object
            // was built, not when it is later stored. An instance built and held for an hour keeps
            // the earlier time unless _FIRSTDATE is assigned.
            this.__FIRSTDATE = System.DateTime.Now;
        }

        /// <summary>
        /// Marked Required, but int cannot be null. The required check is met by any value, 0
        /// included, so a new instance with __ID still at 0 passes validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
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
        /// Assigning null here replaces the constructor's 0 without complaint. Every property in
        /// this class works the same way: the setter stores exactly what it receives, with no range
        /// or null checks.
        /// </summary>
        public int? _PIN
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

        /// <summary>
        /// Like _ID, this is a non-nullable int marked Required, so the check passes for any value.
        /// A new instance passes with the default 100000.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM
        {
            get
            {
                return this.__KONUM;
            }
            set
            {
                this.__KONUM = value;
            }
        }

        public int? _ISARET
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

        public int? _IMGIDX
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

        public bool? _SECIM
        {
            get
            {
                return this.__SECIM;
            }
            set
            {
                this.__SECIM = value;
            }
        }

        public string _TOPLU_ISLEM_UQ
        {
            get
            {
                return this.__TOPLU_ISLEM_UQ;
            }
            set
            {
                this.__TOPLU_ISLEM_UQ = value;
            }
        }

        public int? _GIRISTIPI
        {
            get
            {
                return this.__GIRISTIPI;
            }
            set
            {
                this.__GIRISTIPI = value;
            }
        }

        /// <summary>
        /// The required check fails for null, for "" and for whitespace such as "   ". The
        /// constructor leaves this at "", so validating a new instance reports an error here until
        /// real text is assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _PERSONEL_KAYITDAMGA
        {
            get
            {
                return this.__PERSONEL_KAYITDAMGA;
            }
            set
            {
                this.__PERSONEL_KAYITDAMGA = value;
            }
        }

        /// <summary>
        /// MaxLength counts string characters: "1234567890" (10) passes and "12345678901" (11)
        /// fails with the "MaxMsg10" message. Null passes. Validator.TryValidateObject checks
        /// MaxLength only when asked to validate all properties; without that flag it checks only
        /// Required.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _PERSONELKARTNO
        {
            get
            {
                return this.__PERSONELKARTNO;
            }
            set
            {
                this.__PERSONELKARTNO = value;
            }
        }

        /// <summary>
        /// The resource key "MaxMsg30" matches the limit of 30, but nothing ties them together.
        /// Changing one limit means changing its key name with it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(30, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg30")]
        public string _BOLUMPLANKOD
        {
            get
            {
                return this.__BOLUMPLANKOD;
            }
            set
            {
                this.__BOLUMPLANKOD = value;
            }
        }

        /// <summary>
        /// The same 30-character limit and message as _BOLUMPLANKOD. The two values are stored
        /// independently.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(30, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg30")]
        public string _PERSONELPLANKOD
        {
            get
            {
                return this.__PERSONELPLANKOD;
            }
            set
            {
                this.__PERSONELPLANKOD = value;
            }
        }

        public int? _PROFIL_NO
        {
            get
            {
                return this.__PROFIL_NO;
            }
            set
            {
                this.__PROFIL_NO = value;
            }
        }

        /// <summary>
        /// A 5-character limit: "ABCDE" passes and "ABCDEF" fails. The field starts null, which
        /// passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(5, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5")]
        public string _BELBILKODU
        {
            get
            {
                return this.__BELBILKODU;
            }
            set
            {
                this.__BELBILKODU = value;
            }
        }

        /// <summary>
        /// Shares the 5-character limit with _BELBILKODU and _YENITABSIGKODU. Each is checked on
        /// its own.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(5, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5")]
        public string _TABSIGKODU
        {
            get
            {
                return this.__TABSIGKODU;
            }
            set
            {
                this.__TABSIGKODU = value;
            }
        }

        public System.Nullable<System.DateTime> _TESVIKBASLATARIHI
        {
            get
            {
                return this.__TESVIKBASLATARIHI;
            }
            set
            {
                this.__TESVIKBASLATARIHI = value;
            }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(5, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg5")]
        public string _YENITABSIGKODU
        {
            get
            {
                return this.__YENITABSIGKODU;
            }
            set
            {
                this.__YENITABSIGKODU = value;
            }
        }

        /// <summary>
        /// The constructor starts this at 0m. Assigning null later is accepted, because no
        /// attribute marks it as required.
        /// </summary>
        public decimal? _SGKTAVANMATRAHKATSAYISI
        {
            get
            {
                return this.__SGKTAVANMATRAHKATSAYISI;
            }
            set
            {
                this.__SGKTAVANMATRAHKATSAYISI = value;
            }
        }

        public System.Nullable<System.DateTime> _ISEGIRISTARIHI
        {
            get
            {
                return this.__ISEGIRISTARIHI;
            }
            set
            {
                this.__ISEGIRISTARIHI = value;
            }
        }

        public bool? _GIRISBILDIRIMIYAP
        {
            get
            {
                return this.__GIRISBILDIRIMIYAP;
            }
            set
            {
                this.__GIRISBILDIRIMIYAP = value;
            }
        }

        /// <summary>
        /// Stored separately from _ISEGIRISTARIHI. No code here checks that one date comes before
        /// the other, and either may be null.
        /// </summary>
        public System.Nullable<System.DateTime> _ISDENCIKISTARIHI
        {
            get
            {
                return this.__ISDENCIKISTARIHI;
            }
            set
            {
                this.__ISDENCIKISTARIHI = value;
            }
        }

        /// <summary>
        /// A 50-character limit on the text as given. Spaces and separators count toward the 50.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _NAKILGELENISYERISGKKODU
        {
            get
            {
                return this.__NAKILGELENISYERISGKKODU;
            }
            set
            {
                this.__NAKILGELENISYERISGKKODU = value;
            }
        }

        public bool? _CIKISBILDIRIMIYAP
        {
            get
            {
                return this.__CIKISBILDIRIMIYAP;
            }
            set
            {
                this.__CIKISBILDIRIMIYAP = value;
            }
        }

        public int? _SGKISDENCIKIS
        {
            get
            {
                return this.__SGKISDENCIKIS;
            }
            set
            {
                this.__SGKISDENCIKIS = value;
            }
        }

        public int? _ISKURISDENCIKIS
        {
            get
            {
                return this.__ISKURISDENCIKIS;
            }
            set
            {
                this.__ISKURISDENCIKIS = value;
            }
        }

        public int? _CALBOLISDENCIKIS
        {
            get
            {
                return this.__CALBOLISDENCIKIS;
            }
            set
            {
                this.__CALBOLISDENCIKIS = value;
            }
        }

        /// <summary>
        /// The same 50-character limit as _NAKILGELENISYERISGKKODU. The two codes are not compared
        /// with each other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _NAKILISYERISGKKODU
        {
            get
            {
                return this.__NAKILISYERISGKKODU;
            }
            set
            {
                this.__NAKILISYERISGKKODU = value;
            }
        }

        public int? _SGKGIRISCIKISKTRL
        {
            get
            {
                return this.__SGKGIRISCIKISKTRL;
            }
            set
            {
                this.__SGKGIRISCIKISKTRL = value;
            }
        }

        public bool? _GELIRVERGISINETABI
        {
            get
            {
                return this.__GELIRVERGISINETABI;
            }
            set
            {
                this.__GELIRVERGISINETABI = value;
            }
        }

        public bool? _DAMGAVERGISINETABI
        {
            get
            {
                return this.__DAMGAVERGISINETABI;
            }
            set
            {
                this.__DAMGAVERGISINETABI = value;
            }
        }

        public System.Nullable<System.DateTime> _DEVIRKUMULATIFVERGIDONEMI
        {
            get
            {
                return this.__DEVIRKUMULATIFVERGIDONEMI;
            }
            set
            {
                this.__DEVIRKUMULATIFVERGIDONEMI = value;
            }
        }

        public decimal? _DEVIRKUMULATIFVERGIMATRAHI
        {
            get
            {
                return this.__DEVIRKUMULATIFVERGIMATRAHI;
            }
            set
            {
                this.__DEVIRKUMULATIFVERGIMATRAHI = value;
            }
        }

        public int? _CALISMAYERI
        {
            get
            {
                return this.__CALISMAYERI;
            }
            set
            {
                this.__CALISMAYERI = value;
            }
        }

        public int? _ARGEDOKTORATIPI
        {
            get
            {
                return this.__ARGEDOKTORATIPI;
            }
            set
            {
                this.__ARGEDOKTORATIPI = value;
            }
        }

        public int? _SAKATLIKIND
        {
            get
            {
                return this.__SAKATLIKIND;
            }
            set
            {
                this.__SAKATLIKIND = value;
            }
        }

        public decimal? _SABITOZELGELIRVERGIORANI
        {
            get
            {
                return this.__SABITOZELGELIRVERGIORANI;
            }
            set
            {
                this.__SABITOZELGELIRVERGIORANI = value;
            }
        }

        public int? _TESVIKGRUBU
        {
            get
            {
                return this.__TESVIKGRUBU;
            }
            set
            {
                this.__TESVIKGRUBU = value;
            }
        }

        public decimal? _SAKATLIKORANI
        {
            get
            {
                return this.__SAKATLIKORANI;
            }
            set
            {
                this.__SAKATLIKORANI = value;
            }
        }

        public int? _GELIRDAGITIMTIPI
        {
            get
            {
                return this.__GELIRDAGITIMTIPI;
            }
            set
            {
                this.__GELIRDAGITIMTIPI = value;
            }
        }

        public int? _MUHTASARKOD
        {
            get
            {
                return this.__MUHTASARKOD;
            }
            set
            {
                this.__MUHTASARKOD = value;
            }
        }

        public int? _AGIHESAPTIPI
        {
            get
            {
                return this.__AGIHESAPTIPI;
            }
            set
            {
                this.__AGIHESAPTIPI = value;
            }
        }

        public decimal? _ISEGIRISDONEMINDEODENENAGI
        {
            get
            {
                return this.__ISEGIRISDONEMINDEODENENAGI;
            }
            set
            {
                this.__ISEGIRISDONEMINDEODENENAGI = value;
            }
        }

        public bool? _AGITUTARITASINSINMI
        {
            get
            {
                return this.__AGITUTARITASINSINMI;
            }
            set
            {
                this.__AGITUTARITASINSINMI = value;
            }
        }

        public int? _AYLIK_UCRET_GELIRKODU
        {
            get
            {
                return this.__AYLIK_UCRET_GELIRKODU;
            }
            set
            {
                this.__AYLIK_UCRET_GELIRKODU = value;
            }
        }

        public bool? _AGIDAHILNETUCRETUYGULA
        {
            get
            {
                return this.__AGIDAHILNETUCRETUYGULA;
            }
            set
            {
                this.__AGIDAHILNETUCRETUYGULA = value;
            }
        }

        public bool? _OZELUCRETTEAGIDAHILNETUCRETUYGULA
        {
            get
            {
                return this.__OZELUCRETTEAGIDAHILNETUCRETUYGULA;
            }
            set
            {
                this.__OZELUCRETTEAGIDAHILNETUCRETUYGULA = value;
            }
        }

        public int? _UCRETTIPI
        {
            get
            {
                return this.__UCRETTIPI;
            }
            set
            {
                this.__UCRETTIPI = value;
            }
        }

        public decimal? _AYLIKUCRETI
        {
            get
            {
                return this.__AYLIKUCRETI;
            }
            set
            {
                this.__AYLIKUCRETI = value;
            }
        }

        public int? _DOVIZCINSI
        {
            get
            {
                return this.__DOVIZCINSI;
            }
            set
            {
                this.__DOVIZCINSI = value;
            }
        }

        public int? _UCRETCINSI
        {
            get
            {
                return this.__UCRETCINSI;
            }
            set
            {
                this.__UCRETCINSI = value;
            }
        }

        public int? _AYLIKMESAIDAGITIMTIPI
        {
            get
            {
                return this.__AYLIKMESAIDAGITIMTIPI;
            }
            set
            {
                this.__AYLIKMESAIDAGITIMTIPI = value;
            }
        }

        public decimal? _AYLIKMESAITUTARI
        {
            get
            {
                return this.__AYLIKMESAITUTARI;
            }
            set
            {
                this.__AYLIKMESAITUTARI = value;
            }
        }

        /// <summary>
        /// Exposes the float field as float?. Assigning a decimal value here needs an explicit cast
        /// and may round it to the nearest float.
        /// </summary>
        public float? _AYLIKMESAISAATI
        {
            get
            {
                return this.__AYLIKMESAISAATI;
            }
            set
            {
                this.__AYLIKMESAISAATI = value;
            }
        }

        /// <summary>
        /// A 3-character limit: "ABC" passes and "ABCD" fails with the "MaxMsg3" message.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(3, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg3")]
        public string _MESAIORANGRUBU
        {
            get
            {
                return this.__MESAIORANGRUBU;
            }
            set
            {
                this.__MESAIORANGRUBU = value;
            }
        }

        public int? _MAXICRA_UCRETALANI
        {
            get
            {
                return this.__MAXICRA_UCRETALANI;
            }
            set
            {
                this.__MAXICRA_UCRETALANI = value;
            }
        }

        public decimal? _MAXICRAORANI
        {
            get
            {
                return this.__MAXICRAORANI;
            }
            set
            {
                this.__MAXICRAORANI = value;
            }
        }

        public System.Nullable<System.DateTime> _SONMUAYENEHANETARIHI
        {
            get
            {
                return this.__SONMUAYENEHANETARIHI;
            }
            set
            {
                this.__SONMUAYENEHANETARIHI = value;
            }
        }

        public int? _PUANTAJTIPI
        {
            get
            {
                return this.__PUANTAJTIPI;
            }
            set
            {
                this.__PUANTAJTIPI = value;
            }
        }

        public int? _VARDIYAKAYNAK
        {
            get
            {
                return this.__VARDIYAKAYNAK;
            }
            set
            {
                this.__VARDIYAKAYNAK = value;
            }
        }

        public int? _VARDIYAGRUP
        {
            get
            {
                return this.__VARDIYAGRUP;
            }
            set
            {
                this.__VARDIYAGRUP = value;
            }
        }

        public int? _VARDIYANO
        {
            get
            {
                return this.__VARDIYANO;
            }
            set
            {
                this.__VARDIYANO = value;
            }
        }

        public int? _CALISMADUZENIGRUP
        {
            get
            {
                return this.__CALISMADUZENIGRUP;
            }
            set
            {
                this.__CALISMADUZENIGRUP = value;
            }
        }

        public int? _CALISMADUZENIKODU
        {
            get
            {
                return this.__CALISMADUZENIKODU;
            }
            set
            {
                this.__CALISMADUZENIKODU = value;
            }
        }

        public bool? _PDKSLISTECIKAR
        {
            get
            {
                return this.__PDKSLISTECIKAR;
            }
            set
            {
                this.__PDKSLISTECIKAR = value;
            }
        }

        public int? _PDKSMESAIAKTARIMTIPI
        {
            get
            {
                return this.__PDKSMESAIAKTARIMTIPI;
            }
            set
            {
                this.__PDKSMESAIAKTARIMTIPI = value;
            }
        }

        public System.Nullable<System.DateTime> _KIDEMBASLATARIHI
        {
            get
            {
                return this.__KIDEMBASLATARIHI;
            }
            set
            {
                this.__KIDEMBASLATARIHI = value;
            }
        }

        public int? _KIDEMTAZMINATGUNU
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

        public int? _TAZMINATISTIRAHATGUN_GECENYIL
        {
            get
            {
                return this.__TAZMINATISTIRAHATGUN_GECENYIL;
            }
            set
            {
                this.__TAZMINATISTIRAHATGUN_GECENYIL = value;
            }
        }

        public int? _TAZMINATISTIRAHATGUN_BUYIL
        {
            get
            {
                return this.__TAZMINATISTIRAHATGUN_BUYIL;
            }
            set
            {
                this.__TAZMINATISTIRAHATGUN_BUYIL = value;
            }
        }

        public int? _TAZMINATISTIRAHATGUN_SONRAKIYIL
        {
            get
            {
                return this.__TAZMINATISTIRAHATGUN_SONRAKIYIL;
            }
            set
            {
                this.__TAZMINATISTIRAHATGUN_SONRAKIYIL = value;
            }
        }

        /// <summary>
        /// A 10-character limit. This field and _ISKURMESLEKKODU start null, which passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _SGKMESLEKKODU
        {
            get
            {
                return this.__SGKMESLEKKODU;
            }
            set
            {
                this.__SGKMESLEKKODU = value;
            }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _ISKURMESLEKKODU
        {
            get
            {
                return this.__ISKURMESLEKKODU;
            }
            set
            {
                this.__ISKURMESLEKKODU = value;
            }
        }

        public int? _MESLEKGRUBU
        {
            get
            {
                return this.__MESLEKGRUBU;
            }
            set
            {
                this.__MESLEKGRUBU = value;
            }
        }

        /// <summary>
        /// A 50-character limit. The field starts null, and an empty string also passes, because
        /// MaxLength sets no minimum.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ISGOREVTANIMI
        {
            get
            {
                return this.__ISGOREVTANIMI;
            }
            set
            {
                this.__ISGOREVTANIMI = value;
            }
        }

        public int? _SGKGOREVKODU
        {
            get
            {
                return this.__SGKGOREVKODU;
            }
            set
            {
                this.__SGKGOREVKODU = value;
            }
        }

        public int? _SOZLESMEDURUMU
        {
            get
            {
                return this.__SOZLESMEDURUMU;
            }
            set
            {
                this.__SOZLESMEDURUMU = value;
            }
        }

        public System.Nullable<System.DateTime> _SOZLESMEBITISTARIHI
        {
            get
            {
                return this.__SOZLESMEBITISTARIHI;
            }
            set
            {
                this.__SOZLESMEBITISTARIHI = value;
            }
        }

        public decimal? _UCRETI
        {
            get
            {
                return this.__UCRETI;
            }
            set
            {
                this.__UCRETI = value;
            }
        }

        public int? _DENEMESURESI
        {
            get
            {
                return this.__DENEMESURESI;
            }
            set
            {
                this.__DENEMESURESI = value;
            }
        }

        public int? _KANUNIDURUMU
        {
            get
            {
                return this.__KANUNIDURUMU;
            }
            set
            {
                this.__KANUNIDURUMU = value;
            }
        }

        public int? _ISTIHDAMDURUMU
        {
            get
            {
                return this.__ISTIHDAMDURUMU;
            }
            set
            {
                this.__ISTIHDAMDURUMU = value;
            }
        }

        public int? _KISMICALISMAGUNU
        {
            get
            {
                return this.__KISMICALISMAGUNU;
            }
            set
            {
                this.__KISMICALISMAGUNU = value;
            }
        }

        public bool? _YERALTINDACALISAN
        {
            get
            {
                return this.__YERALTINDACALISAN;
            }
            set
            {
                this.__YERALTINDACALISAN = value;
            }
        }

        public bool? _OZELGUVENLIK
        {
            get
            {
                return this.__OZELGUVENLIK;
            }
            set
            {
                this.__OZELGUVENLIK = value;
            }
        }

        public decimal? _MESAIDAHILAYLIKUCRETI
        {
            get
            {
                return this.__MESAIDAHILAYLIKUCRETI;
            }
            set
            {
                this.__MESAIDAHILAYLIKUCRETI = value;
            }
        }

        public int? _GRPADRES
        {
            get
            {
                return this.__GRPADRES;
            }
            set
            {
                this.__GRPADRES = value;
            }
        }

        public int? _GRPCARI
        {
            get
            {
                return this.__GRPCARI;
            }
            set
            {
                this.__GRPCARI = value;
            }
        }

        public int? _GRPDEPARTMAN
        {
            get
            {
                return this.__GRPDEPARTMAN;
            }
            set
            {
                this.__GRPDEPARTMAN = value;
            }
        }

        public int? _GRPDEPOYERI
        {
            get
            {
                return this.__GRPDEPOYERI;
            }
            set
            {
                this.__GRPDEPOYERI = value;
            }
        }

        public int? _GRPGELIRLER
        {
            get
            {
                return this.__GRPGELIRLER;
            }
            set
            {
                this.__GRPGELIRLER = value;
            }
        }

        public int? _GRPGENEL
        {
            get
            {
                return this.__GRPGENEL;
            }
            set
            {
                this.__GRPGENEL = value;
            }
        }

        public int? _GRPISTATISTIK
        {
            get
            {
                return this.__GRPISTATISTIK;
            }
            set
            {
                this.__GRPISTATISTIK = value;
            }
        }

        public int? _GRPKATALOG
        {
            get
            {
                return this.__GRPKATALOG;
            }
            set
            {
                this.__GRPKATALOG = value;
            }
        }

        public int? _GRPLISTE
        {
            get
            {
                return this.__GRPLISTE;
            }
            set
            {
                this.__GRPLISTE = value;
            }
        }

        public int? _GRPNAKLIYE
        {
            get
            {
                return this.__GRPNAKLIYE;
            }
            set
            {
                this.__GRPNAKLIYE = value;
            }
        }

        public int? _GRPPERSONEL
        {
            get
            {
                return this.__GRPPERSONEL;
            }
            set
            {
                this.__GRPPERSONEL = value;
            }
        }

        public int? _GRPPLASIYER
        {
            get
            {
                return this.__GRPPLASIYER;
            }
            set
            {
                this.__GRPPLASIYER = value;
            }
        }

        public int? _GRPPROJEHIZMET
        {
            get
            {
                return this.__GRPPROJEHIZMET;
            }
            set
            {
                this.__GRPPROJEHIZMET = value;
            }
        }

        public int? _GRPSATISYERI
        {
            get
            {
                return this.__GRPSATISYERI;
            }
            set
            {
                this.__GRPSATISYERI = value;
            }
        }

        public int? _TEKNOPARK_PROJE_DAGILIM_GRUBU
        {
            get
            {
                return this.__TEKNOPARK_PROJE_DAGILIM_GRUBU;
            }
            set
            {
                this.__TEKNOPARK_PROJE_DAGILIM_GRUBU = value;
            }
        }

        /// <summary>
        /// A 50-character limit, checked only when attribute validation runs. The setter stores
        /// longer text without complaint.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _TEKNOPARKPROJEGOREVI
        {
            get
            {
                return this.__TEKNOPARKPROJEGOREVI;
            }
            set
            {
                this.__TEKNOPARKPROJEGOREVI = value;
            }
        }

        /// <summary>
        /// A 30-character limit. The field starts null and carries no Required attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(30, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg30")]
        public string _FIRMABANKAPLANKOD
        {
            get
            {
                return this.__FIRMABANKAPLANKOD;
            }
            set
            {
                this.__FIRMABANKAPLANKOD = value;
            }
        }

        public int? _BANKAHESAPID
        {
            get
            {
                return this.__BANKAHESAPID;
            }
            set
            {
                this.__BANKAHESAPID = value;
            }
        }

        /// <summary>
        /// A 3-character limit, the tightest among the bank fields: "123" passes and "1234" fails.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(3, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg3")]
        public string _BANKAKOD
        {
            get
            {
                return this.__BANKAKOD;
            }
            set
            {
                this.__BANKAKOD = value;
            }
        }

        /// <summary>
        /// A 10-character limit, counted in characters, so leading zeros count toward it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(10, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg10")]
        public string _BANKASUBENR
        {
            get
            {
                return this.__BANKASUBENR;
            }
            set
            {
                this.__BANKASUBENR = value;
            }
        }

        /// <summary>
        /// A 20-character limit: a 21-character name fails with the "MaxMsg20" message.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _BANKASUBEADI
        {
            get
            {
                return this.__BANKASUBEADI;
            }
            set
            {
                this.__BANKASUBEADI = value;
            }
        }

        [System.ComponentModel.DataAnnotations.MaxLength(30, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg30")]
        public string _BANKAHESAPNR
        {
            get
            {
                return this.__BANKAHESAPNR;
            }
            set
            {
                this.__BANKAHESAPNR = value;
            }
        }

        /// <summary>
        /// A 50-character limit. Spaces inside the value count as characters, so the same text
        /// stored with group spaces is longer than without them.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _BANKAIBANNO
        {
            get
            {
                return this.__BANKAIBANNO;
            }
            set
            {
                this.__BANKAIBANNO = value;
            }
        }

        /// <summary>
        /// No attribute is present, so validation accepts null or empty here, unlike _KAYITDAMGA
        /// and _PERSONEL_KAYITDAMGA.
        /// </summary>
        public string _SENDIKAKAYITDAMGA
        {
            get
            {
                return this.__SENDIKAKAYITDAMGA;
            }
            set
            {
                this.__SENDIKAKAYITDAMGA = value;
            }
        }

        public int? _SENDIKAGELIRGRUBU
        {
            get
            {
                return this.__SENDIKAGELIRGRUBU;
            }
            set
            {
                this.__SENDIKAGELIRGRUBU = value;
            }
        }

        public int? _SENDIKAUCRETGRUBU
        {
            get
            {
                return this.__SENDIKAUCRETGRUBU;
            }
            set
            {
                this.__SENDIKAUCRETGRUBU = value;
            }
        }

        public int? _SENDIKAIHBARGRUBU
        {
            get
            {
                return this.__SENDIKAIHBARGRUBU;
            }
            set
            {
                this.__SENDIKAIHBARGRUBU = value;
            }
        }

        public int? _SENDIKAIZINGRUBU
        {
            get
            {
                return this.__SENDIKAIZINGRUBU;
            }
            set
            {
                this.__SENDIKAIZINGRUBU = value;
            }
        }

        public System.Nullable<System.DateTime> _SENDIKA_UYE_BASLA_TARIHI
        {
            get
            {
                return this.__SENDIKA_UYE_BASLA_TARIHI;
            }
            set
            {
                this.__SENDIKA_UYE_BASLA_TARIHI = value;
            }
        }

        public System.Nullable<System.DateTime> _SENDIKA_UYE_BITIS_TARIHI
        {
            get
            {
                return this.__SENDIKA_UYE_BITIS_TARIHI;
            }
            set
            {
                this.__SENDIKA_UYE_BITIS_TARIHI = value;
            }
        }

        /// <summary>
        /// A 50-character limit. The field starts null, which passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _UYEOLDUGUSENDIKA
        {
            get
            {
                return this.__UYEOLDUGUSENDIKA;
            }
            set
            {
                this.__UYEOLDUGUSENDIKA = value;
            }
        }

        public System.Nullable<System.DateTime> _IZINKIDEM_TARIHI
        {
            get
            {
                return this.__IZINKIDEM_TARIHI;
            }
            set
            {
                this.__IZINKIDEM_TARIHI = value;
            }
        }

        public System.Nullable<System.DateTime> _IZINHESAP_TARIHI
        {
            get
            {
                return this.__IZINHESAP_TARIHI;
            }
            set
            {
                this.__IZINHESAP_TARIHI = value;
            }
        }

        public int? _IZINHESAP_CALYIL
        {
            get
            {
                return this.__IZINHESAP_CALYIL;
            }
            set
            {
                this.__IZINHESAP_CALYIL = value;
            }
        }

        public int? _IZINHESAP_CALGUN
        {
            get
            {
                return this.__IZINHESAP_CALGUN;
            }
            set
            {
                this.__IZINHESAP_CALGUN = value;
            }
        }

        public int? _GECENYILKULLANILMAYANYILLIKIZINGUNU
        {
            get
            {
                return this.__GECENYILKULLANILMAYANYILLIKIZINGUNU;
            }
            set
            {
                this.__GECENYILKULLANILMAYANYILLIKIZINGUNU = value;
            }
        }

        public int? _IZINHESAP_BUYILHAKEDIZIN
        {
            get
            {
                return this.__IZINHESAP_BUYILHAKEDIZIN;
            }
            set
            {
                this.__IZINHESAP_BUYILHAKEDIZIN = value;
            }
        }

        public int? _IZINHESAP_HAKEDILENIZIN
        {
            get
            {
                return this.__IZINHESAP_HAKEDILENIZIN;
            }
            set
            {
                this.__IZINHESAP_HAKEDILENIZIN = value;
            }
        }

        public int? _IZINHESAP_KULLANILANIZIN
        {
            get
            {
                return this.__IZINHESAP_KULLANILANIZIN;
            }
            set
            {
                this.__IZINHESAP_KULLANILANIZIN = value;
            }
        }

        public int? _IZINHESAP_KALANIZIN
        {
            get
            {
                return this.__IZINHESAP_KALANIZIN;
            }
            set
            {
                this.__IZINHESAP_KALANIZIN = value;
            }
        }

        public int? _EKIZINHAKKI_340
        {
            get
            {
                return this.__EKIZINHAKKI_340;
            }
            set
            {
                this.__EKIZINHAKKI_340 = value;
            }
        }

        public System.Nullable<System.DateTime> _ZBES_BASLA
        {
            get
            {
                return this.__ZBES_BASLA;
            }
            set
            {
                this.__ZBES_BASLA = value;
            }
        }

        public System.Nullable<System.DateTime> _ZBES_BITIS
        {
            get
            {
                return this.__ZBES_BITIS;
            }
            set
            {
                this.__ZBES_BITIS = value;
            }
        }

        public int? _ZBES_HESAPLAMATIPI
        {
            get
            {
                return this.__ZBES_HESAPLAMATIPI;
            }
            set
            {
                this.__ZBES_HESAPLAMATIPI = value;
            }
        }

        public decimal? _R_DEGER1
        {
            get
            {
                return this.__R_DEGER1;
            }
            set
            {
                this.__R_DEGER1 = value;
            }
        }

        public decimal? _R_DEGER2
        {
            get
            {
                return this.__R_DEGER2;
            }
            set
            {
                this.__R_DEGER2 = value;
            }
        }

        public decimal? _R_DEGER3
        {
            get
            {
                return this.__R_DEGER3;
            }
            set
            {
                this.__R_DEGER3 = value;
            }
        }

        public decimal? _R_DEGER4
        {
            get
            {
                return this.__R_DEGER4;
            }
            set
            {
                this.__R_DEGER4 = value;
            }
        }

        public decimal? _R_DEGER5
        {
            get
            {
                return this.__R_DEGER5;
            }
            set
            {
                this.__R_DEGER5 = value;
            }
        }

        /// <summary>
        /// Required is met on a new instance because the constructor stores a 36-character GUID
        /// string here. Assigning null, "" or whitespace makes validation fail. No MaxLength
        /// applies.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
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

        public int? _IDTRANSKAYIT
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

        public int? _PRIORITY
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

        public int? _FIRMNMBR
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

        public int? _FIRMYEAR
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
        /// A 20-character limit. The field starts null, which passes, because the constructor sets
        /// no user.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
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
        /// The setter can overwrite the construction time the constructor recorded. Null is
        /// accepted.
        /// </summary>
        public System.Nullable<System.DateTime> _FIRSTDATE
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
        /// A 20-character limit, the same as _FIRSTUSER.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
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
        /// No setter in this class updates _EDITDATE or _EDITUSER when another property changes.
        /// They change only when assigned directly.
        /// </summary>
        public System.Nullable<System.DateTime> _EDITDATE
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
