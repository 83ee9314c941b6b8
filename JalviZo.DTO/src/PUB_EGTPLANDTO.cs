/*
 * Keeps one record in backing fields behind get/set properties, with Required and MaxLength rules
 * applied only when a DataAnnotations validator reads the properties. _EGITIMKONUSU is the one
 * string that is both Required and limited to 100 characters, and its "" default makes a new
 * instance fail validation until it is filled. _KAYITTARIHI and _FIRSTDATE both capture the local
 * construction time, while _KAYITDAMGA gets a fresh GUID string. The remaining members start null
 * or at fixed numeric defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Resources;

namespace JalviZo.DTO
{
	/// <summary>
	/// Marks the type for runtime serialization. Every field is a value type, nullable or string.
	/// </summary>
	[Serializable]
	public class PUB_EGTPLANDTO
	{
		
		///<summary>
		///Default Constructor of the PUB_EGTPLAN DTO
		///</summary>		
		public PUB_EGTPLANDTO()
		{
		}


		#region Public Properties		
	
		/// <summary>
		/// Required cannot fail on a non-nullable int, so the default 0 passes.
		/// </summary>
		private int __ID = default(int);
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public int _ID
		{
			get { return __ID; }
			set { __ID = value; }			
		}

		private int? __PIN = 0;
		public int? _PIN
		{
			get { return __PIN; }
			set { __PIN = value; }			
		}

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

		private int? __IMGIDX = default(int?);
		public int? _IMGIDX
		{
			get { return __IMGIDX; }
			set { __IMGIDX = value; }			
		}

		/// <summary>
		/// Non-nullable, so Required always passes. It holds the construction time unless
		/// reassigned.
		/// </summary>
		private DateTime __KAYITTARIHI = DateTime.Now;
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public DateTime _KAYITTARIHI
		{
			get { return __KAYITTARIHI; }
			set { __KAYITTARIHI = value; }			
		}

		/// <summary>
		/// Both rules apply. "" or whitespace fails Required, and 101 characters fails MaxLength
		/// with the MaxMsg100 text, so only 1 to 100 characters with at least one non-blank passes.
		/// </summary>
		private string __EGITIMKONUSU = "";
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		[MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100", ErrorMessage = null)]
		public string _EGITIMKONUSU
		{
			get { return __EGITIMKONUSU; }
			set { __EGITIMKONUSU = value; }			
		}

		/// <summary>
		/// Optional: null passes, and only strings longer than 100 characters fail.
		/// </summary>
		private string __EGITMEN = default(string);
		[MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100", ErrorMessage = null)]
		public string _EGITMEN
		{
			get { return __EGITMEN; }
			set { __EGITMEN = value; }			
		}

		/// <summary>
		/// Start and end dates are separate nullables, and nothing here requires both or orders
		/// them.
		/// </summary>
		private DateTime? __BAS_TARIHI = default(DateTime?);
		public DateTime? _BAS_TARIHI
		{
			get { return __BAS_TARIHI; }
			set { __BAS_TARIHI = value; }			
		}

		private DateTime? __BIT_TARIHI = default(DateTime?);
		public DateTime? _BIT_TARIHI
		{
			get { return __BIT_TARIHI; }
			set { __BIT_TARIHI = value; }			
		}

		/// <summary>
		/// Null until set. As a float it can hold fractional values such as 12.5, with about 7
		/// significant digits.
		/// </summary>
		private float? __KONTENJAN = default(float?);
		public float? _KONTENJAN
		{
			get { return __KONTENJAN; }
			set { __KONTENJAN = value; }			
		}

		/// <summary>
		/// Null or up to 100 characters passes, and a 101-character string fails with the MaxMsg100
		/// text.
		/// </summary>
		private string __ACIKLAMA = default(string);
		[MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100", ErrorMessage = null)]
		public string _ACIKLAMA
		{
			get { return __ACIKLAMA; }
			set { __ACIKLAMA = value; }			
		}

		/// <summary>
		/// Same 100-character limit. With Validator.TryValidateObject this is enforced only when
		/// validateAllProperties is true.
		/// </summary>
		private string __EGITIMADRESI = default(string);
		[MaxLength(100, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg100", ErrorMessage = null)]
		public string _EGITIMADRESI
		{
			get { return __EGITIMADRESI; }
			set { __EGITIMADRESI = value; }			
		}

		/// <summary>
		/// Each construction calls Guid.NewGuid, giving a distinct 36-character string that
		/// satisfies Required from the start.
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
		/// Defaults of 9999 and 2150 stay unless the caller overwrites them.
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
		/// Null or at most 20 characters passes, and 21 characters fails with the MaxMsg20 text.
		/// </summary>
		[MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20", ErrorMessage = null)]
		public string _FIRSTUSER
		{
			get { return __FIRSTUSER; }
			set { __FIRSTUSER = value; }			
		}

		/// <summary>
		/// Local time at construction, the same moment captured by _KAYITTARIHI, since both
		/// initializers run when the object is built.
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

		private DateTime? __EDITDATE = default(DateTime?);
		public DateTime? _EDITDATE
		{
			get { return __EDITDATE; }
			set { __EDITDATE = value; }			
		}

		#endregion Public Properties
	}
}
