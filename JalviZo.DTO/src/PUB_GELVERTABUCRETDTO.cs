/*
 * Holds one dated record that ties a key string and an integer code to four decimal amounts and a
 * series of integer group values. Every member is an auto-property with no logic, and initializers
 * give most of them 0, so a new object has zeros where it would otherwise have nulls. Validation
 * attributes mark the required members and limit the user names to 20 characters, and the error
 * text comes from resource entries looked up by name.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_GELVERTABUCRETDTO
    {
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _ID { get; set; }

        public int? _PIN { get; set; } = 0;

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _KONUM { get; set; } = 100000;

        public int? _ISARET { get; set; } = 0;

        public int? _IMGIDX { get; set; } = 0;

        /// <summary>
        /// The empty-string default does not satisfy Required, which rejects empty strings unless
        /// it is configured otherwise, so a caller must assign a real stamp before validation can
        /// pass.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _ISEGIRISCIKIS_KAYITDAMGA { get; set; } = "";

        /// <summary>
        /// The period defaults to the moment of construction, including the time of day, rather
        /// than to the start of a month.
        /// </summary>
        public DateTime? _DONEM { get; set; } = new DateTime?(DateTime.Now);

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public int _GELIRTUR_KOD { get; set; }

        public int? _CALISMAYERI { get; set; } = 0;

        /// <summary>
        /// These four amounts start at 0 rather than null, so a sum over fresh objects needs no
        /// null handling until a caller stores null explicitly.
        /// </summary>
        public decimal? _DVBRUTMAAS { get; set; } = 0;

        public decimal? _BRUTMAAS { get; set; } = 0;

        public decimal? _NETMAAS { get; set; } = 0;

        public decimal? _DVNETMAAS { get; set; } = 0;

        /// <summary>
        /// Each group value starts at 0, so an unassigned group reads as 0, not null.
        /// </summary>
        public int? _GRPADRES { get; set; } = 0;

        public int? _GRPCARI { get; set; } = 0;

        public int? _GRPDEPARTMAN { get; set; } = 0;

        public int? _GRPDEPOYERI { get; set; } = 0;

        public int? _GRPGELIRLER { get; set; } = 0;

        public int? _GRPGENEL { get; set; } = 0;

        public int? _GRPISTATISTIK { get; set; } = 0;

        public int? _GRPKATALOG { get; set; } = 0;

        public int? _GRPLISTE { get; set; } = 0;

        public int? _GRPNAKLIYE { get; set; } = 0;

        public int? _GRPPERSONEL { get; set; } = 0;

        public int? _GRPPLASIYER { get; set; } = 0;

        public int? _GRPPROJEHIZMET { get; set; } = 0;

        public int? _GRPSATISYERI { get; set; } = 0;

        [Required(ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg")]
        public string _KAYITDAMGA { get; set; } = Guid.NewGuid().ToString();

        public string _BAGLIDAMGA { get; set; }

        public int? _IDTRANSKAYIT { get; set; }

        public int? _PRIORITY { get; set; }

        public int? _FIRMNMBR { get; set; } = 9999;

        public int? _FIRMYEAR { get; set; } = 2150;

        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _FIRSTUSER { get; set; }

        /// <summary>
        /// The creation time is captured in local time when the object is built, and the edit time
        /// stays null until a caller sets it.
        /// </summary>
        public DateTime? _FIRSTDATE { get; set; } = new DateTime?(DateTime.Now);

        [MaxLength(20, ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get; set; }

        public DateTime? _EDITDATE { get; set; }
    }
}
