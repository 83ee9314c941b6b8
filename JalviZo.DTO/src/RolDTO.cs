/*
 * Holds a role's id, name and nullable active flag, with its user-role and role-page link
 * collections.
 */
using System;
using System.Collections.Generic;

namespace JalviZo.DTO
{
    public class RolDTO
    {
        public int ID { get; set; }
        public string adi { get; set; }
        public Nullable<bool> active { get; set; }
        public virtual ICollection<KullaniciRolDTO> KULLANICIROL { get; set; }
        public virtual ICollection<RolSayfaDTO> ROLSAYFA { get; set; }

        /// <summary>
        /// Starts both collections empty, so callers can add without null checks.
        /// </summary>
        public RolDTO()
        {
            this.KULLANICIROL = new HashSet<KullaniciRolDTO>();
            this.ROLSAYFA = new HashSet<RolSayfaDTO>();
        }
    }
}
