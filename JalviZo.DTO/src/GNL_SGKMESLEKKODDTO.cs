/*
 * Holds a required code and name pair plus an optional second code, each string capped in length
 * by MaxLength.
 */
using System;
using System.ComponentModel.DataAnnotations;
using JalviZo.Common;
using JalviZo.DTO;


namespace JalviZo.DTO
{
 /// <summary>
 /// Each property carries DataAnnotations; the Required and MaxLength messages come from the
 /// RalvaroContent resource keys ReqMsg and MaxMsg10/MaxMsg150.
 /// </summary>
 [Serializable]
		public  class GNL_SGKMESLEKKODDTO
		{
	
			 
	 
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public int _ID { get; set; }
		    
	 
			 /// <summary>
			 /// Both required strings start as "", which Required treats as missing, so a fresh
			 /// instance reports two validation errors until _SGKMESLEKKODU and _MESLEKADI are
			 /// filled.
			 /// </summary>
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 [MaxLength(10, ErrorMessageResourceName = "MaxMsg10", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _SGKMESLEKKODU { get; set; } = "";
		    
	 
			 [Required(ErrorMessageResourceName = "ReqMsg", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 [MaxLength(150, ErrorMessageResourceName = "MaxMsg150", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _MESLEKADI { get; set; } = "";
		    
	 
			 /// <summary>
			 /// Not required, so null passes; the 10-character limit applies only once a value is
			 /// set.
			 /// </summary>
			 [MaxLength(10, ErrorMessageResourceName = "MaxMsg10", ErrorMessageResourceType = typeof(Resources.RalvaroContent))]
			 public string _ISKURMESLEKKODU { get; set; }
		    
    }// end class
}
