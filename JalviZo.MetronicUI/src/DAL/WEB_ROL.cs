/*
 * Maps a role with its user assignments and granted pages held as lazily loaded collections.
 */
namespace JalviZo.DAL
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Role; RolKodu is the SystemRole number.</summary>
    public partial class WEB_ROL
    {
        /// <summary>
        /// Starts both collections empty, so a new role can take users and pages before it is
        /// saved.
        /// </summary>
        public WEB_ROL()
        {
            this.WEB_KULLANICIROL = new HashSet<WEB_KULLANICIROL>();
            this.WEB_ROL_SAYFA = new HashSet<WEB_ROL_SAYFA>();
        }

        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RolId { get; set; }
        [StringLength(100)]
        public string RolAdi { get; set; }
        /// <summary>
        /// Nullable and not unique in the model, so two roles may share the same code.
        /// </summary>
        public Nullable<int> RolKodu { get; set; }
        public Nullable<bool> Aktif { get; set; }

        public virtual ICollection<WEB_KULLANICIROL> WEB_KULLANICIROL { get; set; }
        public virtual ICollection<WEB_ROL_SAYFA> WEB_ROL_SAYFA { get; set; }
    }
}
