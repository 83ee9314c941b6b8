/*
 * Maps one role node of an organisation chart.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Organisation chart node; AltRolId null = root.</summary>
    public partial class WEB_ORGANIZASYONDETAY
    {
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        /// <summary>
        /// OrganizasyonId and AltRolId are plain columns; only RolId is mapped, as a required
        /// foreign key to WEB_ROL.
        /// </summary>
        public int OrganizasyonId { get; set; }
        public int RolId { get; set; }
        public Nullable<int> AltRolId { get; set; }
        public Nullable<bool> Aktif { get; set; }

        public virtual WEB_ROL WEB_ROL { get; set; }
    }
}
