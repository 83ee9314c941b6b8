/*
 * Holds one byte array together with a set of describing fields: an int? _TABLO, a 50-character
 * _KOD, a 100-character _ACIKLAMA and _RESIMTIP, which starts at 1. Its properties read and write
 * private fields directly, and validation is declared only through data-annotation attributes.
 * Unlike the PUB_ DTOs it has no _PIN, _KONUM, _BAGLIDAMGA or firm-year fields, and its
 * _KAYITDAMGA carries no Required attribute, so a null stamp passes validation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using JalviZo.Common;


namespace JalviZo.DTO
{
    [Serializable]
    public class RESIMLERDTO
    {
        /// <summary>
        /// Non-nullable int, so Required passes for any value, 0 included.
        /// </summary>
        private int __ID;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public int _ID
        {
            get
            {
                return __ID;
            }
            set
            {
                __ID = value;
            }
        }

        private int? __ISARET;
        public int? _ISARET
        {
            get
            {
                return __ISARET;
            }
            set
            {
                __ISARET = value;
            }
        }

        /// <summary>
        /// A plain nullable int with no default, unlike _FIRMNMBR in the PUB_ DTOs, which starts at
        /// 9999.
        /// </summary>
        private int? __FIRMANO;
        public int? _FIRMANO
        {
            get
            {
                return __FIRMANO;
            }
            set
            {
                __FIRMANO = value;
            }
        }

        private int? __TABLO;
        public int? _TABLO
        {
            get
            {
                return __TABLO;
            }
            set
            {
                __TABLO = value;
            }
        }

        private string __KOD;
        [MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _KOD
        {
            get
            {
                return __KOD;
            }
            set
            {
                __KOD = value;
            }
        }

        private string __ACIKLAMA;
        [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _ACIKLAMA
        {
            get
            {
                return __ACIKLAMA;
            }
            set
            {
                __ACIKLAMA = value;
            }
        }

        /// <summary>
        /// A fresh GUID string is still assigned per instance, but with no Required attribute,
        /// validation also accepts null here.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        public string _KAYITDAMGA
        {
            get
            {
                return __KAYITDAMGA;
            }
            set
            {
                __KAYITDAMGA = value;
            }
        }

        private string __FIRSTUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _FIRSTUSER
        {
            get
            {
                return __FIRSTUSER;
            }
            set
            {
                __FIRSTUSER = value;
            }
        }

        private DateTime? __FIRSTDATE = DateTime.Now;
        public DateTime? _FIRSTDATE
        {
            get
            {
                return __FIRSTDATE;
            }
            set
            {
                __FIRSTDATE = value;
            }
        }

        /// <summary>
        /// Starts at 1 for every new instance; no rule limits which values may be set.
        /// </summary>
        private int? __RESIMTIP = 1;
        public int? _RESIMTIP
        {
            get
            {
                return __RESIMTIP;
            }
            set
            {
                __RESIMTIP = value;
            }
        }

        /// <summary>
        /// The getter returns the stored array reference itself, so changes a caller makes to the
        /// returned array show up in this object. MaxLength(2147483647) equals int.MaxValue, which
        /// no array length can exceed, so the attribute accepts any array, and null also passes.
        /// </summary>
        private byte[] __RESIM;
        [MaxLength(2147483647, ErrorMessageResourceName = "MaxMsg2147483647", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public byte[] _RESIM
        {
            get
            {
                return __RESIM;
            }
            set
            {
                __RESIM = value;
            }
        }

        private string __EDITUSER;
        [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
        public string _EDITUSER
        {
            get
            {
                return __EDITUSER;
            }
            set
            {
                __EDITUSER = value;
            }
        }

        /// <summary>
        /// Starts null and is never set automatically; callers assign it together with _EDITUSER.
        /// </summary>
        private DateTime? __EDITDATE;
        public DateTime? _EDITDATE
        {
            get
            {
                return __EDITDATE;
            }
            set
            {
                __EDITDATE = value;
            }
        }

        private int? __IMGIDX;
        public int? _IMGIDX
        {
            get
            {
                return __IMGIDX;
            }
            set
            {
                __IMGIDX = value;
            }
        }

        /// <summary>
        /// Empty parameterless constructor; the defaults above come from the field initializers,
        /// which run before its body.
        /// </summary>
        public RESIMLERDTO()
        {

        }
    }
}
