/*
 * Holds one row of income figures for a person and period as a serializable bag of values. Every
 * public property reads and writes its own private backing field, with no logic, checks or side
 * effects. Defaults come from field initializers, so a new instance starts with zeros, false
 * flags, the current local time in its date fields and a fresh GUID string in _KAYITDAMGA, while a
 * few fields start null. Validation comes only from the DataAnnotations attributes, whose messages
 * are looked up by resource name on RalvaroContent, and it runs only when a caller passes the
 * object to a validator.
 */
using JalviZo.Common;
using JalviZo.Resources;
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    /// <summary>
    /// [Serializable] lets runtime serializers that honor it copy the private fields directly.
    /// Since each property simply wraps one field, the serialized field state and the property
    /// values always match.
    /// </summary>
    [Serializable]
    public class PUB_GELIRLERDTO
    {
        /// <summary>
        /// __ID has no initializer, so a new instance has _ID equal to 0. Because int is a value
        /// type it can never be null, and RequiredAttribute rejects only null or blank strings, so
        /// the Required check on _ID passes for every value, 0 included.
        /// </summary>
        private int __ID;
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }

        /// <summary>
        /// Most nullable fields below start at 0 or false rather than null, so a reader gets a
        /// value without a null check; null appears only when a caller sets it explicitly. Lifted
        /// arithmetic on int? yields null if either side is null, so 5 + null gives null, not 5.
        /// </summary>
        private int? __PIN = 0;
        /// <summary>
        /// Personel bilgisi
        /// </summary>
        public int? _PIN { get { return __PIN; } set { __PIN = value; } }

        /// <summary>
        /// __KONUM starts at 100000 instead of 0. As with _ID, Required on a non-nullable int never
        /// fails, so this default is what a caller reads unless it assigns another value.
        /// </summary>
        private int __KONUM = 100000;
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }

        /// <summary>
        /// _ISARET and _IMGIDX start at 0 and _SECIM at false, not null.
        /// </summary>
        private int? __ISARET = 0;
        public int? _ISARET { get { return __ISARET; } set { __ISARET = value; } }

        private int? __IMGIDX = 0;
        public int? _IMGIDX { get { return __IMGIDX; } set { __IMGIDX = value; } }

        private bool? __SECIM = false;
        public bool? _SECIM { get { return __SECIM; } set { __SECIM = value; } }

        /// <summary>
        /// This field starts as an empty string, and RequiredAttribute rejects empty and
        /// whitespace-only strings by default. A freshly built instance therefore fails validation
        /// on this property until a caller stores a non-blank value.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        /// <summary>
        /// İşe giriş çıkış bilgisi
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { get { return __ISEGIRISCIKIS_KAYITDAMGA; } set { __ISEGIRISCIKIS_KAYITDAMGA = value; } }

        /// <summary>
        /// DateTime.Now is evaluated for each instance at construction, so _DONEM defaults to the
        /// local date and time of creation, including the time of day. Two objects built moments
        /// apart hold different values. Required on this non-nullable DateTime never fails.
        /// </summary>
        private DateTime __DONEM = System.DateTime.Now;
        /// <summary>
        /// Dönem
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _DONEM { get { return __DONEM; } set { __DONEM = value; } }

        /// <summary>
        /// __GELIRTUR_KOD has no initializer and defaults to 0, which Required accepts for the same
        /// reason it accepts 0 in _ID.
        /// </summary>
        private int __GELIRTUR_KOD;
        /// <summary>
        /// Gelir tür bilgisi
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _GELIRTUR_KOD { get { return __GELIRTUR_KOD; } set { __GELIRTUR_KOD = value; } }

        /// <summary>
        /// _SENDIKAOZELMUDAHALE defaults to false rather than null.
        /// </summary>
        private bool? __SENDIKAOZELMUDAHALE = false;
        /// <summary>
        /// Sendika özel müdahalesi maaş hesaplamasında kullanılır
        /// </summary>
        public bool? _SENDIKAOZELMUDAHALE { get { return __SENDIKAOZELMUDAHALE; } set { __SENDIKAOZELMUDAHALE = value; } }

        /// <summary>
        /// _UCRETTIPI, _DOVIZCINSI and _HESAPGUN all default to 0. Their setters accept any int,
        /// including negatives, with no range check.
        /// </summary>
        private int? __UCRETTIPI = 0;
        /// <summary>
        /// Ucret programı çalıştırıldığında ajandanın genel parametrelerinden gelir getirilir.
        /// </summary>
        public int? _UCRETTIPI { get { return __UCRETTIPI; } set { __UCRETTIPI = value; } }

        private int? __DOVIZCINSI = 0;
        public int? _DOVIZCINSI { get { return __DOVIZCINSI; } set { __DOVIZCINSI = value; } }

        private int? __HESAPGUN = 0;
        /// <summary>
        /// Ucret programı çalıştırıldığında ajandanın genel parametrelerinden gelir getirilir.
        /// </summary>
        public int? _HESAPGUN { get { return __HESAPGUN; } set { __HESAPGUN = value; } }

        /// <summary>
        /// Unlike its neighbours, __DAGITIMTIPI has no initializer, so _DAGITIMTIPI is null on a
        /// new instance. Code that reads it must handle null, for example with GetValueOrDefault()
        /// or ??.
        /// </summary>
        private int? __DAGITIMTIPI;
        /// <summary>
        /// Özel ödeme emri nedeniyle, brüt ücretin identify olarak dağıtılıp dağıtılamayacağı bilgisi
        /// </summary>
        public int? _DAGITIMTIPI { get { return __DAGITIMTIPI; } set { __DAGITIMTIPI = value; } }

        /// <summary>
        /// Money amounts in this class are decimal?, which holds base-10 values exactly (0.1m +
        /// 0.2m equals 0.3m). The rate fields further down are float? instead.
        /// </summary>
        private decimal? __DVBRUTMAAS = 0;
        public decimal? _DVBRUTMAAS { get { return __DVBRUTMAAS; } set { __DVBRUTMAAS = value; } }

        private decimal? __BRUTMAAS = 0;
        /// <summary>
        /// Ucret programı çalıştırıldığında ajandanın genel parametrelerinden gelir getirilir.
        /// </summary>
        public decimal? _BRUTMAAS { get { return __BRUTMAAS; } set { __BRUTMAAS = value; } }

        /// <summary>
        /// _TEKNOPARKBRUTMAAS defaults to 0 like _BRUTMAAS and _DVBRUTMAAS. Nothing in this class
        /// relates the three to each other.
        /// </summary>
        private decimal? __TEKNOPARKBRUTMAAS = 0;
        public decimal? _TEKNOPARKBRUTMAAS { get { return __TEKNOPARKBRUTMAAS; } set { __TEKNOPARKBRUTMAAS = value; } }

        /// <summary>
        /// This starts the ISCI_SGK group. Similar groups follow for ISCI_ISSIZLIK, ISVE_SGK,
        /// ISVE_ISSIZLIK, ISVE_KVSKP, ISCI_GELIRVERGI and ISCI_DAMGAVERGI, each with an ORANI rate
        /// and the TABI_TUTAR, TUTAR_ISTISNA, TUTAR_ILAVE and TUTARI amounts. Some groups also
        /// carry MAT_ fields and a MATRAHI, and the ISVE groups add FARK_ILAVE. The class never
        /// derives one field from another, so whatever fills it must keep them consistent.
        /// </summary>
        private decimal? __ISCI_SGK_MAT_ISTISNA = 0;
        public decimal? _ISCI_SGK_MAT_ISTISNA
        {
            get { return __ISCI_SGK_MAT_ISTISNA; }
            set { __ISCI_SGK_MAT_ISTISNA = value; }
        }

        private decimal? __ISCI_SGK_TABI_MATRAH = 0;
        public decimal? _ISCI_SGK_TABI_MATRAH
        {
            get { return __ISCI_SGK_TABI_MATRAH; }
            set { __ISCI_SGK_TABI_MATRAH = value; }
        }

        private decimal? __ISCI_SGK_MAT_ILAVE = 0;
        public decimal? _ISCI_SGK_MAT_ILAVE
        {
            get { return __ISCI_SGK_MAT_ILAVE; }
            set { __ISCI_SGK_MAT_ILAVE = value; }
        }

        private decimal? __ISCI_SGK_MATRAHI = 0;
        public decimal? _ISCI_SGK_MATRAHI
        {
            get { return __ISCI_SGK_MATRAHI; }
            set { __ISCI_SGK_MATRAHI = value; }
        }

        /// <summary>
        /// The MAT_DEVREDEN field appears only in the two SGK groups. The ISSIZLIK, KVSKP and tax
        /// groups do not have it.
        /// </summary>
        private decimal? __ISCI_SGK_MAT_DEVREDEN = 0;
        public decimal? _ISCI_SGK_MAT_DEVREDEN
        {
            get { return __ISCI_SGK_MAT_DEVREDEN; }
            set { __ISCI_SGK_MAT_DEVREDEN = value; }
        }

        /// <summary>
        /// Rates are float?, and C# has no implicit conversion between float and decimal, so
        /// multiplying a rate by a decimal amount needs an explicit cast. Casting 0.14f to decimal
        /// yields 0.14, because that conversion keeps at most seven significant digits.
        /// </summary>
        private float? __ISCI_SGK_ORANI = 0;
        public float? _ISCI_SGK_ORANI
        {
            get { return __ISCI_SGK_ORANI; }
            set { __ISCI_SGK_ORANI = value; }
        }

        private decimal? __ISCI_SGK_TABI_TUTAR = 0;
        public decimal? _ISCI_SGK_TABI_TUTAR
        {
            get { return __ISCI_SGK_TABI_TUTAR; }
            set { __ISCI_SGK_TABI_TUTAR = value; }
        }

        private decimal? __ISCI_SGK_TUTAR_ISTISNA = 0;
        public decimal? _ISCI_SGK_TUTAR_ISTISNA
        {
            get { return __ISCI_SGK_TUTAR_ISTISNA; }
            set { __ISCI_SGK_TUTAR_ISTISNA = value; }
        }

        private decimal? __ISCI_SGK_TUTAR_ILAVE = 0;
        public decimal? _ISCI_SGK_TUTAR_ILAVE
        {
            get { return __ISCI_SGK_TUTAR_ILAVE; }
            set { __ISCI_SGK_TUTAR_ILAVE = value; }
        }

        /// <summary>
        /// _ISCI_SGK_TUTARI is stored, not computed. It stays 0 until it is set, even when the
        /// other ISCI_SGK amounts are filled.
        /// </summary>
        private decimal? __ISCI_SGK_TUTARI = 0;
        public decimal? _ISCI_SGK_TUTARI { get { return __ISCI_SGK_TUTARI; } set { __ISCI_SGK_TUTARI = value; } }

        /// <summary>
        /// The ISCI_ISSIZLIK group has no matrah fields, only a rate and its four amount fields.
        /// </summary>
        private float? __ISCI_ISSIZLIK_ORANI = 0;
        public float? _ISCI_ISSIZLIK_ORANI
        {
            get { return __ISCI_ISSIZLIK_ORANI; }
            set { __ISCI_ISSIZLIK_ORANI = value; }
        }

        private decimal? __ISCI_ISSIZLIK_TABI_TUTAR = 0;
        public decimal? _ISCI_ISSIZLIK_TABI_TUTAR
        {
            get { return __ISCI_ISSIZLIK_TABI_TUTAR; }
            set { __ISCI_ISSIZLIK_TABI_TUTAR = value; }
        }

        private decimal? __ISCI_ISSIZLIK_TUTAR_ISTISNA = 0;
        public decimal? _ISCI_ISSIZLIK_TUTAR_ISTISNA
        {
            get { return __ISCI_ISSIZLIK_TUTAR_ISTISNA; }
            set { __ISCI_ISSIZLIK_TUTAR_ISTISNA = value; }
        }

        private decimal? __ISCI_ISSIZLIK_TUTAR_ILAVE = 0;
        public decimal? _ISCI_ISSIZLIK_TUTAR_ILAVE
        {
            get { return __ISCI_ISSIZLIK_TUTAR_ILAVE; }
            set { __ISCI_ISSIZLIK_TUTAR_ILAVE = value; }
        }

        private decimal? __ISCI_ISSIZLIK_TUTARI = 0;
        public decimal? _ISCI_ISSIZLIK_TUTARI { get { return __ISCI_ISSIZLIK_TUTARI; } set { __ISCI_ISSIZLIK_TUTARI = value; } }

        /// <summary>
        /// The ISVE_SGK group mirrors ISCI_SGK field for field and adds _ISVE_SGK_FARK_ILAVE.
        /// </summary>
        private decimal? __ISVE_SGK_MAT_ISTISNA = 0;
        public decimal? _ISVE_SGK_MAT_ISTISNA
        {
            get { return __ISVE_SGK_MAT_ISTISNA; }
            set { __ISVE_SGK_MAT_ISTISNA = value; }
        }

        private decimal? __ISVE_SGK_TABI_MATRAH = 0;
        public decimal? _ISVE_SGK_TABI_MATRAH
        {
            get { return __ISVE_SGK_TABI_MATRAH; }
            set { __ISVE_SGK_TABI_MATRAH = value; }
        }

        private decimal? __ISVE_SGK_MAT_ILAVE = 0;
        public decimal? _ISVE_SGK_MAT_ILAVE
        {
            get { return __ISVE_SGK_MAT_ILAVE; }
            set { __ISVE_SGK_MAT_ILAVE = value; }
        }

        private decimal? __ISVE_SGK_MATRAHI = 0;
        public decimal? _ISVE_SGK_MATRAHI
        {
            get { return __ISVE_SGK_MATRAHI; }
            set { __ISVE_SGK_MATRAHI = value; }
        }

        private decimal? __ISVE_SGK_MAT_DEVREDEN = 0;
        public decimal? _ISVE_SGK_MAT_DEVREDEN
        {
            get { return __ISVE_SGK_MAT_DEVREDEN; }
            set { __ISVE_SGK_MAT_DEVREDEN = value; }
        }

        private float? __ISVE_SGK_ORANI = 0;
        public float? _ISVE_SGK_ORANI
        {
            get { return __ISVE_SGK_ORANI; }
            set { __ISVE_SGK_ORANI = value; }
        }

        private decimal? __ISVE_SGK_TABI_TUTAR = 0;
        public decimal? _ISVE_SGK_TABI_TUTAR
        {
            get { return __ISVE_SGK_TABI_TUTAR; }
            set { __ISVE_SGK_TABI_TUTAR = value; }
        }

        private decimal? __ISVE_SGK_TUTAR_ISTISNA = 0;
        public decimal? _ISVE_SGK_TUTAR_ISTISNA
        {
            get { return __ISVE_SGK_TUTAR_ISTISNA; }
            set { __ISVE_SGK_TUTAR_ISTISNA = value; }
        }

        private decimal? __ISVE_SGK_TUTAR_ILAVE = 0;
        public decimal? _ISVE_SGK_TUTAR_ILAVE
        {
            get { return __ISVE_SGK_TUTAR_ILAVE; }
            set { __ISVE_SGK_TUTAR_ILAVE = value; }
        }

        /// <summary>
        /// FARK_ILAVE fields exist only in the three ISVE groups, here and under ISSIZLIK and
        /// KVSKP.
        /// </summary>
        private decimal? __ISVE_SGK_FARK_ILAVE = 0;
        public decimal? _ISVE_SGK_FARK_ILAVE
        {
            get { return __ISVE_SGK_FARK_ILAVE; }
            set { __ISVE_SGK_FARK_ILAVE = value; }
        }

        private decimal? __ISVE_SGK_TUTARI = 0;
        public decimal? _ISVE_SGK_TUTARI { get { return __ISVE_SGK_TUTARI; } set { __ISVE_SGK_TUTARI = value; } }

        /// <summary>
        /// The ISVE_ISSIZLIK group, like its ISCI counterpart, has no matrah fields.
        /// </summary>
        private float? __ISVE_ISSIZLIK_ORANI = 0;
        public float? _ISVE_ISSIZLIK_ORANI
        {
            get { return __ISVE_ISSIZLIK_ORANI; }
            set { __ISVE_ISSIZLIK_ORANI = value; }
        }

        private decimal? __ISVE_ISSIZLIK_TABI_TUTAR = 0;
        public decimal? _ISVE_ISSIZLIK_TABI_TUTAR
        {
            get { return __ISVE_ISSIZLIK_TABI_TUTAR; }
            set { __ISVE_ISSIZLIK_TABI_TUTAR = value; }
        }

        private decimal? __ISVE_ISSIZLIK_TUTAR_ISTISNA = 0;
        public decimal? _ISVE_ISSIZLIK_TUTAR_ISTISNA
        {
            get { return __ISVE_ISSIZLIK_TUTAR_ISTISNA; }
            set { __ISVE_ISSIZLIK_TUTAR_ISTISNA = value; }
        }

        private decimal? __ISVE_ISSIZLIK_TUTAR_ILAVE = 0;
        public decimal? _ISVE_ISSIZLIK_TUTAR_ILAVE
        {
            get { return __ISVE_ISSIZLIK_TUTAR_ILAVE; }
            set { __ISVE_ISSIZLIK_TUTAR_ILAVE = value; }
        }

        private decimal? __ISVE_ISSIZLIK_FARK_ILAVE = 0;
        public decimal? _ISVE_ISSIZLIK_FARK_ILAVE
        {
            get { return __ISVE_ISSIZLIK_FARK_ILAVE; }
            set { __ISVE_ISSIZLIK_FARK_ILAVE = value; }
        }

        private decimal? __ISVE_ISSIZLIK_TUTARI = 0;
        public decimal? _ISVE_ISSIZLIK_TUTARI { get { return __ISVE_ISSIZLIK_TUTARI; } set { __ISVE_ISSIZLIK_TUTARI = value; } }

        /// <summary>
        /// The ISVE_KVSKP group has no ISCI counterpart in this class and follows the ISVE_ISSIZLIK
        /// layout.
        /// </summary>
        private float? __ISVE_KVSKP_ORANI = 0;
        public float? _ISVE_KVSKP_ORANI
        {
            get { return __ISVE_KVSKP_ORANI; }
            set { __ISVE_KVSKP_ORANI = value; }
        }

        private decimal? __ISVE_KVSKP_TABI_TUTAR = 0;
        public decimal? _ISVE_KVSKP_TABI_TUTAR
        {
            get { return __ISVE_KVSKP_TABI_TUTAR; }
            set { __ISVE_KVSKP_TABI_TUTAR = value; }
        }

        private decimal? __ISVE_KVSKP_TUTAR_ISTISNA = 0;
        public decimal? _ISVE_KVSKP_TUTAR_ISTISNA
        {
            get { return __ISVE_KVSKP_TUTAR_ISTISNA; }
            set { __ISVE_KVSKP_TUTAR_ISTISNA = value; }
        }

        private decimal? __ISVE_KVSKP_TUTAR_ILAVE = 0;
        public decimal? _ISVE_KVSKP_TUTAR_ILAVE
        {
            get { return __ISVE_KVSKP_TUTAR_ILAVE; }
            set { __ISVE_KVSKP_TUTAR_ILAVE = value; }
        }

        private decimal? __ISVE_KVSKP_FARK_ILAVE = 0;
        public decimal? _ISVE_KVSKP_FARK_ILAVE
        {
            get { return __ISVE_KVSKP_FARK_ILAVE; }
            set { __ISVE_KVSKP_FARK_ILAVE = value; }
        }

        private decimal? __ISVE_KVSKP_TUTARI = 0;
        public decimal? _ISVE_KVSKP_TUTARI { get { return __ISVE_KVSKP_TUTARI; } set { __ISVE_KVSKP_TUTARI = value; } }

        /// <summary>
        /// _KUMULATIFVERGIMATRAHI belongs to no group. Like the other fields, it is a plain stored
        /// value that defaults to 0.
        /// </summary>
        private decimal? __KUMULATIFVERGIMATRAHI = 0;
        public decimal? _KUMULATIFVERGIMATRAHI { get { return __KUMULATIFVERGIMATRAHI; } set { __KUMULATIFVERGIMATRAHI = value; } }

        /// <summary>
        /// The ISCI_GELIRVERGI group lists TABI_MATRAH before MAT_ISTISNA, the reverse of the SGK
        /// groups' order. It has no DEVREDEN or FARK_ILAVE field.
        /// </summary>
        private decimal? __ISCI_GELIRVERGI_TABI_MATRAH = 0;
        public decimal? _ISCI_GELIRVERGI_TABI_MATRAH
        {
            get { return __ISCI_GELIRVERGI_TABI_MATRAH; }
            set { __ISCI_GELIRVERGI_TABI_MATRAH = value; }
        }

        private decimal? __ISCI_GELIRVERGI_MAT_ISTISNA = 0;
        public decimal? _ISCI_GELIRVERGI_MAT_ISTISNA
        {
            get { return __ISCI_GELIRVERGI_MAT_ISTISNA; }
            set { __ISCI_GELIRVERGI_MAT_ISTISNA = value; }
        }

        private decimal? __ISCI_GELIRVERGI_MAT_ILAVE = 0;
        public decimal? _ISCI_GELIRVERGI_MAT_ILAVE
        {
            get { return __ISCI_GELIRVERGI_MAT_ILAVE; }
            set { __ISCI_GELIRVERGI_MAT_ILAVE = value; }
        }

        private decimal? __ISCI_GELIRVERGI_MATRAHI = 0;
        public decimal? _ISCI_GELIRVERGI_MATRAHI
        {
            get { return __ISCI_GELIRVERGI_MATRAHI; }
            set { __ISCI_GELIRVERGI_MATRAHI = value; }
        }

        /// <summary>
        /// This rate is float? like the others, so the same explicit cast applies before it is
        /// combined with a decimal amount.
        /// </summary>
        private float? __ISCI_GELIRVERGI_ORANI = 0;
        public float? _ISCI_GELIRVERGI_ORANI
        {
            get { return __ISCI_GELIRVERGI_ORANI; }
            set { __ISCI_GELIRVERGI_ORANI = value; }
        }

        private decimal? __ISCI_GELIRVERGI_TABI_TUTAR = 0;
        public decimal? _ISCI_GELIRVERGI_TABI_TUTAR
        {
            get { return __ISCI_GELIRVERGI_TABI_TUTAR; }
            set { __ISCI_GELIRVERGI_TABI_TUTAR = value; }
        }

        private decimal? __ISCI_GELIRVERGI_TUTAR_ISTISNA = 0;
        public decimal? _ISCI_GELIRVERGI_TUTAR_ISTISNA
        {
            get { return __ISCI_GELIRVERGI_TUTAR_ISTISNA; }
            set { __ISCI_GELIRVERGI_TUTAR_ISTISNA = value; }
        }

        private decimal? __ISCI_GELIRVERGI_TUTAR_ILAVE = 0;
        public decimal? _ISCI_GELIRVERGI_TUTAR_ILAVE
        {
            get { return __ISCI_GELIRVERGI_TUTAR_ILAVE; }
            set { __ISCI_GELIRVERGI_TUTAR_ILAVE = value; }
        }

        private decimal? __ISCI_GELIRVERGI_TUTARI = 0;
        public decimal? _ISCI_GELIRVERGI_TUTARI { get { return __ISCI_GELIRVERGI_TUTARI; } set { __ISCI_GELIRVERGI_TUTARI = value; } }

        /// <summary>
        /// The ISCI_DAMGAVERGI group repeats the ISCI_GELIRVERGI layout exactly.
        /// </summary>
        private decimal? __ISCI_DAMGAVERGI_TABI_MATRAH = 0;
        public decimal? _ISCI_DAMGAVERGI_TABI_MATRAH
        {
            get { return __ISCI_DAMGAVERGI_TABI_MATRAH; }
            set { __ISCI_DAMGAVERGI_TABI_MATRAH = value; }
        }

        private decimal? __ISCI_DAMGAVERGI_MAT_ISTISNA = 0;
        public decimal? _ISCI_DAMGAVERGI_MAT_ISTISNA
        {
            get { return __ISCI_DAMGAVERGI_MAT_ISTISNA; }
            set { __ISCI_DAMGAVERGI_MAT_ISTISNA = value; }
        }

        private decimal? __ISCI_DAMGAVERGI_MAT_ILAVE = 0;
        public decimal? _ISCI_DAMGAVERGI_MAT_ILAVE
        {
            get { return __ISCI_DAMGAVERGI_MAT_ILAVE; }
            set { __ISCI_DAMGAVERGI_MAT_ILAVE = value; }
        }

        private decimal? __ISCI_DAMGAVERGI_MATRAHI = 0;
        public decimal? _ISCI_DAMGAVERGI_MATRAHI
        {
            get { return __ISCI_DAMGAVERGI_MATRAHI; }
            set { __ISCI_DAMGAVERGI_MATRAHI = value; }
        }

        private float? __ISCI_DAMGAVERGI_ORANI = 0;
        public float? _ISCI_DAMGAVERGI_ORANI
        {
            get { return __ISCI_DAMGAVERGI_ORANI; }
            set { __ISCI_DAMGAVERGI_ORANI = value; }
        }

        private decimal? __ISCI_DAMGAVERGI_TABI_TUTAR = 0;
        public decimal? _ISCI_DAMGAVERGI_TABI_TUTAR
        {
            get { return __ISCI_DAMGAVERGI_TABI_TUTAR; }
            set { __ISCI_DAMGAVERGI_TABI_TUTAR = value; }
        }

        private decimal? __ISCI_DAMGAVERGI_TUTAR_ISTISNA = 0;
        public decimal? _ISCI_DAMGAVERGI_TUTAR_ISTISNA
        {
            get { return __ISCI_DAMGAVERGI_TUTAR_ISTISNA; }
            set { __ISCI_DAMGAVERGI_TUTAR_ISTISNA = value; }
        }

        private decimal? __ISCI_DAMGAVERGI_TUTAR_ILAVE = 0;
        public decimal? _ISCI_DAMGAVERGI_TUTAR_ILAVE
        {
            get { return __ISCI_DAMGAVERGI_TUTAR_ILAVE; }
            set { __ISCI_DAMGAVERGI_TUTAR_ILAVE = value; }
        }

        private decimal? __ISCI_DAMGAVERGI_TUTARI = 0;
        public decimal? _ISCI_DAMGAVERGI_TUTARI { get { return __ISCI_DAMGAVERGI_TUTARI; } set { __ISCI_DAMGAVERGI_TUTARI = value; } }

        /// <summary>
        /// _KESINTITOPLAMI is stored independently of the per-group TUTARI fields, and nothing here
        /// keeps it equal to their sum.
        /// </summary>
        private decimal? __KESINTITOPLAMI = 0;
        public decimal? _KESINTITOPLAMI { get { return __KESINTITOPLAMI; } set { __KESINTITOPLAMI = value; } }

        /// <summary>
        /// _NETMAAS and _DVNETMAAS both default to 0, independent of the gross and deduction fields
        /// above.
        /// </summary>
        private decimal? __NETMAAS = 0;
        /// <summary>
        /// Ucret programı çalıştırıldığında ajandanın genel parametrelerinden gelir getirilir.
        /// </summary>
        public decimal? _NETMAAS { get { return __NETMAAS; } set { __NETMAAS = value; } }

        private decimal? __DVNETMAAS = 0;
        /// <summary>
        /// Ucret programı çalıştırıldığında ajandanın genel parametrelerinden gelir getirilir.
        /// </summary>
        public decimal? _DVNETMAAS { get { return __DVNETMAAS; } set { __DVNETMAAS = value; } }

        /// <summary>
        /// __ILKNETMAAS and __DVILKNETMAAS have no initializer, so they are null on a new instance,
        /// unlike _NETMAAS. For these two fields, null means never assigned, which a reader can
        /// tell apart from an assigned 0.
        /// </summary>
        private decimal? __ILKNETMAAS;
        public decimal? _ILKNETMAAS { get { return __ILKNETMAAS; } set { __ILKNETMAAS = value; } }

        private decimal? __DVILKNETMAAS;
        public decimal? _DVILKNETMAAS { get { return __DVILKNETMAAS; } set { __DVILKNETMAAS = value; } }

        /// <summary>
        /// Each instance gets a new GUID string in the standard 36-character hyphenated form, so
        /// two default objects practically never share a _KAYITDAMGA. Required accepts this default
        /// as non-blank, but a caller that assigns null or a blank string would fail validation.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        /// <summary>
        /// kayıt damga
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }

        /// <summary>
        /// _BAGLIDAMGA, _IDTRANSKAYIT and _PRIORITY start null.
        /// </summary>
        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA { get { return __BAGLIDAMGA; } set { __BAGLIDAMGA = value; } }

        private int? __IDTRANSKAYIT;
        public int? _IDTRANSKAYIT { get { return __IDTRANSKAYIT; } set { __IDTRANSKAYIT = value; } }

        private int? __PRIORITY;
        public int? _PRIORITY { get { return __PRIORITY; } set { __PRIORITY = value; } }

        /// <summary>
        /// __FIRMNMBR and __FIRMYEAR start at fixed non-zero defaults, 9999 and 2150, rather than
        /// null or 0. A caller that leaves them unset keeps those values.
        /// </summary>
        private int? __FIRMNMBR = 9999;
        public int? _FIRMNMBR { get { return __FIRMNMBR; } set { __FIRMNMBR = value; } }

        private int? __FIRMYEAR = 2150;
        public int? _FIRMYEAR { get { return __FIRMYEAR; } set { __FIRMYEAR = value; } }

        /// <summary>
        /// MaxLength(20) fails validation when the string is longer than 20 characters, so 21
        /// characters fails and 20 passes. Null passes, and _FIRSTUSER starts null.
        /// </summary>
        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get { return __FIRSTUSER; } set { __FIRSTUSER = value; } }

        /// <summary>
        /// _FIRSTDATE defaults to the local creation time, evaluated for each instance as with
        /// _DONEM.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }

        /// <summary>
        /// _EDITUSER has the same 20-character limit as _FIRSTUSER and also starts null.
        /// </summary>
        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceType = typeof(RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get { return __EDITUSER; } set { __EDITUSER = value; } }

        /// <summary>
        /// __EDITDATE starts null, so a new object carries no edit time until a caller sets one.
        /// </summary>
        private DateTime? __EDITDATE;
        public DateTime? _EDITDATE { get { return __EDITDATE; } set { __EDITDATE = value; } }
    }
}
