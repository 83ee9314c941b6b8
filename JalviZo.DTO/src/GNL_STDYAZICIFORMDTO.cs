/*
 * Holds a record whose content travels in the _VERITABANI_DOSYA byte array, alongside nullable
 * flags, a type number, strings capped at 100 characters and creation audit fields. All of it is
 * validated by DataAnnotations with RalvaroContent messages.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Common;
using JalviZo.DTO;


namespace JalviZo.DTO
{
 [Serializable]
		public  class GNL_STDYAZICIFORMDTO
		{
	
			 
	 
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public int _ID { get; set; }
		    
	 
			 public int? _ISARET { get; set; }
		    
	 
			 /// <summary>
			 /// _DEFAULTFORM has no initializer and starts null, whereas _KULLAN below starts as
			 /// true.
			 /// </summary>
			 public bool? _DEFAULTFORM { get; set; }
		    
	 
			 public Nullable<bool> _KULLAN { get; set; } = true;
				
	 
			 public int? _FORMTIPI { get; set; }
		    
	 
			 [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _FIRMAKISAKOD { get; set; }
		    
	 
			 /// <summary>
			 /// _FORMADI starts as "", which Required rejects, so validation fails until a
			 /// non-blank value of at most 100 characters is set.
			 /// </summary>
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _FORMADI { get; set; } = "";
		    
	 
			 [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _ANAFORMADI { get; set; }
		    
	 
			 [MaxLength(100, ErrorMessageResourceName = "MaxMsg100", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _ACIKLAMA { get; set; }
		    
	 
			 /// <summary>
			 /// Required checks only strings for emptiness, so null fails here but a zero-length
			 /// array passes.
			 /// </summary>
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public byte[] _VERITABANI_DOSYA { get; set; }
		    
	 
			 public string _KAYITDAMGA { get; set; } = Guid.NewGuid().ToString();
				
	 
			 [MaxLength(20, ErrorMessageResourceName = "MaxMsg20", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _FIRSTUSER { get; set; }
		    
	 
			 public Nullable<DateTime> _FIRSTDATE { get; set; } = DateTime.Now;
				
    }// end class
}
