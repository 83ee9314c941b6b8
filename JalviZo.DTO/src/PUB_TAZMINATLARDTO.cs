/*
 * Holds one record as a serializable carrier of values with no behaviour of its own. Each public
 * underscore-prefixed property reads and writes its double-underscore private field directly, and
 * the Required and MaxLength attributes only take effect when a validator or model binder checks
 * the object. Most amounts and counts are nullable values initialised to 0, while the date values
 * other than _FIRSTDATE start null, so a fresh instance shows zeros rather than missing values.
 * Each construction stamps a new GUID string into _KAYITDAMGA and the current local time into
 * _FIRSTDATE. Error text for failed checks is looked up by key in the RalvaroContent resources.
 */
using JalviZo.Common;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// [Serializable] lets the runtime formatters write the private double-underscore fields rather
    /// than the properties, so renaming or retyping a field changes which stored data it can be
    /// read back from.
    /// </summary>
    [Serializable]
    public class PUB_TAZMINATLARDTO
    {

        /// <summary>
        /// Plain int, so a new instance holds 0. RequiredAttribute only rejects null, empty or
        /// whitespace values, so it accepts every int here, including that 0.
        /// </summary>
        private int __ID;
        /// <summary>
        /// ID
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID
        {
            get { return __ID; }
            // The setter stores the value as given; no check runs on assignment, only when
            // validation is invoked on the whole object.
            set { __ID = value; }
        }

        /// <summary>
        /// Nullable but initialised to 0, so a new instance reports 0 rather than null; it only
        /// becomes null through an explicit null assignment.
        /// </summary>
        private int? __PIN = 0;
        /// <summary>
        /// Personel İD
        /// </summary>
        public int? _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        /// <summary>
        /// Starts at 100000 on every new instance; the setter accepts any int and does no range
        /// check.
        /// </summary>
        private int __KONUM = 100000;
        /// <summary>
        /// Konum
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }

        /// <summary>
        /// Defaults to 0 here, whereas the two shift DTOs leave their _ISARET null, so a null test
        /// on this property gives different results across the three types.
        /// </summary>
        private int? __ISARET = 0;
        /// <summary>
        /// İşaret
        /// </summary>
        public int? _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }

        private int? __IMGIDX = 0;
        /// <summary>
        /// Image Index
        /// </summary>
        public int? _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }

        /// <summary>
        /// Starts as an empty string, which RequiredAttribute rejects by default because
        /// AllowEmptyStrings is false. An instance therefore fails validation until a non-blank
        /// value is assigned.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        /// <summary>
        /// İşe Giriş Çıkış Kayıt Damga
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { __ISEGIRISCIKIS_KAYITDAMGA = value; }
        }

        /// <summary>
        /// Plain int like _ID, so it reads 0 until set and Required accepts that 0; a missing code
        /// shows up as 0 rather than as a validation error.
        /// </summary>
        private int __TAZMINATKODU;
        /// <summary>
        /// Tazminat Kodu
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _TAZMINATKODU
        {
            get { return __TAZMINATKODU; }
            set { __TAZMINATKODU = value; }
        }

        /// <summary>
        /// Same behaviour as _TAZMINATKODU: non-nullable, default 0, and never rejected by
        /// Required.
        /// </summary>
        private int __KAYITTIPI;
        /// <summary>
        /// Kayit Tipi
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KAYITTIPI
        {
            get { return __KAYITTIPI; }
            set { __KAYITTIPI = value; }
        }

        /// <summary>
        /// _DONEM, _HESAPLAMATARIHI and _CALISILANSURE have no initializer and stay null until set,
        /// unlike the numeric fields that start at 0.
        /// </summary>
        private DateTime? __DONEM;
        /// <summary>
        /// Donem
        /// </summary>
        public DateTime? _DONEM
        {
            get { return __DONEM; }
            set { __DONEM = value; }
        }

        private DateTime? __HESAPLAMATARIHI;
        /// <summary>
        /// Hesaplama Tarihi
        /// </summary>
        public DateTime? _HESAPLAMATARIHI
        {
            get { return __HESAPLAMATARIHI; }
            set { __HESAPLAMATARIHI = value; }
        }

        private DateTime? __CALISILANSURE;
        /// <summary>
        /// Calisilan Sure
        /// </summary>
        public DateTime? _CALISILANSURE
        {
            get { return __CALISILANSURE; }
            set { __CALISILANSURE = value; }
        }

        /// <summary>
        /// _TOPLAMGUN, _ISTIRAHATGUN and _NETGUN are independent stored values; nothing here
        /// derives one from another, so each holds exactly what was last assigned.
        /// </summary>
        private int? __TOPLAMGUN = 0;
        /// <summary>
        /// Toplam Gun
        /// </summary>
        public int? _TOPLAMGUN
        {
            get { return __TOPLAMGUN; }
            set { __TOPLAMGUN = value; }
        }

        private int? __ISTIRAHATGUN = 0;
        /// <summary>
        /// İstirahat Gun
        /// </summary>
        public int? _ISTIRAHATGUN
        {
            get { return __ISTIRAHATGUN; }
            set { __ISTIRAHATGUN = value; }
        }

        private int? __NETGUN = 0;
        /// <summary>
        /// Net Gun
        /// </summary>
        public int? _NETGUN
        {
            get { return __NETGUN; }
            set { __NETGUN = value; }
        }

        /// <summary>
        /// Lifted arithmetic on these nullable amounts yields null when any operand is null. For
        /// example, _AYLIKMAAS of 5000 plus a null _DIGERUCRET gives null, not 5000, unless the
        /// caller applies ?? 0 first.
        /// </summary>
        private decimal? __AYLIKMAAS = 0;
        /// <summary>
        /// Aylık Maaş
        /// </summary>
        public decimal? _AYLIKMAAS
        {
            get { return __AYLIKMAAS; }
            set { __AYLIKMAAS = value; }
        }

        private decimal? __DIGERUCRET = 0;
        /// <summary>
        /// Diger Ucret
        /// </summary>
        public decimal? _DIGERUCRET
        {
            get { return __DIGERUCRET; }
            set { __DIGERUCRET = value; }
        }

        /// <summary>
        /// Stored, not computed: the getter returns whatever was last assigned, whatever the
        /// current _AYLIKMAAS and _DIGERUCRET values are.
        /// </summary>
        private decimal? __TOPLAMMAAS = 0;
        /// <summary>
        /// Toplam Maas
        /// </summary>
        public decimal? _TOPLAMMAAS
        {
            get { return __TOPLAMMAAS; }
            set { __TOPLAMMAAS = value; }
        }

        private decimal? __GUNLUKUCRET = 0;
        /// <summary>
        /// Gunluk Ucret
        /// </summary>
        public decimal? _GUNLUKUCRET
        {
            get { return __GUNLUKUCRET; }
            set { __GUNLUKUCRET = value; }
        }

        private int? __TAZMINATGUNU = 0;
        /// <summary>
        /// Tazminat Gunu
        /// </summary>
        public int? _TAZMINATGUNU
        {
            get { return __TAZMINATGUNU; }
            set { __TAZMINATGUNU = value; }
        }

        private decimal? __UCRETTOPLAMI = 0;
        /// <summary>
        /// Ucret Toplami
        /// </summary>
        public decimal? _UCRETTOPLAMI
        {
            get { return __UCRETTOPLAMI; }
            set { __UCRETTOPLAMI = value; }
        }

        private decimal? __TAZMINATESASUCRETI = 0;
        /// <summary>
        /// Tazminat Esas Ucreti
        /// </summary>
        public decimal? _TAZMINATESASUCRETI
        {
            get { return __TAZMINATESASUCRETI; }
            set { __TAZMINATESASUCRETI = value; }
        }

        private decimal? __BRUTTAZMINAT = 0;
        /// <summary>
        /// Brüt Tazminat
        /// </summary>
        public decimal? _BRUTTAZMINAT
        {
            get { return __BRUTTAZMINAT; }
            set { __BRUTTAZMINAT = value; }
        }

        /// <summary>
        /// Typed decimal? like the amounts around it, so it can hold a fractional value; nothing
        /// here restricts it to whole numbers.
        /// </summary>
        private decimal? __KIDEMTAZMINATYILI = 0;
        /// <summary>
        /// Kıdem Tazminatı Yılı
        /// </summary>
        public decimal? _KIDEMTAZMINATYILI
        {
            get { return __KIDEMTAZMINATYILI; }
            set { __KIDEMTAZMINATYILI = value; }
        }

        private decimal? __KIDEMTAZMINATITAVANI = 0;
        /// <summary>
        /// Kıdem Tazminatı Yıllık Tavanı
        /// </summary>
        public decimal? _KIDEMTAZMINATITAVANI
        {
            get { return __KIDEMTAZMINATITAVANI; }
            set { __KIDEMTAZMINATITAVANI = value; }
        }

        private decimal? __KUMULATIFVERGIMATRAHI = 0;
        /// <summary>
        /// Kümülatif Vergi Matrahı
        /// </summary>
        public decimal? _KUMULATIFVERGIMATRAHI
        {
            get { return __KUMULATIFVERGIMATRAHI; }
            set { __KUMULATIFVERGIMATRAHI = value; }
        }

        private decimal? __GELIRVERGISIMATRAHISTISNASI = 0;
        /// <summary>
        /// Gelir Vergisi Matrahı İstisna Tutarı
        /// </summary>
        public decimal? _GELIRVERGISIMATRAHISTISNASI
        {
            get { return __GELIRVERGISIMATRAHISTISNASI; }
            set { __GELIRVERGISIMATRAHISTISNASI = value; }
        }

        private decimal? __GELIRVERGISIMATRAHI = 0;
        /// <summary>
        /// Gelir Vergisi Matrahı
        /// </summary>
        public decimal? _GELIRVERGISIMATRAHI
        {
            get { return __GELIRVERGISIMATRAHI; }
            set { __GELIRVERGISIMATRAHI = value; }
        }

        private decimal? __GELIRVERGISI = 0;
        /// <summary>
        /// Gelir Vergisi
        /// </summary>        
        public decimal? _GELIRVERGISI
        {
            get { return __GELIRVERGISI; }
            set { __GELIRVERGISI = value; }
        }

        private decimal? __DAMGAVERGISI = 0;
        /// <summary>
        /// Damga Vergisi
        /// </summary>
        public decimal? _DAMGAVERGISI
        {
            get { return __DAMGAVERGISI; }
            set { __DAMGAVERGISI = value; }
        }

        /// <summary>
        /// float? rather than decimal?. C# has no implicit conversion between float and decimal, so
        /// multiplying a decimal amount by this rate needs an explicit cast, and float keeps only
        /// about seven significant digits.
        /// </summary>
        private float? __DAMGAVERGISIORANI = 0;
        /// <summary>
        /// Damga Vergisi Oranı
        /// </summary>
        public float? _DAMGAVERGISIORANI
        {
            get { return __DAMGAVERGISIORANI; }
            set { __DAMGAVERGISIORANI = value; }
        }

        private decimal? __KESINTITOPLAMI = 0;
        /// <summary>
        /// Kesinti Toplamı
        /// </summary>
        public decimal? _KESINTITOPLAMI
        {
            get { return __KESINTITOPLAMI; }
            set { __KESINTITOPLAMI = value; }
        }

        private decimal? __NETTAZMINAT = 0;
        /// <summary>
        /// Net Tazminat
        /// </summary>
        public decimal? _NETTAZMINAT
        {
            get { return __NETTAZMINAT; }
            set { __NETTAZMINAT = value; }
        }

        private int? __R_DVCINS = 0;
        /// <summary>
        /// Kayit Para Birimi
        /// </summary>
        public int? _R_DVCINS
        {
            get { return __R_DVCINS; }
            set { __R_DVCINS = value; }
        }

        /// <summary>
        /// Same float? typing as _DAMGAVERGISIORANI, so combining it with a decimal amount also
        /// needs an explicit cast to one type or the other.
        /// </summary>
        private float? __R_DVKURU = 0;
        /// <summary>
        /// Para Birimi Kur
        /// </summary>
        public float? _R_DVKURU
        {
            get { return __R_DVKURU; }
            set { __R_DVKURU = value; }
        }

        /// <summary>
        /// _R_DEGER1 through _R_DEGER5 carry no validation attributes and all default to 0.
        /// </summary>
        private decimal? __R_DEGER1 = 0;
        /// <summary>
        /// Serbest Alan Değeri1
        /// </summary>
        public decimal? _R_DEGER1
        {
            get { return __R_DEGER1; }
            set { __R_DEGER1 = value; }
        }

        private decimal? __R_DEGER2 = 0;
        /// <summary>
        /// Serbest Alan Değeri2
        /// </summary>
        public decimal? _R_DEGER2
        {
            get { return __R_DEGER2; }
            set { __R_DEGER2 = value; }
        }

        private decimal? __R_DEGER3 = 0;
        /// <summary>
        /// Serbest Alan Değeri3
        /// </summary>
        public decimal? _R_DEGER3
        {
            get { return __R_DEGER3; }
            set { __R_DEGER3 = value; }
        }

        private decimal? __R_DEGER4 = 0;
        /// <summary>
        /// Serbest Alan Değeri4
        /// </summary>
        public decimal? _R_DEGER4
        {
            get { return __R_DEGER4; }
            set { __R_DEGER4 = value; }
        }

        private decimal? __R_DEGER5 = 0;
        /// <summary>
        /// Serbest Alan Değeri5
        /// </summary>
        public decimal? _R_DEGER5
        {
            get { return __R_DEGER5; }
            set { __R_DEGER5 = value; }
        }
        /// <summary>
        /// The initializer runs once per construction, producing the 36-character hyphenated GUID
        /// form, so each new object gets its own stamp and passes Required without caller action.
        /// Assigning the property replaces it, for example when stored data is loaded.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        /// <summary>
        /// Kayit Damga
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }

        /// <summary>
        /// Null by default and not Required, so an unset link passes validation.
        /// </summary>
        private string __BAGLIDAMGA;
        /// <summary>
        /// Bagli Damga
        /// </summary>
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }

        /// <summary>
        /// _IDTRANSKAYIT and _PRIORITY have no initializer and start null, unlike most numeric
        /// fields here, which start at 0.
        /// </summary>
        private int? __IDTRANSKAYIT;
        /// <summary>
        /// TransId
        /// </summary>
        public int? _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }

        private int? __PRIORITY;
        /// <summary>
        /// Priority
        /// </summary>
        public int? _PRIORITY
        {
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }

        /// <summary>
        /// Defaults to 9999, and _FIRMYEAR to 2150, on every new instance; neither is validated, so
        /// both keep these values unless overwritten.
        /// </summary>
        private int? __FIRMNMBR = 9999;
        /// <summary>
        /// Firm Nmbr
        /// </summary>
        public int? _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }

        private int? __FIRMYEAR = 2150;
        /// <summary>
        /// Firm Year
        /// </summary>
        public int? _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }

        /// <summary>
        /// MaxLength(20) counts string characters and lets null pass, so an unset user validates
        /// but a 21-character one fails with the MaxMsg20 resource text.
        /// </summary>
        private string __FIRSTUSER;
        /// <summary>
        /// İlk Kayıt Bilgisi
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// DateTime.Now is read when the instance is constructed, giving local time rather than
        /// UTC. An object built long before it is saved keeps that earlier time unless reassigned.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        /// <summary>
        /// İlk Kayıt Bilgisi
        /// </summary>
        public DateTime? _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }

        private string __EDITUSER;
        /// <summary>
        /// Son Düzenleme Bilgisi
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }

        /// <summary>
        /// Null on a new instance; only _FIRSTDATE is stamped automatically, so this stays null
        /// until assigned.
        /// </summary>
        private DateTime? __EDITDATE;
        /// <summary>
        /// Son Düzenleme Zamanı
        /// </summary>
        public DateTime? _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }
    }
}
