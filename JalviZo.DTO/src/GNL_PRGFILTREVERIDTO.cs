/*
 * Carries the columns of one GNL_PRGFILTREVERI row, as the region name gives it, in a plain
 * serializable object. Each column is a private backing field with a public property whose getter
 * and setter only read and write that field, with no checks, events or cross-field logic. Most
 * columns come in numbered groups by type: Nullable<int>, float, bool, DateTime and long slots,
 * plus string slots. Many slots have a twin whose name ends in an underscore, and each twin is
 * stored on its own. Defaults come only from field initializers. Length and required limits are
 * DataAnnotations attributes, which take effect only when a validator reads them.
 */
namespace JalviZo.DTO
{
    #region KULLANILAN NAMESPACE'LER
    //-----------------------------
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;
    using JalviZo.Common;
    //-----------------------------
    #endregion

    #region TABLO_DTO [GNL_PRGFILTREVERI]
    //-----------------------------
    [Serializable]
    public class GNL_PRGFILTREVERIDTO
    {
        /// <summary>
        /// The body is empty, so every default comes from the field initializers, which C# runs
        /// before this body. new GNL_PRGFILTREVERIDTO() therefore yields _ID 0, _PIN 0, _KONUM
        /// 100000 and _TERMINALNO 1, plus a fresh Guid string in _KAYITDAMGA and the current local
        /// time in _FIRSTDATE; every other nullable slot is null. The type overrides neither Equals
        /// nor GetHashCode. Two instances with identical field values are still unequal under ==
        /// and count as separate keys in a HashSet or Dictionary.
        /// </summary>
        public GNL_PRGFILTREVERIDTO()
        {
        }

