/*
 * Keeps one record in backing fields behind get/set properties, with DataAnnotations rules on some
 * properties. Besides its own GUID in _KAYITDAMGA, the record carries two further string stamps,
 * _EGITIM_KAYITDAMGA and _ISEGIRISCIKIS_KAYITDAMGA. Both start empty and are Required, so a new
 * instance fails validation until the caller sets both to non-blank strings. The rules are checked
 * only when a validator is run, never on assignment.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Resources;

namespace JalviZo.DTO
{
	/// <summary>
	/// Marks the type for runtime serialization. All fields are primitives, nullables or strings.
	/// </summary>
	[Serializable]
	public class PUB_EGTKATILANDTO
	{
		
		///<summary>
		///Default Constructor of the PUB_EGTKATILAN DTO
		///</summary>		
		public PUB_EGTKATILANDTO()
		{
		}


		#region Public Properties		
	
		/// <summary>
		/// Required cannot reject a non-nullable int, so 0 passes.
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
		/// Required rejects "" and whitespace by default. With this field and the next both left at
		/// "", validation reports two failures, each using the ReqMsg resource text.
		/// </summary>
		private string __EGITIM_KAYITDAMGA = "";
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public string _EGITIM_KAYITDAMGA
		{
			get { return __EGITIM_KAYITDAMGA; }
			set { __EGITIM_KAYITDAMGA = value; }			
		}

		private string __ISEGIRISCIKIS_KAYITDAMGA = "";
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public string _ISEGIRISCIKIS_KAYITDAMGA
		{
			get { return __ISEGIRISCIKIS_KAYITDAMGA; }
			set { __ISEGIRISCIKIS_KAYITDAMGA = value; }			
		}

		/// <summary>
		/// Null until set. Any value is stored as a float with about 7 significant digits.
		/// </summary>
		private float? __DERECESI = default(float?);
		public float? _DERECESI
		{
			get { return __DERECESI; }
			set { __DERECESI = value; }			
		}

		/// <summary>
		/// Guid.NewGuid gives each construction a distinct 36-character string that satisfies
		/// Required.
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
		/// Non-null defaults of 9999 and 2150 apply to each new instance.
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
		/// Accepts null or at most 20 characters. A 21st character fails with the MaxMsg20 text.
		/// </summary>
		[MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20", ErrorMessage = null)]
		public string _FIRSTUSER
		{
			get { return __FIRSTUSER; }
			set { __FIRSTUSER = value; }			
		}

		/// <summary>
		/// Set to the local DateTime.Now when the object is built.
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
		/// Starts null, with no automatic stamping on edit.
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
