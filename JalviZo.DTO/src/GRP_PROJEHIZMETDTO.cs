/*
 * Holds one row of integer fields, nullable id references, two stamp strings and audit data,
 * validated through DataAnnotations. Initializers give _PIN, _KONUM, _FIRMNMBR and _FIRMYEAR fixed
 * starting values, _KAYITDAMGA a fresh GUID string and _FIRSTDATE the construction time. Every
 * other member starts at its type default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Common;
using JalviZo.DTO;


namespace JalviZo.DTO
{
 /// <summary>
 /// Validation messages come from the RalvaroContent resources, as in the other generated DTOs.
 /// </summary>
 [Serializable]
		public  class GRP_PROJEHIZMETDTO
		{
	
			 public int _SAYIM { get; set; }
		    
	 
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public int _ID { get; set; }
		    
	 
			 /// <summary>
			 /// _PIN starts at 0 and _KONUM at 100000, so an instance that never sets them carries
			 /// these values.
			 /// </summary>
			 public Nullable<int> _PIN { get; set; } = 0;
				
	 
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public int _KONUM { get; set; } = 100000;
				
	 
			 public int? _ISARET { get; set; }
		    
	 
			 public int? _IMGIDX { get; set; }
		    
	 
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public int _ANAGRUP { get; set; }
		    
	 
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public int _SEVIYE { get; set; }
		    
	 
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public int _KOD { get; set; }
		    
	 
			 [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _ACIKLAMA { get; set; }
		    
	 
			 /// <summary>
			 /// A fresh 36-character GUID string satisfies Required, which fails only if the value
			 /// is set to null, empty or whitespace.
			 /// </summary>
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _KAYITDAMGA { get; set; } = Guid.NewGuid().ToString();
				
	 
			 /// <summary>
			 /// _BAGLIDAMGA has no initializer and no attribute, so it stays null unless assigned.
			 /// </summary>
			 public string _BAGLIDAMGA { get; set; }
		    
	 
			 public int? _IDTRANSKAYIT { get; set; }
		    
	 
			 public int? _IDPARENT { get; set; }
		    
	 
			 public int? _PRIORITY { get; set; }
		    
	 
			 /// <summary>
			 /// _FIRMNMBR and _FIRMYEAR are nullable but start at 9999 and 2150, so they hold null
			 /// only when a caller sets them to null.
			 /// </summary>
			 public Nullable<int> _FIRMNMBR { get; set; } = 9999;
				
	 
			 public Nullable<int> _FIRMYEAR { get; set; } = 2150;
				
	 
			 [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _FIRSTUSER { get; set; }
		    
	 
			 public Nullable<DateTime> _FIRSTDATE { get; set; } = DateTime.Now;
				
	 
			 [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _EDITUSER { get; set; }
		    
	 
			 public Nullable<DateTime> _EDITDATE { get; set; }
		    
	}// end class
}
