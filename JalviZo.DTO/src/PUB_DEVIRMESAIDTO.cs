/*
 * Keeps one record in backing fields behind get/set properties, validated only when a
 * DataAnnotations validator reads the property attributes. Unlike the GUID-filled _KAYITDAMGA,
 * _ISEGIRISCIKIS_KAYITDAMGA starts as an empty string and is Required, so a freshly built instance
 * fails validation until the caller fills it. _DONEM is a non-nullable DateTime set to the
 * construction time, so it always holds a value. Several numeric fields start at 0 rather than
 * null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Resources;

namespace JalviZo.DTO
{
	[Serializable]
	public class PUB_DEVIRMESAIDTO
	{
		
		///<summary>
		///Default Constructor of the PUB_DEVIRMESAI DTO
		///</summary>		
		public PUB_DEVIRMESAIDTO()
		{
		}


		#region Public Properties		
	
		private int __ID = default(int);
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public int _ID
		{
			get { return __ID; }
			set { __ID = value; }			
		}

		private int __KONUM = 100000;
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public int _KONUM
		{
			get { return __KONUM; }
			set { __KONUM = value; }			
		}

		/// <summary>
		/// _ISARET and _IMGIDX start at 0 here, not null, so HasValue is true on a new instance.
		/// </summary>
		private int? __ISARET = 0;
		public int? _ISARET
		{
			get { return __ISARET; }
			set { __ISARET = value; }			
		}

		private int? __IMGIDX = 0;
		public int? _IMGIDX
		{
			get { return __IMGIDX; }
			set { __IMGIDX = value; }			
		}

		/// <summary>
		/// RequiredAttribute rejects empty and whitespace-only strings by default, so this ""
		/// default fails validation until a non-blank string is assigned. A value in the same GUID
		/// format as _KAYITDAMGA, for example, would pass.
		/// </summary>
		private string __ISEGIRISCIKIS_KAYITDAMGA = "";
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public string _ISEGIRISCIKIS_KAYITDAMGA
		{
			get { return __ISEGIRISCIKIS_KAYITDAMGA; }
			set { __ISEGIRISCIKIS_KAYITDAMGA = value; }			
		}

		private int? __TIPI = default(int?);
		public int? _TIPI
		{
			get { return __TIPI; }
			set { __TIPI = value; }			
		}

		/// <summary>
		/// Non-nullable and Required, so validation cannot fail here. The default includes the time
		/// of day as well as the date.
		/// </summary>
		private DateTime __DONEM = DateTime.Now;
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public DateTime _DONEM
		{
			get { return __DONEM; }
			set { __DONEM = value; }			
		}

		private int? __PIN = 0;
		public int? _PIN
		{
			get { return __PIN; }
			set { __PIN = value; }			
		}

		private int? __MESAITIPI = default(int?);
		public int? _MESAITIPI
		{
			get { return __MESAITIPI; }
			set { __MESAITIPI = value; }			
		}

		private int? __IODURUM = default(int?);
		public int? _IODURUM
		{
			get { return __IODURUM; }
			set { __IODURUM = value; }			
		}

		/// <summary>
		/// Starts at 0f. As a float it keeps about 7 significant digits, so 0.1 is stored as
		/// roughly 0.100000001, and totals built from many such values can differ slightly from
		/// decimal arithmetic.
		/// </summary>
		private float? __SAAT = 0;
		public float? _SAAT
		{
			get { return __SAAT; }
			set { __SAAT = value; }			
		}

		/// <summary>
		/// Same float precision and 0 default as _SAAT, and it is assigned independently of _SAAT.
		/// </summary>
		private float? __SAYI_SAAT = 0;
		public float? _SAYI_SAAT
		{
			get { return __SAYI_SAAT; }
			set { __SAYI_SAAT = value; }			
		}

		/// <summary>
		/// Nullable and unset by default, unlike the always-filled _DONEM, so code reading both
		/// must handle null here.
		/// </summary>
		private DateTime? __MESAIDONEMI = default(DateTime?);
		public DateTime? _MESAIDONEMI
		{
			get { return __MESAIDONEMI; }
			set { __MESAIDONEMI = value; }			
		}

		/// <summary>
		/// A new GUID string per instance, so Required passes without any assignment.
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
		/// Null and strings of up to 20 characters pass, and 21 characters fail. With
		/// Validator.TryValidateObject, MaxLength is checked only when validateAllProperties is
		/// true, while Required is checked either way.
		/// </summary>
		[MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20", ErrorMessage = null)]
		public string _FIRSTUSER
		{
			get { return __FIRSTUSER; }
			set { __FIRSTUSER = value; }			
		}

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
		/// Starts null, and nothing in this type sets it on edit.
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