        #region TABLONUN FIELDLARI
        //-----------------------------
        private int __ID;
        /// <summary>
        /// Starts at 0 rather than null, so _PIN.HasValue is true on a new instance. Code that
        /// treats null as "not set" will see a value here even though nothing assigned one.
        /// </summary>
        private Nullable<int> __PIN = 0;
        /// <summary>
        /// No initializer, so _ISARET is null on a new instance until a caller or a deserializer
        /// sets it.
        /// </summary>
        private Nullable<int> __ISARET;
        /// <summary>
        /// Starts at 100000, not null. After construction, only the _KONUM setter changes it.
        /// </summary>
        private Nullable<int> __KONUM = 100000;
        /// <summary>
        /// Null by default like most nullable slots. The setter accepts any int, negatives
        /// included, because nothing in this type checks a range.
        /// </summary>
        private Nullable<int> __IMGIDX;
        /// <summary>
        /// Starts at 1 on every constructed instance. The constructor takes no arguments, so a
        /// caller that needs another value must set _TERMINALNO afterwards.
        /// </summary>
        private Nullable<int> __TERMINALNO = 1;
        /// <summary>
        /// Plain string with no default and no MaxLength attribute. Any length passes the
        /// attributes declared in this type, and so do empty and null.
        /// </summary>
        private string __FILTREKAYITDAMGA;
        /// <summary>
        /// Only the MaxLength attribute on _VERITABANIKODU limits this to 20 characters. The field
        /// and the setter store longer text unchanged.
        /// </summary>
        private string __VERITABANIKODU;
        /// <summary>
        /// Another string with no default and no declared limit. It is separate from _KAYITDAMGA,
        /// and nothing here keeps the two in step.
        /// </summary>
        private string __KAYIT_KAYITDAMGA;
        /// <summary>
        /// First of fifty numbered Nullable&lt;int&gt; slots, 01 to 50, each declared next to a
        /// twin whose name ends in an underscore. All of them start null, unlike _PIN, so HasValue
        /// tells an unset slot from one set to 0. Each slot holds at most 2,147,483,647.
        /// </summary>
        private Nullable<int> __01_SAYI;
        /// <summary>
        /// The underscore twin has its own storage. Writing _01_SAYI never changes _01_SAYI_, or
        /// the reverse, and no code in this type compares, orders or copies one into the other.
        /// </summary>
        private Nullable<int> __01_SAYI_;
        private Nullable<int> __02_SAYI;
        private Nullable<int> __02_SAYI_;
        private Nullable<int> __03_SAYI;
        private Nullable<int> __03_SAYI_;
        private Nullable<int> __04_SAYI;
        private Nullable<int> __04_SAYI_;
        private Nullable<int> __05_SAYI;
        private Nullable<int> __05_SAYI_;
        private Nullable<int> __06_SAYI;
        private Nullable<int> __06_SAYI_;
        private Nullable<int> __07_SAYI;
        private Nullable<int> __07_SAYI_;
        private Nullable<int> __08_SAYI;
        private Nullable<int> __08_SAYI_;
        private Nullable<int> __09_SAYI;
        private Nullable<int> __09_SAYI_;
        private Nullable<int> __10_SAYI;
        private Nullable<int> __10_SAYI_;
        private Nullable<int> __11_SAYI;
        private Nullable<int> __11_SAYI_;
        private Nullable<int> __12_SAYI;
        private Nullable<int> __12_SAYI_;
        private Nullable<int> __13_SAYI;
        private Nullable<int> __13_SAYI_;
        private Nullable<int> __14_SAYI;
        private Nullable<int> __14_SAYI_;
        private Nullable<int> __15_SAYI;
        private Nullable<int> __15_SAYI_;
        private Nullable<int> __16_SAYI;
        private Nullable<int> __16_SAYI_;
        private Nullable<int> __17_SAYI;
        private Nullable<int> __17_SAYI_;
        private Nullable<int> __18_SAYI;
        private Nullable<int> __18_SAYI_;
        private Nullable<int> __19_SAYI;
        private Nullable<int> __19_SAYI_;
        private Nullable<int> __20_SAYI;
        private Nullable<int> __20_SAYI_;
        private Nullable<int> __21_SAYI;
        private Nullable<int> __21_SAYI_;
        private Nullable<int> __22_SAYI;
        private Nullable<int> __22_SAYI_;
        private Nullable<int> __23_SAYI;
        private Nullable<int> __23_SAYI_;
        private Nullable<int> __24_SAYI;
        private Nullable<int> __24_SAYI_;
        private Nullable<int> __25_SAYI;
        private Nullable<int> __25_SAYI_;
        private Nullable<int> __26_SAYI;
        private Nullable<int> __26_SAYI_;
        private Nullable<int> __27_SAYI;
        private Nullable<int> __27_SAYI_;
        private Nullable<int> __28_SAYI;
        private Nullable<int> __28_SAYI_;
        private Nullable<int> __29_SAYI;
        private Nullable<int> __29_SAYI_;
        private Nullable<int> __30_SAYI;
        private Nullable<int> __30_SAYI_;
        private Nullable<int> __31_SAYI;
        private Nullable<int> __31_SAYI_;
        private Nullable<int> __32_SAYI;
        private Nullable<int> __32_SAYI_;
        private Nullable<int> __33_SAYI;
        private Nullable<int> __33_SAYI_;
        private Nullable<int> __34_SAYI;
        private Nullable<int> __34_SAYI_;
        private Nullable<int> __35_SAYI;
        private Nullable<int> __35_SAYI_;
        private Nullable<int> __36_SAYI;
        private Nullable<int> __36_SAYI_;
        private Nullable<int> __37_SAYI;
        private Nullable<int> __37_SAYI_;
        private Nullable<int> __38_SAYI;
        private Nullable<int> __38_SAYI_;
        private Nullable<int> __39_SAYI;
        private Nullable<int> __39_SAYI_;
        private Nullable<int> __40_SAYI;
        private Nullable<int> __40_SAYI_;
        private Nullable<int> __41_SAYI;
        private Nullable<int> __41_SAYI_;
        private Nullable<int> __42_SAYI;
        private Nullable<int> __42_SAYI_;
        private Nullable<int> __43_SAYI;
        private Nullable<int> __43_SAYI_;
        private Nullable<int> __44_SAYI;
        private Nullable<int> __44_SAYI_;
        private Nullable<int> __45_SAYI;
        private Nullable<int> __45_SAYI_;
        private Nullable<int> __46_SAYI;
        private Nullable<int> __46_SAYI_;
        private Nullable<int> __47_SAYI;
        private Nullable<int> __47_SAYI_;
        private Nullable<int> __48_SAYI;
        private Nullable<int> __48_SAYI_;
        private Nullable<int> __49_SAYI;
        private Nullable<int> __49_SAYI_;
        private Nullable<int> __50_SAYI;
        private Nullable<int> __50_SAYI_;
        /// <summary>
        /// Ten numbered Nullable&lt;float&gt; pairs follow, each a plain name with an underscore
        /// twin, all starting null. Single precision keeps about seven significant digits. For
        /// example, 16777217 assigned here reads back as 16777216, because float cannot represent
        /// every integer above 2 to the 24th power.
        /// </summary>
        private Nullable<float> __01_TUTAR;
        /// <summary>
        /// Decimal fractions are rounded on the way in. Assigning 0.1f stores a float that widens
        /// to 0.100000001490116 as a double, so comparing these values with decimal literals needs
        /// a tolerance rather than ==.
        /// </summary>
        private Nullable<float> __01_TUTAR_;
        private Nullable<float> __02_TUTAR;
        private Nullable<float> __02_TUTAR_;
        private Nullable<float> __03_TUTAR;
        private Nullable<float> __03_TUTAR_;
        private Nullable<float> __04_TUTAR;
        private Nullable<float> __04_TUTAR_;
        private Nullable<float> __05_TUTAR;
        private Nullable<float> __05_TUTAR_;
        private Nullable<float> __06_TUTAR;
        private Nullable<float> __06_TUTAR_;
        private Nullable<float> __07_TUTAR;
        private Nullable<float> __07_TUTAR_;
        private Nullable<float> __08_TUTAR;
        private Nullable<float> __08_TUTAR_;
        private Nullable<float> __09_TUTAR;
        private Nullable<float> __09_TUTAR_;
        private Nullable<float> __10_TUTAR;
        private Nullable<float> __10_TUTAR_;
        /// <summary>
        /// The Nullable&lt;bool&gt; slots start null, which gives three states per slot: null,
        /// false and true. A test such as dto._01_KONTROL == true treats null the same as false,
        /// and GetValueOrDefault() does the same thing explicitly.
        /// </summary>
        private Nullable<bool> __01_KONTROL;
        private Nullable<bool> __01_KONTROL_;
        private Nullable<bool> __02_KONTROL;
        private Nullable<bool> __02_KONTROL_;
        private Nullable<bool> __03_KONTROL;
        private Nullable<bool> __03_KONTROL_;
        private Nullable<bool> __04_KONTROL;
        private Nullable<bool> __04_KONTROL_;
        private Nullable<bool> __05_KONTROL;
        private Nullable<bool> __05_KONTROL_;
        private Nullable<bool> __06_KONTROL;
        private Nullable<bool> __06_KONTROL_;
        private Nullable<bool> __07_KONTROL;
        private Nullable<bool> __07_KONTROL_;
        private Nullable<bool> __08_KONTROL;
        private Nullable<bool> __08_KONTROL_;
        private Nullable<bool> __09_KONTROL;
        private Nullable<bool> __09_KONTROL_;
        private Nullable<bool> __10_KONTROL;
        private Nullable<bool> __10_KONTROL_;
        private Nullable<bool> __11_KONTROL;
        private Nullable<bool> __11_KONTROL_;
        private Nullable<bool> __12_KONTROL;
        private Nullable<bool> __12_KONTROL_;
        private Nullable<bool> __13_KONTROL;
        private Nullable<bool> __13_KONTROL_;
        private Nullable<bool> __14_KONTROL;
        private Nullable<bool> __14_KONTROL_;
        private Nullable<bool> __15_KONTROL;
        private Nullable<bool> __15_KONTROL_;
        private Nullable<bool> __16_KONTROL;
        private Nullable<bool> __16_KONTROL_;
        private Nullable<bool> __17_KONTROL;
        private Nullable<bool> __17_KONTROL_;
        private Nullable<bool> __18_KONTROL;
        private Nullable<bool> __18_KONTROL_;
        private Nullable<bool> __19_KONTROL;
        private Nullable<bool> __19_KONTROL_;
        private Nullable<bool> __20_KONTROL;
        private Nullable<bool> __20_KONTROL_;
        private Nullable<bool> __21_KONTROL;
        private Nullable<bool> __21_KONTROL_;
        private Nullable<bool> __22_KONTROL;
        private Nullable<bool> __22_KONTROL_;
        private Nullable<bool> __23_KONTROL;
        private Nullable<bool> __23_KONTROL_;
        private Nullable<bool> __24_KONTROL;
        private Nullable<bool> __24_KONTROL_;
        private Nullable<bool> __25_KONTROL;
        private Nullable<bool> __25_KONTROL_;
        private Nullable<bool> __26_KONTROL;
        private Nullable<bool> __26_KONTROL_;
        private Nullable<bool> __27_KONTROL;
        private Nullable<bool> __27_KONTROL_;
        private Nullable<bool> __28_KONTROL;
        private Nullable<bool> __28_KONTROL_;
        private Nullable<bool> __29_KONTROL;
        private Nullable<bool> __29_KONTROL_;
        private Nullable<bool> __30_KONTROL;
        private Nullable<bool> __30_KONTROL_;
        private Nullable<bool> __31_KONTROL;
        private Nullable<bool> __31_KONTROL_;
        private Nullable<bool> __32_KONTROL;
        private Nullable<bool> __42_KONTROL_;
        private Nullable<bool> __33_KONTROL;
        private Nullable<bool> __33_KONTROL_;
        private Nullable<bool> __34_KONTROL;
        private Nullable<bool> __34_KONTROL_;
        private Nullable<bool> __35_KONTROL;
        private Nullable<bool> __35_KONTROL_;
        private Nullable<bool> __36_KONTROL;
        private Nullable<bool> __36_KONTROL_;
        private Nullable<bool> __37_KONTROL;
        private Nullable<bool> __37_KONTROL_;
        private Nullable<bool> __38_KONTROL;
        private Nullable<bool> __38_KONTROL_;
        private Nullable<bool> __39_KONTROL;
        private Nullable<bool> __39_KONTROL_;
        private Nullable<bool> __40_KONTROL;
        private Nullable<bool> __40_KONTROL_;
        /// <summary>
        /// Twenty numbered Nullable&lt;DateTime&gt; pairs, all null at start. The setters convert
        /// nothing, so a stored DateTime keeps whatever Kind the caller gave it: Local, Utc or
        /// Unspecified.
        /// </summary>
        private Nullable<DateTime> __01_TARIH;
        private Nullable<DateTime> __01_TARIH_;
        private Nullable<DateTime> __02_TARIH;
        private Nullable<DateTime> __02_TARIH_;
        private Nullable<DateTime> __03_TARIH;
        private Nullable<DateTime> __03_TARIH_;
        private Nullable<DateTime> __04_TARIH;
        private Nullable<DateTime> __04_TARIH_;
        private Nullable<DateTime> __05_TARIH;
        private Nullable<DateTime> __05_TARIH_;
        private Nullable<DateTime> __06_TARIH;
        private Nullable<DateTime> __06_TARIH_;
        private Nullable<DateTime> __07_TARIH;
        private Nullable<DateTime> __07_TARIH_;
        private Nullable<DateTime> __08_TARIH;
        private Nullable<DateTime> __08_TARIH_;
        private Nullable<DateTime> __09_TARIH;
        private Nullable<DateTime> __09_TARIH_;
        private Nullable<DateTime> __10_TARIH;
        private Nullable<DateTime> __10_TARIH_;
        private Nullable<DateTime> __11_TARIH;
        private Nullable<DateTime> __11_TARIH_;
        private Nullable<DateTime> __12_TARIH;
        private Nullable<DateTime> __12_TARIH_;
        private Nullable<DateTime> __13_TARIH;
        private Nullable<DateTime> __13_TARIH_;
        private Nullable<DateTime> __14_TARIH;
        private Nullable<DateTime> __14_TARIH_;
        private Nullable<DateTime> __15_TARIH;
        private Nullable<DateTime> __15_TARIH_;
        private Nullable<DateTime> __16_TARIH;
        private Nullable<DateTime> __16_TARIH_;
        private Nullable<DateTime> __17_TARIH;
        private Nullable<DateTime> __17_TARIH_;
        private Nullable<DateTime> __18_TARIH;
        private Nullable<DateTime> __18_TARIH_;
        private Nullable<DateTime> __19_TARIH;
        private Nullable<DateTime> __19_TARIH_;
        private Nullable<DateTime> __20_TARIH;
        private Nullable<DateTime> __20_TARIH_;
        /// <summary>
        /// Twenty numbered string pairs. Each property carries MaxLength(100), but the fields hold
        /// any length until a validator reads those attributes.
        /// </summary>
        private string __01_ACIKLAMA;
        private string __01_ACIKLAMA_;
        private string __02_ACIKLAMA;
        private string __02_ACIKLAMA_;
        private string __03_ACIKLAMA;
        private string __03_ACIKLAMA_;
        private string __04_ACIKLAMA;
        private string __04_ACIKLAMA_;
        private string __05_ACIKLAMA;
        private string __05_ACIKLAMA_;
        private string __06_ACIKLAMA;
        private string __06_ACIKLAMA_;
        private string __07_ACIKLAMA;
        private string __07_ACIKLAMA_;
        private string __08_ACIKLAMA;
        private string __08_ACIKLAMA_;
        private string __09_ACIKLAMA;
        private string __09_ACIKLAMA_;
        private string __10_ACIKLAMA;
        private string __10_ACIKLAMA_;
        private string __11_ACIKLAMA;
        private string __11_ACIKLAMA_;
        private string __12_ACIKLAMA;
        private string __12_ACIKLAMA_;
        private string __13_ACIKLAMA;
        private string __13_ACIKLAMA_;
        private string __14_ACIKLAMA;
        private string __14_ACIKLAMA_;
        private string __15_ACIKLAMA;
        private string __15_ACIKLAMA_;
        private string __16_ACIKLAMA;
        private string __16_ACIKLAMA_;
        private string __17_ACIKLAMA;
        private string __17_ACIKLAMA_;
        private string __18_ACIKLAMA;
        private string __18_ACIKLAMA_;
        private string __19_ACIKLAMA;
        private string __19_ACIKLAMA_;
        private string __20_ACIKLAMA;
        private string __20_ACIKLAMA_;
        /// <summary>
        /// Ten single string slots with no underscore twins. Only the attribute on each property
        /// limits them to 1000 characters.
        /// </summary>
        private string __01_YAZI;
        private string __02_YAZI;
        private string __03_YAZI;
        private string __04_YAZI;
        private string __05_YAZI;
        private string __06_YAZI;
        private string __07_YAZI;
        private string __08_YAZI;
        private string __09_YAZI;
        private string __10_YAZI;
        /// <summary>
        /// Ten single string slots. MaxLength limits each property to 50 characters, and, as with
        /// the other string groups, the limit is not enforced on assignment.
        /// </summary>
        private string __01_KATEGORI;
        private string __02_KATEGORI;
        private string __03_KATEGORI;
        private string __04_KATEGORI;
        private string __05_KATEGORI;
        private string __06_KATEGORI;
        private string __07_KATEGORI;
        private string __08_KATEGORI;
        private string __09_KATEGORI;
        private string __10_KATEGORI;
        /// <summary>
        /// Each new instance gets its own Guid text here. Guid.ToString() with no format gives 36
        /// characters: 32 lowercase hex digits in groups of 8, 4, 4, 4 and 12, joined by hyphens.
        /// Two objects built one after the other will not share this value in practice unless a
        /// caller copies it. Binary deserialization restores the stored text and does not run this
        /// initializer, so a round-tripped object keeps its original stamp.
        /// </summary>
        private string __KAYITDAMGA = System.Guid.NewGuid().ToString();
        /// <summary>
        /// No default. Unlike __KAYITDAMGA it stays null until set, and the type never checks it
        /// against any other stamp field.
        /// </summary>
        private string __BAGLIDAMGA;
        /// <summary>
        /// Nullable&lt;int&gt; with no default. It is independent of __ID, which is a plain int and
        /// can never be null.
        /// </summary>
        private Nullable<int> __IDTRANSKAYIT;
        /// <summary>
        /// _PRIORITY, _FIRMNMBR and _FIRMYEAR start null and take any int. Nothing in this type
        /// ties _FIRMYEAR to a calendar range, so 0 or negative values are stored as given.
        /// </summary>
        private Nullable<int> __PRIORITY;
        private Nullable<int> __FIRMNMBR;
        private Nullable<int> __FIRMYEAR;
        /// <summary>
        /// The attribute on _FIRSTUSER limits this to 20 characters. It has no default, so unlike
        /// _FIRSTDATE it is not filled in at construction.
        /// </summary>
        private string __FIRSTUSER;
        /// <summary>
        /// Takes DateTime.Now, the local clock time with Kind Local, once when the object is built,
        /// not when a setter or a save runs. An object built at 09:00 and stored at 09:30 still
        /// carries 09:00 unless a caller assigns _FIRSTDATE again.
        /// </summary>
        private Nullable<DateTime> __FIRSTDATE = System.DateTime.Now;
        /// <summary>
        /// No default. A new instance has null _EDITUSER and _EDITDATE, and no setter in this type
        /// updates them when another field changes.
        /// </summary>
        private string __EDITUSER;
        private Nullable<DateTime> __EDITDATE;
        /// <summary>
        /// Nullable&lt;long&gt; slots: ten numbered pairs with underscore twins, all null at start.
        /// A long holds up to 9,223,372,036,854,775,807, far past the 2,147,483,647 limit of the
        /// int SAYI slots.
        /// </summary>
        private Nullable<long> __09_BUYUKTAMSAYI;
        private Nullable<long> __03_BUYUKTAMSAYI;
        private Nullable<long> __08_BUYUKTAMSAYI;
        private Nullable<long> __02_BUYUKTAMSAYI;
        private Nullable<long> __08_BUYUKTAMSAYI_;
        private Nullable<bool> __32_KONTROL_;
        private Nullable<long> __06_BUYUKTAMSAYI_;
        private Nullable<long> __09_BUYUKTAMSAYI_;
        private Nullable<long> __01_BUYUKTAMSAYI;
        private Nullable<long> __04_BUYUKTAMSAYI_;
        private Nullable<long> __06_BUYUKTAMSAYI;
        private Nullable<long> __01_BUYUKTAMSAYI_;
        private Nullable<long> __10_BUYUKTAMSAYI;
        private Nullable<long> __02_BUYUKTAMSAYI_;
        private Nullable<long> __07_BUYUKTAMSAYI_;
        private Nullable<long> __04_BUYUKTAMSAYI;
        private Nullable<long> __05_BUYUKTAMSAYI;
        private Nullable<long> __10_BUYUKTAMSAYI_;
        private Nullable<long> __03_BUYUKTAMSAYI_;
        private Nullable<long> __07_BUYUKTAMSAYI;
        /// <summary>
        /// Under [Serializable] binary formatting, every field here, private ones included, is
        /// written under its own name. Renaming or retyping a field therefore changes how
        /// previously stored data maps back onto an instance.
        /// </summary>
        private Nullable<long> __05_BUYUKTAMSAYI_;
        #endregion

