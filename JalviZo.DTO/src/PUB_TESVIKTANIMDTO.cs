/*
 * Holds one record keyed by _GRUBU and _KOD, with optional start and end dates, a number, a
 * location code and a worker count, stored in private fields behind plain properties. Checks exist
 * only as DataAnnotations attributes that a validator reads: _ID, _KONUM, _GRUBU, _KOD, _ADI and
 * _KAYITDAMGA are marked Required, and several strings have length caps. Defaults set at
 * construction follow the same pattern as the profile DTO: PIN 0, KONUM 100000, a fresh GUID
 * stamp, firm number 9999, year 2150 and the current time as first date.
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
	public class PUB_TESVIKTANIMDTO
	{
		/// <summary>
		/// Unset fields take type defaults: 0 for the int fields and null for the rest.
		/// </summary>
		private int __ID;
		private int? __ISARET;
		private int __GRUBU;
		private int __KOD;
		private DateTime? __BASLA_TARIHI;
		private DateTime? __BITIS_TARIHI;
		private string __TESVIKNO;
		private int? __ILILCEKODU;
		private int? __ISCISAYISI;
		private string __BAGLIDAMGA;
		private int? __IDTRANSKAYIT;
		private int? __PRIORITY;
		private string __FIRSTUSER;
		private string __EDITUSER;
		private DateTime? __EDITDATE;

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
		/// <summary>
		/// Being ints, _GRUBU and _KOD pass Required at any value, so the 0 of a fresh instance is
		/// accepted.
		/// </summary>
		[Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public int _GRUBU
		{
			get
			{
				return this.__GRUBU;
			}
			set
			{
				this.__GRUBU = value;
			}
		}
		[Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public int _KOD
		{
			get
			{
				return this.__KOD;
			}
			set
			{
				this.__KOD = value;
			}
		}
		
        /// <summary>
        /// Starts as an empty string, which Required rejects, so a new instance fails validation
        /// until _ADI gets text of 1 to 50 characters.
        /// </summary>
        private string __ADI = "";
        [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		[MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public string _ADI
		{
			get
			{
				return this.__ADI;
			}
			set
			{
				this.__ADI = value;
			}
		}
		/// <summary>
		/// Both dates are nullable and carry no attributes, so either one may stay null.
		/// </summary>
		public DateTime? _BASLA_TARIHI
		{
			get
			{
				return this.__BASLA_TARIHI;
			}
			set
			{
				this.__BASLA_TARIHI = value;
			}
		}
		public DateTime? _BITIS_TARIHI
		{
			get
			{
				return this.__BITIS_TARIHI;
			}
			set
			{
				this.__BITIS_TARIHI = value;
			}
		}
		[MaxLength(50, ErrorMessageResourceName = "MaxMsg50", ErrorMessageResourceType = typeof(JalviZo.Resources.RalvaroContent))]
		public string _TESVIKNO
		{
			get
			{
				return this.__TESVIKNO;
			}
			set
			{
				this.__TESVIKNO = value;
			}
		}
		public int? _ILILCEKODU
		{
			get
			{
				return this.__ILILCEKODU;
			}
			set
			{
				this.__ILILCEKODU = value;
			}
		}
		public int? _ISCISAYISI
		{
			get
			{
				return this.__ISCISAYISI;
			}
			set
			{
				this.__ISCISAYISI = value;
			}
		}
		
		/// <summary>
		/// A new GUID string for each instance; assigning the property replaces it, and an empty
		/// value fails Required.
		/// </summary>
		private string __KAYITDAMGA = Guid.NewGuid().ToString();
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
		/// Starts at 9999, and _FIRMYEAR below starts at 2150, until a caller sets them.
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
		/// <summary>
		/// Values over 20 characters fail with MaxMsg20; null passes.
		/// </summary>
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
        /// Taken from the local clock at construction.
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
		/// Stays null until a caller sets it; no code in this class stamps edits.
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

	}
}
