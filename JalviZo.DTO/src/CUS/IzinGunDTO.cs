/*
 * Carries one day identifier, GunId, with no behavior or validation.
 */
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;

namespace JalviZo.DTO.CUS
{
	public class IzinGunDTO
	{
		public int GunId { get; set; }
	}
}
