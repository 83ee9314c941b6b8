/*
 * Carries three strings and two nullable fields, plus sets of FirmaModulDTO and ModulSayfaDTO
 * links that the constructor creates empty.
 */
using System;
using System.Collections.Generic;

namespace JalviZo.DTO
{
    public class ModulDTO
    {
        public ModulDTO()
        {
            this.FirmaModulDTO = new HashSet<FirmaModulDTO>();
            this.ModulSayfaDTO = new HashSet<ModulSayfaDTO>();
        }
    
        public int ID { get; set; }
        public string Adi { get; set; }
        public string Kod { get; set; }
        public string Aciklama { get; set; }
        public Nullable<int> altmodul { get; set; }
        /// <summary>
        /// altmodul and aktif have no initializer, so both start null.
        /// </summary>
        public Nullable<bool> aktif { get; set; }
    
        public virtual ICollection<FirmaModulDTO> FirmaModulDTO { get; set; }
        public virtual ICollection<ModulSayfaDTO> ModulSayfaDTO { get; set; }
    }
}
