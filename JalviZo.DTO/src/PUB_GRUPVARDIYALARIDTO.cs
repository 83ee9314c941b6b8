/*
 * Stores one record as a serializable object with validation attributes and no logic, sharing the
 * stamp, company and audit fields of the other records here. Unlike PUB_GRUPDEGERLERIDTO, _ISARET
 * is a plain auto-property that starts as null rather than 0. The record's own data is a start
 * date, an end date and two nullable numbers.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_GRUPVARDIYALARIDTO
    {
        public PUB_GRUPVARDIYALARIDTO()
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
        /// The start and end dates are separate nullable values. Nothing here checks that
        /// _TARIH_BITIS comes after _TARIH_BASLA, so either date may be null or the two may be out
        /// of order.
        /// </summary>
        public DateTime? _TARIH_BASLA { get; set; }
        public DateTime? _TARIH_BITIS { get; set; }
        public int? _GRUP_NO { get; set; }
        public int? _VARDIYANO { get; set; }
        /// <summary>
        /// A new GUID string is drawn for each instance, so each object gets a distinct stamp
        /// unless a caller overwrites it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();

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
        /// <summary>
        /// This is filled from DateTime.Now, in local time, at the moment the object is
        /// constructed.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE { get { return __FIRSTDATE; } set { __FIRSTDATE = value; } }

        [MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20")]
        public string _EDITUSER { get; set; }
        public DateTime? _EDITDATE { get; set; }
    }
}
