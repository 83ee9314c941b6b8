/*
 * Carries one link between a HostFirmalarDTO and a ModulDTO: an int ID, the nullable keys firmaID
 * and modul, and virtual navigation properties to both DTOs, with no validation attributes.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace JalviZo.DTO
{
    public class FirmaModulDTO
    {
        #region
        public int ID { get; set; }
        public int? firmaID { get; set; }
        public int? modul { get; set; }
        public virtual HostFirmalarDTO HostFirmalarDTO { get; set; }
        public virtual ModulDTO ModulDTO { get; set; }
        #endregion

    }
}
