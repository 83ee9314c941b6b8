/*
 * Keeps one record in private backing fields behind plain get/set properties, with no logic beyond
 * field initializers. Each new instance gets fixed numeric defaults, a fresh GUID string in
 * _KAYITDAMGA and the local construction time in _FIRSTDATE. Every other member starts null or 0.
 * The Required and MaxLength attributes are on the properties, not the fields, so only a
 * DataAnnotations validator that reads the properties applies them. Assigning a property never
 * checks anything.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Resources;

namespace JalviZo.DTO
{
	/// <summary>
	/// Serializable record for one shift work plan row, with validation rules read through
	/// System.ComponentModel.DataAnnotations and messages from the RalvaroContent resources.
	/// </summary>
	[Serializable]
	public class PUB_CALISMAPLANLARIDTO
	{
		
		///<summary>
		///Default Constructor of the PUB_CALISMAPLANLARI DTO
		///</summary>		
		public PUB_CALISMAPLANLARIDTO()
		{
		}


		#region Public Properties		
	
		/// <summary>
		/// Required can never fail on a non-nullable int because the value cannot be null, so an
		/// unset 0 passes validation like any other number.
		/// </summary>
		private int __ID = default(int);
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public int _ID
		{
			get { return __ID; }
			set { __ID = value; }			
		}

		/// <summary>
		/// Starts at 0 rather than null, so a caller testing HasValue sees a value even when
		/// nothing was assigned.
		/// </summary>
		private int? __PIN = 0;
		public int? _PIN
		{
			get { return __PIN; }
			set { __PIN = value; }			
		}

		/// <summary>
		/// Every new instance starts at 100000. As with _ID, Required cannot reject any int here.
		/// </summary>
		private int __KONUM = 100000;
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public int _KONUM
		{
			get { return __KONUM; }
			set { __KONUM = value; }			
		}

		private int? __ISARET = default(int?);
		public int? _ISARET
		{
			get { return __ISARET; }
			set { __ISARET = value; }			
		}

		/// <summary>
		/// The two dates are independent nullables: either may stay null, and nothing here checks
		/// that the start falls before the end.
		/// </summary>
		private DateTime? __TARIH_BASLA = default(DateTime?);
		public DateTime? _TARIH_BASLA
		{
			get { return __TARIH_BASLA; }
			set { __TARIH_BASLA = value; }			
		}

		private DateTime? __TARIH_BITIS = default(DateTime?);
		public DateTime? _TARIH_BITIS
		{
			get { return __TARIH_BITIS; }
			set { __TARIH_BITIS = value; }			
		}

		/// <summary>
		/// Defaults to 0, which passes Required, so an unassigned value is indistinguishable from
		/// an explicit 0 during validation.
		/// </summary>
		private int __VARDIYANO = default(int);
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public int _VARDIYANO
		{
			get { return __VARDIYANO; }
			set { __VARDIYANO = value; }			
		}

		/// <summary>
		/// Ten separate nullable slots instead of a collection, each starting null and read or
		/// written on its own, so adding another means a new field and property pair.
		/// </summary>
		private int? __CALISMA_GRUP1 = default(int?);
		public int? _CALISMA_GRUP1
		{
			get { return __CALISMA_GRUP1; }
			set { __CALISMA_GRUP1 = value; }			
		}

		private int? __CALISMA_GRUP2 = default(int?);
		public int? _CALISMA_GRUP2
		{
			get { return __CALISMA_GRUP2; }
			set { __CALISMA_GRUP2 = value; }			
		}

		private int? __CALISMA_GRUP3 = default(int?);
		public int? _CALISMA_GRUP3
		{
			get { return __CALISMA_GRUP3; }
			set { __CALISMA_GRUP3 = value; }			
		}

		private int? __CALISMA_GRUP4 = default(int?);
		public int? _CALISMA_GRUP4
		{
			get { return __CALISMA_GRUP4; }
			set { __CALISMA_GRUP4 = value; }			
		}

		private int? __CALISMA_GRUP5 = default(int?);
		public int? _CALISMA_GRUP5
		{
			get { return __CALISMA_GRUP5; }
			set { __CALISMA_GRUP5 = value; }			
		}

		private int? __CALISMA_GRUP6 = default(int?);
		public int? _CALISMA_GRUP6
		{
			get { return __CALISMA_GRUP6; }
			set { __CALISMA_GRUP6 = value; }			
		}

		private int? __CALISMA_GRUP7 = default(int?);
		public int? _CALISMA_GRUP7
		{
			get { return __CALISMA_GRUP7; }
			set { __CALISMA_GRUP7 = value; }			
		}

		private int? __CALISMA_GRUP8 = default(int?);
		public int? _CALISMA_GRUP8
		{
			get { return __CALISMA_GRUP8; }
			set { __CALISMA_GRUP8 = value; }			
		}

		private int? __CALISMA_GRUP9 = default(int?);
		public int? _CALISMA_GRUP9
		{
			get { return __CALISMA_GRUP9; }
			set { __CALISMA_GRUP9 = value; }			
		}

		private int? __CALISMA_GRUP10 = default(int?);
		public int? _CALISMA_GRUP10
		{
			get { return __CALISMA_GRUP10; }
			set { __CALISMA_GRUP10 = value; }			
		}

		/// <summary>
		/// Each construction calls Guid.NewGuid, so two new instances get different 36-character
		/// strings of 8-4-4-4-12 hex digits, and Required passes from the start. A later assignment
		/// replaces the value, and an empty or whitespace string would then fail Required.
		/// </summary>
		private string __KAYITDAMGA = Guid.NewGuid().ToString();
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public string _KAYITDAMGA
		{
			get { return __KAYITDAMGA; }
			set { __KAYITDAMGA = value; }			
		}

		private string __BAGLIDAMGA = default(string);
		public string _BAGLIDAMGA
		{
			get { return __BAGLIDAMGA; }
			set { __BAGLIDAMGA = value; }			
		}

		private int? __IDTRANSKAYIT = default(int?);
		public int? _IDTRANSKAYIT
		{
			get { return __IDTRANSKAYIT; }
			set { __IDTRANSKAYIT = value; }			
		}

		private int? __PRIORITY = default(int?);
		public int? _PRIORITY
		{
			get { return __PRIORITY; }
			set { __PRIORITY = value; }			
		}

		/// <summary>
		/// These non-null defaults, 9999 and 2150, stay unless the caller overwrites them.
		/// </summary>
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

		private string __FIRSTUSER = default(string);
		/// <summary>
		/// MaxLength accepts null and any string of up to 20 characters. A 21-character value
		/// fails, with text taken from the MaxMsg20 property of RalvaroContent.
		/// </summary>
		[MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20", ErrorMessage = null)]
		public string _FIRSTUSER
		{
			get { return __FIRSTUSER; }
			set { __FIRSTUSER = value; }			
		}

		/// <summary>
		/// Captures DateTime.Now in local time when the object is built, so without reassignment it
		/// records construction time.
		/// </summary>
		private DateTime? __FIRSTDATE = DateTime.Now;
		public DateTime? _FIRSTDATE
		{
			get { return __FIRSTDATE; }
			set { __FIRSTDATE = value; }			
		}

		private string __EDITUSER = default(string);
		[MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20", ErrorMessage = null)]
		public string _EDITUSER
		{
			get { return __EDITUSER; }
			set { __EDITUSER = value; }			
		}

		/// <summary>
		/// Starts null. Nothing in this type stamps _EDITUSER or _EDITDATE on change, so whoever
		/// edits the record must set them.
		/// </summary>
		private DateTime? __EDITDATE = default(DateTime?);
		public DateTime? _EDITDATE
		{
			get { return __EDITDATE; }
			set { __EDITDATE = value; }			
		}

		#endregion Public Properties
	}
}
