/*
 * Carries one record with a byte-array payload and audit fields, validated through DataAnnotations
 * whose Required and MaxLength messages are looked up by key in the RalvaroContent resources.
 * Initializers give each new instance a fresh GUID string in both stamp properties and the local
 * construction time in _FIRSTDATE; every other member starts at its type default.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Common;
using JalviZo.DTO;


namespace JalviZo.DTO
{
 [Serializable]
		public  class DOSYALARDTO
		{
	
			 
	 
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public int _ID { get; set; }
		    
	 
			 public int? _ISARET { get; set; }
		    
	 
			 /// <summary>
			 /// Required rejects empty and whitespace-only strings, so a new instance fails
			 /// validation here until _FIRMAKOD gets a non-blank value of at most 20 characters.
			 /// </summary>
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _FIRMAKOD { get; set; } = "";
		    
	 
			 public int? _TABLO { get; set; }
		    
	 
			 /// <summary>
			 /// MaxLength lets null through, so only a non-null string longer than 30 characters
			 /// fails.
			 /// </summary>
			 [MaxLength(30, ErrorMessageResourceName = "MaxMsg30", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _KAYITKOD { get; set; }
		    
	 
			 [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _KAYITADI { get; set; }
		    
	 
			 /// <summary>
			 /// Guid.NewGuid().ToString() yields a 36-character hyphenated string, so Required
			 /// passes unless the value is later replaced with null or blank text.
			 /// </summary>
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _DOSYA_KAYITDAMGA { get; set; } = Guid.NewGuid().ToString();
				
	 
			 [MaxLength(255, ErrorMessageResourceName = "MaxMsg255", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _DOSYAADI { get; set; }
		    
	 
			 public byte[] _VERITABANI_DOSYA { get; set; }
		    
	 
			 public string _KAYITDAMGA { get; set; } = Guid.NewGuid().ToString();
				
	 
			 [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _FIRSTUSER { get; set; }
		    
	 
			 public Nullable<DateTime> _FIRSTDATE { get; set; } = DateTime.Now;
				
	 
			 [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _EDITUSER { get; set; }
		    
	 
			 public Nullable<DateTime> _EDITDATE { get; set; }
		    
	 
			 public int? _IMGIDX { get; set; }
		    
    }// end class
}
