/*
 * Describes a page with name, url, image and description, plus nullable altsayfa and active values
 * and its module-page and role-page link collections.
 */
using System;
using System.Collections.Generic;

namespace JalviZo.DTO
{
    public class SayfalarDTO
    {
        /// <summary>
        /// Both collections start as empty HashSets, so links can be added without a null check.
        /// </summary>
        public SayfalarDTO()
        {
            this.ModulSayfaDTO = new HashSet<ModulSayfaDTO>();
            this.RolSayfaDTO = new HashSet<RolSayfaDTO>();
        }

        public int ID { get; set; }
        public string sayfaadi { get; set; }
        public string url { get; set; }
        public string resim { get; set; }
        public string aciklama { get; set; }
        
        public bool ModulSayfa { get; set; }
        public int ModulID { get; set; }

        public Nullable<int> altsayfa { get; set; }
        public Nullable<bool> active { get; set; }
        public virtual ICollection<ModulSayfaDTO> ModulSayfaDTO { get; set; }

        public virtual ICollection<RolSayfaDTO> RolSayfaDTO { get; set; }
    }
}