        #region TABLONUN PROPERTYLERI
        //-----------------------------
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            // An ID of 0, the value a new instance has, passes the [Required] check above.
            // RequiredAttribute fails only on null (and on empty strings), and a non-nullable int
            // is never null. When the check does fail, the message comes from the ReqMsg resource
            // property of Resources.RalvaroContent.
            get { return __ID; }
            set { __ID = value; }
        }

        /// <summary>
        /// Passes the field straight through. Assigning null here replaces the initial 0 and leaves
        /// HasValue false.
        /// </summary>
        public Nullable<int> _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        public Nullable<int> _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }

        /// <summary>
        /// Returns 100000 until set. Assigning null clears it, and nothing restores the initial
        /// value afterwards.
        /// </summary>
        public Nullable<int> _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }

        /// <summary>
        /// Plain pass-through. The type stores any int or null, with no lower or upper bound.
        /// </summary>
        public Nullable<int> _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }

        /// <summary>
        /// Reads 1 on a freshly constructed instance, since the field initializer is the only
        /// source of that value. A deserialized object shows whatever value was stored.
        /// </summary>
        public Nullable<int> _TERMINALNO
        {
            get { return __TERMINALNO; }
            set { __TERMINALNO = value; }
        }

        /// <summary>
        /// No attribute is attached, so DataAnnotations validation never reports anything for this
        /// property.
        /// </summary>
        public string _FILTREKAYITDAMGA
        {
            get { return __FILTREKAYITDAMGA; }
            set { __FILTREKAYITDAMGA = value; }
        }

        /// <summary>
        /// MaxLength counts string.Length, which is UTF-16 code units. A 20-character code passes,
        /// a 21-character one fails, and a single emoji counts as two units; null passes. On
        /// failure the message is the MaxMsg20 resource text, formatted with the member name and
        /// the limit 20.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _VERITABANIKODU
        {
            get { return __VERITABANIKODU; }
            set { __VERITABANIKODU = value; }
        }

        /// <summary>
        /// Pass-through string with no attribute. An empty string and null are both stored and
        /// returned as given.
        /// </summary>
        public string _KAYIT_KAYITDAMGA
        {
            get { return __KAYIT_KAYITDAMGA; }
            set { __KAYIT_KAYITDAMGA = value; }
        }

        /// <summary>
        /// First of the SAYI properties, and like all of them down to _50_SAYI_ it has no
        /// attribute. Arithmetic on the returned value uses lifted operators: if the slot is null,
        /// _01_SAYI + 1 is null rather than 1, so callers that want 0 must call GetValueOrDefault()
        /// first.
        /// </summary>
        public Nullable<int> _01_SAYI
        {
            get { return __01_SAYI; }
            set { __01_SAYI = value; }
        }

        /// <summary>
        /// Reads and writes only __01_SAYI_. Setting it leaves _01_SAYI as it was.
        /// </summary>
        public Nullable<int> _01_SAYI_
        {
            get { return __01_SAYI_; }
            set { __01_SAYI_ = value; }
        }

        public Nullable<int> _02_SAYI
        {
            get { return __02_SAYI; }
            set { __02_SAYI = value; }
        }

        public Nullable<int> _02_SAYI_
        {
            get { return __02_SAYI_; }
            set { __02_SAYI_ = value; }
        }

        public Nullable<int> _03_SAYI
        {
            get { return __03_SAYI; }
            set { __03_SAYI = value; }
        }

        public Nullable<int> _03_SAYI_
        {
            get { return __03_SAYI_; }
            set { __03_SAYI_ = value; }
        }

        public Nullable<int> _04_SAYI
        {
            get { return __04_SAYI; }
            set { __04_SAYI = value; }
        }

        public Nullable<int> _04_SAYI_
        {
            get { return __04_SAYI_; }
            set { __04_SAYI_ = value; }
        }

        public Nullable<int> _05_SAYI
        {
            get { return __05_SAYI; }
            set { __05_SAYI = value; }
        }

        public Nullable<int> _05_SAYI_
        {
            get { return __05_SAYI_; }
            set { __05_SAYI_ = value; }
        }

        public Nullable<int> _06_SAYI
        {
            get { return __06_SAYI; }
            set { __06_SAYI = value; }
        }

        public Nullable<int> _06_SAYI_
        {
            get { return __06_SAYI_; }
            set { __06_SAYI_ = value; }
        }

        public Nullable<int> _07_SAYI
        {
            get { return __07_SAYI; }
            set { __07_SAYI = value; }
        }

        public Nullable<int> _07_SAYI_
        {
            get { return __07_SAYI_; }
            set { __07_SAYI_ = value; }
        }

        public Nullable<int> _08_SAYI
        {
            get { return __08_SAYI; }
            set { __08_SAYI = value; }
        }

        public Nullable<int> _08_SAYI_
        {
            get { return __08_SAYI_; }
            set { __08_SAYI_ = value; }
        }

        public Nullable<int> _09_SAYI
        {
            get { return __09_SAYI; }
            set { __09_SAYI = value; }
        }

        public Nullable<int> _09_SAYI_
        {
            get { return __09_SAYI_; }
            set { __09_SAYI_ = value; }
        }

        public Nullable<int> _10_SAYI
        {
            get { return __10_SAYI; }
            set { __10_SAYI = value; }
        }

        public Nullable<int> _10_SAYI_
        {
            get { return __10_SAYI_; }
            set { __10_SAYI_ = value; }
        }

        public Nullable<int> _11_SAYI
        {
            get { return __11_SAYI; }
            set { __11_SAYI = value; }
        }

        public Nullable<int> _11_SAYI_
        {
            get { return __11_SAYI_; }
            set { __11_SAYI_ = value; }
        }

        public Nullable<int> _12_SAYI
        {
            get { return __12_SAYI; }
            set { __12_SAYI = value; }
        }

        public Nullable<int> _12_SAYI_
        {
            get { return __12_SAYI_; }
            set { __12_SAYI_ = value; }
        }

        public Nullable<int> _13_SAYI
        {
            get { return __13_SAYI; }
            set { __13_SAYI = value; }
        }

        public Nullable<int> _13_SAYI_
        {
            get { return __13_SAYI_; }
            set { __13_SAYI_ = value; }
        }

        public Nullable<int> _14_SAYI
        {
            get { return __14_SAYI; }
            set { __14_SAYI = value; }
        }

        public Nullable<int> _14_SAYI_
        {
            get { return __14_SAYI_; }
            set { __14_SAYI_ = value; }
        }

        public Nullable<int> _15_SAYI
        {
            get { return __15_SAYI; }
            set { __15_SAYI = value; }
        }

        public Nullable<int> _15_SAYI_
        {
            get { return __15_SAYI_; }
            set { __15_SAYI_ = value; }
        }

        public Nullable<int> _16_SAYI
        {
            get { return __16_SAYI; }
            set { __16_SAYI = value; }
        }

        public Nullable<int> _16_SAYI_
        {
            get { return __16_SAYI_; }
            set { __16_SAYI_ = value; }
        }

        public Nullable<int> _17_SAYI
        {
            get { return __17_SAYI; }
            set { __17_SAYI = value; }
        }

        public Nullable<int> _17_SAYI_
        {
            get { return __17_SAYI_; }
            set { __17_SAYI_ = value; }
        }

        public Nullable<int> _18_SAYI
        {
            get { return __18_SAYI; }
            set { __18_SAYI = value; }
        }

        public Nullable<int> _18_SAYI_
        {
            get { return __18_SAYI_; }
            set { __18_SAYI_ = value; }
        }

        public Nullable<int> _19_SAYI
        {
            get { return __19_SAYI; }
            set { __19_SAYI = value; }
        }

        public Nullable<int> _19_SAYI_
        {
            get { return __19_SAYI_; }
            set { __19_SAYI_ = value; }
        }

        public Nullable<int> _20_SAYI
        {
            get { return __20_SAYI; }
            set { __20_SAYI = value; }
        }

        public Nullable<int> _20_SAYI_
        {
            get { return __20_SAYI_; }
            set { __20_SAYI_ = value; }
        }

        public Nullable<int> _21_SAYI
        {
            get { return __21_SAYI; }
            set { __21_SAYI = value; }
        }

        public Nullable<int> _21_SAYI_
        {
            get { return __21_SAYI_; }
            set { __21_SAYI_ = value; }
        }

        public Nullable<int> _22_SAYI
        {
            get { return __22_SAYI; }
            set { __22_SAYI = value; }
        }

        public Nullable<int> _22_SAYI_
        {
            get { return __22_SAYI_; }
            set { __22_SAYI_ = value; }
        }

        public Nullable<int> _23_SAYI
        {
            get { return __23_SAYI; }
            set { __23_SAYI = value; }
        }

        public Nullable<int> _23_SAYI_
        {
            get { return __23_SAYI_; }
            set { __23_SAYI_ = value; }
        }

        public Nullable<int> _24_SAYI
        {
            get { return __24_SAYI; }
            set { __24_SAYI = value; }
        }

        public Nullable<int> _24_SAYI_
        {
            get { return __24_SAYI_; }
            set { __24_SAYI_ = value; }
        }

        public Nullable<int> _25_SAYI
        {
            get { return __25_SAYI; }
            set { __25_SAYI = value; }
        }

        public Nullable<int> _25_SAYI_
        {
            get { return __25_SAYI_; }
            set { __25_SAYI_ = value; }
        }

        public Nullable<int> _26_SAYI
        {
            get { return __26_SAYI; }
            set { __26_SAYI = value; }
        }

        public Nullable<int> _26_SAYI_
        {
            get { return __26_SAYI_; }
            set { __26_SAYI_ = value; }
        }

        public Nullable<int> _27_SAYI
        {
            get { return __27_SAYI; }
            set { __27_SAYI = value; }
        }

        public Nullable<int> _27_SAYI_
        {
            get { return __27_SAYI_; }
            set { __27_SAYI_ = value; }
        }

        public Nullable<int> _28_SAYI
        {
            get { return __28_SAYI; }
            set { __28_SAYI = value; }
        }

        public Nullable<int> _28_SAYI_
        {
            get { return __28_SAYI_; }
            set { __28_SAYI_ = value; }
        }

        public Nullable<int> _29_SAYI
        {
            get { return __29_SAYI; }
            set { __29_SAYI = value; }
        }

        public Nullable<int> _29_SAYI_
        {
            get { return __29_SAYI_; }
            set { __29_SAYI_ = value; }
        }

        public Nullable<int> _30_SAYI
        {
            get { return __30_SAYI; }
            set { __30_SAYI = value; }
        }

        public Nullable<int> _30_SAYI_
        {
            get { return __30_SAYI_; }
            set { __30_SAYI_ = value; }
        }

        public Nullable<int> _31_SAYI
        {
            get { return __31_SAYI; }
            set { __31_SAYI = value; }
        }

        public Nullable<int> _31_SAYI_
        {
            get { return __31_SAYI_; }
            set { __31_SAYI_ = value; }
        }

        public Nullable<int> _32_SAYI
        {
            get { return __32_SAYI; }
            set { __32_SAYI = value; }
        }

        public Nullable<int> _32_SAYI_
        {
            get { return __32_SAYI_; }
            set { __32_SAYI_ = value; }
        }

        public Nullable<int> _33_SAYI
        {
            get { return __33_SAYI; }
            set { __33_SAYI = value; }
        }

        public Nullable<int> _33_SAYI_
        {
            get { return __33_SAYI_; }
            set { __33_SAYI_ = value; }
        }

        public Nullable<int> _34_SAYI
        {
            get { return __34_SAYI; }
            set { __34_SAYI = value; }
        }

        public Nullable<int> _34_SAYI_
        {
            get { return __34_SAYI_; }
            set { __34_SAYI_ = value; }
        }

        public Nullable<int> _35_SAYI
        {
            get { return __35_SAYI; }
            set { __35_SAYI = value; }
        }

        public Nullable<int> _35_SAYI_
        {
            get { return __35_SAYI_; }
            set { __35_SAYI_ = value; }
        }

        public Nullable<int> _36_SAYI
        {
            get { return __36_SAYI; }
            set { __36_SAYI = value; }
        }

        public Nullable<int> _36_SAYI_
        {
            get { return __36_SAYI_; }
            set { __36_SAYI_ = value; }
        }

        public Nullable<int> _37_SAYI
        {
            get { return __37_SAYI; }
            set { __37_SAYI = value; }
        }

        public Nullable<int> _37_SAYI_
        {
            get { return __37_SAYI_; }
            set { __37_SAYI_ = value; }
        }

        public Nullable<int> _38_SAYI
        {
            get { return __38_SAYI; }
            set { __38_SAYI = value; }
        }

        public Nullable<int> _38_SAYI_
        {
            get { return __38_SAYI_; }
            set { __38_SAYI_ = value; }
        }

        public Nullable<int> _39_SAYI
        {
            get { return __39_SAYI; }
            set { __39_SAYI = value; }
        }

        public Nullable<int> _39_SAYI_
        {
            get { return __39_SAYI_; }
            set { __39_SAYI_ = value; }
        }

        public Nullable<int> _40_SAYI
        {
            get { return __40_SAYI; }
            set { __40_SAYI = value; }
        }

        public Nullable<int> _40_SAYI_
        {
            get { return __40_SAYI_; }
            set { __40_SAYI_ = value; }
        }

        public Nullable<int> _41_SAYI
        {
            get { return __41_SAYI; }
            set { __41_SAYI = value; }
        }

        public Nullable<int> _41_SAYI_
        {
            get { return __41_SAYI_; }
            set { __41_SAYI_ = value; }
        }

        public Nullable<int> _42_SAYI
        {
            get { return __42_SAYI; }
            set { __42_SAYI = value; }
        }

        public Nullable<int> _42_SAYI_
        {
            get { return __42_SAYI_; }
            set { __42_SAYI_ = value; }
        }

        public Nullable<int> _43_SAYI
        {
            get { return __43_SAYI; }
            set { __43_SAYI = value; }
        }

        public Nullable<int> _43_SAYI_
        {
            get { return __43_SAYI_; }
            set { __43_SAYI_ = value; }
        }

        public Nullable<int> _44_SAYI
        {
            get { return __44_SAYI; }
            set { __44_SAYI = value; }
        }

        public Nullable<int> _44_SAYI_
        {
            get { return __44_SAYI_; }
            set { __44_SAYI_ = value; }
        }

        public Nullable<int> _45_SAYI
        {
            get { return __45_SAYI; }
            set { __45_SAYI = value; }
        }

        public Nullable<int> _45_SAYI_
        {
            get { return __45_SAYI_; }
            set { __45_SAYI_ = value; }
        }

        public Nullable<int> _46_SAYI
        {
            get { return __46_SAYI; }
            set { __46_SAYI = value; }
        }

        public Nullable<int> _46_SAYI_
        {
            get { return __46_SAYI_; }
            set { __46_SAYI_ = value; }
        }

        public Nullable<int> _47_SAYI
        {
            get { return __47_SAYI; }
            set { __47_SAYI = value; }
        }

        public Nullable<int> _47_SAYI_
        {
            get { return __47_SAYI_; }
            set { __47_SAYI_ = value; }
        }

        public Nullable<int> _48_SAYI
        {
            get { return __48_SAYI; }
            set { __48_SAYI = value; }
        }

        public Nullable<int> _48_SAYI_
        {
            get { return __48_SAYI_; }
            set { __48_SAYI_ = value; }
        }

        public Nullable<int> _49_SAYI
        {
            get { return __49_SAYI; }
            set { __49_SAYI = value; }
        }

        public Nullable<int> _49_SAYI_
        {
            get { return __49_SAYI_; }
            set { __49_SAYI_ = value; }
        }

        /// <summary>
        /// _50_SAYI is the last numbered int slot. The names use two digits, as in _01_SAYI and not
        /// _1_SAYI, so any code that builds a property name from an index must pad it.
        /// </summary>
        public Nullable<int> _50_SAYI
        {
            get { return __50_SAYI; }
            set { __50_SAYI = value; }
        }

        public Nullable<int> _50_SAYI_
        {
            get { return __50_SAYI_; }
            set { __50_SAYI_ = value; }
        }

        /// <summary>
        /// _01_TUTAR and its twin accept any float, including negatives, NaN and infinity, because
        /// the setter performs no check. NaN compares unequal even to itself.
        /// </summary>
        public Nullable<float> _01_TUTAR
        {
            get { return __01_TUTAR; }
            set { __01_TUTAR = value; }
        }

        public Nullable<float> _01_TUTAR_
        {
            get { return __01_TUTAR_; }
            set { __01_TUTAR_ = value; }
        }

        public Nullable<float> _02_TUTAR
        {
            get { return __02_TUTAR; }
            set { __02_TUTAR = value; }
        }

        public Nullable<float> _02_TUTAR_
        {
            get { return __02_TUTAR_; }
            set { __02_TUTAR_ = value; }
        }

        public Nullable<float> _03_TUTAR
        {
            get { return __03_TUTAR; }
            set { __03_TUTAR = value; }
        }

        public Nullable<float> _03_TUTAR_
        {
            get { return __03_TUTAR_; }
            set { __03_TUTAR_ = value; }
        }

        public Nullable<float> _04_TUTAR
        {
            get { return __04_TUTAR; }
            set { __04_TUTAR = value; }
        }

        public Nullable<float> _04_TUTAR_
        {
            get { return __04_TUTAR_; }
            set { __04_TUTAR_ = value; }
        }

        public Nullable<float> _05_TUTAR
        {
            get { return __05_TUTAR; }
            set { __05_TUTAR = value; }
        }

        public Nullable<float> _05_TUTAR_
        {
            get { return __05_TUTAR_; }
            set { __05_TUTAR_ = value; }
        }

        public Nullable<float> _06_TUTAR
        {
            get { return __06_TUTAR; }
            set { __06_TUTAR = value; }
        }

        public Nullable<float> _06_TUTAR_
        {
            get { return __06_TUTAR_; }
            set { __06_TUTAR_ = value; }
        }

        public Nullable<float> _07_TUTAR
        {
            get { return __07_TUTAR; }
            set { __07_TUTAR = value; }
        }

        public Nullable<float> _07_TUTAR_
        {
            get { return __07_TUTAR_; }
            set { __07_TUTAR_ = value; }
        }

        public Nullable<float> _08_TUTAR
        {
            get { return __08_TUTAR; }
            set { __08_TUTAR = value; }
        }

        public Nullable<float> _08_TUTAR_
        {
            get { return __08_TUTAR_; }
            set { __08_TUTAR_ = value; }
        }

        public Nullable<float> _09_TUTAR
        {
            get { return __09_TUTAR; }
            set { __09_TUTAR = value; }
        }

        public Nullable<float> _09_TUTAR_
        {
            get { return __09_TUTAR_; }
            set { __09_TUTAR_ = value; }
        }

        /// <summary>
        /// _10_TUTAR closes the float group. There is no _11_TUTAR, so a name built from an index
        /// above 10 finds no property.
        /// </summary>
        public Nullable<float> _10_TUTAR
        {
            get { return __10_TUTAR; }
            set { __10_TUTAR = value; }
        }

        public Nullable<float> _10_TUTAR_
        {
            get { return __10_TUTAR_; }
            set { __10_TUTAR_ = value; }
        }

        /// <summary>
        /// Stores null, false or true as given. The getter returns Nullable&lt;bool&gt;, so a
        /// caller that needs a plain bool must decide how null maps.
        /// </summary>
        public Nullable<bool> _01_KONTROL
        {
            get { return __01_KONTROL; }
            set { __01_KONTROL = value; }
        }

        /// <summary>
        /// Nullable&lt;bool&gt; follows three-valued logic with &amp; and |. For example, null
        /// &amp; false is false, null | true is true, and null &amp; true is null.
        /// </summary>
        public Nullable<bool> _01_KONTROL_
        {
            get { return __01_KONTROL_; }
            set { __01_KONTROL_ = value; }
        }

        public Nullable<bool> _02_KONTROL
        {
            get { return __02_KONTROL; }
            set { __02_KONTROL = value; }
        }

        public Nullable<bool> _02_KONTROL_
        {
            get { return __02_KONTROL_; }
            set { __02_KONTROL_ = value; }
        }

        public Nullable<bool> _03_KONTROL
        {
            get { return __03_KONTROL; }
            set { __03_KONTROL = value; }
        }

        public Nullable<bool> _03_KONTROL_
        {
            get { return __03_KONTROL_; }
            set { __03_KONTROL_ = value; }
        }

        public Nullable<bool> _04_KONTROL
        {
            get { return __04_KONTROL; }
            set { __04_KONTROL = value; }
        }

        public Nullable<bool> _04_KONTROL_
        {
            get { return __04_KONTROL_; }
            set { __04_KONTROL_ = value; }
        }

        public Nullable<bool> _05_KONTROL
        {
            get { return __05_KONTROL; }
            set { __05_KONTROL = value; }
        }

        public Nullable<bool> _05_KONTROL_
        {
            get { return __05_KONTROL_; }
            set { __05_KONTROL_ = value; }
        }

        public Nullable<bool> _06_KONTROL
        {
            get { return __06_KONTROL; }
            set { __06_KONTROL = value; }
        }

        public Nullable<bool> _06_KONTROL_
        {
            get { return __06_KONTROL_; }
            set { __06_KONTROL_ = value; }
        }

        public Nullable<bool> _07_KONTROL
        {
            get { return __07_KONTROL; }
            set { __07_KONTROL = value; }
        }

        public Nullable<bool> _07_KONTROL_
        {
            get { return __07_KONTROL_; }
            set { __07_KONTROL_ = value; }
        }

        public Nullable<bool> _08_KONTROL
        {
            get { return __08_KONTROL; }
            set { __08_KONTROL = value; }
        }

        public Nullable<bool> _08_KONTROL_
        {
            get { return __08_KONTROL_; }
            set { __08_KONTROL_ = value; }
        }

        public Nullable<bool> _09_KONTROL
        {
            get { return __09_KONTROL; }
            set { __09_KONTROL = value; }
        }

        public Nullable<bool> _09_KONTROL_
        {
            get { return __09_KONTROL_; }
            set { __09_KONTROL_ = value; }
        }

        public Nullable<bool> _10_KONTROL
        {
            get { return __10_KONTROL; }
            set { __10_KONTROL = value; }
        }

        public Nullable<bool> _10_KONTROL_
        {
            get { return __10_KONTROL_; }
            set { __10_KONTROL_ = value; }
        }

        public Nullable<bool> _11_KONTROL
        {
            get { return __11_KONTROL; }
            set { __11_KONTROL = value; }
        }

        public Nullable<bool> _11_KONTROL_
        {
            get { return __11_KONTROL_; }
            set { __11_KONTROL_ = value; }
        }

        public Nullable<bool> _12_KONTROL
        {
            get { return __12_KONTROL; }
            set { __12_KONTROL = value; }
        }

        public Nullable<bool> _12_KONTROL_
        {
            get { return __12_KONTROL_; }
            set { __12_KONTROL_ = value; }
        }

        public Nullable<bool> _13_KONTROL
        {
            get { return __13_KONTROL; }
            set { __13_KONTROL = value; }
        }

        public Nullable<bool> _13_KONTROL_
        {
            get { return __13_KONTROL_; }
            set { __13_KONTROL_ = value; }
        }

        public Nullable<bool> _14_KONTROL
        {
            get { return __14_KONTROL; }
            set { __14_KONTROL = value; }
        }

        public Nullable<bool> _14_KONTROL_
        {
            get { return __14_KONTROL_; }
            set { __14_KONTROL_ = value; }
        }

        public Nullable<bool> _15_KONTROL
        {
            get { return __15_KONTROL; }
            set { __15_KONTROL = value; }
        }

        public Nullable<bool> _15_KONTROL_
        {
            get { return __15_KONTROL_; }
            set { __15_KONTROL_ = value; }
        }

        public Nullable<bool> _16_KONTROL
        {
            get { return __16_KONTROL; }
            set { __16_KONTROL = value; }
        }

        public Nullable<bool> _16_KONTROL_
        {
            get { return __16_KONTROL_; }
            set { __16_KONTROL_ = value; }
        }

        public Nullable<bool> _17_KONTROL
        {
            get { return __17_KONTROL; }
            set { __17_KONTROL = value; }
        }

        public Nullable<bool> _17_KONTROL_
        {
            get { return __17_KONTROL_; }
            set { __17_KONTROL_ = value; }
        }

        public Nullable<bool> _18_KONTROL
        {
            get { return __18_KONTROL; }
            set { __18_KONTROL = value; }
        }

        public Nullable<bool> _18_KONTROL_
        {
            get { return __18_KONTROL_; }
            set { __18_KONTROL_ = value; }
        }

        public Nullable<bool> _19_KONTROL
        {
            get { return __19_KONTROL; }
            set { __19_KONTROL = value; }
        }

        public Nullable<bool> _19_KONTROL_
        {
            get { return __19_KONTROL_; }
            set { __19_KONTROL_ = value; }
        }

        public Nullable<bool> _20_KONTROL
        {
            get { return __20_KONTROL; }
            set { __20_KONTROL = value; }
        }

        public Nullable<bool> _20_KONTROL_
        {
            get { return __20_KONTROL_; }
            set { __20_KONTROL_ = value; }
        }

        public Nullable<bool> _21_KONTROL
        {
            get { return __21_KONTROL; }
            set { __21_KONTROL = value; }
        }

        public Nullable<bool> _21_KONTROL_
        {
            get { return __21_KONTROL_; }
            set { __21_KONTROL_ = value; }
        }

        public Nullable<bool> _22_KONTROL
        {
            get { return __22_KONTROL; }
            set { __22_KONTROL = value; }
        }

        public Nullable<bool> _22_KONTROL_
        {
            get { return __22_KONTROL_; }
            set { __22_KONTROL_ = value; }
        }

        public Nullable<bool> _23_KONTROL
        {
            get { return __23_KONTROL; }
            set { __23_KONTROL = value; }
        }

        public Nullable<bool> _23_KONTROL_
        {
            get { return __23_KONTROL_; }
            set { __23_KONTROL_ = value; }
        }

        public Nullable<bool> _24_KONTROL
        {
            get { return __24_KONTROL; }
            set { __24_KONTROL = value; }
        }

        public Nullable<bool> _24_KONTROL_
        {
            get { return __24_KONTROL_; }
            set { __24_KONTROL_ = value; }
        }

        public Nullable<bool> _25_KONTROL
        {
            get { return __25_KONTROL; }
            set { __25_KONTROL = value; }
        }

        public Nullable<bool> _25_KONTROL_
        {
            get { return __25_KONTROL_; }
            set { __25_KONTROL_ = value; }
        }

        public Nullable<bool> _26_KONTROL
        {
            get { return __26_KONTROL; }
            set { __26_KONTROL = value; }
        }

        public Nullable<bool> _26_KONTROL_
        {
            get { return __26_KONTROL_; }
            set { __26_KONTROL_ = value; }
        }

        public Nullable<bool> _27_KONTROL
        {
            get { return __27_KONTROL; }
            set { __27_KONTROL = value; }
        }

        public Nullable<bool> _27_KONTROL_
        {
            get { return __27_KONTROL_; }
            set { __27_KONTROL_ = value; }
        }

        public Nullable<bool> _28_KONTROL
        {
            get { return __28_KONTROL; }
            set { __28_KONTROL = value; }
        }

        public Nullable<bool> _28_KONTROL_
        {
            get { return __28_KONTROL_; }
            set { __28_KONTROL_ = value; }
        }

        public Nullable<bool> _29_KONTROL
        {
            get { return __29_KONTROL; }
            set { __29_KONTROL = value; }
        }

        public Nullable<bool> _29_KONTROL_
        {
            get { return __29_KONTROL_; }
            set { __29_KONTROL_ = value; }
        }

        public Nullable<bool> _30_KONTROL
        {
            get { return __30_KONTROL; }
            set { __30_KONTROL = value; }
        }

        public Nullable<bool> _30_KONTROL_
        {
            get { return __30_KONTROL_; }
            set { __30_KONTROL_ = value; }
        }

        public Nullable<bool> _31_KONTROL
        {
            get { return __31_KONTROL; }
            set { __31_KONTROL = value; }
        }

        public Nullable<bool> _31_KONTROL_
        {
            get { return __31_KONTROL_; }
            set { __31_KONTROL_ = value; }
        }

        public Nullable<bool> _32_KONTROL
        {
            get { return __32_KONTROL; }
            set { __32_KONTROL = value; }
        }

        public Nullable<bool> _42_KONTROL_
        {
            get { return __42_KONTROL_; }
            set { __42_KONTROL_ = value; }
        }

        public Nullable<bool> _33_KONTROL
        {
            get { return __33_KONTROL; }
            set { __33_KONTROL = value; }
        }

        public Nullable<bool> _33_KONTROL_
        {
            get { return __33_KONTROL_; }
            set { __33_KONTROL_ = value; }
        }

        public Nullable<bool> _34_KONTROL
        {
            get { return __34_KONTROL; }
            set { __34_KONTROL = value; }
        }

        public Nullable<bool> _34_KONTROL_
        {
            get { return __34_KONTROL_; }
            set { __34_KONTROL_ = value; }
        }

        public Nullable<bool> _35_KONTROL
        {
            get { return __35_KONTROL; }
            set { __35_KONTROL = value; }
        }

        public Nullable<bool> _35_KONTROL_
        {
            get { return __35_KONTROL_; }
            set { __35_KONTROL_ = value; }
        }

        public Nullable<bool> _36_KONTROL
        {
            get { return __36_KONTROL; }
            set { __36_KONTROL = value; }
        }

        public Nullable<bool> _36_KONTROL_
        {
            get { return __36_KONTROL_; }
            set { __36_KONTROL_ = value; }
        }

        public Nullable<bool> _37_KONTROL
        {
            get { return __37_KONTROL; }
            set { __37_KONTROL = value; }
        }

        public Nullable<bool> _37_KONTROL_
        {
            get { return __37_KONTROL_; }
            set { __37_KONTROL_ = value; }
        }

        public Nullable<bool> _38_KONTROL
        {
            get { return __38_KONTROL; }
            set { __38_KONTROL = value; }
        }

        public Nullable<bool> _38_KONTROL_
        {
            get { return __38_KONTROL_; }
            set { __38_KONTROL_ = value; }
        }

        public Nullable<bool> _39_KONTROL
        {
            get { return __39_KONTROL; }
            set { __39_KONTROL = value; }
        }

        public Nullable<bool> _39_KONTROL_
        {
            get { return __39_KONTROL_; }
            set { __39_KONTROL_ = value; }
        }

        public Nullable<bool> _40_KONTROL
        {
            get { return __40_KONTROL; }
            set { __40_KONTROL = value; }
        }

        public Nullable<bool> _40_KONTROL_
        {
            get { return __40_KONTROL_; }
            set { __40_KONTROL_ = value; }
        }

        /// <summary>
        /// Returns the stored DateTime unchanged, Kind included. Comparing it with DateTime.Now
        /// compares ticks and ignores Kind, so a Utc value and a Local value with the same ticks
        /// compare equal.
        /// </summary>
        public Nullable<DateTime> _01_TARIH
        {
            get { return __01_TARIH; }
            set { __01_TARIH = value; }
        }

        /// <summary>
        /// Subtracting two of these slots uses the lifted operator: _01_TARIH_ - _01_TARIH yields a
        /// TimeSpan? that is null if either side is null.
        /// </summary>
        public Nullable<DateTime> _01_TARIH_
        {
            get { return __01_TARIH_; }
            set { __01_TARIH_ = value; }
        }

        public Nullable<DateTime> _02_TARIH
        {
            get { return __02_TARIH; }
            set { __02_TARIH = value; }
        }

        public Nullable<DateTime> _02_TARIH_
        {
            get { return __02_TARIH_; }
            set { __02_TARIH_ = value; }
        }

        public Nullable<DateTime> _03_TARIH
        {
            get { return __03_TARIH; }
            set { __03_TARIH = value; }
        }

        public Nullable<DateTime> _03_TARIH_
        {
            get { return __03_TARIH_; }
            set { __03_TARIH_ = value; }
        }

        public Nullable<DateTime> _04_TARIH
        {
            get { return __04_TARIH; }
            set { __04_TARIH = value; }
        }

        public Nullable<DateTime> _04_TARIH_
        {
            get { return __04_TARIH_; }
            set { __04_TARIH_ = value; }
        }

        public Nullable<DateTime> _05_TARIH
        {
            get { return __05_TARIH; }
            set { __05_TARIH = value; }
        }

        public Nullable<DateTime> _05_TARIH_
        {
            get { return __05_TARIH_; }
            set { __05_TARIH_ = value; }
        }

        public Nullable<DateTime> _06_TARIH
        {
            get { return __06_TARIH; }
            set { __06_TARIH = value; }
        }

        public Nullable<DateTime> _06_TARIH_
        {
            get { return __06_TARIH_; }
            set { __06_TARIH_ = value; }
        }

        public Nullable<DateTime> _07_TARIH
        {
            get { return __07_TARIH; }
            set { __07_TARIH = value; }
        }

        public Nullable<DateTime> _07_TARIH_
        {
            get { return __07_TARIH_; }
            set { __07_TARIH_ = value; }
        }

        public Nullable<DateTime> _08_TARIH
        {
            get { return __08_TARIH; }
            set { __08_TARIH = value; }
        }

        public Nullable<DateTime> _08_TARIH_
        {
            get { return __08_TARIH_; }
            set { __08_TARIH_ = value; }
        }

        public Nullable<DateTime> _09_TARIH
        {
            get { return __09_TARIH; }
            set { __09_TARIH = value; }
        }

        public Nullable<DateTime> _09_TARIH_
        {
            get { return __09_TARIH_; }
            set { __09_TARIH_ = value; }
        }

        public Nullable<DateTime> _10_TARIH
        {
            get { return __10_TARIH; }
            set { __10_TARIH = value; }
        }

        public Nullable<DateTime> _10_TARIH_
        {
            get { return __10_TARIH_; }
            set { __10_TARIH_ = value; }
        }

        public Nullable<DateTime> _11_TARIH
        {
            get { return __11_TARIH; }
            set { __11_TARIH = value; }
        }

        public Nullable<DateTime> _11_TARIH_
        {
            get { return __11_TARIH_; }
            set { __11_TARIH_ = value; }
        }

        public Nullable<DateTime> _12_TARIH
        {
            get { return __12_TARIH; }
            set { __12_TARIH = value; }
        }

        public Nullable<DateTime> _12_TARIH_
        {
            get { return __12_TARIH_; }
            set { __12_TARIH_ = value; }
        }

        public Nullable<DateTime> _13_TARIH
        {
            get { return __13_TARIH; }
            set { __13_TARIH = value; }
        }

        public Nullable<DateTime> _13_TARIH_
        {
            get { return __13_TARIH_; }
            set { __13_TARIH_ = value; }
        }

        public Nullable<DateTime> _14_TARIH
        {
            get { return __14_TARIH; }
            set { __14_TARIH = value; }
        }

        public Nullable<DateTime> _14_TARIH_
        {
            get { return __14_TARIH_; }
            set { __14_TARIH_ = value; }
        }

        public Nullable<DateTime> _15_TARIH
        {
            get { return __15_TARIH; }
            set { __15_TARIH = value; }
        }

        public Nullable<DateTime> _15_TARIH_
        {
            get { return __15_TARIH_; }
            set { __15_TARIH_ = value; }
        }

        public Nullable<DateTime> _16_TARIH
        {
            get { return __16_TARIH; }
            set { __16_TARIH = value; }
        }

        public Nullable<DateTime> _16_TARIH_
        {
            get { return __16_TARIH_; }
            set { __16_TARIH_ = value; }
        }

        public Nullable<DateTime> _17_TARIH
        {
            get { return __17_TARIH; }
            set { __17_TARIH = value; }
        }

        public Nullable<DateTime> _17_TARIH_
        {
            get { return __17_TARIH_; }
            set { __17_TARIH_ = value; }
        }

        public Nullable<DateTime> _18_TARIH
        {
            get { return __18_TARIH; }
            set { __18_TARIH = value; }
        }

        public Nullable<DateTime> _18_TARIH_
        {
            get { return __18_TARIH_; }
            set { __18_TARIH_ = value; }
        }

        public Nullable<DateTime> _19_TARIH
        {
            get { return __19_TARIH; }
            set { __19_TARIH = value; }
        }

        public Nullable<DateTime> _19_TARIH_
        {
            get { return __19_TARIH_; }
            set { __19_TARIH_ = value; }
        }

        /// <summary>
        /// _20_TARIH is the last numbered date slot. Null means no date was set, which is distinct
        /// from DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> _20_TARIH
        {
            get { return __20_TARIH; }
            set { __20_TARIH = value; }
        }

        public Nullable<DateTime> _20_TARIH_
        {
            get { return __20_TARIH_; }
            set { __20_TARIH_ = value; }
        }

        /// <summary>
        /// Every ACIKLAMA property down to _20_ACIKLAMA_ carries this same MaxLength(100) with the
        /// MaxMsg100 resource: 100 characters pass, 101 fail, and null passes. The setter still
        /// stores a longer string; only a validator reports it.
        /// </summary>
        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _01_ACIKLAMA
        {
            get { return __01_ACIKLAMA; }
            set { __01_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _01_ACIKLAMA_
        {
            get { return __01_ACIKLAMA_; }
            set { __01_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _02_ACIKLAMA
        {
            get { return __02_ACIKLAMA; }
            set { __02_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _02_ACIKLAMA_
        {
            get { return __02_ACIKLAMA_; }
            set { __02_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _03_ACIKLAMA
        {
            get { return __03_ACIKLAMA; }
            set { __03_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _03_ACIKLAMA_
        {
            get { return __03_ACIKLAMA_; }
            set { __03_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _04_ACIKLAMA
        {
            get { return __04_ACIKLAMA; }
            set { __04_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _04_ACIKLAMA_
        {
            get { return __04_ACIKLAMA_; }
            set { __04_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _05_ACIKLAMA
        {
            get { return __05_ACIKLAMA; }
            set { __05_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _05_ACIKLAMA_
        {
            get { return __05_ACIKLAMA_; }
            set { __05_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _06_ACIKLAMA
        {
            get { return __06_ACIKLAMA; }
            set { __06_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _06_ACIKLAMA_
        {
            get { return __06_ACIKLAMA_; }
            set { __06_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _07_ACIKLAMA
        {
            get { return __07_ACIKLAMA; }
            set { __07_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _07_ACIKLAMA_
        {
            get { return __07_ACIKLAMA_; }
            set { __07_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _08_ACIKLAMA
        {
            get { return __08_ACIKLAMA; }
            set { __08_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _08_ACIKLAMA_
        {
            get { return __08_ACIKLAMA_; }
            set { __08_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _09_ACIKLAMA
        {
            get { return __09_ACIKLAMA; }
            set { __09_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _09_ACIKLAMA_
        {
            get { return __09_ACIKLAMA_; }
            set { __09_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _10_ACIKLAMA
        {
            get { return __10_ACIKLAMA; }
            set { __10_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _10_ACIKLAMA_
        {
            get { return __10_ACIKLAMA_; }
            set { __10_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _11_ACIKLAMA
        {
            get { return __11_ACIKLAMA; }
            set { __11_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _11_ACIKLAMA_
        {
            get { return __11_ACIKLAMA_; }
            set { __11_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _12_ACIKLAMA
        {
            get { return __12_ACIKLAMA; }
            set { __12_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _12_ACIKLAMA_
        {
            get { return __12_ACIKLAMA_; }
            set { __12_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _13_ACIKLAMA
        {
            get { return __13_ACIKLAMA; }
            set { __13_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _13_ACIKLAMA_
        {
            get { return __13_ACIKLAMA_; }
            set { __13_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _14_ACIKLAMA
        {
            get { return __14_ACIKLAMA; }
            set { __14_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _14_ACIKLAMA_
        {
            get { return __14_ACIKLAMA_; }
            set { __14_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _15_ACIKLAMA
        {
            get { return __15_ACIKLAMA; }
            set { __15_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _15_ACIKLAMA_
        {
            get { return __15_ACIKLAMA_; }
            set { __15_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _16_ACIKLAMA
        {
            get { return __16_ACIKLAMA; }
            set { __16_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _16_ACIKLAMA_
        {
            get { return __16_ACIKLAMA_; }
            set { __16_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _17_ACIKLAMA
        {
            get { return __17_ACIKLAMA; }
            set { __17_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _17_ACIKLAMA_
        {
            get { return __17_ACIKLAMA_; }
            set { __17_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _18_ACIKLAMA
        {
            get { return __18_ACIKLAMA; }
            set { __18_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _18_ACIKLAMA_
        {
            get { return __18_ACIKLAMA_; }
            set { __18_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _19_ACIKLAMA
        {
            get { return __19_ACIKLAMA; }
            set { __19_ACIKLAMA = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _19_ACIKLAMA_
        {
            get { return __19_ACIKLAMA_; }
            set { __19_ACIKLAMA_ = value; }
        }

        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _20_ACIKLAMA
        {
            get { return __20_ACIKLAMA; }
            set { __20_ACIKLAMA = value; }
        }

        /// <summary>
        /// _20_ACIKLAMA_ is the last of the 40 MaxLength(100) strings. Its limit and message match
        /// the rest of the group.
        /// </summary>
        [MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100")]
        public string _20_ACIKLAMA_
        {
            get { return __20_ACIKLAMA_; }
            set { __20_ACIKLAMA_ = value; }
        }

        /// <summary>
        /// The YAZI properties allow ten times the ACIKLAMA length: 1000 characters pass and 1001
        /// fail, with the MaxMsg1000 resource supplying the message.
        /// </summary>
        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _01_YAZI
        {
            get { return __01_YAZI; }
            set { __01_YAZI = value; }
        }

        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _02_YAZI
        {
            // Same limit and message as _01_YAZI. Each YAZI slot is validated on its own, so ten
            // slots at 1000 characters each all pass.
            get { return __02_YAZI; }
            set { __02_YAZI = value; }
        }

        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _03_YAZI
        {
            get { return __03_YAZI; }
            set { __03_YAZI = value; }
        }

        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _04_YAZI
        {
            get { return __04_YAZI; }
            set { __04_YAZI = value; }
        }

        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _05_YAZI
        {
            get { return __05_YAZI; }
            set { __05_YAZI = value; }
        }

        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _06_YAZI
        {
            get { return __06_YAZI; }
            set { __06_YAZI = value; }
        }

        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _07_YAZI
        {
            get { return __07_YAZI; }
            set { __07_YAZI = value; }
        }

        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _08_YAZI
        {
            get { return __08_YAZI; }
            set { __08_YAZI = value; }
        }

        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _09_YAZI
        {
            get { return __09_YAZI; }
            set { __09_YAZI = value; }
        }

        [MaxLength(1000, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg1000")]
        public string _10_YAZI
        {
            get { return __10_YAZI; }
            set { __10_YAZI = value; }
        }

        /// <summary>
        /// The KATEGORI properties allow 50 characters, with MaxMsg50 as the message. A
        /// 51-character value is stored, and it fails only when validated.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _01_KATEGORI
        {
            get { return __01_KATEGORI; }
            set { __01_KATEGORI = value; }
        }

        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _02_KATEGORI
        {
            get { return __02_KATEGORI; }
            set { __02_KATEGORI = value; }
        }

        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _03_KATEGORI
        {
            get { return __03_KATEGORI; }
            set { __03_KATEGORI = value; }
        }

        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _04_KATEGORI
        {
            get { return __04_KATEGORI; }
            set { __04_KATEGORI = value; }
        }

        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _05_KATEGORI
        {
            get { return __05_KATEGORI; }
            set { __05_KATEGORI = value; }
        }

        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _06_KATEGORI
        {
            get { return __06_KATEGORI; }
            set { __06_KATEGORI = value; }
        }

        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _07_KATEGORI
        {
            get { return __07_KATEGORI; }
            set { __07_KATEGORI = value; }
        }

        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _08_KATEGORI
        {
            get { return __08_KATEGORI; }
            set { __08_KATEGORI = value; }
        }

        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _09_KATEGORI
        {
            get { return __09_KATEGORI; }
            set { __09_KATEGORI = value; }
        }

        /// <summary>
        /// _10_KATEGORI is the last single-slot string. Neither the YAZI nor the KATEGORI group has
        /// underscore twins.
        /// </summary>
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _10_KATEGORI
        {
            get { return __10_KATEGORI; }
            set { __10_KATEGORI = value; }
        }

        /// <summary>
        /// Starts as the per-instance Guid text, but the setter replaces it with any string, null
        /// included. With no MaxLength, nothing here keeps it 36 characters long or unique. The
        /// generated text is lowercase, so an ordinal == comparison against an uppercase copy of
        /// the same Guid is false.
        /// </summary>
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }

        /// <summary>
        /// Pass-through string with no default. It is null on a new instance.
        /// </summary>
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }

        /// <summary>
        /// Takes any int or null and stays independent of _ID; setting one never touches the other.
        /// </summary>
        public Nullable<int> _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }

        /// <summary>
        /// No default. Null and 0 are distinct values here, and nothing orders instances by this
        /// value.
        /// </summary>
        public Nullable<int> _PRIORITY
        {
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }

        public Nullable<int> _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }

        /// <summary>
        /// _FIRMNMBR and _FIRMYEAR are independent nullable ints. The type accepts a pair in which
        /// only one is set.
        /// </summary>
        public Nullable<int> _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }

        /// <summary>
        /// _FIRSTUSER and _EDITUSER share the 20-character limit and the MaxMsg20 message used by
        /// _VERITABANIKODU.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// Reads the construction-time clock value until assigned. Assigning null is allowed and
        /// removes it.
        /// </summary>
        public Nullable<DateTime> _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }

        /// <summary>
        /// The 20-character limit applies here too. Setting _EDITUSER does not set _EDITDATE.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }

        /// <summary>
        /// Stays null until a caller sets it, and it never follows or copies _FIRSTDATE.
        /// </summary>
        public Nullable<DateTime> _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }

        /// <summary>
        /// Like the other properties in this region, each BUYUKTAMSAYI property reads and writes
        /// only its own long field.
        /// </summary>
        public Nullable<long> _09_BUYUKTAMSAYI
        {
            get { return __09_BUYUKTAMSAYI; }
            set { __09_BUYUKTAMSAYI = value; }
        }

        public Nullable<long> _03_BUYUKTAMSAYI
        {
            get { return __03_BUYUKTAMSAYI; }
            set { __03_BUYUKTAMSAYI = value; }
        }

        public Nullable<long> _08_BUYUKTAMSAYI
        {
            get { return __08_BUYUKTAMSAYI; }
            set { __08_BUYUKTAMSAYI = value; }
        }

        public Nullable<long> _02_BUYUKTAMSAYI
        {
            get { return __02_BUYUKTAMSAYI; }
            set { __02_BUYUKTAMSAYI = value; }
        }

        public Nullable<long> _08_BUYUKTAMSAYI_
        {
            get { return __08_BUYUKTAMSAYI_; }
            set { __08_BUYUKTAMSAYI_ = value; }
        }

        public Nullable<bool> _32_KONTROL_
        {
            get { return __32_KONTROL_; }
            set { __32_KONTROL_ = value; }
        }

        public Nullable<long> _06_BUYUKTAMSAYI_
        {
            get { return __06_BUYUKTAMSAYI_; }
            set { __06_BUYUKTAMSAYI_ = value; }
        }

        public Nullable<long> _09_BUYUKTAMSAYI_
        {
            get { return __09_BUYUKTAMSAYI_; }
            set { __09_BUYUKTAMSAYI_ = value; }
        }

        /// <summary>
        /// Holds a long. Assigning an int widens without loss, but reading into an int needs an
        /// explicit cast, which in an unchecked context keeps only the low 32 bits: 4,294,967,297
        /// becomes 1.
        /// </summary>
        public Nullable<long> _01_BUYUKTAMSAYI
        {
            get { return __01_BUYUKTAMSAYI; }
            set { __01_BUYUKTAMSAYI = value; }
        }

        public Nullable<long> _04_BUYUKTAMSAYI_
        {
            get { return __04_BUYUKTAMSAYI_; }
            set { __04_BUYUKTAMSAYI_ = value; }
        }

        public Nullable<long> _06_BUYUKTAMSAYI
        {
            get { return __06_BUYUKTAMSAYI; }
            set { __06_BUYUKTAMSAYI = value; }
        }

        public Nullable<long> _01_BUYUKTAMSAYI_
        {
            get { return __01_BUYUKTAMSAYI_; }
            set { __01_BUYUKTAMSAYI_ = value; }
        }

        public Nullable<long> _10_BUYUKTAMSAYI
        {
            get { return __10_BUYUKTAMSAYI; }
            set { __10_BUYUKTAMSAYI = value; }
        }

        /// <summary>
        /// Reads and writes only __02_BUYUKTAMSAYI_. It has no link to _02_BUYUKTAMSAYI or to the
        /// int slot _02_SAYI.
        /// </summary>
        public Nullable<long> _02_BUYUKTAMSAYI_
        {
            get { return __02_BUYUKTAMSAYI_; }
            set { __02_BUYUKTAMSAYI_ = value; }
        }

        public Nullable<long> _07_BUYUKTAMSAYI_
        {
            get { return __07_BUYUKTAMSAYI_; }
            set { __07_BUYUKTAMSAYI_ = value; }
        }

        public Nullable<long> _04_BUYUKTAMSAYI
        {
            get { return __04_BUYUKTAMSAYI; }
            set { __04_BUYUKTAMSAYI = value; }
        }

        public Nullable<long> _05_BUYUKTAMSAYI
        {
            get { return __05_BUYUKTAMSAYI; }
            set { __05_BUYUKTAMSAYI = value; }
        }

        public Nullable<long> _10_BUYUKTAMSAYI_
        {
            get { return __10_BUYUKTAMSAYI_; }
            set { __10_BUYUKTAMSAYI_ = value; }
        }

        public Nullable<long> _03_BUYUKTAMSAYI_
        {
            get { return __03_BUYUKTAMSAYI_; }
            set { __03_BUYUKTAMSAYI_ = value; }
        }

        public Nullable<long> _07_BUYUKTAMSAYI
        {
            get { return __07_BUYUKTAMSAYI; }
            set { __07_BUYUKTAMSAYI = value; }
        }

        /// <summary>
        /// Last member of the type. Adding a column means adding both a field in the fields region
        /// and a matching property here, since the properties only wrap fields. The new field name
        /// also becomes part of the binary-serialized shape.
        /// </summary>
        public Nullable<long> _05_BUYUKTAMSAYI_
        {
            get { return __05_BUYUKTAMSAYI_; }
            set { __05_BUYUKTAMSAYI_ = value; }
        }
        #endregion
    }
    //-----------------------------
    #endregion
}
//-----------------------------
