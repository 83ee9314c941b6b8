/*
 * Holds one record as private backing fields behind plain get/set properties, with DataAnnotations
 * rules on some properties. A new instance starts with a fresh GUID string in _KAYITDAMGA, the
 * local construction time in _FIRSTDATE and fixed numeric defaults. The rules are checked only
 * when a validator is run on the properties, not when they are assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Resources;

namespace JalviZo.DTO
{
	/// <summary>
	/// Marks the type for runtime serialization. Every field is a value type, nullable or string,
	/// so all of them serialize with the object.
	/// </summary>
	[Serializable]
	public class PUB_DEVIRGELIRTURLERIDTO
	{
		
		///<summary>
		///Default Constructor of the PUB_DEVIRGELIRTURLERI DTO
		///</summary>		
		public PUB_DEVIRGELIRTURLERIDTO()
		{
		}


		#region Public Properties		
	
		/// <summary>
		/// Required cannot fail on a non-nullable int, so the default 0 passes validation.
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

		/// <summary>
		/// Same as _ID: an unassigned 0 satisfies Required.
		/// </summary>
		private int __KOD = default(int);
		[Required(ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "ReqMsg", ErrorMessage = null)]
		public int _KOD
		{
			get { return __KOD; }
			set { __KOD = value; }			
		}

		/// <summary>
		/// A three-state bool? that starts null, so unset, false and true stay distinct.
		/// </summary>
		private bool? __SECIM = default(bool?);
		public bool? _SECIM
		{
			get { return __SECIM; }
			set { __SECIM = value; }			
		}

		/// <summary>
		/// Guid.NewGuid runs once per construction, so each new instance carries its own
		/// 36-character hex-and-hyphen string and passes Required until replaced with an empty
		/// value.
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
		/// The 9999 and 2150 defaults apply to every new instance unless overwritten.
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
		/// ErrorMessage is set to null so that only the resource name supplies the text.
		/// ValidationAttribute throws if both are set, and the MaxMsg20 property must exist on
		/// RalvaroContent.
		/// </summary>
		[MaxLength(20, ErrorMessageResourceType = typeof(Resources.RalvaroContent), ErrorMessageResourceName = "MaxMsg20", ErrorMessage = null)]
		public string _FIRSTUSER
		{
			get { return __FIRSTUSER; }
			set { __FIRSTUSER = value; }			
		}

		/// <summary>
		/// Takes the local time at construction, not at any later save.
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
