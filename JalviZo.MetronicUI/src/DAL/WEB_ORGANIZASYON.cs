/*
 * Maps the header of an organisation chart, named by Adi and switched on or off by Aktif.
 */
namespace JalviZo.DAL
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    /// <summary>Organisation chart header.</summary>
    public partial class WEB_ORGANIZASYON
    {
        /// <summary>
        /// Identity key that WEB_ORGANIZASYONDETAY.OrganizasyonId holds, though no relationship
        /// between them is mapped.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Id { get; set; }
        [StringLength(250)]
        public string Adi { get; set; }
        public Nullable<bool> Aktif { get; set; }
    }
}
