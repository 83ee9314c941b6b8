/*
 * Holds one record's values in a serializable object made only of get/set properties over private
 * fields, with no behaviour beyond storing what is assigned. Field initializers set the defaults
 * at construction: 0 for several nullable ints, fixed numbers for _KONUM, _FIRMNMBR and _FIRMYEAR,
 * a new GUID string for _KAYITDAMGA and the local time for _FIRSTDATE. Only _ID, _KONUM and
 * _KAYITDAMGA carry Required. Only _PERSONELKARTNO, _FIRSTUSER and _EDITUSER carry length limits,
 * so every other field accepts any value, null included.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO
{
    [Serializable]
    public class PUB_ONPUANTAJSAATDTO
    {
        private int __ID;
        /// <summary>
        /// Required cannot fail on a non-nullable int, so 0 or any other _ID passes it.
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

        /// <summary>
        /// __ISARET and __IMGIDX start at 0 here, so both hold a value on a new instance, while
        /// PUB_OGRENIMDURUMUDTO leaves them null.
        /// </summary>
        private Nullable<int> __ISARET = 0;
        public Nullable<int> _ISARET
        {
            get { return __ISARET; }
            set { __ISARET = value; }
        }

        private Nullable<int> __IMGIDX = 0;
        public Nullable<int> _IMGIDX
        {
            get { return __IMGIDX; }
            set { __IMGIDX = value; }
        }

        /// <summary>
        /// These string fields have no initializer or attribute, so they stay null until set and
        /// accept any text.
        /// </summary>
        private string __TOPLU_ISLEM_UQ;
        public string _TOPLU_ISLEM_UQ
        {
            get { return __TOPLU_ISLEM_UQ; }
            set { __TOPLU_ISLEM_UQ = value; }
        }

        private string __ORTAKKAYITDAMGA;
        public string _ORTAKKAYITDAMGA
        {
            get { return __ORTAKKAYITDAMGA; }
            set { __ORTAKKAYITDAMGA = value; }
        }

        private string __ISEGIRISCIKIS_KAYITDAMGA;
        public string _ISEGIRISCIKIS_KAYITDAMGA
        {
            get { return __ISEGIRISCIKIS_KAYITDAMGA; }
            set { __ISEGIRISCIKIS_KAYITDAMGA = value; }
        }

        private string __PERSONELKARTNO;
        /// <summary>
        /// MaxLength allows up to 10 characters and lets null through; an 11-character value fails
        /// with the MaxMsg10 text.
        /// </summary>
        [MaxLength(10, ErrorMessageResourceName = "MaxMsg10", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _PERSONELKARTNO
        {
            get { return __PERSONELKARTNO; }
            set { __PERSONELKARTNO = value; }
        }

        /// <summary>
        /// Plain nullable ints with no range check; any int, negative values included, is stored as
        /// given.
        /// </summary>
        private Nullable<int> __CALISMAHAREKETTIPI;
        public Nullable<int> _CALISMAHAREKETTIPI
        {
            get { return __CALISMAHAREKETTIPI; }
            set { __CALISMAHAREKETTIPI = value; }
        }

        private Nullable<int> __HAREKETSIRANO;
        public Nullable<int> _HAREKETSIRANO
        {
            get { return __HAREKETSIRANO; }
            set { __HAREKETSIRANO = value; }
        }

        private Nullable<int> __GIRISCIKIS;
        public Nullable<int> _GIRISCIKIS
        {
            get { return __GIRISCIKIS; }
            set { __GIRISCIKIS = value; }
        }

        /// <summary>
        /// These nullable DateTime fields are independent: each can be null on its own, each stores
        /// a full date and time, and nothing here keeps one in step with another.
        /// </summary>
        private Nullable<System.DateTime> __TARIH;
        public Nullable<System.DateTime> _TARIH
        {
            get { return __TARIH; }
            set { __TARIH = value; }
        }

        private Nullable<System.DateTime> __TARIH_GIRISCIKIS;
        public Nullable<System.DateTime> _TARIH_GIRISCIKIS
        {
            get { return __TARIH_GIRISCIKIS; }
            set { __TARIH_GIRISCIKIS = value; }
        }

        private Nullable<System.DateTime> __CIHAZ_GIRISCIKIS;
        public Nullable<System.DateTime> _CIHAZ_GIRISCIKIS
        {
            get { return __CIHAZ_GIRISCIKIS; }
            set { __CIHAZ_GIRISCIKIS = value; }
        }

        private Nullable<System.DateTime> __KAYIT_TARIHI;
        public Nullable<System.DateTime> _KAYIT_TARIHI
        {
            get { return __KAYIT_TARIHI; }
            set { __KAYIT_TARIHI = value; }
        }

        private Nullable<System.DateTime> __KAYIT_SAATI;
        public Nullable<System.DateTime> _KAYIT_SAATI
        {
            get { return __KAYIT_SAATI; }
            set { __KAYIT_SAATI = value; }
        }

        private Nullable<int> __MAKINENO;
        public Nullable<int> _MAKINENO
        {
            get { return __MAKINENO; }
            set { __MAKINENO = value; }
        }

        private Nullable<int> __KAPINO;
        public Nullable<int> _KAPINO
        {
            get { return __KAPINO; }
            set { __KAPINO = value; }
        }

        /// <summary>
        /// Built anew for each construction, so two new instances get different values, and
        /// Required is met without an assignment; blanking it makes validation fail.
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
        /// Fixed starting values of 9999 and 2150, not null; any other int may be assigned.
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
        /// For an instance built with new, holds the local time at construction.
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
        /// Null until assigned; nothing here updates it or _EDITUSER when other properties change.
        /// </summary>
        private Nullable<System.DateTime> __EDITDATE;
        public Nullable<System.DateTime> _EDITDATE
        {
            get { return __EDITDATE; }
            set { __EDITDATE = value; }
        }

    }
}
