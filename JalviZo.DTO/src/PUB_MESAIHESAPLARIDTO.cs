/*
 * Carries a set of calculation settings as a serializable record. It holds a required numeric _KOD
 * and text _ACIKLAMA, a group of nullable flags prefixed AMESAI_ and EMESAI_, and nullable integer
 * and decimal settings. Beside these sit the same stamp, company and audit fields as the other
 * records. It only stores values, and validation messages come from Resources.RalvaroContent.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_MESAIHESAPLARIDTO
    {
        public PUB_MESAIHESAPLARIDTO()
        {

        }
        int? __PIN = 0;
        int __KONUM = 100000;
        private int __ID;

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get { return __ID; } set { __ID = value; } }

        public int? _PIN { get { return __PIN; } set { __PIN = value; } }

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get { return __KONUM; } set { __KONUM = value; } }
        public int? _ISARET { get; set; }
        /// <summary>
        /// _KOD is a non-nullable int, so it always has a value and Required cannot fail for it. A
        /// code that was never set reads as 0.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KOD { get; set; }
        /// <summary>
        /// The empty default fails Required, which rejects empty strings, so _ACIKLAMA must be set
        /// before validation passes. MaxLength also fails once the text exceeds 50 characters, so a
        /// valid value has 1 to 50 characters.
        /// </summary>
        string __ACIKLAMA = "";

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        [MaxLength(50, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg50")]
        public string _ACIKLAMA { get { return __ACIKLAMA; } set { __ACIKLAMA = value; } }
        /// <summary>
        /// Each flag is bool?, so it has three states: true, false, or null when never set. Code
        /// that reads it must decide how null is treated.
        /// </summary>
        public bool? _AMESAI_GUNLUKCALISMAYIGECERSE { get; set; }
        public bool? _AMESAI_TATILLERDE { get; set; }
        public bool? _AMESAI_ERKENISEGELIRSE { get; set; }
        public bool? _AMESAI_DIGERGUNERKENISEGELIRSE { get; set; }
        public bool? _AMESAI_AKSAMGECCIKMISSA { get; set; }
        public bool? _EMESAI_GUNLUKCALISMANINALTINDAYSA { get; set; }
        public bool? _EMESAI_MESAIVARSA_GUNLUKCALISMANINALTINDAYSA { get; set; }
        /// <summary>
        /// These settings are nullable, with no default and no validation attribute, so zero,
        /// negative and null values all pass validation.
        /// </summary>
        public int? _DENKLESTIRME_ARALIGI { get; set; }
        public int? _DENKLESTIRME_TIPI { get; set; }
        public int? _DENKLESTIRME_MESAI_TIPI { get; set; }
        /// <summary>
        /// Decimal? stores base-10 amounts exactly, so a value such as 7.5 is kept without binary
        /// rounding.
        /// </summary>
        public Decimal? _DENKLESTIRILEMEYEN_GUNLUK_MAX_CALISMA_SAAT { get; set; }
        public int? _HAFTA_TATILI_BASLANGIC_GUNU { get; set; }
        public Decimal? _HAFTA_TATILI_HAKKI_ICIN_CALISMA_SAAT { get; set; }
        public Decimal? _YILLIK_BELLI_SAATTEN_SONRASI_MESAI { get; set; }
        public int? _AYDAKI_ARTAN_GUNLERIN_DENKLESMESI { get; set; }
        string __KAYITDAMGA = Guid.NewGuid().ToString();

        [Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get { return __KAYITDAMGA; } set { __KAYITDAMGA = value; } }

        public string _BAGLIDAMGA { get; set; }
        public int? _IDTRANSKAYIT { get; set; }
        public int? _PRIORITY { get; set; }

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

        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get; set; }
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }

        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get; set; }
        public DateTime? _EDITDATE { get; set; }
    }
}
