/*
 * Stores one record as a serializable set of get/set properties over private fields, where
 * assignment only saves the value. Besides the fields it shares with the other classes here, it
 * has two Required ints, _GRUP and _KOD, and a Required string _ISEGIRISCIKIS_KAYITDAMGA that
 * starts empty. It also has a 200-character text field and a three-state bool. The rules live in
 * data-annotation attributes and apply only when a validator reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_OZLUKDOSYASIDTO
    {
        private int __ID;
        /// <summary>
        /// The blank line after an attribute does not detach it: Required still belongs to _ID, and
        /// the same holds for the other attributes in this class that are followed by a blank line.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]

        public int _ID
        {
            get { return __ID; }
            set { __ID = value; }
        }

        private Nullable<int> __PIN = 0;
        public Nullable<int> _PIN
        {
            get { return __PIN; }
            set { __PIN = value; }
        }

        private int __KONUM = 100000;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _KONUM
        {
            get { return __KONUM; }
            set { __KONUM = value; }
        }

        private Nullable<int> __ISARET;
        public Nullable<int> _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }

        /// <summary>
        /// Starts as "", which Required rejects, so validation fails until a non-blank value is
        /// set.
        /// </summary>
        private string __ISEGIRISCIKIS_KAYITDAMGA = "";
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { __ISEGIRISCIKIS_KAYITDAMGA = value; }
        }

        /// <summary>
        /// Required on the int fields _GRUP and _KOD never fails, since an int cannot be null; 0
        /// passes like any other value.
        /// </summary>
        private int __GRUP;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]

        public int _GRUP
        {
            get { return __GRUP; }
            set { __GRUP = value; }
        }

        private int __KOD;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]

        public int _KOD
        {
            get { return __KOD; }
            set { __KOD = value; }
        }

        private Nullable<System.DateTime> __TARIH;

        public Nullable<System.DateTime> _TARIH
        {
            get { return __TARIH; }
            set { __TARIH = value; }
        }

        private string __ACIKLAMA;
        /// <summary>
        /// Up to 200 characters pass, and so does null; 201 characters fail with the MaxMsg200
        /// text.
        /// </summary>
        [MaxLength(200, ErrorMessageResourceName = "MaxMsg200", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]

        public string _ACIKLAMA
        {
            get { return __ACIKLAMA; }
            set { __ACIKLAMA = value; }
        }

        /// <summary>
        /// Holds one of three states, null, true or false, and starts null, so a new instance holds
        /// neither true nor false.
        /// </summary>
        private Nullable<bool> __ONAY;
        public System.Nullable<bool> _ONAY
        {
            get { return __ONAY; }
            set { __ONAY = value; }
        }

        /// <summary>
        /// A new GUID string per construction, which satisfies Required without any assignment.
        /// </summary>
        private string __KAYITDAMGA = (Guid.NewGuid()).ToString();
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]

        public string _KAYITDAMGA
        {
            get { return __KAYITDAMGA; }
            set { __KAYITDAMGA = value; }
        }

        private string __BAGLIDAMGA;
        public string _BAGLIDAMGA
        {
            get { return __BAGLIDAMGA; }
            set { __BAGLIDAMGA = value; }
        }

        private Nullable<int> __IDTRANSKAYIT;
        public Nullable<int> _IDTRANSKAYIT
        {
            get { return __IDTRANSKAYIT; }
            set { __IDTRANSKAYIT = value; }
        }

        private Nullable<int> __PRIORITY;
        public Nullable<int> _PRIORITY
        {
            get { return __PRIORITY; }
            set { __PRIORITY = value; }
        }

        /// <summary>
        /// Same fixed defaults as the other two classes, 9999 and 2150.
        /// </summary>
        private Nullable<int> __FIRMNMBR = 9999;
        public Nullable<int> _FIRMNMBR
        {
            get { return __FIRMNMBR; }
            set { __FIRMNMBR = value; }
        }

        private Nullable<int> __FIRMYEAR = 2150;
        public Nullable<int> _FIRMYEAR
        {
            get { return __FIRMYEAR; }
            set { __FIRMYEAR = value; }
        }

        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER
        {
            get { return __FIRSTUSER; }
            set { __FIRSTUSER = value; }
        }

        /// <summary>
        /// Taken from the local clock once, at construction; nothing here refreshes it afterwards.
        /// </summary>
        private Nullable<System.DateTime> __FIRSTDATE = DateTime.Now;
        public Nullable<System.DateTime> _FIRSTDATE
        {
            get { return __FIRSTDATE; }
            set { __FIRSTDATE = value; }
        }

        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EDITUSER
        {
            get { return __EDITUSER; }
            set { __EDITUSER = value; }
        }

        /// <summary>
        /// Null until a caller assigns it.
        /// </summary>
        private Nullable<System.DateTime> __EDITDATE;
        public Nullable<System.DateTime> _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }

    }
}
