/*
 * Holds one profile record in private fields behind plain get/set properties, with no logic beyond
 * storage. Checks exist only as DataAnnotations attributes that a validator reads to enforce
 * required values and string length caps, with error text taken from RalvaroContent resource keys.
 * Several fields start with defaults, so a new instance is already filled: PIN 0, KONUM 100000,
 * the stamp duty flag true, a fresh GUID string in KAYITDAMGA, firm number 9999, year 2150, and
 * the creation time. The class is marked Serializable, and every value passes through unchanged.
 */
using JalviZo.Common;
using System;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;
using System.Data.Common;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
namespace JalviZo.DTO
{
	[Serializable]
	public class PUB_PERSONPROFILDTO
	{
		/// <summary>
		/// Fields without an initializer start at the type default: 0 for __ID, and null for every
		/// nullable and string field.
		/// </summary>
		private int __ID;
		private int? __ISARET;
		private int? __IMGIDX;
		private int? __PROFIL_NO;
		private string __PROFIL_ADI;
		private string __BELBILKODU;
		private int? __AYLIK_UCRET_GELIRKODU;
		private string __TABSIGKODU;
		private decimal? __SGKTAVANMATRAHKATSAYISI;
		private bool? __GELIRVERGISINETABI;
		private decimal? __SABITOZELGELIRVERGIORANI;
		private int? __ARGEDOKTORATIPI;
		private int? __CALISMAYERI;
		private int? __MUHTASARKOD;
		private int? __TESVIKSIZ_PROFIL_NO;
		private int? __PERSONEL_TIP;
		private int? __CALISMADIGI_GUN_PROFIL_NO;
		private string __BAGLIDAMGA;
		private int? __IDTRANSKAYIT;
		private int? __PRIORITY;
		private string __FIRSTUSER;
		private string __EDITUSER;
		private DateTime? __EDITDATE;
		/// <summary>
		/// An int can't be null, so Required accepts every value here, 0 included; only the string
		/// properties marked Required can fail it.
		/// </summary>
		[Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public int _ID
		{
			get
			{
				return this.__ID;
			}
			set
			{
				this.__ID = value;
			}
		}
		
		/// <summary>
		/// Starts at 0 rather than null, so _PIN reads 0 until a caller sets it.
		/// </summary>
		private int? __PIN = 0;
        public int? _PIN
		{
			get
			{
				return this.__PIN;
			}
			set
			{
				this.__PIN = value;
			}
		}
		
        /// <summary>
        /// Starts at 100000; a caller that never sets _KONUM keeps that value.
        /// </summary>
        private int __KONUM = 100000;
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public int _KONUM
		{
			get
			{
				return this.__KONUM;
			}
			set
			{
				this.__KONUM = value;
			}
		}
		public int? _ISARET
		{
			get
			{
				return this.__ISARET;
			}
			set
			{
				this.__ISARET = value;
			}
		}
		public int? _IMGIDX
		{
			get
			{
				return this.__IMGIDX;
			}
			set
			{
				this.__IMGIDX = value;
			}
		}
		public int? _PROFIL_NO
		{
			get
			{
				return this.__PROFIL_NO;
			}
			set
			{
				this.__PROFIL_NO = value;
			}
		}
		/// <summary>
		/// MaxLength counts characters: a 51-character name fails with the MaxMsg50 message, while
		/// null passes.
		/// </summary>
		[MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public string _PROFIL_ADI
		{
			get
			{
				return this.__PROFIL_ADI;
			}
			set
			{
				this.__PROFIL_ADI = value;
			}
		}
		[MaxLength(5, ErrorMessageResourceName = "MaxMsg5", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public string _BELBILKODU
		{
			get
			{
				return this.__BELBILKODU;
			}
			set
			{
				this.__BELBILKODU = value;
			}
		}
		public int? _AYLIK_UCRET_GELIRKODU
		{
			get
			{
				return this.__AYLIK_UCRET_GELIRKODU;
			}
			set
			{
				this.__AYLIK_UCRET_GELIRKODU = value;
			}
		}
		[MaxLength(5, ErrorMessageResourceName = "MaxMsg5", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public string _TABSIGKODU
		{
			get
			{
				return this.__TABSIGKODU;
			}
			set
			{
				this.__TABSIGKODU = value;
			}
		}
		public decimal? _SGKTAVANMATRAHKATSAYISI
		{
			get
			{
				return this.__SGKTAVANMATRAHKATSAYISI;
			}
			set
			{
				this.__SGKTAVANMATRAHKATSAYISI = value;
			}
		}
		public bool? _GELIRVERGISINETABI
		{
			get
			{
				return this.__GELIRVERGISINETABI;
			}
			set
			{
				this.__GELIRVERGISINETABI = value;
			}
		}
		public decimal? _SABITOZELGELIRVERGIORANI
		{
			get
			{
				return this.__SABITOZELGELIRVERGIORANI;
			}
			set
			{
				this.__SABITOZELGELIRVERGIORANI = value;
			}
		}
		public int? _ARGEDOKTORATIPI
		{
			get
			{
				return this.__ARGEDOKTORATIPI;
			}
			set
			{
				this.__ARGEDOKTORATIPI = value;
			}
		}
		public int? _CALISMAYERI
		{
			get
			{
				return this.__CALISMAYERI;
			}
			set
			{
				this.__CALISMAYERI = value;
			}
		}
		public int? _MUHTASARKOD
		{
			get
			{
				return this.__MUHTASARKOD;
			}
			set
			{
				this.__MUHTASARKOD = value;
			}
		}

        /// <summary>
        /// Defaults to true, unlike the other bool? field, which starts null.
        /// </summary>
        private bool? __DAMGAVERGISINETABI = true;
		public bool? _DAMGAVERGISINETABI
		{
			get
			{
				return this.__DAMGAVERGISINETABI;
			}
			set
			{
				this.__DAMGAVERGISINETABI = value;
			}
		}
		public int? _TESVIKSIZ_PROFIL_NO
		{
			get
			{
				return this.__TESVIKSIZ_PROFIL_NO;
			}
			set
			{
				this.__TESVIKSIZ_PROFIL_NO = value;
			}
		}
		public int? _PERSONEL_TIP
		{
			get
			{
				return this.__PERSONEL_TIP;
			}
			set
			{
				this.__PERSONEL_TIP = value;
			}
		}
		public int? _CALISMADIGI_GUN_PROFIL_NO
		{
			get
			{
				return this.__CALISMADIGI_GUN_PROFIL_NO;
			}
			set
			{
				this.__CALISMADIGI_GUN_PROFIL_NO = value;
			}
		}

        /// <summary>
        /// Each instance gets its own new GUID string at construction, so two new objects never
        /// share a stamp; setting the property afterward, as when loading stored values, replaces
        /// it.
        /// </summary>
        private string __KAYITDAMGA = Guid.NewGuid().ToString();
        /// <summary>
        /// Required rejects null and an empty string, so clearing the stamp makes validation fail.
        /// </summary>
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public string _KAYITDAMGA
		{
			get
			{
				return this.__KAYITDAMGA;
			}
			set
			{
				this.__KAYITDAMGA = value;
			}
		}
		public string _BAGLIDAMGA
		{
			get
			{
				return this.__BAGLIDAMGA;
			}
			set
			{
				this.__BAGLIDAMGA = value;
			}
		}
		public int? _IDTRANSKAYIT
		{
			get
			{
				return this.__IDTRANSKAYIT;
			}
			set
			{
				this.__IDTRANSKAYIT = value;
			}
		}
		public int? _PRIORITY
		{
			get
			{
				return this.__PRIORITY;
			}
			set
			{
				this.__PRIORITY = value;
			}
		}

        /// <summary>
        /// Starts at 9999 and keeps that value until a caller assigns another.
        /// </summary>
        private int? __FIRMNMBR = 9999;
		public int? _FIRMNMBR
		{
			get
			{
				return this.__FIRMNMBR;
			}
			set
			{
				this.__FIRMNMBR = value;
			}
		}

        /// <summary>
        /// Starts at 2150 unless set.
        /// </summary>
        private int? __FIRMYEAR = 2150;
		public int? _FIRMYEAR
		{
			get
			{
				return this.__FIRMYEAR;
			}
			set
			{
				this.__FIRMYEAR = value;
			}
		}
		[MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public string _FIRSTUSER
		{
			get
			{
				return this.__FIRSTUSER;
			}
			set
			{
				this.__FIRSTUSER = value;
			}
		}

        /// <summary>
        /// Taken from the local clock when the object is constructed.
        /// </summary>
        private DateTime? __FIRSTDATE = DateTime.Now;
		public DateTime? _FIRSTDATE
		{
			get
			{
				return this.__FIRSTDATE;
			}
			set
			{
				this.__FIRSTDATE = value;
			}
		}
		[MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public string _EDITUSER
		{
			get
			{
				return this.__EDITUSER;
			}
			set
			{
				this.__EDITUSER = value;
			}
		}
		/// <summary>
		/// Left null on creation; nothing in this class updates it or _EDITUSER.
		/// </summary>
		public DateTime? _EDITDATE
		{
			get
			{
				return this.__EDITDATE;
			}
			set
			{
				this.__EDITDATE = value;
			}
		}
		/// <summary>
		/// Auto-properties with no validation attributes; both start null.
		/// </summary>
		public bool? _DISARDA_CALISAN { get; set; }
		public int? _DISARDA_CALISMA_PROFIL_NO { get; set; }
	}
}
