/*
 * Describes one dated record tied to a key string, holding a day count, a gross amount, an
 * exemption amount, a rate and five decimal values. Its auto-properties carry no logic;
 * initializers set most values to 0 and a few to non-zero defaults, and they stamp the creation
 * time and a fresh GUID. Validation reads the Required and MaxLength attributes, resolving the
 * error text by resource name on RalvaroContent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_HARCIRAHTUTARDTO
    {
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get; set; }

        public int? _PIN { get; set; } = 0;

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get; set; } = 100000;

        public int? _ISARET { get; set; } = 0;

        public int? _IMGIDX { get; set; } = 0;

        public bool? _SECIM { get; set; } = false;

        /// <summary>
        /// Required rejects the empty default, so this must be set to a non-empty value before a
        /// validated save.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { get; set; } = "";

        /// <summary>
        /// Unlike the neighbouring DTOs, this period is a non-nullable DateTime, so it can never be
        /// null, and it starts at the construction time.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public DateTime _DONEM { get; set; } = DateTime.Now;

        /// <summary>
        /// This is the only numeric value here that defaults to 1 rather than 0.
        /// </summary>
        public int? _HARCIRAHULKE { get; set; } = 1;

        /// <summary>
        /// The float members keep binary floating-point precision, while the amounts use decimal,
        /// so arithmetic that mixes them needs an explicit conversion.
        /// </summary>
        public float? _HESAPGUN { get; set; } = 0;

        public decimal? _BRUTUCRET { get; set; } = 0;

        public decimal? _VERGI_MAT_ISTISNASI { get; set; } = 0;

        public int? _R_DVCINS { get; set; } = 0;

        public float? _R_DVKURU { get; set; } = 0;

        public decimal? _R_DEGER1 { get; set; } = 0;

        public decimal? _R_DEGER2 { get; set; } = 0;

        public decimal? _R_DEGER3 { get; set; } = 0;

        public decimal? _R_DEGER4 { get; set; } = 0;

        public decimal? _R_DEGER5 { get; set; } = 0;

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get; set; } = Guid.NewGuid().ToString();

        public string _BAGLIDAMGA { get; set; }

        public int? _IDTRANSKAYIT { get; set; }

        public int? _PRIORITY { get; set; }

        public int? _FIRMNMBR { get; set; } = 9999;

        public int? _FIRMYEAR { get; set; } = 2150;

        /// <summary>
        /// Both user-name limits count characters, so 20 is the longest accepted length and null is
        /// allowed.
        /// </summary>
        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get; set; }

        public DateTime? _FIRSTDATE { get; set; } = new DateTime?(DateTime.Now);

        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get; set; }

        public DateTime? _EDITDATE { get; set; }

    }
}
